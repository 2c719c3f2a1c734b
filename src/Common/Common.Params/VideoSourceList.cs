/*
 * Holds the current video source format and gamma state on one shared view-model instance, next to
 * the two enums that name their values. Neither setter raises a change notification, so bindings
 * see a new value only when they read the property again.
 */
using GalaSoft.MvvmLight;

namespace Common.Params
{
    public class VideoSourceList : ViewModelBase
    {
        public static VideoSourceList Instance = new VideoSourceList();

        private VideoSourceList()
        {
        }

        /// <summary>
        /// Both fields start at their enum's zero member, Bit8 and OrdinaryGamma, until a caller
        /// sets them.
        /// </summary>
        private VideoSourceFormatEnum videoSourceFormat;

        public VideoSourceFormatEnum VideoSourceFormat
        {
            get { return videoSourceFormat; }
            set { videoSourceFormat = value; }
        }

        private GammaStateEnum gammaState;

        public GammaStateEnum GammaState
        {
            get { return gammaState; }
            set { gammaState = value; }
        }
    }
    public enum GammaStateEnum
    {
        OrdinaryGamma = 0,
        HDRGamma = 1,
        HLGGamma = 2
    }
    /// <summary>
    /// 视频源格式枚举
    /// </summary>
    public enum VideoSourceFormatEnum
    {
        //8bit
        Bit8 = 0,
        //10bit
        Bit10 = 1
    }
}
