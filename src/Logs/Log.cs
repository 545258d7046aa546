/*
 * Wraps log4net behind static methods, one per level. Each level writes to its own named logger,
 * so the configuration can route each level separately. A SetConfig overload has to run first to
 * load the log4net configuration, either from the application config or from a given file. Every
 * method checks the logger's enabled flag before it writes.
 */
using log4net;
using log4net.Config;
using System;
using System.IO;

namespace MotionGO.Logs
{
    /// <summary>
    /// 日志管理
    /// </summary>
    public class Log
    {
        //a.读取app.config文件中的Log日志配置
        public static void SetConfig()
        {
            log4net.Config.XmlConfigurator.Configure();
        }

        //b.读取单独指定log4net配置文件log4net.config
        public static void SetConfig(System.IO.FileInfo configFile)
        {
            log4net.Config.XmlConfigurator.Configure(configFile);
        }

        /// <summary>
        /// These names must match logger entries in the configuration. Info and debug use loginfo
        /// and logdebug rather than the plain level names.
        /// </summary>
        public static readonly ILog log_fatal = LogManager.GetLogger("fatal");
        public static readonly ILog log_error = LogManager.GetLogger("error");
        public static readonly ILog log_warn = LogManager.GetLogger("warn");
        public static readonly ILog log_info = LogManager.GetLogger("loginfo");
        public static readonly ILog log_debug = LogManager.GetLogger("logdebug");

        /// <summary>
        /// Passes the exception to log4net together with the message.
        /// </summary>
        public static void Fatal(string fatal, Exception e)
        {
            if (log_fatal.IsFatalEnabled)
            {
                log_fatal.Fatal(fatal, e);
            }
        }

        public static void Error(string error_info, Exception t)
        {
            if (log_error.IsErrorEnabled)
            {
                log_error.Error(error_info, t);
            }
        }

        public static void Warn(string warn_info)
        {
            if (log_warn.IsWarnEnabled)
            {
                log_warn.Warn(warn_info);
            }
        }

        public static void Info(string info)
        {
            if (log_info.IsInfoEnabled)
            {
                log_info.Info(info);
            }
        }

        public static void Debug(string debug_info)
        {
            if (log_debug.IsDebugEnabled)
            {
                log_debug.Debug(debug_info);
            }
        }
    }
}
