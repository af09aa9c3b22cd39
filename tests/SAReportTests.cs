/*
 * Covers SAReportBLLService on a Host kept per test. It checks the portfolio and desk lists read
 * from servers shared with portfolio assignment, and runs Crud.Check over the five report tables
 * keyed by BatchId. It also checks the exception table, whose lookup returns every row of a batch
 * rather than one.
 */
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Brivalin.Plugin.Quariro.Frtb.SAReport;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class SAReportTests
    {
        /// <summary>
        /// Kept whole so the first test can save through PortFolioAssignment and read through
        /// SAReport.
        /// </summary>
        private readonly Host host = new Host();
        private readonly SAReportBLLService service;

        public SAReportTests()
        {
            service = host.SAReport;
        }

        [Fact]
        public void Portfolios_and_desks_saved_for_assignment_are_listed_for_the_report()
        {
            FrtbPortfolios portfolio = new FrtbPortfolios { PortfolioId = "BANKING" };
            FrtbDesks desk = new FrtbDesks { DeskId = "FX-DESK" };
            // Saved through the other service. Assert.Same then shows that SAReport returns these
            // very objects from the shared servers.
            host.PortFolioAssignment.Insert_FrtbPortfolios(portfolio);
            host.PortFolioAssignment.Insert_FrtbDesks(desk);

            Assert.Same(portfolio, Assert.Single(service.SelectFrtbPortfolios()));
            Assert.Same(desk, Assert.Single(service.SelectFrtbDesks()));
        }

        [Fact]
        public void Port_rows_are_saved_found_by_batch_updated_counted_and_deleted()
        {
            // Check is given the BatchId key and the table's insert, lookup, update, count and
            // delete calls, in that order. The four tests below follow the same pattern.
            Crud.Check("BatchId", k => new SaRptPort { BatchId = k }, service.Insert_SaRptPort,
                service.SelectSaRptPortByShortName, service.Update_SaRptPort, service.SelectSaRptPortCount, service.Delete_SaRptPort);
        }

        [Fact]
        public void Drc_rows_are_saved_found_by_batch_updated_counted_and_deleted()
        {
            Crud.Check("BatchId", k => new SaRptDrc { BatchId = k }, service.Insert_SaRptDrc,
                service.SelectSaRptDrcByShortName, service.Update_SaRptDrc, service.SelectSaRptDrcCount, service.Delete_SaRptDrc);
        }

        [Fact]
        public void Rrao_rows_are_saved_found_by_batch_updated_counted_and_deleted()
        {
            Crud.Check("BatchId", k => new SaRptRrao { BatchId = k }, service.Insert_SaRptRrao,
                service.SelectSaRptRraoByShortName, service.Update_SaRptRrao, service.SelectSaRptRraoCount, service.Delete_SaRptRrao);
        }

        [Fact]
        public void Sensitivity_rows_are_saved_found_by_batch_updated_counted_and_deleted()
        {
            Crud.Check("BatchId", k => new SaRptSensitivity { BatchId = k }, service.Insert_SaRptSensitivity,
                service.SelectSaRptSensitivityByShortName, service.Update_SaRptSensitivity, service.SelectSaRptSensitivityCount, service.Delete_SaRptSensitivity);
        }

        [Fact]
        public void Total_rows_are_saved_found_by_batch_updated_counted_and_deleted()
        {
            Crud.Check("BatchId", k => new SaRptTotal { BatchId = k }, service.Insert_SaRptTotal,
                service.SelectSaRptTotalByShortName, service.Update_SaRptTotal, service.SelectSaRptTotalCount, service.Delete_SaRptTotal);
        }

        [Fact]
        public void Exception_lookup_returns_every_row_of_the_batch()
        {
            SaRptException first = new SaRptException { BatchId = "B1" };
            SaRptException second = new SaRptException { BatchId = "B1" };
            service.Insert_SaRptException(first);
            // A B2 row sits between the two B1 rows and must be skipped. The B1 rows must come
            // back in insertion order, and Assert.Equal compares the row objects by reference.
            service.Insert_SaRptException(new SaRptException { BatchId = "B2" });
            service.Insert_SaRptException(second);

            Assert.Equal(new[] { first, second }, service.SelectSaRptExceptionByShortName("B1"));
        }
    }
}
