// Blank placeholder images.
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Forbruk.Properties {
    internal static class Resources {
        /// <summary>
        /// CallerMemberName gives name the calling property's name, so delete16 loads the embedded
        /// resource Forbruk.Resources.delete16.png, and each access builds a new Bitmap.
        /// </summary>
        static Bitmap Load([CallerMemberName] string name = null) {
            // If the resource is missing, GetManifestResourceStream returns null, which the Bitmap
            // constructor does not accept.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Forbruk.Resources." + name + ".png"));
        }

        internal static Bitmap delete16 => Load();
        internal static Bitmap delete32 => Load();
        internal static Bitmap atom16 => Load();
        internal static Bitmap atom32 => Load();
        internal static Bitmap book_blue16 => Load();
        internal static Bitmap book_blue32 => Load();
        internal static Bitmap book_blue_add16 => Load();
        internal static Bitmap book_blue_add32 => Load();
        internal static Bitmap chart16 => Load();
        internal static Bitmap chart32 => Load();
        internal static Bitmap gauge16 => Load();
        internal static Bitmap gauge32 => Load();
        internal static Bitmap refresh16 => Load();
        internal static Bitmap refresh32 => Load();
        internal static Bitmap table16 => Load();
        internal static Bitmap table32 => Load();
    }
}
