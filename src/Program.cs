/*
 * Points XPO's default data layer at Forbruk.xml in the user's application data folder, then runs
 * the main window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Forbruk {
    static class Program {
        [STAThread]
        static void Main() {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Forbruk");
            Directory.CreateDirectory(folder);
            // This has to be set before MainForm is built, because the sessions created there use
            // the default data layer.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer("XpoProvider=XmlDataSet;Data Source=" + Path.Combine(folder, "Forbruk.xml"), AutoCreateOption.DatabaseAndSchema);
            Application.Run(new MainForm());
        }
    }
}
