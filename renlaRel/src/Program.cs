/*
 * Starts the Windows Forms app by enabling visual styles and exiting with a message if another
 * process of the same name is running. It then shows the startup_warten window without blocking
 * and runs Form1 modally with that window passed in.
 */
namespace renlaRel
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.IO.Ports;
    using System.Diagnostics;
    using System.Reflection;

    /// The program.
    static class Program
    {
        /// The main.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // check if this module is already running.
            if (IsInstanceRunning())
            {
                System.Windows.Forms.MessageBox.Show("Die Anwendung wurde bereits gestartet." );
                return;
            }
            startup_warten waitin = new startup_warten();
            waitin.Show();
            Form1 main = new Form1(waitin);
            main.ShowDialog();
        }

        /// The IsInstanceRunning.
        /// <returns>The <see cref="bool"/>.</returns>
        private static bool IsInstanceRunning()
        {
            // The current process is counted too, so more than one match means a second copy is
            // already running.
            return (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().ManifestModule.Name))).Length > 1;
        }
    }
}
