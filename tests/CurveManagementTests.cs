/*
 * Runs Crud.Check over each of CurveManagementBLLService's three tables, keyed by their string id
 * fields. It then checks that a curve saved here is also listed by curve assignment.
 */
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.CurveManagement;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class CurveManagementTests
    {
        /// <summary>
        /// The whole Host is kept, not just the service, so the last test can read through
        /// CurveAssign, which shares the curves server.
        /// </summary>
        private readonly Host host = new Host();
        private readonly CurveManagementBLLService service;

        public CurveManagementTests()
        {
            service = host.CurveManagement;
        }

        [Fact]
        public void Curve_categories_are_saved_found_updated_counted_and_deleted()
        {
            Crud.Check("Curvecategoryid", k => new FrtbCurvecategory { Curvecategoryid = k }, service.Insert_FrtbCurvecategory,
                service.SelectFrtbCurvecategoryByShortName, service.Update_FrtbCurvecategory, service.SelectFrtbCurvecategoryCount, service.Delete_FrtbCurvecategory);
        }

        [Fact]
        public void Curve_rates_are_saved_found_updated_counted_and_deleted()
        {
            Crud.Check("Curveid", k => new FrtbCurverates { Curveid = k }, service.Insert_FrtbCurverates,
                service.SelectFrtbCurveratesByShortName, service.Update_FrtbCurverates, service.SelectFrtbCurveratesCount, service.Delete_FrtbCurverates);
        }

        [Fact]
        public void Curves_are_saved_found_updated_counted_deleted_and_listed_for_assignment()
        {
            Crud.Check("Curveid", k => new FrtbCurves { Curveid = k }, service.Insert_FrtbCurves,
                service.SelectFrtbCurvesByShortName, service.Update_FrtbCurves, service.SelectFrtbCurvesCount, service.Delete_FrtbCurves);

            // The row Check leaves under key 2 must be the only curve CurveAssign lists, and it
            // must be the same object, not a copy.
            Assert.Same(service.SelectFrtbCurvesByShortName("2"), Assert.Single(host.CurveAssign.SelectFrtbCurves()));
        }
    }
}
