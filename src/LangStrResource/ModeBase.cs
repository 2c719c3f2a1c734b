/*
 * Looks up localized strings in one embedded resource set, using the thread's current UI culture
 * and falling back to a caller-supplied default.
 */
using System.Globalization;
using System.Resources;

namespace LangStrResource
{
    /// <summary>
    /// 多语言字符串资源
    /// </summary>
    public class ModeBase
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("LangStrResource.LangStr", typeof(ModeBase).Assembly);

        /// <summary>
        /// 按当前界面语言取key对应的字符串,资源中没有时返回默认字符串
        /// </summary>
        public static string GetLangStrEx(string defaultText, string key)
        {
            // GetString returns null when neither the culture nor its fallbacks have the key,
            // which selects defaultText.
            return resourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? defaultText;
        }
    }
}
