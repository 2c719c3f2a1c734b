/*
 * Keeps two fixed gamma exponents as static readonly floats, so decode-parameter sending and
 * correction mode each read one shared value.
 */
namespace Common.Params
{
    public class ConstValueOfScanParams
    {
        /// <summary>
        /// 用于发送解码参数的gamma值
        /// </summary>
        public static readonly float GammaValue = 2.4f;

        /// <summary>
        /// 用于校正模式gamma值
        /// </summary>
        public static readonly float CommonGammaValue = 2.8f;
    }
}
