namespace CNAS_BalanceClient
{
    internal static class Program
    {
        [System.STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            CnasSynchrousModel.SystemFormatConfig systemFormatConfig = CnasSynchronusClient.FileOperation.GetSystemFormatConfigData();
            CnasSynchronusClient.GlobalCommonOperation.strStartGeneralVersion = systemFormatConfig.StartGeneralVersion;
            CnasSynchronusClient.GlobalCommonOperation.strStartWebApi = systemFormatConfig.StartWebApi;
            CnasSynchronusClient.GlobalCommonOperation.strWebApiUrl = systemFormatConfig.WebApiUrl;
            CnasSynchronusClient.GlobalCommonOperation.strTargetDbType = systemFormatConfig.TargetDBType;

            if (new frmLoginServer().ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                    System.Windows.Forms.Application.Run(new frmBalanceMain());
            }
        }
    }
}
