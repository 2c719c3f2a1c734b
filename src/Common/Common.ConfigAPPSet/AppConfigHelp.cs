/*
 * Reads raw appSettings strings from the application configuration file, one named key per method.
 * Each method returns the value unparsed. The appSettings indexer returns null for a key that is
 * absent, so callers must parse the string and handle null.
 */
using System.Configuration;

namespace Common.ConfigAPPSet
{
    /// <summary>
    /// 读取程序App.config的appSettings配置
    /// </summary>
    public static class AppConfigHelp
    {
        /// <summary>
        /// 软件版本号
        /// </summary>
        public static string GetVersion()
        {
            return ConfigurationManager.AppSettings["Version"];
        }

        /// <summary>
        /// 同时开启最大控制器数
        /// </summary>
        public static string GetMaxLengthControl()
        {
            return ConfigurationManager.AppSettings["MaxLengthControl"];
        }

        /// <summary>
        /// 是否强制校正
        /// </summary>
        public static string GetIsForceAdjust()
        {
            return ConfigurationManager.AppSettings["IsForceAdjust"];
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public static string GetServerAddress()
        {
            return ConfigurationManager.AppSettings["ServerAddress"];
        }
    }
}
