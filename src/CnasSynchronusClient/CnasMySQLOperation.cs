/*
 * Implements the platform-database operations for MySQL/MariaDB through MySqlConnector. Each
 * method builds a connection string from the DataBaseInfo it is given and opens its own
 * connection, disposed before returning. No connection is shared between calls.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using MySqlConnector;
using System;
using System.Data;

namespace CnasSynchronusClient
{
    /// <summary>
    /// MySQL/MariaDB平台数据库的操作
    /// </summary>
    public class CnasMySQLOperation : ICnasDataOperation
    {
        public bool TestConnect(DataBaseInfo dataBaseInfo)
        {
            // The connection string is built inside the try, so a bad port string also yields
            // false, and the message is logged.
            try
            {
                using (MySqlConnection conn = new MySqlConnection(GetConnectionString(dataBaseInfo)))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                AppLog.Error(ex.Message);
                return false;
            }
        }

        public DataTable GetLoginNameByPwd(DataBaseInfo dataBaseInfo, string strUserName, string strPwd)
        {
            // Matches the user name and the server-computed SHA-256 of the password; an empty
            // table means no match. Parameters keep both inputs out of the SQL text.
            string strSql = "SELECT username FROM sys_user WHERE username = @username AND password = SHA2(@password, 256)";
            using (MySqlConnection conn = new MySqlConnection(GetConnectionString(dataBaseInfo)))
            using (MySqlCommand cmd = new MySqlCommand(strSql, conn))
            {
                cmd.Parameters.AddWithValue("@username", strUserName);
                cmd.Parameters.AddWithValue("@password", strPwd);
                DataTable dt = new DataTable();
                // The adapter opens and closes the connection itself during Fill.
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public DataTable GetCNASTablesStruct(string strTableName, DataBaseInfo dataBaseInfo)
        {
            // A table name cannot be a parameter, so backticks are doubled to keep it inside the
            // quoted identifier: a`b becomes `a``b`. LIMIT 0 returns no rows, so Fill yields only
            // the columns.
            string strSql = "SELECT * FROM `" + strTableName.Replace("`", "``") + "` LIMIT 0";
            using (MySqlConnection conn = new MySqlConnection(GetConnectionString(dataBaseInfo)))
            {
                DataTable dt = new DataTable(strTableName);
                new MySqlDataAdapter(strSql, conn).Fill(dt);
                return dt;
            }
        }

        private string GetConnectionString(DataBaseInfo dataBaseInfo)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = dataBaseInfo.DataBaseServer;
            // A non-numeric or negative port throws FormatException or OverflowException, which
            // propagates from the two query methods.
            builder.Port = Convert.ToUInt32(dataBaseInfo.DataBasePort);
            builder.Database = dataBaseInfo.DataBaseName;
            builder.UserID = dataBaseInfo.DataBaseUser;
            builder.Password = dataBaseInfo.DataBasePwd;
            return builder.ConnectionString;
        }
    }
}
