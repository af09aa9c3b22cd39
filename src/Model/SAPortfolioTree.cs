/*
 * Tree-row model for portfolio results. ParentKey and ChildKey place the node, and nullable
 * decimals hold its figures: TotalCharge, Drc, Rrao and Sbm, then a Total, Delta, Vega and
 * Curvature set for each of GIRR, FX, CSR, equity and commodity.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class SAPortfolioTree
    {
        private string parentKey;

        public string ParentKey
        {
            get { return parentKey; }
            set { parentKey = value; }
        }
        private string childKey;

        public string ChildKey
        {
            get { return childKey; }
            set { childKey = value; }
        }
        private string portfolio;

        public string Portfolio
        {
            get { return portfolio; }
            set { portfolio = value; }
        }
        /// <summary>
        /// All amounts are nullable and start as null, so a node with no computed figure can be
        /// told apart from one whose figure is 0.
        /// </summary>
        private decimal? totalCharge;

        public decimal? TotalCharge
        {
            get { return totalCharge; }
            set { totalCharge = value; }
        }

        private decimal? drc;

        public decimal? Drc
        {
            get { return drc; }
            set { drc = value; }
        }
        private decimal? rrao;

        public decimal? Rrao
        {
            get { return rrao; }
            set { rrao = value; }
        }
        private decimal? sbm;

        public decimal? Sbm
        {
            get { return sbm; }
            set { sbm = value; }
        }

        /// <summary>
        /// The risk-class amounts use auto-properties, while the fields above use explicit backing
        /// fields; both behave the same to callers.
        /// </summary>
        public decimal? GirrTotal { get;set; }

        public decimal? GirrDelta { get; set; }

        public decimal? GirrVega { get; set; }

        public decimal? GirrCurvature { get; set; }

        public decimal? FxTotal { get; set; }

        public decimal? FxDelta { get; set; }

        public decimal? FxVega { get; set; }

        public decimal? FxCurvature { get; set; }

        public decimal? CsrTotal { get; set; }

        public decimal? CsrDelta { get; set; }

        public decimal? CsrVega { get; set; }

        public decimal? CsrCurvature { get; set; }

        public decimal? EquityTotal { get; set; }

        public decimal? EquityDelta { get; set; }

        public decimal? EquityVega { get; set; }

        public decimal? EquityCurvature { get; set; }

        public decimal? CommodityTotal { get; set; }

        public decimal? CommodityDelta { get; set; }

        public decimal? CommodityVega { get; set; }

        public decimal? CommodityCurvature { get; set; }
    }
}
