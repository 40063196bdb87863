/*
 * Holds process-wide settings and login names in static fields that any code may overwrite. All of
 * them start empty, and strTargetDbType must be assigned before CnasDataOperationFact is used.
 */
namespace CnasSynchronusClient
{
    /// <summary>
    /// 全局设置与登录信息
    /// </summary>
    public static class GlobalCommonOperation
    {
        public static string strStartGeneralVersion = "";
        public static string strStartWebApi = "";
        public static string strWebApiUrl = "";
        public static string strTargetDbType = "";
        public static string strLoginName = "";
        public static string strUserName = "";
    }
}
