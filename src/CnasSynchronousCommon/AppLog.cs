/*
 * Writes info and error messages to one log4net logger named AppLog. The static constructor
 * configures log4net from the application config file once, before the first message is written.
 */
using log4net;
using log4net.Config;

namespace CnasSynchronousCommon
{
    /// <summary>
    /// 程序日志，按程序配置文件中的log4net节写入
    /// </summary>
    public static class AppLog
    {
        private static readonly ILog log;

        static AppLog()
        {
            XmlConfigurator.Configure();
            log = LogManager.GetLogger("AppLog");
        }

        public static void Info(string strMessage)
        {
            log.Info(strMessage);
        }

        public static void Error(string strMessage)
        {
            log.Error(strMessage);
        }
    }
}
