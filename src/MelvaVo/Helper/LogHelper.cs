/*
 * Wraps two log4net loggers, looked up by the names InfoLog and Error, behind static Info and
 * Error methods that write a message only when that logger has the matching level enabled.
 */
using DevExpress.XtraEditors;
using log4net;

namespace MelvaVo.Helper
{
    public class LogHelper
    {
        public static readonly ILog logInfo = log4net.LogManager.GetLogger("InfoLog");
        public static readonly ILog logError = log4net.LogManager.GetLogger("Error");
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="message">日志内容</param>
        public static void Info(string message)
        {
            if (logInfo.IsInfoEnabled)
                logInfo.Info(message);
        }

        public static void Error(string message)
        {
            if (logError.IsErrorEnabled)
                logError.Error(message);
        }
    }
}
