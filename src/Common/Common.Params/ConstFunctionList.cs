/*
 * Holds one on/off switch per optional feature, shared through a static instance that views bind
 * to; each property wraps a private bool whose starting value is that feature's default. Most
 * setters store the value and raise PropertyChanged so bound controls refresh. Several setters
 * only store the value, and three switches keep it in static fields. Nothing here reads hardware
 * or configuration: a switch changes only when a caller assigns its property, and the screen sees
 * the change only through properties that raise a notification.
 */
using GalaSoft.MvvmLight;
using LangStrResource;

namespace Common.Params
{
    /// <summary>
    /// ViewModelBase supplies RaisePropertyChanged, which each notifying setter below calls with
    /// the property name that bindings watch; no setter compares old and new values first, so
    /// assigning the same value still raises the event.
    /// </summary>
    public class ConstFunctionList :ViewModelBase
    {
        private bool colorControl2 = false;
        private bool fineGrayScale3 = false;
        private bool isSupport18Bit = false;
        /// <summary>
        /// Shared instance that bindings and callers use. The class keeps its implicit public
        /// constructor, so other instances can be created, but they share only the three static
        /// switches declared next and start with their own copies of every other switch.
        /// </summary>
        public static ConstFunctionList Instance= new ConstFunctionList();
		/// <summary>
		/// Static, unlike the switches around it: every instance of the class reads and writes this
		/// one value through IsSupportLowCorrection, so setting it on any instance changes it for
		/// all of them.
		/// </summary>
		private static bool isSupportLowCorrection = false;
		
		/// <summary>
		/// Starts as true, so the all-gray feature counts as supported until a caller clears it;
		/// static like the field above, and so shared across instances.
		/// </summary>
		private static bool isSupportAllGray = true;

		/// <summary>
		/// Also starts true and is static; IsSupportbrightDarkLines reads and writes this shared
		/// value.
		/// </summary>
		private static bool isSupportbrightDarkLines = true;
		
		/// <summary>
        /// 温控超过120度告警检测(头尾功能显示)
        /// </summary>
        private bool thermal = false;
        /// <summary>
        /// 温控超过120度告警检测(头尾功能显示)
        /// </summary>
        public bool Thermal
        {
            get { return thermal; }
            set
            {
                thermal = value;
                RaisePropertyChanged("Thermal");
            }
        }

        public bool ColorControl2
        {
            get { return colorControl2; }
            set
            {
                colorControl2 = value;
                RaisePropertyChanged("ColorControl2");
            }
        }

        public bool FineGrayScale3
        {
            get { return fineGrayScale3; }
            set
            {
                fineGrayScale3 = value;
                RaisePropertyChanged("FineGrayScale3");
            }
        }
        public bool IsSupportLowCorrection
        {
            get { return isSupportLowCorrection; }
            set
            {
                isSupportLowCorrection = value;
                RaisePropertyChanged("IsSupportLowCorrection");
            }
        }
        public bool IsSupportAllGray
        {
            get { return isSupportAllGray; }
            set
            {
                isSupportAllGray = value;
                RaisePropertyChanged("IsSupportAllGray");
            }
        }
        public bool IsSupportbrightDarkLines
        {
            get { return isSupportbrightDarkLines; }
            set
            {
                isSupportbrightDarkLines = value;
                RaisePropertyChanged("IsSupportbrightDarkLines");
            }
        }
		/// <summary>
		/// Backing value for IsMultiModeHighBitGamma, whose setter only stores it and raises no
		/// notification.
		/// </summary>
		private bool isMultiModeHighBitGamma = false;

		public bool IsMultiModeHighBitGamma
		{
			get
			{
				return isMultiModeHighBitGamma;
			}
			// No RaisePropertyChanged here, so a control bound to this property keeps showing the
			// old value until it reads the property again.
			set
			{
				isMultiModeHighBitGamma = value;
			}
		}
		public bool IsSupport18Bit
        {
            get
            {
                return isSupport18Bit;
            }

            set
            {
                isSupport18Bit = value;
                RaisePropertyChanged("IsSupport18Bit");
            }
        }

        #region 20190815新增的支持18bit的三个补偿了补偿模式,用于SoureMelody模块
        /// <summary>
        /// Kept separate from IsSupport18Bit; each is stored and notified on its own, so turning
        /// one on leaves the other as it was.
        /// </summary>
        private bool isSupport18BitV2 = false;
        public bool IsSupport18BitV2
        {
            get { return isSupport18BitV2; }
            set
            {
                isSupport18BitV2 = value;
                RaisePropertyChanged("IsSupport18BitV2");
            }
        }
        #endregion





        /// <summary>
        /// One of the few switches that start as true, so the 22-bit page counts as supported
        /// unless a caller sets it false.
        /// </summary>
        private bool isSupport22Bit = true;

        /// <summary> 【22Bit】页面
        /// 是否支持22Bit页面
        /// </summary>
        public bool IsSupport22Bit
        {
            get { return isSupport22Bit; }
            set
            {
                isSupport22Bit = value;
                RaisePropertyChanged("IsSupport22Bit");
            }
        }

		private bool isSupport18BitGamma = false;
       

		/// <summary> 18bit页面gamma选择项
		/// 18bit页面gamma选择项
		/// </summary>
		public bool IsSupport18BitGamma
		{
			get
			{
				return isSupport18BitGamma;
			}
			// Stores without notifying, like IsMultiModeHighBitGamma, so the 18-bit gamma option
			// in a bound view does not refresh on its own.
			set
			{
				isSupport18BitGamma = value;
			}
		}
		private bool isSupportHighBitDepth = false;
		/// <summary> 高比特深度
		/// 高比特深度
		/// 1.比特深度选择
		/// 2.100特点索引梳理
		/// 3.Gamma75
		/// </summary>
		public bool IsSupportHighBitDepth
		{
			get
			{
				return isSupportHighBitDepth;
			}
			// Also a silent setter: the single flag stands for all the high-bit-depth items listed
			// above, and none of them refresh through binding when it changes.
			set
			{
				isSupportHighBitDepth = value;
			}
		}


		private bool low_effect = false;
		/// <summary> 低灰比特选择
		/// 低灰比特选择
		/// </summary>
		public bool Low_effect
		{
			get
			{
				return low_effect;
			}
			// Silent setter as well; Low_effect keeps its underscore name, which a binding path
			// has to match exactly.
			set
			{
				low_effect = value;
			}
		}

        private bool isBrightnessSuperDrive = false;
        /// <summary> 75分段矫正
        /// 亮度模式超驱
        /// </summary>
        public bool IsBrightnessSuperDrive
        {
            get { return isBrightnessSuperDrive; }
            set
            {
                isBrightnessSuperDrive = value;
                // Raises the change for the derived IsBrightnessSuperDriveToStr and not for this
                // property, so text bound to that string refreshes while a binding to this bool
                // itself gets no notice.
                RaisePropertyChanged("IsBrightnessSuperDriveToStr");
            }
        }
        /// <summary> 75分段矫正
        /// 亮度模式超驱
        /// 亮度模式超驱
        /// </summary>
        public string IsBrightnessSuperDriveToStr
        {
            get
            {
                // The label is rebuilt on each read by calling ModeBase.GetLangStrEx with a
                // Chinese text and a resource key, so it follows the current language once a
                // binding reads it again.
                if (IsBrightnessSuperDrive)
                    return ModeBase.GetLangStrEx("支持", "img_support");
                else
                    return ModeBase.GetLangStrEx("不支持", "img_Nosupport");
            }
        }

        private bool isSupportLumUpRC = false;
        /// <summary> 软件亮度校正
        /// 软件亮度校正
        /// </summary>
        public bool IsSupportLumUpRC
        {
            get { return isSupportLumUpRC; }
            set
            {
                isSupportLumUpRC = value;
                RaisePropertyChanged("IsSupportLumUpRC");
            }
        }

        private bool isSupportLumUpSC = false;
        /// <summary> 硬件亮度校正
        /// 硬件亮度校正
        /// </summary>
        public bool IsSupportLumUpSC
        {
            get { return isSupportLumUpSC; }
            set
            {
                isSupportLumUpSC = value;
                RaisePropertyChanged("IsSupportLumUpSC");
            }
        }

        private bool isBPDataGroupExtend = false;
        /// <summary> 坏点组扩展
        /// 坏点组扩展
        /// </summary>
        public bool IsBPDataGroupExtend
        {
            get { return isBPDataGroupExtend; }
            set
            {
                isBPDataGroupExtend = value;
                RaisePropertyChanged("IsBPDataGroupExtend");
            }
        }

        /// <summary>
        /// Starts true while the P615 switch below starts false; neither setter raises a
        /// notification.
        /// </summary>
        private bool isSupportScanCbb = true;
        /// <summary> 支持模干类型为CBB 扫描
        /// 支持模干类型为CBB
        /// </summary>
        public bool IsSupportScanCbb
        {
            get { return isSupportScanCbb; }
            set { isSupportScanCbb = value; }
        }

        private bool isSupportScanP615 = false;
        /// <summary> 支持模干类型为P615 扫描
        /// 支持模干类型为P615
        /// </summary>
        public bool IsSupportScanP615
        {
            get { return isSupportScanP615; }
            set { isSupportScanP615 = value; }
        }

        private bool _isSupportMultiMode = false;
        /// <summary> 多种工作模式
        /// 
        /// </summary>
        public bool IsSupportMultiMode
        {
            get { return _isSupportMultiMode; }
            set
            {
                _isSupportMultiMode = value;
                // The parameterless RaisePropertyChanged overload takes the calling property's
                // name, here IsSupportMultiMode, so the notification still matches if the property
                // is renamed.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Independent of IsSupport22Bit: that switch starts true and this one false, and neither
        /// setter touches the other.
        /// </summary>
        private bool isSupportNew22bit = false;
        public bool IsSupportNew22bit
        {
            get { return isSupportNew22bit; }
            set
            {
                isSupportNew22bit = value;
                RaisePropertyChanged();
            }
        }

        #region 低灰分段矫正支持

        /// <summary>
        /// Starts false like every switch from here to the end of the class, and all of them notify
        /// through the parameterless RaisePropertyChanged.
        /// </summary>
        private bool _isSupportSoftThreshold = false;
        /// <summary>
        /// 软件阈值阶段支持 20210325
        /// </summary>
        public bool IsSupportSoftThreshold
        {
            get { return _isSupportSoftThreshold; }
            set
            {
                _isSupportSoftThreshold = value;
                RaisePropertyChanged();
            }
        }

        #endregion

        #region 恢复出厂设置应用支持
        private bool _restoreFactorySetting = false;
        /// <summary>
        /// 应用支持恢复出厂设置
        /// </summary>
        public bool RestoreFactorySetting
        {
            get { return _restoreFactorySetting; }
            set
            {
                _restoreFactorySetting = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region 快门拟合设置应用支持
        private bool _shutterFitModeSetting = false;
        /// <summary>
        /// 应用支持快门拟合设置
        /// </summary>
        public bool ShutterFitModeSetting
        {
            get { return _shutterFitModeSetting; }
            set
            {
                _shutterFitModeSetting = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region 动态矫正优化
        private bool _dynamicCorrectionV2 = false;
        /// <summary>
        /// 应用支持动态矫正优化
        /// </summary>
        public bool DynamicCorrectionV2
        {
            get { return _dynamicCorrectionV2; }
            set
            {
                _dynamicCorrectionV2 = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region  温度曲线监控
        private bool _phyTemperatureMoniter = false;
        /// <summary>
        /// 应用支持温度曲线监控
        /// </summary>
        public bool PhyTemperatureMoniter
        {
            get { return _phyTemperatureMoniter; }
            set
            {
                _phyTemperatureMoniter = value;
                RaisePropertyChanged();
            }
        }
        #endregion

		#region HUB枚举使能
		/// <summary>
		/// Meant to match HubExtendEnabled, but nothing here keeps the two in step; each is set
		/// separately and raises only its own change.
		/// </summary>
		private bool _hubEnabled = false;
		/// <summary> 是否使能HUB枚举接口（与hub扩展属性一致）
		/// 是否使能HUB枚举接口
		/// </summary>
		public bool HubEnabled
		{
			get { return _hubEnabled; }
			set
			{
				_hubEnabled = value;
				RaisePropertyChanged();
			}
		}
		#endregion

		#region HUB扩展枚举属性使能
		private bool _hubExtendEnabled = false;
		/// <summary> 是否使能HUB扩展枚举属性
		/// 是否使能HUB扩展枚举属性
		/// </summary>
		public bool HubExtendEnabled
		{
			get { return _hubExtendEnabled; }
			set
			{
				_hubExtendEnabled = value;
				RaisePropertyChanged();
			}
		}
		#endregion



		#region 模组级坏点使能
		/// <summary>
		/// Meant to match the mod extension switch, with the same caveat: no code here ties
		/// ModEnabled to SmartModEnabled or to any other flag.
		/// </summary>
		private bool _modEnabled = false;
		/// <summary> 是否使能mod枚举接口（与mod扩展属性一致）
		/// 是否使能mod枚举接口
		/// </summary>
		public bool ModEnabled
		{
			get { return _modEnabled; }
			set
			{
				_modEnabled = value;
				RaisePropertyChanged();
			}
		}
		#endregion

		#region 智能mod使能
		private bool _smartModEnabled = false;
		/// <summary> 是否使能smartMod枚举接口
		/// 是否使能smartMod枚举接口
		/// </summary>
		public bool SmartModEnabled
		{
			get { return _smartModEnabled; }
			set
			{
				_smartModEnabled = value;
				RaisePropertyChanged();
			}
		}
        #endregion 

        #region 分组映射
        /// <summary>
        /// Notifies under the name IsSupportGroupMapping, taken from the caller, even though the
        /// getter and setter bodies sit in separate brace blocks.
        /// </summary>
        private bool isSupportGroupMapping = false;
		/// <summary> 分组映射
		/// 分组映射
		/// </summary>
		public bool IsSupportGroupMapping
		{
			get
			{
				return isSupportGroupMapping;
			}
			set
			{
				isSupportGroupMapping = value;
                RaisePropertyChanged();
            }
		}
		#endregion

		/// <summary>
		/// Read like the others as a plain bool; the class itself never acts on it, so the
		/// automatic upload depends on code that checks this flag.
		/// </summary>
		private bool isMutiFreDecodeParam = false;
        /// <summary> 是否支持多频解码参数自动上传
        /// 
        /// </summary>
        public bool IsMutiFreDecodeParam
        {
            get { return isMutiFreDecodeParam; }
            set
            {
                isMutiFreDecodeParam = value;
                RaisePropertyChanged();
            }
        }
    }
}
