/*
 * Internal model that pairs a maturity label with a double value and a DateTime.
 */
using System;

namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    class FrtbCurveValues
    {
        private string maturity;

        public string Maturity
        {
            get { return maturity; }
            set { maturity = value; }
        }
        /// <summary>
        /// The setter needs this.value because the field shares its name with the setter's implicit
        /// value parameter; a bare assignment would write to the parameter instead.
        /// </summary>
        private double value;

        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        private DateTime datetime;

        public DateTime Datetime
        {
            get { return datetime; }
            set { datetime = value; }
        }

    }
}
