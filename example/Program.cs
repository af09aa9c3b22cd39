/*
 * Builds a Host and does one pass over its services, printing each result to the console. Rows are
 * saved through one service and read through another, which shows the portfolio, desk and curve
 * servers being shared. FX rules and report rows are then saved and looked up by key through their
 * own service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.CurveAssignment;
using Brivalin.Plugin.Quariro.Frtb.SAReport;

namespace Brivalin.Plugin.Quariro.Frtb.Example
{
    /// <summary>
    /// Joins the services as the host does, saves a few rows and prints what the services read
    /// back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Host host = new Host();
            CurveAssignBLLService curveAssign = host.CurveAssign;
            SAReportBLLService saReport = host.SAReport;

            host.PortFolioAssignment.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "BANKING" });
            host.PortFolioAssignment.Insert_FrtbDesks(new FrtbDesks { DeskId = "FX-DESK" });
            // Prints BANKING, because SAReport reads the portfolio server that PortFolioAssignment
            // wrote to.
            Print("Portfolios listed by the SA report", saReport.SelectFrtbPortfolios().Select(p => p.PortfolioId));
            Print("Desks listed by the SA report", saReport.SelectFrtbDesks().Select(d => d.DeskId));

            host.CurveManagement.Insert_FrtbCurves(new FrtbCurves { Curveid = "USD-OIS" });
            Print("Curves listed by curve assignment", curveAssign.SelectFrtbCurves().Select(c => c.Curveid));

            curveAssign.Insert_SaFxParams(new SaFxParams { SeqNum = 1 });
            curveAssign.Insert_SaFxParams(new SaFxParams { SeqNum = 2 });
            // The lookup takes the key as text and returns the row whose SeqNum is 2. A miss
            // returns null, so reading SeqNum directly off the result would throw
            // NullReferenceException if no row matched.
            Print("FX rule found by number \"2\"", new[] { curveAssign.SelectSaFxParamsByShortName("2").SeqNum });

            saReport.Insert_SaRptTotal(new SaRptTotal { BatchId = "B1" });
            saReport.Insert_SaRptException(new SaRptException { BatchId = "B1" });
            saReport.Insert_SaRptException(new SaRptException { BatchId = "B1" });
            Print("Total row found by batch B1", new[] { saReport.SelectSaRptTotalByShortName("B1").BatchId });
            // The total lookup returns one row, but the exception lookup returns every row of the
            // batch, so this prints B1 twice.
            Print("Exception rows of batch B1", saReport.SelectSaRptExceptionByShortName("B1").Select(e => e.BatchId));
        }

        private static void Print<TValue>(string title, IEnumerable<TValue> values)
        {
            Console.WriteLine(title + ": " + string.Join(", ", values));
        }
    }
}
