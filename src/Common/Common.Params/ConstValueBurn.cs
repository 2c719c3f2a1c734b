namespace Common.Params
{
    /// <summary>
    /// chip Burn
    /// 发送Burn包
    /// </summary>
    public class ConstValueBurn
    {
        /// <summary>
        /// 32 buses × 16 devices gives at most 512 devices.
        /// </summary>
        public const int BUS_MAX_COUNT = 32;//最大总线数量32

        public const int EVERYBUS_MAX_COUNT = 16;//每条总线最大设备数

        public const int PACKAGE_DATA_MAX = 68;//线包数据
    }
}
