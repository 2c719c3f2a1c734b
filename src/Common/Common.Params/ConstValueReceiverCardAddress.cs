namespace Common.Params
{
    /// <summary>
    /// SendRemoveBadPointsCommand and RemoveBadPointsAddr lie in RegisterAddr's 0x1B000000 block,
    /// at offsets 0x300 and 0x4A0.
    /// </summary>
    public static class ConstValueReceiverCardAddress
    {
        /// <summary>
        /// 固定寄存器地址
        /// </summary>
        public const uint FixedAddr = 0x01000011;

        /// <summary>
        /// 寄存器地址
        /// </summary>
        public const uint RegisterAddr = 0x1B000000;

        /// <summary>
        /// 发送坏点命令
        /// </summary>
        public const uint SendRemoveBadPointsCommand = 0x1B000300;

        public const uint ConfigRegisterGreen2Addr = 0x020000EC;

        /// <summary>
        /// 坏点矫正寄存器地址
        /// </summary>
        public const uint RemoveBadPointsAddr = 0x1B0004A0;

        /// <summary>
        /// 软件区域地址
        /// </summary>
        public const uint SoftWareSpaceAddr = 0x06000200;
    }
}
