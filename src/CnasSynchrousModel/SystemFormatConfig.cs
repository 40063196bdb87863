/*
 * Holds settings read from SystemFormatConfig.xml. TargetDBType selects the database operation
 * once it is copied into GlobalCommonOperation.strTargetDbType.
 */
namespace CnasSynchrousModel
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class SystemFormatConfig
    {
        public string StartGeneralVersion { get; set; }
        public string StartWebApi { get; set; }
        public string WebApiUrl { get; set; }
        public string TargetDBType { get; set; }
    }
}
