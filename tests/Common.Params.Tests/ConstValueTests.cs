/*
 * Checks the shared static parameters: configured settings and URLs, language-dependent widths and
 * texts, logging of the switch handler and of ControlName, and property-change and rename
 * notifications. The tests share static singletons, the thread's UI culture and the Log folder, so
 * parallel execution is turned off for the assembly. Any test that changes shared state restores
 * it in finally or unsubscribes its handler.
 */
using LangStrResource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Common.Params.Tests
{
    public class ConstValueTests
    {
        /// <summary>
        /// Concatenates every day's log file, so a Contains check finds a line whichever file it
        /// was written to.
        /// </summary>
        private static string ReadLog()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            return string.Concat(Directory.GetFiles(folder).Select(File.ReadAllText));
        }

        [Fact]
        public void SettingsComeFromAppConfig()
        {
            Assert.Equal("V9.8.7", ConstValue.Version);
            Assert.Equal(6, ConstValue.MaxLengthControls);
            Assert.True(ConstValue.Instance.IsForceAdjust);
        }

        [Fact]
        public void ServerUrlsAreTheConfiguredAddressAndTheirPaths()
        {
            // Each URL is the configured server address followed by a fixed path.
            Assert.Equal("http://localhost:5050/Account/Login", ConstValueHardwareApi.LoginUrl);
            Assert.Equal("http://localhost:5050/SoftwareUpgrade/GetCabinetSoftwareInfo", ConstValueHardwareApi.GetCabinetSoftwareInfo);
        }

        [Fact]
        public void CurLangSetsTheWidthsOfItsLanguage()
        {
            LangParamsValue lang = LangParamsValue.Instance;
            // The instance is read once before both switches, so setting CurLang updates that same
            // singleton instead of replacing it.
            ConstValue.CurLang = "en-US";
            Assert.Equal(new double[] { 70, 130, 88 }, new[] { lang.TitleWidth, lang.TabItemWidth, lang.CorrectWidth });
            ConstValue.CurLang = "zh-CN";
            Assert.Equal(new double[] { 35, 85, 72 }, new[] { lang.TitleWidth, lang.TabItemWidth, lang.CorrectWidth });
        }

        [Fact]
        public void ThrowingSwitchLanguageHandlerIsCaughtAndLogged()
        {
            // A Guid makes the mark unique, so lines from earlier runs cannot satisfy the
            // assertion.
            string mark = "switch failed " + Guid.NewGuid();
            Action handler = () => { throw new InvalidOperationException(mark); };
            ConstValue.SwitchLanguage += handler;
            try
            {
                // The test passes only if SwitchLanguageFun catches the handler's exception and
                // logs it rather than letting it propagate.
                ConstValue.SwitchLanguageFun();
            }
            finally
            {
                // The throwing handler is removed in finally so that later language switches in
                // other tests do not hit it.
                ConstValue.SwitchLanguage -= handler;
            }
            Assert.Contains(mark, ReadLog());
        }

        [Fact]
        public void ControlNameAssignmentIsLogged()
        {
            string name = "Controller " + Guid.NewGuid();
            ConstValue.Instance.ControlName = name;
            Assert.Equal(name, ConstValue.Instance.ControlName);
            // The assignment is logged with a fixed Chinese prefix followed by the name.
            Assert.Contains("控制器名称赋值：" + name, ReadLog());
        }

        [Fact]
        public void TextsFollowTheUiLanguage()
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                // Both empty and null names read back as the "select a device" prompt in the
                // current UI language.
                ConstValue.Instance.ControlName = string.Empty;
                Assert.Equal("Please refresh and select a device!", ConstValue.Instance.ControlName);
                ConstFunctionList.Instance.IsBrightnessSuperDrive = true;
                Assert.Equal("Supported", ConstFunctionList.Instance.IsBrightnessSuperDriveToStr);

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                ConstValue.Instance.ControlName = null;
                Assert.Equal("请刷新并选择设备!", ConstValue.Instance.ControlName);
                ConstFunctionList.Instance.IsBrightnessSuperDrive = false;
                Assert.Equal("不支持", ConstFunctionList.Instance.IsBrightnessSuperDriveToStr);
                // A missing key returns the given default text unchanged.
                Assert.Equal("默认", ModeBase.GetLangStrEx("默认", "No_Such_Key"));
            }
            finally
            {
                // The UI culture is restored so that later tests do not inherit en-US or zh-CN.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void SetterRaisesPropertyChangedWithItsName()
        {
            List<string> names = new List<string>();
            PropertyChangedEventHandler handler = (sender, e) => names.Add(e.PropertyName);
            ConstFunctionList.Instance.PropertyChanged += handler;
            // Each setter reports its own property name, in order of assignment.
            ConstFunctionList.Instance.IsSupportMultiMode = true;
            ConstFunctionList.Instance.Thermal = true;
            ConstFunctionList.Instance.PropertyChanged -= handler;
            Assert.Equal(new[] { "IsSupportMultiMode", "Thermal" }, names);
        }

        [Fact]
        public void MutiModeRenameReachesItsHandlerWithBothNames()
        {
            string renamed = null;
            Action<string, string> handler = (orignalName, newName) => renamed = orignalName + " -> " + newName;
            ConstValue.MutiModeRenameEvent += handler;
            // The handler receives the original name first and the new name second.
            ConstValue.MutiModeRenameFun("Mode1", "Mode2");
            ConstValue.MutiModeRenameEvent -= handler;
            Assert.Equal("Mode1 -> Mode2", renamed);
        }
    }
}
