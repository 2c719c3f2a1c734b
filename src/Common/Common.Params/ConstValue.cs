/*
 * Keeps application-wide state for the tool's WPF views. Static settings such as the data paths,
 * product name, version and concurrent-controller limit are read when the type first loads. The
 * class also holds the language state and the switching and rename events, and a shared view-model
 * instance whose properties raise change notifications for bound controls. Setting CurLang pushes
 * the language into LangParamsValue so layout widths follow it, and SwitchLanguageFun fans a
 * switch out to subscribers. MaxLengthControls uses int.Parse, so a non-numeric configured limit
 * makes the whole type fail to initialize.
 */
using Common.ConfigAPPSet;
using Common.Log;
using GalaSoft.MvvmLight;
using LangStrResource;
using System;
using System.Windows;

namespace Common.Params
{
    /// <summary>
    /// Only this class can construct it, and the static Instance initializer is the single place
    /// that does, so bindings share one object; the static members beside it raise no change
    /// notifications.
    /// </summary>
    public class ConstValue : ViewModelBase
    {
        /// <summary>
        /// Both start as Chinese; _curLang is written only through CurLang, so the layout-width
        /// update in LangParamsValue always goes with it.
        /// </summary>
        private static string _curLang = "zh-CN";
        private static string _lastLang = "zh-CN";

        /// <summary>
        /// 实例化类
        /// </summary>
        public static ConstValue Instance = new ConstValue();
        /// <summary>
        /// 程序配置  cabinet
        /// </summary>
        public static ToolConfig ProgramConfig = null;

        /// <summary>
        /// Null until a caller assigns the main window, so any use before then has to handle null.
        /// </summary>
        public static Window MainView = null;

        /// <summary>
        /// 参数文件文件夹路径
        /// </summary>
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyveTra 2022\\";
        /// <summary>
        /// Same name as ConstPathValue.CONFIG_FOLDER but a different folder: this one is the
        /// library-config folder under the application-data path, the other the Config folder, so
        /// pick the class deliberately.
        /// </summary>
        public static readonly string CONFIG_FOLDER = APPDATA_PATH + "CabinetToolLibConfig\\";
        /// <summary>
        /// 产品名称
        /// </summary>
        public static readonly string ProductName = "CabinetTool";
        /// <summary>
        /// 软件版本号
        /// </summary>
        public static readonly string Version = AppConfigHelp.GetVersion();

        //2020/03/02网口数量并发数量设置
        /// <summary>
        /// 同时开启最大控制器数
        /// </summary>
        public static readonly int MaxLengthControls = int.Parse(AppConfigHelp.GetMaxLengthControl());

        /// <summary>
        /// Runs during type initialization, at the point where Instance is declared, so static
        /// fields declared after Instance, such as APPDATA_PATH, Version and MaxLengthControls, are
        /// not yet set here; the constructor must not read them.
        /// </summary>
        private ConstValue()
        {
            string forceAdjust = AppConfigHelp.GetIsForceAdjust();
            bool isForceAdjust;
            // bool.TryParse accepts only true or false, in any case and with surrounding spaces;
            // any other text or null leaves IsForceAdjust at its false default instead of
            // throwing.
            if (bool.TryParse(forceAdjust, out isForceAdjust))
            {
                IsForceAdjust = isForceAdjust;
            }
        }

        #region 数据
        /// <summary>
        /// 当前子页面标题
        /// </summary>
        public static string ChildTitleName = string.Empty;
        /// <summary>
        /// 本次运行过程语言
        /// </summary>
        public static string LastLang { get => _lastLang; set => _lastLang = value; }
        /// <summary>
        /// 是否允许切换语言
        /// true   允许
        ///false   不允许
        /// </summary>
        public static bool SwitchLanguageTransaction { get; set; }
        /// <summary>
        /// 切换语言中下一个语言
        /// </summary>
        public static string NextLang { get; set; }
        /// <summary>
        /// 当前语言
        /// </summary>
        public static string CurLang
        {
            get => _curLang;
            set
            {
                _curLang = value;
                // Runs on every assignment, even when the language is unchanged; for example,
                // setting "en-US" switches the shared layout widths to the wider non-Chinese
                // values.
                LangParamsValue.Instance.SetLangChange(_curLang);
            }
        }
        /// <summary>
        /// 语言切换
        /// </summary>
        public static void SwitchLanguageFun()
        {
            try
            {
                // The null check keeps a switch with no subscribers from throwing. A handler that
                // throws is logged here, and the handlers after it in the invocation list are not
                // called, because a multicast call stops at the first exception.
                if (SwitchLanguage != null)
                {
                    SwitchLanguage();
                }
            }
            catch (Exception error)
            {
                LogHelper.WriteLog("SwitchLanguageFun", error);
            }

        }
        /// <summary>
        /// 语言切换
        /// </summary>
        public static event Action SwitchLanguage;
        /// <summary>
        /// 控制器名称
        /// </summary>
        public string ControlName { get => controlName; set { LogHelper.WriteLog(new MsgInfo() { Content = "控制器名称赋值：" + value }); controlName = value; if (string.IsNullOrEmpty(value)) { controlName = ModeBase.GetLangStrEx("请刷新并选择设备!", "Device_RefreshAndSelect"); } RaisePropertyChanged("ControlName"); } }
        /// <summary>
        /// 副屏是否由机箱扩展而来
        /// </summary>
        public bool IsScreenAddCabinet { get; set; } = false;

        private bool isCabinetTool = true;
        /// <summary>
        /// 切换模式
        /// </summary>
        public bool IsCabinetTool { get => isCabinetTool; set { isCabinetTool = value; RaisePropertyChanged("IsCabinetTool"); } }
        private bool isSupportOrNot = false;
        /// <summary>
        /// 图片管理相关界面
        /// </summary>
        public bool IsSupportOrNot { get => isSupportOrNot; set { isSupportOrNot = value; RaisePropertyChanged("IsSupportOrNot"); } }
        /// <summary>
        /// 提示信息-图像质量
        /// </summary>
        public string ShowTipByImageQulity { get => showTipByImageQulity; set { showTipByImageQulity = value; RaisePropertyChanged("ShowTipByImageQulity"); } }
        private string showTipByImageQulity;
        /// <summary>
        /// Starts as the localized select-a-device prompt. The ControlName setter logs each
        /// assignment and restores this prompt whenever it gets null or an empty string, so the
        /// bound name is never blank.
        /// </summary>
        private string controlName = ModeBase.GetLangStrEx("请刷新并选择设备!", "Device_RefreshAndSelect");
        private bool isSelectControl = false;

        /// <summary>
        /// 是否选中控制器,默认是false
        /// </summary>
        public bool IsSelectControl { get => isSelectControl; set { isSelectControl = value; RaisePropertyChanged("IsSelectControl"); } }

        private bool imageQualityIsStart = true;
        /// <summary>
        /// 图像质量加载是否完成
        /// </summary>
        public bool ImageQualityIsStart { get => imageQualityIsStart; set { imageQualityIsStart = value; RaisePropertyChanged("ImageQualityIsStart"); } }


        /// <summary>
        /// Auto-property with no notification: the constructor sets it from config when the text
        /// parses, and a later assignment is not announced to bindings.
        /// </summary>
        public bool IsForceAdjust { get; set; } = false;


        /// <summary>
        /// Plain field-backed property with no change notification, unlike most of its neighbours.
        /// </summary>
        private bool isEditing = false;
        /// <summary>
        /// 是否有改动（选择了红色）
        /// </summary>
        public bool IsEditing { get => isEditing; set => isEditing = value; }

        /// <summary>
        /// 是否显示光鸟灯珠的显示frame
        /// </summary>
        public bool IsScreenManagerView { get; set; } = false;

        private bool isShowLightGunSwitchHz = false;
        /// <summary>
        /// 光鸟矫正界面 是否显示切换光鸟灯刷新频率
        /// </summary>
        public bool IsShowLightGunSwitchHz { get => isShowLightGunSwitchHz; set { isShowLightGunSwitchHz = value; RaisePropertyChanged("IsShowLightGunSwitchHz"); } }
        private string showTip;
        /// <summary>
        /// 提示信息
        /// </summary>
        public string ShowTip { get => showTip; set { showTip = value; RaisePropertyChanged("ShowTip"); } }
        private bool isEnableQualityEnable;
        /// <summary>
        /// 护眼模式是是否已经启动
        /// </summary>
        public bool IsEnableQualityEnable { get => isEnableQualityEnable; set { isEnableQualityEnable = value; RaisePropertyChanged("IsEnableQualityEnable"); } }
        public bool IsIrRegularCabinet { get => _isIrRegularCabinet; set { _isIrRegularCabinet = value; RaisePropertyChanged("IsIrRegularCabinet"); } }

        /// <summary>
        /// Paired per version as one frequency's data length and the largest frequency count,
        /// recomputed on each read and read-only. The product gives the full size: V2 is 10240 × 20
        /// = 204800, V3 is 65536 × 8 = 524288, and V2_1 and V3_1 are both 8192 × 12 = 98304.
        /// </summary>
        public int OneFrequencyDataLenghtOfV2_1 => 8 * 1024;//数据长度是8k

        public int MaxFrequencyCountOfV2_1 => 12;//最大频率数

        public int OneFrequencyDataLenghtOfV2 => 10 * 1024;//数据长度是10k

        public int MaxFrequencyCountOfV2 => 20;//最大频率数

        public int OneFrequencyDataLenghtOfV3 => 64 * 1024;//数据长度是64k

        public int MaxFrequencyCountOfV3 => 8;//最大频率数

        public int OneFrequencyDataLenghtOfV3_1 => 8 * 1024;//数据长度是8k

        public int MaxFrequencyCountOfV3_1 => 12;//最大频率数


        private double currentFrame = 0.0;

        public static event Action<string, string> MutiModeRenameEvent;

        /// <summary>
        /// Raises MutiModeRenameEvent with the old and new names; the ?. call makes it a no-op when
        /// nothing is subscribed.
        /// </summary>
        public static void MutiModeRenameFun(string orignalName, string newName)
        {
            MutiModeRenameEvent?.Invoke(orignalName, newName);
        }

        /// <summary>
        /// 当前发送帧率
        /// </summary>
        public double CurrentFrame
        {
            get { return currentFrame; }
            set
            {
                currentFrame = value;
                RaisePropertyChanged("CurrentFrame");
            }
        }

        /// <summary>
        /// Backing field for IsIrRegularCabinet, declared lower down; as an instance field it is
        /// already false before any property is read.
        /// </summary>
        private bool _isIrRegularCabinet = false;
        /// <summary>
        /// 亮度模式是否为开启的
        /// 高位选择是否为非全开的
        /// </summary>
        public bool IsPixelEditing { get; set; }

        /// <summary>
        /// Nullable, so it can hold null as well as true and false. It starts false while
        /// NormalSetting starts true, and only this one of the pair raises a change notification
        /// when set.
        /// </summary>
        private bool? specialSetting = false;
        /// <summary>
        /// 常规屏 ，背光屏，红外规型白底
        /// </summary>
        public bool? SpecialSetting
        {
            get => specialSetting;
            set
            {
                specialSetting = value;
                RaisePropertyChanged("SpecialSetting");
            }
        }
        public bool? NormalSetting { get; set; } = true;

        /// <summary>
        /// Both scan flags are plain auto-properties with no notification, starting false.
        /// </summary>
        public bool IsShowFirstScan { get; set; }

        public bool IsShowOtherScan { get; set; }

        /// <summary>
        /// 当前模式中的所有芯片是否支持低灰矫正
        /// </summary>
        private bool isChipSupportLowGrayCorrection = false;

        public bool IsChipSupportLowGrayCorrection
        {
            get => isChipSupportLowGrayCorrection;
            set
            {
                // Notifies on each set, so controls bound to low-gray correction availability
                // refresh.
                isChipSupportLowGrayCorrection = value;
                RaisePropertyChanged("IsChipSupportLowGrayCorrection");
            }
        }
        #endregion
    }
}
