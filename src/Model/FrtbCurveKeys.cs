/*
 * Holds a curve name with a parent key and child key, the same key pair the tree models use, plus
 * an enable flag.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    public class FrtbCurveKeys
    {
        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        private bool enable;
        private string curveName;

        public string CurveName
        {
            get { return curveName; }
            set { curveName = value; }
        }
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
        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }
    }
}
