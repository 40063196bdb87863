/*
 * Holds connection settings, read from LocalPlatFormDB.xml by FileOperation. The port stays text
 * until a connection string is built.
 */
namespace CnasSynchrousModel
{
    /// <summary>
    /// 数据库连接信息
    /// </summary>
    public class DataBaseInfo
    {
        public string DataBaseServer { get; set; }
        public string DataBasePort { get; set; }
        public string DataBaseName { get; set; }
        public string DataBaseUser { get; set; }
        public string DataBasePwd { get; set; }
    }
}
