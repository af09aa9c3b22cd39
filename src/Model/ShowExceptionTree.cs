/*
 * Tree-row model placed by ParentKey and ChildKey. It holds a Tables label together with
 * total-position and exception counts.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class ShowExceptionTree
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
        private string tables;

        public string Tables
        {
            get { return tables; }
            set { tables = value; }
        }
        /// <summary>
        /// The counts are strings, so they must be parsed before any arithmetic or numeric sorting,
        /// and they may hold non-numeric text.
        /// </summary>
        private string totalPositions;

        public string TotalPositions
        {
            get { return totalPositions; }
            set { totalPositions = value; }
        }
        private string numException;

        public string NumException
        {
            get { return numException; }
            set { numException = value; }
        }
    }
}
