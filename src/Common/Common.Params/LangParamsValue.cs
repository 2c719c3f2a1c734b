/*
 * Holds the layout widths that depend on the UI language in a shared, lazily created view model,
 * so bound controls resize when the language changes. ConstValue.CurLang calls SetLangChange on
 * every language assignment, and that call picks either the Chinese widths or the wider widths
 * used for every other language.
 */
using GalaSoft.MvvmLight;

namespace Common.Params
{
    /// <summary>
    /// 多语言资源参数,有硬编码的地方区分语言设置
    /// 使用双锁模式实现线程安全的单例模式
    /// </summary>
    public class LangParamsValue : ViewModelBase
    {
        private static LangParamsValue instance;
        private static readonly object syncRoot = new object();

        public static LangParamsValue Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists; the second check
                // inside the lock stops two threads that both saw null from each creating an
                // instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new LangParamsValue();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// These starting widths hold only until SetLangChange first runs.
        /// </summary>
        private double _titleWidth = 35;
        private int tabItemWidth = 88;
        private int correctWidth = 72;

        private LangParamsValue()
        {

        }

        /// <summary>
        /// 标签宽度
        /// </summary>
        public double TitleWidth { get => _titleWidth; set { _titleWidth = value; RaisePropertyChanged("TitleWidth"); } }

        /// <summary>
        /// tab页宽度
        /// </summary>
        public int TabItemWidth { get => tabItemWidth; set { tabItemWidth = value; RaisePropertyChanged("TabItemWidth"); } }

        /// <summary>
        /// 校正宽度
        /// </summary>
        public int CorrectWidth { get => correctWidth; set { correctWidth = value; RaisePropertyChanged("CorrectWidth"); } }

        /// <summary>
        /// Compares the code exactly, so only "zh-CN" gets the narrow widths; "en-US", "zh-TW" or
        /// null all take the else branch (title 70, tab 130, correction 88). Each property setter
        /// raises its own change.
        /// </summary>
        public void SetLangChange(string lang)
        {
            //英语需要特殊处理
            if (lang == "zh-CN")
            {
                TitleWidth = 35;
                TabItemWidth = 85;
                CorrectWidth = 72;
            }
            else
            {
                TitleWidth = 70;
                TabItemWidth = 130;
                CorrectWidth = 88;
            }
        }
    }
}
