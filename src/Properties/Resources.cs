// Hand-written in place of the generated resource class; the images are blank placeholders.
using System.Drawing;

namespace Forbruk.Properties {
    internal static class Resources {
        static Bitmap Load(string name) {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Forbruk.Resources." + name + ".png"));
        }

        internal static Bitmap delete16 => Load("delete16");
        internal static Bitmap delete32 => Load("delete32");
        internal static Bitmap atom16 => Load("atom16");
        internal static Bitmap atom32 => Load("atom32");
        internal static Bitmap book_blue16 => Load("book_blue16");
        internal static Bitmap book_blue32 => Load("book_blue32");
        internal static Bitmap book_blue_add16 => Load("book_blue_add16");
        internal static Bitmap book_blue_add32 => Load("book_blue_add32");
        internal static Bitmap chart16 => Load("chart16");
        internal static Bitmap chart32 => Load("chart32");
        internal static Bitmap gauge16 => Load("gauge16");
        internal static Bitmap gauge32 => Load("gauge32");
        internal static Bitmap refresh16 => Load("refresh16");
        internal static Bitmap refresh32 => Load("refresh32");
        internal static Bitmap table16 => Load("table16");
        internal static Bitmap table32 => Load("table32");
    }
}
