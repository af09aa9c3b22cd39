/*
 * Tree-row model that links a node to its parent through ParentKey and ChildKey strings. It also
 * carries a check flag and portfolio, type and name labels.
 */
using System;

namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class FrtbPortFolioTree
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
        /// <summary>
        /// Check is a plain bool, so a new row starts unchecked.
        /// </summary>
        private bool check;

        public bool Check
        {
            get { return check; }
            set { check = value; }
        }
        private string portfolio;

        public string Portfolio
        {
            get { return portfolio; }
            set { portfolio = value; }
        }
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

    }
}
