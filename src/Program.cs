using CoffeeManager.DAL;
using CoffeeManager.GUI;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CoffeeManager
{
    static class Program
    {
        /// <summary>
        /// Logs in, runs the main window, and starts the updater beside the exe when the main
        /// window closed for an update.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (fLogin login = new fLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }

            Application.Run(new fCoffeeManager());

            if (SessionLog.UPDATE)
                Process.Start(Path.Combine(Application.StartupPath, "Update.exe"));
        }
    }
}
