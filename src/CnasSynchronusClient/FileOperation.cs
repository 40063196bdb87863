/*
 * Loads settings by XML-deserializing files from the Config folder under the application base
 * directory. Every call rereads and reparses its file. Nothing is caught here: a missing file or
 * malformed XML throws to the caller.
 */
using CnasSynchrousModel;
using System;
using System.IO;
using System.Xml.Serialization;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 读取程序目录下Config中的设置文件
    /// </summary>
    public static class FileOperation
    {
        public static SystemFormatConfig GetSystemFormatConfigData()
        {
            return ReadConfigFile<SystemFormatConfig>("SystemFormatConfig.xml");
        }

        public static DataBaseInfo GetLocalPlatFormDB()
        {
            return ReadConfigFile<DataBaseInfo>("LocalPlatFormDB.xml");
        }

        private static T ReadConfigFile<T>(string strFileName)
        {
            // Using the base directory keeps the path independent of the current working
            // directory.
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", strFileName);
            using (FileStream fs = File.OpenRead(strPath))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(fs);
            }
        }
    }
}
