namespace Common.Params
{
    /// <summary>
    /// Both values are in milliseconds: 10 and 500.
    /// </summary>
    public static class ConstValueSleepTime
    {
        /// <summary>
        /// 10ms的休眠时间
        /// </summary>
        public const int TenMillonSencond = 10;

        /// <summary>
        /// 500ms
        /// </summary>
        public const int FiveHMillonSencond = 500;
    }
}
