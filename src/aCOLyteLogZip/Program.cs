/*
 * Starts the Windows Forms application and runs the log-collection dialog with this application's
 * definition until the dialog closes.
 */
using System;
using System.Windows.Forms;
using aCOLyteLogZip;
using LogShifter;

namespace aCOLyteLogZip
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LogShifterDialog(new AcolyteLogDefinition()));
        }
    }
}
