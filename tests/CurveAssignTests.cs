/*
 * Exercises CurveAssignBLLService on a fresh Host, covering two areas. The first is the pick lists
 * it builds from the currency, floating-rate, volatility, pair and curve tables. The second is the
 * save, lookup, page, update and batch calls for the FX, bond and swap rule tables. Each rule test
 * first runs Crud.Check over its table, and the assertions that follow depend on the single row,
 * keyed 2, that Check leaves behind.
 */
using System.Collections.Generic;
using Ats.Foundation.Condition;
using Ats.Model;
using Ats.Model.DataManager.StaticData;
using Ats.Model.DX;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.CurveAssignment;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class CurveAssignTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so each test gets its own Host
        /// and starts from empty tables. Assertions such as Assert.Single depend on that.
        /// </summary>
        private readonly CurveAssignBLLService service = new Host().CurveAssign;

        /// <summary>
        /// Projects rows to their SeqNum so that order and contents can be compared by value, since
        /// the row objects themselves compare by reference.
        /// </summary>
        private static List<decimal?> Numbers(List<SaFxParams> rules)
        {
            return rules.ConvertAll(r => r.SeqNum);
        }

        [Fact]
        public void Pick_lists_keep_only_live_rates_and_currencies_and_R_quotes()
        {
            Floatingrates live = new Floatingrates { AuditCurrent = "Y", AuditIshistory = "N", AuditAction = "INSERT" };
            service.iFloatingratesDALServer.Insert(live);
            service.iFloatingratesDALServer.Insert(new Floatingrates { AuditCurrent = "N", AuditIshistory = "N", AuditAction = "INSERT" });
            service.iFloatingratesDALServer.Insert(new Floatingrates { AuditCurrent = "Y", AuditIshistory = "Y", AuditAction = "INSERT" });
            service.iFloatingratesDALServer.Insert(new Floatingrates { AuditCurrent = "Y", AuditIshistory = "N", AuditAction = "DELETE" });
            Assert.Same(live, Assert.Single(service.SelectFloatingrates()));

            DxVolatilities eurusd = new DxVolatilities { Pair = "EURUSD", Quotetype = "R" };
            DxVolatilities usdjpy = new DxVolatilities { Pair = "USDJPY", Quotetype = "R" };
            service.IVolatilitiesDALServer.Insert(eurusd);
            service.IVolatilitiesDALServer.Insert(usdjpy);
            service.IVolatilitiesDALServer.Insert(new DxVolatilities { Pair = "EURUSD", Quotetype = "M" });
            // Only quote type R is listed. A pair narrows the list to that pair, while an empty
            // pair returns every R row in insertion order (here EURUSD, then USDJPY). The M row is
            // left out either way.
            Assert.Equal(new[] { eurusd }, service.SelectVolatilities("EURUSD"));
            Assert.Equal(new[] { eurusd, usdjpy }, service.SelectVolatilities(""));

            // A currency whose AuditAction is left null still counts as live, unlike the DELETE
            // row below.
            Currency currency = new Currency { AuditCurrent = "Y", AuditIshistory = "N" };
            Pair pair = new Pair();
            FrtbCurves curve = new FrtbCurves { Curveid = "USD-OIS" };
            service.ICurrencyDALServer.Insert(currency);
            service.ICurrencyDALServer.Insert(new Currency { AuditCurrent = "N", AuditIshistory = "N" });
            service.ICurrencyDALServer.Insert(new Currency { AuditCurrent = "Y", AuditIshistory = "Y" });
            service.ICurrencyDALServer.Insert(new Currency { AuditCurrent = "Y", AuditIshistory = "N", AuditAction = "DELETE" });
            service.IPairDALServer.Insert(pair);
            service.IFrtbCurvesDALServer.Insert(curve);
            // Pairs and curves are listed without a filter. The curves come from the server that
            // CurveAssign shares with CurveManagement.
            Assert.Same(currency, Assert.Single(service.SelectCurrency()));
            Assert.Same(pair, Assert.Single(service.SelectPair()));
            Assert.Same(curve, Assert.Single(service.SelectFrtbCurves()));
        }

        [Fact]
        public void Fx_rules_are_paged_found_by_number_moved_and_replaced()
        {
            Crud.Check("SeqNum", k => new SaFxParams { SeqNum = decimal.Parse(k) }, service.Insert_SaFxParams,
                service.SelectSaFxParamsByShortName, service.Update_SaFxParams, service.SelectSaFxParamsCount, service.Delete_SaFxParams);

            service.Insert_SaFxParams(new SaFxParams { SeqNum = 3 });
            service.Insert_SaFxParams(new SaFxParams { SeqNum = 4 });
            // PageIndex starts at 1. The rows are now 2, 3 and 4, so pages of two are [2, 3] and
            // [4], and page 2 holds only 4.
            Assert.Equal(new decimal?[] { 4 }, Numbers(service.SelectSaFxParamsPage(new Condition { PageIndex = 2, PageSize = 2 })));

            // Replaces the row with SeqNum 3 in place, keeping its position: [2, 3, 4] becomes [2,
            // 5, 4].
            Assert.True(service.Update_SaFxParamsBySeqNum(3, new SaFxParams { SeqNum = 5 }));
            Assert.Equal(new decimal?[] { 2, 5, 4 }, Numbers(service.SelectSaFxParams()));

            // The batch call takes no condition and replaces every row: [2, 5, 4] becomes [7, 8].
            Assert.True(service.UpdateBatch_SaFxParams(new List<SaFxParams> { new SaFxParams { SeqNum = 7 }, new SaFxParams { SeqNum = 8 } }));
            Assert.Equal(new decimal?[] { 7, 8 }, Numbers(service.SelectSaFxParams()));
        }

        [Fact]
        public void Bond_rules_are_saved_found_updated_batch_saved_and_deleted()
        {
            Crud.Check("SeqNum", k => new SaBondParams { SeqNum = decimal.Parse(k) }, service.Insert_SaBondParams,
                service.SelectSaBondParamsByShortName, service.Update_SaBondParams, service.SelectSaBondParamsCount, service.Delete_SaBondParams);

            SaBondParams saved = new SaBondParams { SeqNum = 9 };
            Assert.True(service.UpdateBatch_SaBondParams(new List<SaBondParams> { saved }));
            // Assert.Same shows the table holds the object passed in, not a copy. Assert.Single
            // shows that row 2, left by Check, was replaced. The swap test below repeats this
            // check.
            Assert.Same(saved, Assert.Single(service.SelectSaBondParams()));
        }

        [Fact]
        public void Swap_rules_are_saved_found_updated_batch_saved_and_deleted()
        {
            Crud.Check("SeqNum", k => new SaSwapParams { SeqNum = decimal.Parse(k) }, service.Insert_SaSwapParams,
                service.SelectSaSwapParamsByShortName, service.Update_SaSwapParams, service.SelectSaSwapParamsCount, service.Delete_SaSwapParams);

            SaSwapParams saved = new SaSwapParams { SeqNum = 9 };
            Assert.True(service.UpdateBatch_SaSwapParams(new List<SaSwapParams> { saved }));
            Assert.Same(saved, Assert.Single(service.SelectSaSwapParams()));
        }
    }
}
