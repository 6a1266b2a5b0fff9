/*
 * Starts the desktop app: it sets up Windows Forms, sends unhandled exceptions from the UI thread
 * and from other threads to the error log, then picks the edition from the first command-line
 * argument.
 */
using System;
using System.Windows.Forms;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard
{
    static class Program
    {
        /// <summary>
        /// 程序入口：参数 village（物业版，默认）、installer（安装版）、smartcity（智慧城市版）
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (s, e) => LogHelper.LogError(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => LogHelper.LogError(e.ExceptionObject as Exception);

            // The match ignores case, and no argument or an unknown one such as "test" runs RunV,
            // as "village" does.
            switch (args.Length > 0 ? args[0].ToLowerInvariant() : "village")
            {
                case "installer":
                    AppHoster.Current.RunI();
                    break;
                case "smartcity":
                    AppHoster.Current.RunSmartCity();
                    break;
                default:
                    AppHoster.Current.RunV();
                    break;
            }
        }
    }
}
