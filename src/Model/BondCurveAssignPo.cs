namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    /// <summary>
    /// One assignment rule for bonds, keyed by currency, issuer, rating and issuer type, naming the
    /// risk-free and credit spread curves to use. SeqNum is nullable, so an unsaved row may carry
    /// no sequence.
    /// </summary>
    public  class BondCurveAssignPo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public decimal? SeqNum { get; set; }

        public string Currency { get; set; }
        /// <summary>
        /// 发行人
        /// </summary>
        public string Issuer { get; set; }
        /// <summary>
        /// 信用评级
        /// </summary>
        public string IssuerRating { get; set; }
        /// <summary>
        /// 发行人类型
        /// </summary>
        public string IssuerType { get; set; }
        /// <summary>
        /// 筛选条件
        /// </summary>
        public string FilterString { get; set; }

        /// <summary>
        /// 无风险曲线
        /// </summary>
        public string RiskFreeCurve { get; set; }

        /// <summary>
        /// Credit Spread SensitivityGIRR (GIRR_Bond_Credit)
        /// </summary>
        public string CreditSpreadCurve { get; set; }
    }
}
