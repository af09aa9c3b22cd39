/*
 * Tree-row model with ParentKey, ChildKey and a Level string. It carries four nullable decimal
 * amounts: Summary, High, Medium and Low.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class SASensitiveTree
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
        private string level;

        public string Level
        {
            get { return level; }
            set { level = value; }
        }


        /// <summary>
        /// Unlike SAPortfolioTree, these amounts start at 0.00m instead of null, so a fresh row
        /// shows zeros. A caller can still set null explicitly.
        /// </summary>
        private decimal? summary = 0.00m;

        public decimal? Summary
        {
            get { return summary; }
            set { summary = value; }
        }
        private decimal? high = 0.00m;

        public decimal? High
        {
            get { return high; }
            set { high = value; }
        }
        private decimal? medium = 0.00m;

        public decimal? Medium
        {
            get { return medium; }
            set { medium = value; }
        }
        private decimal? low = 0.00m;

        public decimal? Low
        {
            get { return low; }
            set { low = value; }
        }
    }
}
