using System;
using System.Collections.Generic;
using Brivalin.Common.Core;
using Brivalin.Common;

namespace Brivalin.Plugin.Quariro.Frtb.CurveManagement
{
    /// <summary>
    /// Business service for curve categories, curve rates and curves. Every call returns false, 0,
    /// an empty list or null on failure and never throws, so callers cannot tell a failure from a
    /// legitimately empty result.
    /// </summary>
    public class CurveManagementBLLService : BaseBLLService, Brivalin.Plugin.Quariro.Frtb.CurveManagement.ICurveManagementBLLService
    {

        #region FrtbCurvecategory
        /// <summary>
        /// Injected through the property; a call made before it is set throws inside try and is
        /// swallowed, showing up only as a failed result.
        /// </summary>
        private Galvefen.DAL.Interface.Frtb.IFrtbCurvecategoryDALServer ifrtbCurvecategoryDALServer;

        public Galvefen.DAL.Interface.Frtb.IFrtbCurvecategoryDALServer IFrtbCurvecategoryDALServer
        {
            get { return ifrtbCurvecategoryDALServer; }
            set { ifrtbCurvecategoryDALServer = value; }
        }
        /// <summary>
        /// Returns true only when CheckResult accepts the response header; an exception is logged
        /// and gives false.
        /// </summary>
        public bool Insert_FrtbCurvecategory(Galvefen.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Deletes by Curvecategoryid alone; the other fields of po are ignored.
        /// </summary>
        public bool Delete_FrtbCurvecategory(Galvefen.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurvecategory";
                co.AndCondition(@"Curvecategoryid",po.Curvecategoryid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// The row is matched on Curvecategoryid from po, so that key must already be set and is
        /// used as the filter, not as a value to change.
        /// </summary>
        public bool Update_FrtbCurvecategory(Galvefen.Model.Frtb.FrtbCurvecategory po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurvecategory";
                co.AndCondition(@"Curvecategoryid",po.Curvecategoryid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurvecategory> aMsg = ifrtbCurvecategoryDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Unfiltered read of the whole table.
        /// </summary>
        public List<Galvefen.Model.Frtb.FrtbCurvecategory> SelectFrtbCurvecategory()
        {
            List<Galvefen.Model.Frtb.FrtbCurvecategory> li = new List<Galvefen.Model.Frtb.FrtbCurvecategory>();
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurvecategory";
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                // Errors here go to the console rather than LogHelper, so they do not reach the
                // log.
                System.Console.WriteLine(eee.Message);
            }
            // The DAL may give a null body; it is turned into an empty list so callers never get
            // null.
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurvecategory>();
            }
            return li;
        }

        /// <summary>
        /// The caller's condition is passed on as is. The count is read from the "Counts" key of
        /// the body; if that key is missing the lookup throws, and the result falls back to 0.
        /// </summary>
        public int SelectFrtbCurvecategoryCount(Galvefen.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Dictionary<string,int>> aMsg = ifrtbCurvecategoryDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            return counts;
        }

        /// <summary>
        /// Paging is set entirely by the caller's condition; a failure gives an empty list,
        /// indistinguishable from an empty page.
        /// </summary>
        public List<Galvefen.Model.Frtb.FrtbCurvecategory> SelectFrtbCurvecategoryPage(Galvefen.Foundation.Condition.Condition co)
        {
            List<Galvefen.Model.Frtb.FrtbCurvecategory> li = new List<Galvefen.Model.Frtb.FrtbCurvecategory>();
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurvecategory>();
            }
            return li;
        }
        /// <summary>
        /// Despite the name, the lookup matches shortName against Curvecategoryid. A null or empty
        /// value skips the query and returns null.
        /// </summary>
        public Galvefen.Model.Frtb.FrtbCurvecategory SelectFrtbCurvecategoryByShortName(string shortName)
        {
            Galvefen.Model.Frtb.FrtbCurvecategory obj = null;
            List<Galvefen.Model.Frtb.FrtbCurvecategory> li = new List<Galvefen.Model.Frtb.FrtbCurvecategory>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurvecategory";
                    co.AndCondition(@"Curvecategoryid",shortName);
                    Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurvecategory>> aMsg = ifrtbCurvecategoryDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception eee)
                {
                    Brivalin.Common.LogHelper.Error(eee.Message);
                }
            }
            // Returns the first match only; any further matches are dropped, so order comes from
            // the DAL.
            if (li != null && li.Count > 0)
            {
                obj = li[0];
            }
            return obj;
        }

        #endregion


        #region FrtbCurverates
        /// <summary>
        /// Injected like the category DAL; unset, every call fails quietly.
        /// </summary>
        private Galvefen.DAL.Interface.Frtb.IFrtbCurveratesDALServer ifrtbCurveratesDALServer;

        public Galvefen.DAL.Interface.Frtb.IFrtbCurveratesDALServer IFrtbCurveratesDALServer
        {
            get { return ifrtbCurveratesDALServer; }
            set { ifrtbCurveratesDALServer = value; }
        }
        /// <summary>
        /// True only when CheckResult accepts the header.
        /// </summary>
        public bool Insert_FrtbCurverates(Galvefen.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Deletes by Curveid alone; the other fields of po play no part.
        /// </summary>
        public bool Delete_FrtbCurverates(Galvefen.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                co.AndCondition(@"Curveid",po.Curveid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Matched on po.Curveid, which must be set beforehand.
        /// </summary>
        public bool Update_FrtbCurverates(Galvefen.Model.Frtb.FrtbCurverates po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                co.AndCondition(@"Curveid",po.Curveid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurverates> aMsg = ifrtbCurveratesDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Errors go to the console only, and a null body becomes an empty list.
        /// </summary>
        public List<Galvefen.Model.Frtb.FrtbCurverates> SelectFrtbCurverates()
        {
            List<Galvefen.Model.Frtb.FrtbCurverates> li = new List<Galvefen.Model.Frtb.FrtbCurverates>();
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurverates";
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                System.Console.WriteLine(eee.Message);
            }
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurverates>();
            }
            return li;
        }

        /// <summary>
        /// Reads the "Counts" entry and falls back to 0 on any failure.
        /// </summary>
        public int SelectFrtbCurveratesCount(Galvefen.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Dictionary<string,int>> aMsg = ifrtbCurveratesDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            return counts;
        }

        public List<Galvefen.Model.Frtb.FrtbCurverates> SelectFrtbCurveratesPage(Galvefen.Foundation.Condition.Condition co)
        {
            List<Galvefen.Model.Frtb.FrtbCurverates> li = new List<Galvefen.Model.Frtb.FrtbCurverates>();
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurverates>();
            }
            return li;
        }
        /// <summary>
        /// Matches shortName against Curveid. Empty input returns null without a query, and only
        /// the first match is kept.
        /// </summary>
        public Galvefen.Model.Frtb.FrtbCurverates SelectFrtbCurveratesByShortName(string shortName)
        {
            Galvefen.Model.Frtb.FrtbCurverates obj = null;
            List<Galvefen.Model.Frtb.FrtbCurverates> li = new List<Galvefen.Model.Frtb.FrtbCurverates>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurverates";
                    co.AndCondition(@"Curveid",shortName);
                    Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurverates>> aMsg = ifrtbCurveratesDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception eee)
                {
                    Brivalin.Common.LogHelper.Error(eee.Message);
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
        /// Injected like the other DAL servers; unset, every call fails quietly.
        /// </summary>
        private Galvefen.DAL.Interface.Frtb.IFrtbCurvesDALServer ifrtbCurvesDALServer;

        public Galvefen.DAL.Interface.Frtb.IFrtbCurvesDALServer IFrtbCurvesDALServer
        {
            get { return ifrtbCurvesDALServer; }
            set { ifrtbCurvesDALServer = value; }
        }
        /// <summary>
        /// True only when CheckResult accepts the header.
        /// </summary>
        public bool Insert_FrtbCurves(Galvefen.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Deletes by Curveid alone.
        /// </summary>
        public bool Delete_FrtbCurves(Galvefen.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                co.AndCondition(@"Curveid",po.Curveid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Delete(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Matched on po.Curveid, which must be set first.
        /// </summary>
        public bool Update_FrtbCurves(Galvefen.Model.Frtb.FrtbCurves po)
        {
            bool flag = false;
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                co.AndCondition(@"Curveid",po.Curveid);
                Galvefen.Foundation.Message.GalvefenMsg<Galvefen.Model.Frtb.FrtbCurves> aMsg = ifrtbCurvesDALServer.Update(po, co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    flag = true;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee);
            }
            return flag;
        }
        /// <summary>
        /// Errors go to the console only, and a null body becomes an empty list.
        /// </summary>
        public List<Galvefen.Model.Frtb.FrtbCurves> SelectFrtbCurves()
        {
            List<Galvefen.Model.Frtb.FrtbCurves> li = new List<Galvefen.Model.Frtb.FrtbCurves>();
            try
            {
                Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                co.TableName = @"FrtbCurves";
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.Select(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                System.Console.WriteLine(eee.Message);
            }
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurves>();
            }
            return li;
        }

        /// <summary>
        /// Reads "Counts" and gives 0 on any failure.
        /// </summary>
        public int SelectFrtbCurvesCount(Galvefen.Foundation.Condition.Condition co)
        {
            int counts = 0;
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<Dictionary<string,int>> aMsg = ifrtbCurvesDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    counts = aMsg.Body["Counts"];
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            return counts;
        }

        /// <summary>
        /// A failure gives an empty list.
        /// </summary>
        public List<Galvefen.Model.Frtb.FrtbCurves> SelectFrtbCurvesPage(Galvefen.Foundation.Condition.Condition co)
        {
            List<Galvefen.Model.Frtb.FrtbCurves> li = new List<Galvefen.Model.Frtb.FrtbCurves>();
            try
            {
                Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(aMsg.Header))
                {
                    li = aMsg.Body;
                }
            }
            catch (Exception eee)
            {
                Brivalin.Common.LogHelper.Error(eee.Message);
            }
            if (li == null)
            {
                li = new List<Galvefen.Model.Frtb.FrtbCurves>();
            }
            return li;
        }
        /// <summary>
        /// Matches shortName against Curveid. Empty input returns null without a query, and the
        /// first match is returned.
        /// </summary>
        public Galvefen.Model.Frtb.FrtbCurves SelectFrtbCurvesByShortName(string shortName)
        {
            Galvefen.Model.Frtb.FrtbCurves obj = null;
            List<Galvefen.Model.Frtb.FrtbCurves> li = new List<Galvefen.Model.Frtb.FrtbCurves>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Galvefen.Foundation.Condition.Condition co = new Galvefen.Foundation.Condition.Condition();
                    co.TableName = @"FrtbCurves";
                    co.AndCondition(@"Curveid",shortName);
                    Galvefen.Foundation.Message.GalvefenMsg<List<Galvefen.Model.Frtb.FrtbCurves>> aMsg = ifrtbCurvesDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(aMsg.Header))
                    {
                        li = aMsg.Body;
                    }
                }
                catch (Exception eee)
                {
                    Brivalin.Common.LogHelper.Error(eee.Message);
                }
            }
            if (li != null && li.Count > 0)
            {
                obj = li[0];
            }
            return obj;
        }

        #endregion
    }
}
