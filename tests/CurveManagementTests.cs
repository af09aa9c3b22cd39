using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class CurveManagementTests
    {
        private readonly Host host = new Host();

        [Fact]
        public void Curve_categories_are_saved_found_updated_counted_and_deleted()
        {
            Crud.Check("Curvecategoryid", k => new FrtbCurvecategory { Curvecategoryid = k }, host.CurveManagement.Insert_FrtbCurvecategory,
                host.CurveManagement.SelectFrtbCurvecategoryByShortName, host.CurveManagement.Update_FrtbCurvecategory, host.CurveManagement.SelectFrtbCurvecategoryCount, host.CurveManagement.Delete_FrtbCurvecategory);
        }

        [Fact]
        public void Curve_rates_are_saved_found_updated_counted_and_deleted()
        {
            Crud.Check("Curveid", k => new FrtbCurverates { Curveid = k }, host.CurveManagement.Insert_FrtbCurverates,
                host.CurveManagement.SelectFrtbCurveratesByShortName, host.CurveManagement.Update_FrtbCurverates, host.CurveManagement.SelectFrtbCurveratesCount, host.CurveManagement.Delete_FrtbCurverates);
        }

        [Fact]
        public void Curves_are_saved_found_updated_counted_deleted_and_listed_for_assignment()
        {
            Crud.Check("Curveid", k => new FrtbCurves { Curveid = k }, host.CurveManagement.Insert_FrtbCurves,
                host.CurveManagement.SelectFrtbCurvesByShortName, host.CurveManagement.Update_FrtbCurves, host.CurveManagement.SelectFrtbCurvesCount, host.CurveManagement.Delete_FrtbCurves);

            Assert.Same(host.CurveManagement.SelectFrtbCurvesByShortName("2"), Assert.Single(host.CurveAssign.SelectFrtbCurves()));
        }
    }
}
