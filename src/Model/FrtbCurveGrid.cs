/*
 * Internal model for one grid row: a maturity label plus five decimal columns, each a plain
 * property over its backing field.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    class FrtbCurveGrid
    {
        private string maturity;

        public string Maturity
        {
            get { return maturity; }
            set { maturity = value; }
        }
        /// <summary>
        /// The columns are non-nullable decimals, so an unset column reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        private decimal field1;

        public decimal Field1
        {
            get { return field1; }
            set { field1 = value; }
        }
        private decimal field2;

        public decimal Field2
        {
            get { return field2; }
            set { field2 = value; }
        }
        private decimal field3;

        public decimal Field3
        {
            get { return field3; }
            set { field3 = value; }
        }
        private decimal field4;

        public decimal Field4
        {
            get { return field4; }
            set { field4 = value; }
        }
        private decimal field5;

        public decimal Field5
        {
            get { return field5; }
            set { field5 = value; }
        }

    }
}
