/*
 * Wraps several data-access servers behind one business-layer service: read-only lookups for
 * floating rates, currencies, pairs, FRTB curves and volatilities, plus insert, delete, update,
 * select, count and paged select for the SaFxParams, SaBondParams and SaSwapParams tables. Each
 * method builds a Condition with a table name and filters, calls one DAL server, and uses the
 * response body only when WebServicesHelper.CheckResult accepts the header. Exceptions are caught
 * and logged or printed, so failures show up only as default results: an empty list, false, 0 or
 * null. The DAL servers are injected through properties and are the only state the methods share,
 * so each must be set before its methods are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ats.Model;
using Ats.Model.Frtb;
using Brivalin.Common;
using Brivalin.Common.Core;
using Ats.Model.DataManager.StaticData;
using Ats.DAL.Interface.DataManager.StaticData;
using Ats.Foundation.Condition;
using Ats.DAL.Interface.Frtb;
using Ats.DAL.Interface.DX;
using Ats.Model.DX;
using Ats.DAL.Interface.StaticData;
using Ats.Foundation.Message;

namespace Brivalin.Plugin.Quariro.Frtb.CurveAssignment
{
    /// <summary>
    /// Implements ICurveAssignBLLService on top of BaseBLLService. Each parameter table has its own
    /// region, and each region repeats the same shape: build a Condition, call that table's DAL
    /// server, check the header, then map the outcome to a bool, count, list or single record.
    /// </summary>
    public class CurveAssignBLLService : BaseBLLService, ICurveAssignBLLService
    {

        #region Global Variables

        /// <summary>
        /// Backing fields start as null. Calling a method before its property is set raises a
        /// NullReferenceException inside that method's try block. The exception is caught there,
        /// and the caller gets the default result.
        /// </summary>
        private ISaFxParamsDALServer isaFxParamsDALServer = null;
        private IPairDALServer pairDALServer = null;
        private IFrtbCurvesDALServer ifrtbCurvesDALServer = null;
        private IDxVolatilitiesDALServer ivolatilitiesDALServer = null;
        private ISaBondParamsDALServer isaBondParamsDALServer = null;
        private ISaSwapParamsDALServer isaSwapParamsDALServer = null;

        #endregion

        #region Properties

        public ISaFxParamsDALServer ISaFxParamsDALServer
        {
            get
            {
                return isaFxParamsDALServer;
            }

            set
            {
                isaFxParamsDALServer = value;
            }
        }

        public IPairDALServer IPairDALServer
        {
            get
            {
                return pairDALServer;
            }

            set
            {
                pairDALServer = value;
            }
        }

        public IFrtbCurvesDALServer IFrtbCurvesDALServer
        {
            get
            {
                return ifrtbCurvesDALServer;
            }

            set
            {
                ifrtbCurvesDALServer = value;
            }
        }

        public IDxVolatilitiesDALServer IVolatilitiesDALServer
        {
            get
            {
                return ivolatilitiesDALServer;
            }

            set
            {
                ivolatilitiesDALServer = value;
            }
        }

        /// <summary>
        /// This auto-property has no separate backing field. SelectFloatingrates reads it directly,
        /// so it must be assigned before that method runs.
        /// </summary>
        public IFloatingratesDALServer iFloatingratesDALServer { get; set; }

        /// <summary>
        /// SelectCurrency reads this auto-property directly. If it is unassigned, that method
        /// returns an empty list.
        /// </summary>
        public ICurrencyDALServer ICurrencyDALServer { get; set; }

        #endregion

        #region Foreign key base information

        /// <summary>
        /// Returns only live floating-rate rows. The DAL call applies three audit filters, and any
        /// failure yields an empty list instead of an exception.
        /// </summary>
        public List<Floatingrates> SelectFloatingrates()
        {
            List<Floatingrates> list = new List<Floatingrates>();

            try
            {
                Condition co = new Condition();
                co.TableName = "FloatingRates";
                // All three audit conditions are combined with AND. A row must be current, must
                // not be history, and must not have been deleted.
                co.AndCondition(new ConditionInfo("AuditCurrent", "Y", ConditionOperator.Equal, false));
                co.AndCondition(new ConditionInfo("AuditIshistory", "N", ConditionOperator.Equal, false));
                co.AndCondition(new ConditionInfo("AuditAction", "DELETE", ConditionOperator.NotEqual, false));

                AtsMsg<List<Floatingrates>> msg = iFloatingratesDALServer.Select(co);
                // The body is copied only when the header check passes. Otherwise the list stays
                // as the empty list created above.
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                // The exception message goes only to the console, not to LogHelper. The caller
                // receives an empty list and cannot tell a failure from an empty table.
                Console.WriteLine(ex.Message);
            }

            // A successful response may still carry a null body. Replacing it keeps the return
            // value always enumerable.
            if (list == null)
            {
                list = new List<Floatingrates>();
            }

            return list;
        }

        /// <summary>
        /// Unlike the floating-rate lookup, the DAL query here filters only on current and
        /// non-history rows. The exclusion of deleted rows happens in memory after the response
        /// arrives.
        /// </summary>
        public List<Currency> SelectCurrency()
        {
            List<Currency> list = null;
            try
            {
                Condition co = new Condition()
                {
                    TableName = "Currency"
                };
                co.AndCondition(new ConditionInfo("AuditCurrent", "Y", ConditionOperator.Equal, false));
                co.AndCondition(new ConditionInfo("AuditIshistory", "N", ConditionOperator.Equal, false));

                AtsMsg<List<Currency>> msg = ICurrencyDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    // The null-conditional operator turns a null body into a null list, which is
                    // replaced further down. For example, a row with AuditCurrent "Y",
                    // AuditIshistory "N" and AuditAction "DELETE" passes the DAL filter but is
                    // dropped here.
                    list = msg.Body?
                        .Where(currency =>
                            currency.AuditCurrent == "Y" && currency.AuditIshistory == "N" && currency.AuditAction != "DELETE")
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            if (list == null)
            {
                list = new List<Currency>();
            }
            return list;
        }

        /// <summary>
        /// Uses SelectAll with no Condition at all. No audit filtering is applied, so the result is
        /// exactly what the DAL's SelectAll returns.
        /// </summary>
        public List<Pair> SelectPair()
        {
            List<Pair> list = new List<Pair>();

            try
            {
                AtsMsg<List<Pair>> msg = pairDALServer.SelectAll();
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<Pair>();
            }

            return list;
        }

        /// <summary>
        /// The Condition carries only the table name, so every FrtbCurves row the DAL returns for
        /// that table is passed through.
        /// </summary>
        public List<FrtbCurves> SelectFrtbCurves()
        {
            List<FrtbCurves> list = new List<FrtbCurves>();

            try
            {
                Condition co = new Condition();
                co.TableName = "FrtbCurves";

                AtsMsg<List<FrtbCurves>> msg = ifrtbCurvesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<FrtbCurves>();
            }

            return list;
        }

        /// <summary>
        /// Returns volatilities whose Quotetype is "R". When a pair is given, the result is also
        /// limited to that pair.
        /// </summary>
        public List<DxVolatilities> SelectVolatilities(string pair)
        {
            List<DxVolatilities> list = new List<DxVolatilities>();

            try
            {
                Condition co = new Condition();
                co.TableName = "DxVolatilities";

                // A null or empty pair skips the pair filter. In that case, rows for every pair
                // with Quotetype "R" are returned. With pair "EURUSD", the query becomes Pair =
                // EURUSD AND Quotetype = R.
                if (!String.IsNullOrEmpty(pair))
                {
                    co.AndCondition("Pair", pair, ConditionOperator.Equal, false);
                }
                co.AndCondition("Quotetype", "R", ConditionOperator.Equal, false);

                AtsMsg<List<DxVolatilities>> msg = ivolatilitiesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {
                // As in the other lookups, a failure is printed to the console and surfaces to the
                // caller only as an empty list.
                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<DxVolatilities>();
            }
            return list;
        }

        #endregion

        //Table basic methods

        #region SaFxParams-Methods

        #region Add-Interface-Methods

        public bool Insert_SaFxParams(SaFxParams po)
        {
            // The record echoed back in the response body is discarded. The only outcome reported
            // to the caller is whether the header check passed.
            bool result = false;
            try
            {
                AtsMsg<SaFxParams> msg = isaFxParamsDALServer.Insert(po);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Delete-Interface-Methods

        /// <summary>
        /// Only po.SeqNum is used to pick the row; every other field of po is ignored. A null po
        /// throws inside the try block, and the method returns false.
        /// </summary>
        public bool Delete_SaFxParams(SaFxParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaFxParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaFxParams> msg = isaFxParamsDALServer.Delete(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Update-Interface-Methods

        /// <summary>
        /// The Condition holds only the table name and no row filter, so how each list item is
        /// matched to a stored row is left to the DAL's UpdateBatch. One bool covers the whole
        /// batch.
        /// </summary>
        public bool UpdateBatch_SaFxParams(List<SaFxParams> list)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaFxParams";

                AtsMsg<List<SaFxParams>> msg = isaFxParamsDALServer.UpdateBatch(list, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// The target row is chosen by po's own SeqNum, and po's values are sent as the update.
        /// </summary>
        public bool Update_SaFxParams(SaFxParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaFxParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaFxParams> msg = isaFxParamsDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Separates the row key from the record. With seqnum 5 and a po whose SeqNum is 7, the
        /// condition selects row 5 and po's values are passed as its update.
        /// </summary>
        public bool Update_SaFxParamsBySeqNum(decimal? seqnum, SaFxParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaFxParams";

                co.AndCondition("SeqNum", seqnum, ConditionOperator.Equal, false);

                AtsMsg<SaFxParams> msg = isaFxParamsDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Select-Interface-Methods

        /// <summary>
        /// No filter is added beyond the table name. The result is every SaFxParams row the DAL
        /// returns, or an empty list on failure.
        /// </summary>
        public List<SaFxParams> SelectSaFxParams()
        {
            List<SaFxParams> list = new List<SaFxParams>();

            try
            {
                Condition co = new Condition();
                co.TableName = "SaFxParams";

                AtsMsg<List<SaFxParams>> msg = isaFxParamsDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<SaFxParams>();
            }

            return list;

        }

        #endregion

        #region Count-Interface-Methods

        /// <summary>
        /// The caller's Condition is passed through unchanged, and this method adds no table name
        /// or filter. The count is read from the "Counts" entry of the returned dictionary.
        /// </summary>
        public int SelectSaFxParamsCount(Condition co)
        {
            int counts = 0;

            try
            {
                AtsMsg<Dictionary<string, int>> msg = isaFxParamsDALServer.SelectCount(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    // A missing "Counts" key throws KeyNotFoundException, which is caught below.
                    // The method then returns 0, the same value as an empty table or a failed
                    // call.
                    counts = msg.Body["Counts"];
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged here, whereas the write methods pass the
                // whole exception to LogHelper.
                LogHelper.Error(e.Message);
            }
            return counts;

        }

        #endregion

        #region SelectPage-Interface-Methods

        /// <summary>
        /// The caller's Condition goes straight to SelectPage, and this method adds nothing to it.
        /// A failed call or a null body both yield an empty list.
        /// </summary>
        public List<SaFxParams> SelectSaFxParamsPage(Condition co)
        {
            List<SaFxParams> list = new List<SaFxParams>();

            try
            {
                AtsMsg<List<SaFxParams>> msg = isaFxParamsDALServer.SelectPage(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }

            if (list == null)
            {
                list = new List<SaFxParams>();
            }

            return list;

        }

        #endregion

        #region Other

        /// <summary>
        /// The given string is compared with the SeqNum column, not with a separate name column. A
        /// null or empty argument skips the query entirely and returns null.
        /// </summary>
        public SaFxParams SelectSaFxParamsByShortName(string shortName)
        {
            SaFxParams po = null;

            List<SaFxParams> list = new List<SaFxParams>();

            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition co = new Condition();
                    co.TableName = "SaFxParams";

                    co.AndCondition("SeqNum", shortName, ConditionOperator.Equal, false);

                    AtsMsg<List<SaFxParams>> msg = isaFxParamsDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header, true))
                    {
                        list = msg.Body;
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e.Message);
                }
            }


            // The list can be null when the response body was null. If several rows match, only
            // the first one returned by the DAL is used; if none match, the result is null.
            if (list != null && list.Count != 0)
            {
                po = list[0];
            }

            return po;
        }

        #endregion

        #endregion


        #region SaBondParams-Methods

        #region Properties

        /// <summary>
        /// The bond DAL server is exposed here instead of in the shared Properties region. It must
        /// be set before any SaBondParams method is called.
        /// </summary>
        public ISaBondParamsDALServer ISaBondParamsDALServer
        {
            get
            {
                return isaBondParamsDALServer;
            }

            set
            {
                isaBondParamsDALServer = value;
            }
        }

        #endregion

        #region Add-Interface-Methods

        /// <summary>
        /// Follows the same pattern as the FX insert. Success is judged only by the header check,
        /// and exceptions are logged and turned into false.
        /// </summary>
        public bool Insert_SaBondParams(SaBondParams po)
        {
            bool result = false;
            try
            {
                AtsMsg<SaBondParams> msg = isaBondParamsDALServer.Insert(po);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        #endregion

        #region Delete-Interface-Methods

        /// <summary>
        /// Deletes the SaBondParams row whose SeqNum equals po.SeqNum. No other field of po is
        /// used.
        /// </summary>
        public bool Delete_SaBondParams(SaBondParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaBondParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaBondParams> msg = isaBondParamsDALServer.Delete(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Update-Interface-Methods

        /// <summary>
        /// The row is chosen by po.SeqNum. Unlike the FX section, there is no variant that takes
        /// the key as a separate argument.
        /// </summary>
        public bool Update_SaBondParams(SaBondParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaBondParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaBondParams> msg = isaBondParamsDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// The Condition carries no row filter, so row matching for the batch is left to the DAL.
        /// The single result is false if the header check fails or anything throws.
        /// </summary>
        public bool UpdateBatch_SaBondParams(List<SaBondParams> list)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaBondParams";

                AtsMsg<List<SaBondParams>> msg = isaBondParamsDALServer.UpdateBatch(list, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Select-Interface-Methods

        /// <summary>
        /// Returns every SaBondParams row the DAL gives for the table. Exceptions go to the console
        /// and produce an empty list.
        /// </summary>
        public List<SaBondParams> SelectSaBondParams()
        {
            List<SaBondParams> list = new List<SaBondParams>();

            try
            {
                Condition co = new Condition();
                co.TableName = "SaBondParams";

                AtsMsg<List<SaBondParams>> msg = isaBondParamsDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<SaBondParams>();
            }

            return list;

        }

        #endregion

        #region Count-Interface-Methods

        /// <summary>
        /// The caller's Condition is passed unchanged. A failure, a missing "Counts" key and an
        /// empty table all return 0.
        /// </summary>
        public int SelectSaBondParamsCount(Condition co)
        {
            int counts = 0;

            try
            {
                AtsMsg<Dictionary<string, int>> msg = isaBondParamsDALServer.SelectCount(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    counts = msg.Body["Counts"];
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }
            return counts;

        }

        #endregion

        #region SelectPage-Interface-Methods

        /// <summary>
        /// The Condition goes to SelectPage as given. A null body is replaced with an empty list.
        /// </summary>
        public List<SaBondParams> SelectSaBondParamsPage(Condition co)
        {
            List<SaBondParams> list = new List<SaBondParams>();

            try
            {
                AtsMsg<List<SaBondParams>> msg = isaBondParamsDALServer.SelectPage(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }

            if (list == null)
            {
                list = new List<SaBondParams>();
            }

            return list;

        }

        #endregion

        #region Other

        /// <summary>
        /// Compares the string argument against SeqNum. An empty argument returns null without
        /// calling the DAL, and several matches return only the first.
        /// </summary>
        public SaBondParams SelectSaBondParamsByShortName(string shortName)
        {
            SaBondParams po = null;

            List<SaBondParams> list = new List<SaBondParams>();

            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition co = new Condition();
                    co.TableName = "SaBondParams";

                    co.AndCondition("SeqNum", shortName, ConditionOperator.Equal, false);

                    AtsMsg<List<SaBondParams>> msg = isaBondParamsDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header, true))
                    {
                        list = msg.Body;
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e.Message);
                }
            }


            if (list != null && list.Count != 0)
            {
                po = list[0];
            }

            return po;
        }

        #endregion

        #endregion


        #region SaSwapParams-Methods

        #region Properties

        /// <summary>
        /// Holds the swap DAL server that every SaSwapParams method below depends on. If it is
        /// unset, each of those methods falls back to its default result.
        /// </summary>
        public ISaSwapParamsDALServer ISaSwapParamsDALServer
        {
            get
            {
                return isaSwapParamsDALServer;
            }

            set
            {
                isaSwapParamsDALServer = value;
            }
        }

        #endregion

        #region Add-Interface-Methods

        /// <summary>
        /// Returns true only when the insert response header passes the check. The echoed record is
        /// not returned to the caller.
        /// </summary>
        public bool Insert_SaSwapParams(SaSwapParams po)
        {
            bool result = false;
            try
            {
                AtsMsg<SaSwapParams> msg = isaSwapParamsDALServer.Insert(po);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        #endregion

        #region Delete-Interface-Methods

        /// <summary>
        /// The row to remove is selected solely by po.SeqNum. A null po is caught and reported as
        /// false.
        /// </summary>
        public bool Delete_SaSwapParams(SaSwapParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaSwapParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaSwapParams> msg = isaSwapParamsDALServer.Delete(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Update-Interface-Methods

        /// <summary>
        /// Sends po as the new values for the row whose SeqNum matches po.SeqNum.
        /// </summary>
        public bool Update_SaSwapParams(SaSwapParams po)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaSwapParams";

                co.AndCondition("SeqNum", po.SeqNum, ConditionOperator.Equal, false);

                AtsMsg<SaSwapParams> msg = isaSwapParamsDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// Only the table name goes into the Condition, so how rows are matched is decided by the
        /// DAL's UpdateBatch. The outcome is reported as one bool for all items.
        /// </summary>
        public bool UpdateBatch_SaSwapParams(List<SaSwapParams> list)
        {
            bool result = false;
            try
            {
                Condition co = new Condition();
                co.TableName = "SaSwapParams";

                AtsMsg<List<SaSwapParams>> msg = isaSwapParamsDALServer.UpdateBatch(list, co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }

        #endregion

        #region Select-Interface-Methods

        /// <summary>
        /// Builds a Condition with only the table name, so all SaSwapParams rows the DAL returns
        /// are passed back, or an empty list on failure.
        /// </summary>
        public List<SaSwapParams> SelectSaSwapParams()
        {
            List<SaSwapParams> list = new List<SaSwapParams>();

            try
            {
                Condition co = new Condition();
                co.TableName = "SaSwapParams";

                AtsMsg<List<SaSwapParams>> msg = isaSwapParamsDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.Message);
            }

            if (list == null)
            {
                list = new List<SaSwapParams>();
            }

            return list;

        }

        #endregion

        #region Count-Interface-Methods

        /// <summary>
        /// Passes the caller's Condition unchanged and reads the "Counts" entry. Any failure is
        /// reported as 0.
        /// </summary>
        public int SelectSaSwapParamsCount(Condition co)
        {
            int counts = 0;

            try
            {
                AtsMsg<Dictionary<string, int>> msg = isaSwapParamsDALServer.SelectCount(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    counts = msg.Body["Counts"];
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }
            return counts;

        }

        #endregion

        #region SelectPage-Interface-Methods

        /// <summary>
        /// Forwards the caller's Condition to SelectPage. A failure or a null body yields an empty
        /// list.
        /// </summary>
        public List<SaSwapParams> SelectSaSwapParamsPage(Condition co)
        {
            List<SaSwapParams> list = new List<SaSwapParams>();

            try
            {
                AtsMsg<List<SaSwapParams>> msg = isaSwapParamsDALServer.SelectPage(co);

                if (WebServicesHelper.CheckResult(msg.Header, true))
                {
                    list = msg.Body;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }

            if (list == null)
            {
                list = new List<SaSwapParams>();
            }

            return list;

        }

        #endregion

        #region Other

        /// <summary>
        /// Like the FX and bond lookups, this matches the argument against SeqNum. It returns null
        /// when the argument is empty, nothing matches or the call fails.
        /// </summary>
        public SaSwapParams SelectSaSwapParamsByShortName(string shortName)
        {
            SaSwapParams po = null;

            List<SaSwapParams> list = new List<SaSwapParams>();

            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition co = new Condition();
                    co.TableName = "SaSwapParams";

                    co.AndCondition("SeqNum", shortName, ConditionOperator.Equal, false);

                    AtsMsg<List<SaSwapParams>> msg = isaSwapParamsDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header, true))
                    {
                        list = msg.Body;
                    }
                }
                catch (Exception e)
                {
                    LogHelper.Error(e.Message);
                }
            }


            // Takes the first row when the DAL returns more than one. Any further matches are
            // ignored.
            if (list != null && list.Count != 0)
            {
                po = list[0];
            }

            return po;
        }

        #endregion

        #endregion
    }
}
