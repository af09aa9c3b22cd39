/*
 * Model with no fields or behavior; its constructor does nothing.
 */
namespace Brivalin.Plugin.Quariro.Frtb.Model
{
    class FrtbCurveField
    {
        public FrtbCurveField()
        {

        }
    }
}
