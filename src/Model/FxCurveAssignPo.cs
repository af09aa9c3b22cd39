namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    /// <summary>
    /// One assignment rule for a currency pair, matched through FilterString, naming the two
    /// currency curves, the vol surface, the forward curve and the FX swap curve. Location records
    /// where the price comes from.
    /// </summary>
    public class FxCurveAssignPo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public decimal? SeqNum { get; set; }
        /// <summary>
        /// 货币对
        /// </summary>
        public string Pair { get; set; }
        /// <summary>
        /// 筛选条件
        /// </summary>
        public string FilterString { get; set; }

        /// <summary>
        /// 第一货币曲线
        /// </summary>
        public string Ccy1Curve { get; set; }

        /// <summary>
        /// 第二货币曲线
        /// </summary>
        public string Ccy2Curve { get; set; }

        /// <summary>
        /// 波动率曲面
        /// </summary>
        public string VolSurface { get; set; }

        /// <summary>
        /// 价格来源地
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// 远期汇率曲线
        /// </summary>
        public string ForwardCurve { get; set; }

        /// <summary>
        /// FX swap curve
        /// </summary>
        public string FxswapCurve { get; set; }
    }
}
