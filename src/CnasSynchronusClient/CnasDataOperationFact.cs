/*
 * Declares the platform-database operations and chooses their implementation from
 * GlobalCommonOperation.strTargetDbType. That field must be assigned before the first call. Only
 * the exact, case-sensitive string "MySQL" is supported; any other value, including the empty
 * default, throws NotSupportedException.
 */
using CnasSynchrousModel;
using System;
using System.Data;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 平台数据库的操作
    /// </summary>
    public interface ICnasDataOperation
    {
        bool TestConnect(DataBaseInfo dataBaseInfo);
        DataTable GetLoginNameByPwd(DataBaseInfo dataBaseInfo, string strUserName, string strPwd);
        DataTable GetCNASTablesStruct(string strTableName, DataBaseInfo dataBaseInfo);
    }

    /// <summary>
    /// 按系统设置的TargetDBType返回数据库操作
    /// </summary>
    public static class CnasDataOperationFact
    {
        /// <summary>
        /// A new instance is returned on every call.
        /// </summary>
        public static ICnasDataOperation CnasDataOperation()
        {
            switch (GlobalCommonOperation.strTargetDbType)
            {
                case "MySQL":
                    return new CnasMySQLOperation();
                default:
                    throw new NotSupportedException("不支持的数据库类型：" + GlobalCommonOperation.strTargetDbType);
            }
        }
    }
}
