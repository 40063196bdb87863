/*
 * Application entry point: reads the system format config, copies its start-mode, web API and
 * target database settings into GlobalCommonOperation statics, then shows the login dialog and
 * runs the main balance form only if login succeeds.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The values are copied before any form is constructed, so they are already set when
            // the login dialog is built.
            SystemFormatConfig systemFormatConfig = FileOperation.GetSystemFormatConfigData();
            GlobalCommonOperation.strStartGeneralVersion = systemFormatConfig.StartGeneralVersion;
            GlobalCommonOperation.strStartWebApi = systemFormatConfig.StartWebApi;
            GlobalCommonOperation.strWebApiUrl = systemFormatConfig.WebApiUrl;
            GlobalCommonOperation.strTargetDbType = systemFormatConfig.TargetDBType;

            // Any dialog result other than OK lets Main return without starting a message loop,
            // which ends the application.
            if (new frmLoginServer().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmBalanceMain());
            }
        }
    }
}
