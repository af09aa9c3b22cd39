/*
 * Wraps three data-access servers, one for each curve table (curve categories, curve rates and
 * curves), behind matching insert, delete, update, list, count, page and lookup methods. Each
 * region keeps its own DAL server, which is injected through a settable property. Every method
 * calls that server and accepts the result only when WebServicesHelper.CheckResult passes on the
 * reply header; otherwise it falls back to false, zero, an empty list or null. Exceptions never
 * leave these methods: they are caught and logged or printed, so a caller cannot tell a rejected
 * reply from a thrown error. Delete, update and lookup build a Condition that names the table and
 * matches its key column.
 */
using System;
using System.Collections.Generic;
using Brivalin.Common.Core;
using Brivalin.Common;

namespace Brivalin.Plugin.Quariro.Frtb.CurveManagement
{
    /// <summary>
    /// Every method here has the same shape: it sets a default result first, runs the DAL call
    /// inside try, and overwrites the default only after the header check succeeds. Keep that order
    /// when adding methods, so that any failure still returns the default.
    /// </summary>
    public class CurveManagementBLLService : BaseBLLService, Brivalin.Plugin.Quariro.Frtb.CurveManagement.ICurveManagementBLLService
    {

        #region FrtbCurvecategory
        /// <summary>
        /// Null until the property below is assigned. If a method runs before that, the call on the
        /// null reference throws inside its try block, is caught, and the method returns its
        /// default result.
        /// </summary>
        private Ats.DAL.Interface.Frtb.IFrtbCurvecategoryDALServer ifrtbCurvecategoryDALServer;

        public Ats.DAL.Interface.Frtb.IFrtbCurvecategoryDALServer IFrtbCurvecategoryDALServer
        {
            get { return ifrtbCurvecategoryDALServer; }
            set { ifrtbCurvecategoryDALServer = value; }
        }
        /// <summary>
        /// Hands the object to the DAL unchanged, with no condition. Returns true only when the
        /// reply header passes CheckResult, and false both for a rejected reply and for any
        /// exception, including one thrown by a null reply.
        /// </summary>
        public bool Insert_FrtbCurvecategory(Ats.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Deletes by key only: Curvecategoryid is the only property of the passed object that is
        /// read, so the others need not be filled.
        /// </summary>
        public bool Delete_FrtbCurvecategory(Ats.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // The table name and key column are written as literals in each method, so
                // renaming either means editing every method of the region.
                co.TableName = @"FrtbCurvecategory";
                co.AndCondition(@"Curvecategoryid",po.Curvecategoryid);
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Sends the whole object as the new values, with a condition on its Curvecategoryid that
        /// picks the rows to change. An object whose key is unset or altered therefore targets
        /// whatever rows match that value.
        /// </summary>
        public bool Update_FrtbCurvecategory(Ats.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurvecategory";
                co.AndCondition(@"Curvecategoryid",po.Curvecategoryid);
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Lists the table with a condition that carries only the table name, so no filter applies.
        /// The result is never null, because a null body is replaced with an empty list below.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurvecategory> SelectFrtbCurvecategory()
        {
            List<Ats.Model.Frtb.FrtbCurvecategory> li = new List<Ats.Model.Frtb.FrtbCurvecategory>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurvecategory";
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                // Here the exception message is written to the console rather than passed to
                // LogHelper as the other methods do.
                System.Console.WriteLine(ex.Message);
            }
            // A reply can pass the header check and still carry a null body; replacing it lets
            // callers iterate the result without a null check.
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurvecategory>();
            }
            return li;
        }

        /// <summary>
        /// The caller's condition is forwarded as is, so it must already name the table and any
        /// filters; the method adds nothing to it. Example: a body of {"Counts": 12} yields 12,
        /// while a failed header yields 0, which looks the same as an empty table.
        /// </summary>
        public int SelectFrtbCurvecategoryCount(Ats.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Ats.Foundation.Message.AtsMsg<Dictionary<string,int>> aMsg = ifrtbCurvecategoryDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    // A body without a "Counts" entry throws KeyNotFoundException, and a null body
                    // throws NullReferenceException; both are caught below, so the result stays 0.
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here, while the insert, delete and update methods
                // pass the whole exception to LogHelper.
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            return counts;
        }

        /// <summary>
        /// Paging settings, table name and filters all come from the caller's condition. The method
        /// only forwards it and, as the list method does, turns a null body or any failure into an
        /// empty list.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurvecategory> SelectFrtbCurvecategoryPage(Ats.Foundation.Condition.Condition co)
        {
            List<Ats.Model.Frtb.FrtbCurvecategory> li = new List<Ats.Model.Frtb.FrtbCurvecategory>();
            try
            {
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurvecategory>();
            }
            return li;
        }
        /// <summary>
        /// The shortName value is matched against the Curvecategoryid column. Null or empty input
        /// skips the DAL call and returns null; otherwise the method returns the first row of the
        /// reply, or null when there is none. Example: a reply holding two matching rows returns
        /// the first and ignores the second.
        /// </summary>
        public Ats.Model.Frtb.FrtbCurvecategory SelectFrtbCurvecategoryByShortName(string shortName)
        {
            Ats.Model.Frtb.FrtbCurvecategory obj = null;
            List<Ats.Model.Frtb.FrtbCurvecategory> li = new List<Ats.Model.Frtb.FrtbCurvecategory>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurvecategory";
                    co.AndCondition(@"Curvecategoryid",shortName);
                    Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception ex)
                {
                    Brivalin.Common.LogHelper.Error(ex.Message);
                }
            }
            // The null check is needed because a reply that passes the header check can still put
            // a null body into li.
            if (li != null && li.Count > 0)
            {
                obj = li[0];
            }
            return obj;
        }

        #endregion


        #region FrtbCurverates
        /// <summary>
        /// The same injection rule applies as for the category server: assign it through the
        /// property before calling any Curverates method.
        /// </summary>
        private Ats.DAL.Interface.Frtb.IFrtbCurveratesDALServer ifrtbCurveratesDALServer;

        public Ats.DAL.Interface.Frtb.IFrtbCurveratesDALServer IFrtbCurveratesDALServer
        {
            get { return ifrtbCurveratesDALServer; }
            set { ifrtbCurveratesDALServer = value; }
        }
        /// <summary>
        /// Inserts a curve-rate row under the same success rule as the category insert: true only
        /// on a passing header, and false on a rejected reply or an exception.
        /// </summary>
        public bool Insert_FrtbCurverates(Ats.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        public bool Delete_FrtbCurverates(Ats.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                // The condition matches on Curveid alone; no other property of the passed object
                // narrows which rows are deleted.
                co.AndCondition(@"Curveid",po.Curveid);
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        public bool Update_FrtbCurverates(Ats.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                // The update is also keyed only on Curveid, and the passed object supplies the new
                // values.
                co.AndCondition(@"Curveid",po.Curveid);
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Unfiltered list of the rates table, with the same null-to-empty rule and console-only
        /// error output as the category list.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurverates> SelectFrtbCurverates()
        {
            List<Ats.Model.Frtb.FrtbCurverates> li = new List<Ats.Model.Frtb.FrtbCurverates>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurverates>();
            }
            return li;
        }

        /// <summary>
        /// Returns the "Counts" entry for the caller's condition, or 0 on a failed header, a
        /// missing entry or any exception.
        /// </summary>
        public int SelectFrtbCurveratesCount(Ats.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Ats.Foundation.Message.AtsMsg<Dictionary<string,int>> aMsg = ifrtbCurveratesDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            return counts;
        }

        /// <summary>
        /// Forwards the caller's paging condition unchanged and never returns null.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurverates> SelectFrtbCurveratesPage(Ats.Foundation.Condition.Condition co)
        {
            List<Ats.Model.Frtb.FrtbCurverates> li = new List<Ats.Model.Frtb.FrtbCurverates>();
            try
            {
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurverates>();
            }
            return li;
        }
        /// <summary>
        /// Looks up rows by Curveid using the given string. Null or empty input returns null
        /// without a DAL call; otherwise only the first matching row is returned.
        /// </summary>
        public Ats.Model.Frtb.FrtbCurverates SelectFrtbCurveratesByShortName(string shortName)
        {
            Ats.Model.Frtb.FrtbCurverates obj = null;
            List<Ats.Model.Frtb.FrtbCurverates> li = new List<Ats.Model.Frtb.FrtbCurverates>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurverates";
                    co.AndCondition(@"Curveid",shortName);
                    Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception ex)
                {
                    Brivalin.Common.LogHelper.Error(ex.Message);
                }
            }
            if (li != null && li.Count > 0)
            {
                obj = li[0];
            }
            return obj;
        }

        #endregion


        #region FrtbCurves
        /// <summary>
        /// The third injected DAL server. Like the other two, it has no default and must be set
        /// before use.
        /// </summary>
        private Ats.DAL.Interface.Frtb.IFrtbCurvesDALServer ifrtbCurvesDALServer;

        public Ats.DAL.Interface.Frtb.IFrtbCurvesDALServer IFrtbCurvesDALServer
        {
            get { return ifrtbCurvesDALServer; }
            set { ifrtbCurvesDALServer = value; }
        }
        /// <summary>
        /// Same insert rule as the other regions: true only when CheckResult passes, false
        /// otherwise.
        /// </summary>
        public bool Insert_FrtbCurves(Ats.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Deletes from FrtbCurves by the object's Curveid, and returns false on a rejected reply
        /// or an exception.
        /// </summary>
        public bool Delete_FrtbCurves(Ats.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                co.AndCondition(@"Curveid",po.Curveid);
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        public bool Update_FrtbCurves(Ats.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                co.AndCondition(@"Curveid",po.Curveid);
                // Writes the passed object's values to the rows whose Curveid matches. The delete
                // above builds the same condition, so for a given object both target the same
                // rows.
                Ats.Foundation.Message.AtsMsg<Ats.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex);
            }
            return flag;
        }
        /// <summary>
        /// Unfiltered list of curves that is never null; errors are written to the console with
        /// only their message.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurves> SelectFrtbCurves()
        {
            List<Ats.Model.Frtb.FrtbCurves> li = new List<Ats.Model.Frtb.FrtbCurves>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurves>();
            }
            return li;
        }

        /// <summary>
        /// Counts rows for a condition built by the caller. A result of 0 can mean either no rows
        /// or a failed call.
        /// </summary>
        public int SelectFrtbCurvesCount(Ats.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Ats.Foundation.Message.AtsMsg<Dictionary<string,int>> aMsg = ifrtbCurvesDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            return counts;
        }

        /// <summary>
        /// Returns a page of curves for the caller's condition, with an empty list standing in for
        /// a null body or any failure.
        /// </summary>
        public List<Ats.Model.Frtb.FrtbCurves> SelectFrtbCurvesPage(Ats.Foundation.Condition.Condition co)
        {
            List<Ats.Model.Frtb.FrtbCurves> li = new List<Ats.Model.Frtb.FrtbCurves>();
            try
            {
                Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception ex)
            {
                Brivalin.Common.LogHelper.Error(ex.Message);
            }
            if (li == null)
            {
                li = new List<Ats.Model.Frtb.FrtbCurves>();
            }
            return li;
        }
        /// <summary>
        /// Looks up a single curve on Curveid. Returns null for null or empty input, for an empty
        /// reply, or on a failure.
        /// </summary>
        public Ats.Model.Frtb.FrtbCurves SelectFrtbCurvesByShortName(string shortName)
        {
            Ats.Model.Frtb.FrtbCurves obj = null;
            List<Ats.Model.Frtb.FrtbCurves> li = new List<Ats.Model.Frtb.FrtbCurves>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurves";
                    co.AndCondition(@"Curveid",shortName);
                    Ats.Foundation.Message.AtsMsg<List<Ats.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception ex)
                {
                    Brivalin.Common.LogHelper.Error(ex.Message);
                }
            }
            // If several rows share the Curveid, only li[0] is returned, taken in whatever order
            // the DAL reply lists them.
            if (li != null && li.Count > 0)
            {
                obj = li[0];
            }
            return obj;
        }

        #endregion
    }
}
