namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    /// <summary>
    /// One assignment rule for swaps, keyed by currency, floating rate, frequency and fixing
    /// frequency, naming the estimation and discount curves.
    /// </summary>
    public  class SwapCurveAssignPo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public decimal? SeqNum { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 浮动利率
        /// </summary>
        public string FloatingRate { get; set; }
        /// <summary>
        /// 频率
        /// </summary>
        public string Frequency { get; set; }
        /// <summary>
        /// 定盘频率
        /// </summary>
        public string FixingFrequency { get; set; }
        /// <summary>
        /// 筛选条件
        /// </summary>
        public string FilterString { get; set; }
        /// <summary>
        /// 预估曲线
        /// </summary>
        public string EstimationCurve { get; set; }
        /// <summary>
        /// 贴现曲线
        /// </summary>
        public string DiscountCurve { get; set; }
    }
}
