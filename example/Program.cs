using System;
using System.Collections.Generic;
using System.Linq;
using Ats.DAL.Memory;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.CurveAssignment;
using Brivalin.Plugin.Quariro.Frtb.CurveManagement;
using Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment;
using Brivalin.Plugin.Quariro.Frtb.SAReport;

namespace Brivalin.Plugin.Quariro.Frtb.Example
{
    /// <summary>
    /// Does the host's part: creates one in-memory DAL server per DAL interface, creates the four
    /// services, sets their DAL properties, then saves a few rows and prints what the services
    /// read back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            FrtbPortfoliosDALServer portfolios = new FrtbPortfoliosDALServer();
            FrtbDesksDALServer desks = new FrtbDesksDALServer();
            FrtbCurvesDALServer curves = new FrtbCurvesDALServer();

            CurveAssignBLLService curveAssign = new CurveAssignBLLService
            {
                ISaFxParamsDALServer = new SaFxParamsDALServer(),
                IPairDALServer = new PairDALServer(),
                IFrtbCurvesDALServer = curves,
                IVolatilitiesDALServer = new DxVolatilitiesDALServer(),
                iFloatingratesDALServer = new FloatingratesDALServer(),
                ICurrencyDALServer = new CurrencyDALServer(),
                ISaBondParamsDALServer = new SaBondParamsDALServer(),
                ISaSwapParamsDALServer = new SaSwapParamsDALServer()
            };
            CurveManagementBLLService curveManagement = new CurveManagementBLLService
            {
                IFrtbCurvecategoryDALServer = new FrtbCurvecategoryDALServer(),
                IFrtbCurveratesDALServer = new FrtbCurveratesDALServer(),
                IFrtbCurvesDALServer = curves
            };
            PortFolioAssignmentBLLService portfolioAssignment = new PortFolioAssignmentBLLService
            {
                IFrtbPortfoliosDALServer = portfolios,
                IFrtbDesksDALServer = desks,
                IFrtbDeskFoldersDALServer = new FrtbDeskFoldersDALServer()
            };
            SAReportBLLService saReport = new SAReportBLLService
            {
                IFrtbPortfoliosDALServer = portfolios,
                IFrtbDesksDALServer = desks,
                ISaRptPortDALServer = new SaRptPortDALServer(),
                ISaRptDrcDALServer = new SaRptDrcDALServer(),
                ISaRptRraoDALServer = new SaRptRraoDALServer(),
                ISaRptSensitivityDALServer = new SaRptSensitivityDALServer(),
                ISaRptTotalDALServer = new SaRptTotalDALServer(),
                ISaRptExceptionDALServer = new SaRptExceptionDALServer()
            };

            portfolioAssignment.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "BANKING" });
            portfolioAssignment.Insert_FrtbDesks(new FrtbDesks { DeskId = "FX-DESK" });
            Print("Portfolios listed by the SA report", saReport.SelectFrtbPortfolios().Select(p => p.PortfolioId));
            Print("Desks listed by the SA report", saReport.SelectFrtbDesks().Select(d => d.DeskId));

            curveManagement.Insert_FrtbCurves(new FrtbCurves { Curveid = "USD-OIS" });
            Print("Curves listed by curve assignment", curveAssign.SelectFrtbCurves().Select(c => c.Curveid));

            curveAssign.Insert_SaFxParams(new SaFxParams { SeqNum = 1 });
            curveAssign.Insert_SaFxParams(new SaFxParams { SeqNum = 2 });
            Print("FX rule found by number \"2\"", new[] { curveAssign.SelectSaFxParamsByShortName("2").SeqNum });

            saReport.Insert_SaRptTotal(new SaRptTotal { BatchId = "B1" });
            saReport.Insert_SaRptException(new SaRptException { BatchId = "B1" });
            saReport.Insert_SaRptException(new SaRptException { BatchId = "B1" });
            Print("Total row found by batch B1", new[] { saReport.SelectSaRptTotalByShortName("B1").BatchId });
            Print("Exception rows of batch B1", saReport.SelectSaRptExceptionByShortName("B1").Select(e => e.BatchId));
        }

        private static void Print<TValue>(string title, IEnumerable<TValue> values)
        {
            Console.WriteLine(title + ": " + string.Join(", ", values));
        }
    }
}
