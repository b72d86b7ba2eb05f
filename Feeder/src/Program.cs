using FeederCore;
using FeederData;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Feeder
{
    static class Program
    {
        /// <summary>
        /// The database is made or upgraded first, then the core starts polling, then the window opens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DataManager.InitDatabase();
            CoreManager.Start();
            var main = new MainForm();
            // Under Mono, Application.Exit called from a dialog (SysCard's 退出系统) closes the windows
            // but leaves the message loop running, so the process ends once the main window is gone.
            main.Disposed += (o, e) => new Thread(() => Environment.Exit(0)).Start();
            Application.Run(main);
        }
    }
}
