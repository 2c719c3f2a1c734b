/*
 * Runs the parameter library the way a program start-up would: it loads the saved tool
 * configuration or falls back to a new one, then optionally records a UI language from the first
 * argument. It publishes the configuration, sets the thread's UI culture and the current language,
 * raises the language-switch event, and prints the values the library exposes. An optional second
 * argument is run through the low-gray conversions.
 */
using Common.Params;
using System;
using System.Globalization;
using System.Threading;

namespace Common.Params.Example
{
    /// <summary>
    /// 示例: 程序启动时对参数库的调用
    /// 参数: [语言 zh-CN|en-US] [低灰显示值]
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            ToolConfig config;
            // When the file is missing or holds something else, LoadConfigFile returns false and a
            // default ToolConfig is used instead.
            if (!ToolConfig.LoadConfigFile(ConstPathValue.APPLICATION_CONFIG_FILE, out config))
            {
                config = new ToolConfig();
            }
            if (args.Length > 0)
            {
                //无效的语言名称在此抛出, 不会保存
                CultureInfo.GetCultureInfo(args[0]);
                // The language is stored and saved only after the culture lookup above succeeds,
                // so an invalid name never reaches the config file.
                config.LastLangExtern = args[0];
                ToolConfig.SaveConfigFile(ConstPathValue.APPLICATION_CONFIG_FILE, config);
            }
            ConstValue.ProgramConfig = config;

            // The UI culture is set before any localized text is read, because texts such as the
            // empty-ControlName prompt follow CurrentUICulture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(config.LastLangExtern);
            ConstValue.CurLang = config.LastLangExtern;
            // The handler is attached before SwitchLanguageFun is called, so the line for this
            // switch is printed.
            ConstValue.SwitchLanguage += () => Console.WriteLine("SwitchLanguage: " + ConstValue.CurLang);
            ConstValue.SwitchLanguageFun();

            //未选择设备
            ConstValue.Instance.ControlName = string.Empty;

            Console.WriteLine("Version: " + ConstValue.Version);
            Console.WriteLine("MaxLengthControls: " + ConstValue.MaxLengthControls);
            Console.WriteLine("IsForceAdjust: " + ConstValue.Instance.IsForceAdjust);
            Console.WriteLine("ControlName: " + ConstValue.Instance.ControlName);
            Console.WriteLine("TitleWidth: " + LangParamsValue.Instance.TitleWidth);
            Console.WriteLine("TabItemWidth: " + LangParamsValue.Instance.TabItemWidth);
            Console.WriteLine("CorrectWidth: " + LangParamsValue.Instance.CorrectWidth);
            Console.WriteLine("IsBrightnessSuperDrive: " + ConstFunctionList.Instance.IsBrightnessSuperDriveToStr);
            Console.WriteLine("LoginUrl: " + ConstValueHardwareApi.LoginUrl);

            if (args.Length > 1)
            {
                // Parsing with the invariant culture means "33.3" is read the same way under any
                // UI language. For example, 50 gives key 3, value 0.125, display 50 and band 50.
                double display = double.Parse(args[1], CultureInfo.InvariantCulture);
                int key = ImageEngineConverter.ConvertLowGraySetDisplayToKey(display);
                Console.WriteLine("LowGray display " + display + ": key " + key
                    + ", value " + ImageEngineConverter.ConvertLowGraySetToValue(key)
                    + ", display " + ImageEngineConverter.ConvertLowGraySetKeyToDisplay(key)
                    + ", fixed band " + ImageEngineConverter.FixLowGraySetDisplay(display));
            }
        }
    }
}
