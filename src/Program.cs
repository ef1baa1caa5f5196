using System;
using System.IO;
using System.Windows.Forms;

namespace BranoVio
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: log4net from log4net.config beside the program, then the main window (its Load
        /// reads the project and starts the system).
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(Application.StartupPath, "log4net.config")));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DevExpressFormMain());
        }
    }
}
