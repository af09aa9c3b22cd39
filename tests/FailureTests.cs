/*
 * Checks how the services answer when they cannot reach or use a DAL. The cases are: DAL
 * properties left unset, a DAL answer that fails, and empty or null keys. Each case expects a
 * quiet result (false, zero, an empty list or null) rather than an exception.
 */
using System;
using System.Collections.Generic;
using Ats.Foundation.Condition;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.CurveAssignment;
using Brivalin.Plugin.Quariro.Frtb.CurveManagement;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment;
using Brivalin.Plugin.Quariro.Frtb.SAReport;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class FailureTests
    {
        [Fact]
        public void A_DAL_left_unset_gives_false_zero_an_empty_list_or_null()
        {
            // Built directly rather than through Host, so none of its DAL properties is set.
            PortFolioAssignmentBLLService portfolios = new PortFolioAssignmentBLLService();
            Assert.False(portfolios.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "P1" }));
            // Even an empty batch reports false when the DAL is unset.
            Assert.False(portfolios.UpdateBatch_FrtbDeskFolders(new List<FrtbDeskFolders>(), "D1"));
            Assert.Equal(0, portfolios.SelectFrtbPortfoliosCount(new Condition()));
            Assert.Empty(portfolios.SelectFrtbPortfolios());
            Assert.Empty(portfolios.SelectFrtbPortfoliosPage(new Condition()));
            Assert.Null(portfolios.SelectFrtbPortfoliosByShortName("P1"));

            CurveAssignBLLService curveAssign = new CurveAssignBLLService();
            Assert.Empty(curveAssign.SelectCurrency());
            Assert.Empty(curveAssign.SelectFloatingrates());
            // The exception lookup returns a list, so its empty answer is an empty list, where the
            // other lookups return null.
            Assert.Empty(new SAReportBLLService().SelectSaRptExceptionByShortName("B1"));
        }

        [Fact]
        public void A_failed_DAL_answer_gives_zero_an_empty_page_or_null()
        {
            Host host = new Host();
            host.CurveManagement.Insert_FrtbCurves(new FrtbCurves { Curveid = "C1" });
            Condition co = new Condition();
            // The condition names a field that the row type lacks. Count and page then return 0
            // and an empty list, even though C1 is stored.
            co.AndCondition("Missing", "C1");
            Assert.Equal(0, host.CurveManagement.SelectFrtbCurvesCount(co));
            Assert.Empty(host.CurveManagement.SelectFrtbCurvesPage(co));

            host.CurveAssign.Insert_SaFxParams(new SaFxParams { SeqNum = 1 });
            // A key that is not a number finds nothing and returns null rather than throwing, even
            // though row 1 is stored.
            Assert.Null(host.CurveAssign.SelectSaFxParamsByShortName("one"));
        }

        [Fact]
        public void An_empty_key_finds_nothing_without_asking_the_DAL()
        {
            Host host = new Host();
            CurveAssignBLLService curveAssign = host.CurveAssign;
            CurveManagementBLLService curves = host.CurveManagement;
            PortFolioAssignmentBLLService portfolios = host.PortFolioAssignment;
            SAReportBLLService report = host.SAReport;

            // Each table holds a row whose key is the empty value looked up, so only a lookup
            // that asks the DAL could find it.
            Blank(curveAssign.Insert_SaFxParams, new SaFxParams(), curveAssign.SelectSaFxParamsByShortName, null);
            // The rule rows are keyed by number and keep a null SeqNum, so they are looked up with
            // a null key rather than empty text.
            Blank(curveAssign.Insert_SaBondParams, new SaBondParams(), curveAssign.SelectSaBondParamsByShortName, null);
            Blank(curveAssign.Insert_SaSwapParams, new SaSwapParams(), curveAssign.SelectSaSwapParamsByShortName, null);
            Blank(curves.Insert_FrtbCurvecategory, new FrtbCurvecategory { Curvecategoryid = "" }, curves.SelectFrtbCurvecategoryByShortName, "");
            Blank(curves.Insert_FrtbCurverates, new FrtbCurverates { Curveid = "" }, curves.SelectFrtbCurveratesByShortName, "");
            Blank(curves.Insert_FrtbCurves, new FrtbCurves { Curveid = "" }, curves.SelectFrtbCurvesByShortName, "");
            Blank(portfolios.Insert_FrtbPortfolios, new FrtbPortfolios { PortfolioId = "" }, portfolios.SelectFrtbPortfoliosByShortName, "");
            // Portfolios are tried both ways: once with an empty id, and once with an unset id
            // looked up by null.
            Blank(portfolios.Insert_FrtbPortfolios, new FrtbPortfolios(), portfolios.SelectFrtbPortfoliosByShortName, null);
            Blank(portfolios.Insert_FrtbDesks, new FrtbDesks { DeskId = "" }, portfolios.SelectFrtbDesksByShortName, "");
            Blank(portfolios.Insert_FrtbDeskFolders, new FrtbDeskFolders { DeskId = "" }, portfolios.SelectFrtbDeskFoldersByShortName, "");
            Blank(report.Insert_SaRptPort, new SaRptPort { BatchId = "" }, report.SelectSaRptPortByShortName, "");
            Blank(report.Insert_SaRptDrc, new SaRptDrc { BatchId = "" }, report.SelectSaRptDrcByShortName, "");
            Blank(report.Insert_SaRptRrao, new SaRptRrao { BatchId = "" }, report.SelectSaRptRraoByShortName, "");
            Blank(report.Insert_SaRptSensitivity, new SaRptSensitivity { BatchId = "" }, report.SelectSaRptSensitivityByShortName, "");
            Blank(report.Insert_SaRptTotal, new SaRptTotal { BatchId = "" }, report.SelectSaRptTotalByShortName, "");

            // Blank cannot be used here because it expects null; the exception lookup must return
            // an empty list instead.
            Assert.True(report.Insert_SaRptException(new SaRptException { BatchId = "" }));
            Assert.Empty(report.SelectSaRptExceptionByShortName(""));
        }

        /// <summary>
        /// Asserts that the insert succeeds first, so a null lookup can only mean the key was
        /// refused, not that the row was missing.
        /// </summary>
        private static void Blank<T>(Func<T, bool> insert, T row, Func<string, T> find, string key) where T : class
        {
            Assert.True(insert(row));
            Assert.Null(find(key));
        }
    }
}
