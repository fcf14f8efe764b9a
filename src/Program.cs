using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZennoVio
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            // Gets the software's protection location from the registry
            string regPoint = "Software\\CyraNia\\Protection";
            Secure Security = new Secure();
            //  Checks if your pc is authorized to use the software
            bool bAuth = Security.Algorithm("LICENSE_KEY_PLACEHOLDER", regPoint);
            // If the check fails, Main returns and the program exits without showing a window.
            if (bAuth) Application.Run(new Form1());
        }
    }
}
