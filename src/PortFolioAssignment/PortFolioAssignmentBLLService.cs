/*
 * Wraps three data-access services, for portfolios, desks and desk folders, in methods that build
 * a table-scoped Condition, call the matching DAL server, and turn its AtsMsg reply into a bool, a
 * count, a list or a single record. Each DAL server is injected through a property and must be
 * assigned before its methods are used. Every call runs inside a try block, and a reply only
 * counts once WebServicesHelper.CheckResult accepts its header. On failure, exceptions are logged
 * or written to the console instead of being rethrown, so callers get false, 0, an empty list or
 * null.
 */
using System;
using System.Windows.Forms;
using Brivalin.Common.Core;
using Ats.DAL.Interface;
using Ats.Foundation.Condition;
using Ats.Foundation.Message;
using Ats.Model;
using Brivalin.Common;
using System.Collections.Generic;
using Ats.DAL.Interface.Frtb;
using Ats.Model.Frtb;


namespace Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment
{
    /// <summary>
    /// The three groups of members share no state; each group touches only its own DAL server
    /// field, so groups can be wired and used independently.
    /// </summary>
    public class PortFolioAssignmentBLLService : BaseBLLService, IPortFolioAssignmentBLLService
    {

        /// <summary>
        /// Backing field for the portfolio DAL server; while it is unassigned, every portfolio
        /// method throws inside its try block and returns its fallback value.
        /// </summary>
        private IFrtbPortfoliosDALServer ifrtbPortfoliosDALServer;
        public IFrtbPortfoliosDALServer IFrtbPortfoliosDALServer
        {
            get { return ifrtbPortfoliosDALServer; }
            set { ifrtbPortfoliosDALServer = value; }
        }
        /// <summary>
        /// 插入FrtbPortfolios
        /// </summary>
        /// <param name="po">要插入的对象</param>
        /// <returns></returns>
        public bool Insert_FrtbPortfolios(FrtbPortfolios po)
        {
            // Starts at false so that a rejected header or any exception, including a null DAL
            // server, reports failure.
            bool result = false;
            try
            {
                AtsMsg<FrtbPortfolios> msg = ifrtbPortfoliosDALServer.Insert(po);
                // Success depends only on the header check; the returned body is not read.
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller sees only the false result
                // and cannot tell a failed insert from an unassigned DAL server.
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 删除FrtbPortfolios
        /// </summary>
        /// <param name="po">要删除的对象</param>
        /// <returns></returns>
        public bool Delete_FrtbPortfolios(FrtbPortfolios po)
        {
            bool result = false;
            try
            {
                // Delete passes only a condition, never the object, so PortfolioId is the only
                // field of po that matters here; a null po throws inside the try and returns
                // false.
                Condition cond = new Condition();
                cond.TableName = "FrtbPortfolios";
                // The equality on PortfolioId is the whole filter, so the DAL is asked for rows
                // whose PortfolioId equals this value.
                cond.AndCondition("PortfolioId", po.PortfolioId, ConditionOperator.Equal);
                AtsMsg<FrtbPortfolios> msg = ifrtbPortfoliosDALServer.Delete(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        ///  修改FrtbPortfolios
        /// </summary>
        /// <param name="po">要更新的对象</param>
        /// <returns></returns>
        public bool Update_FrtbPortfolios(FrtbPortfolios po)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbPortfolios";
                // The same PortfolioId equality picks the rows to change, while po supplies the
                // new values; the key and the values therefore both come from the same object.
                cond.AndCondition("PortfolioId", po.PortfolioId, ConditionOperator.Equal);
                AtsMsg<FrtbPortfolios> msg = ifrtbPortfoliosDALServer.Update(po, cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 查询FrtbPortfolios
        /// </summary>
        /// <returns></returns>
        public List<FrtbPortfolios> SelectFrtbPortfolios()
        {
            // Begins as an empty list so that a rejected header leaves an empty result rather than
            // null.
            List<FrtbPortfolios> result = new List<FrtbPortfolios>();
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbPortfolios";
                // A condition with only a table name and no AndCondition carries no filter, so the
                // whole table is requested.
                AtsMsg<List<FrtbPortfolios>> msg = ifrtbPortfoliosDALServer.Select(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one writes the exception message to the console
                // instead of calling LogHelper.
                Console.WriteLine(ex.Message);
            }
            // msg.Body can be null even when the header passes, so this guard makes the method
            // return an empty list, never null.
            if (result == null)
                result = new List<FrtbPortfolios>();
            return result;
        }
        /// <summary>
        /// The caller supplies the whole condition, table name included; nothing here sets
        /// TableName or adds filters.
        /// </summary>
        public int SelectFrtbPortfoliosCount(Condition co)
        {
            int result = 0;
            try
            {
                AtsMsg<Dictionary<string, int>> msg = ifrtbPortfoliosDALServer.SelectCount(co);
                // The count is read from the "Counts" key of the returned dictionary; for example
                // a body of {"Counts": 42} gives 42, while a body without that key throws
                // KeyNotFoundException, which is caught, so the method returns 0.
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body["Counts"];
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Paging and filtering are carried entirely by the caller's condition, which is handed to
        /// SelectPage unchanged.
        /// </summary>
        public List<FrtbPortfolios> SelectFrtbPortfoliosPage(Condition co)
        {
            List<FrtbPortfolios> result = new List<FrtbPortfolios>();
            try
            {
                AtsMsg<List<FrtbPortfolios>> msg = ifrtbPortfoliosDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            // Like the full select, a null body after a passing header is replaced by an empty
            // list.
            if (result == null)
                result = new List<FrtbPortfolios>();
            return result;
        }
        /// <summary>
        /// Returns the first matching record, or null when the name is null or empty, the call
        /// fails, or nothing matches.
        /// </summary>
        public FrtbPortfolios SelectFrtbPortfoliosByShortName(string shortName)
        {
            FrtbPortfolios result = null;
            List<FrtbPortfolios> list = new List<FrtbPortfolios>();
            // For a null or empty name no query is sent, and the empty list set above leads
            // straight to a null result.
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition cond = new Condition();
                    cond.TableName = "FrtbPortfolios";
                    // The given string is compared against the PortfolioId column.
                    cond.AndCondition("PortfolioId", shortName, ConditionOperator.Equal);
                    AtsMsg<List<FrtbPortfolios>> msg = ifrtbPortfoliosDALServer.Select(cond);
                    if (WebServicesHelper.CheckResult(msg.Header))
                        list = msg.Body;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            }
            // Only the first element is kept; with three matches the other two are dropped, and
            // with zero matches the result stays null.
            if (list != null && list.Count > 0)
                result = list[0];
            return result;
        }

        /// <summary>
        /// Backing field for the desk DAL server; the desk methods below follow the same pattern as
        /// the portfolio ones and fail the same way if it is not set.
        /// </summary>
        private IFrtbDesksDALServer ifrtbDesksDALServer;
        public IFrtbDesksDALServer IFrtbDesksDALServer
        {
            get { return ifrtbDesksDALServer; }
            set { ifrtbDesksDALServer = value; }
        }
        /// <summary>
        /// 插入FrtbDesks
        /// </summary>
        /// <param name="po">要插入的对象</param>
        /// <returns></returns>
        public bool Insert_FrtbDesks(FrtbDesks po)
        {
            bool result = false;
            try
            {
                // The whole desk object goes to the DAL unchanged; no key or field is checked
                // first.
                AtsMsg<FrtbDesks> msg = ifrtbDesksDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 删除FrtbDesks
        /// </summary>
        /// <param name="po">要删除的对象</param>
        /// <returns></returns>
        public bool Delete_FrtbDesks(FrtbDesks po)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDesks";
                // Deletion is keyed on DeskId alone, so only that field of po is used.
                cond.AndCondition("DeskId", po.DeskId, ConditionOperator.Equal);
                AtsMsg<FrtbDesks> msg = ifrtbDesksDALServer.Delete(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        ///  修改FrtbDesks
        /// </summary>
        /// <param name="po">要更新的对象</param>
        /// <returns></returns>
        public bool Update_FrtbDesks(FrtbDesks po)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDesks";
                // DeskId from po both selects the rows and travels with the new values passed to
                // Update.
                cond.AndCondition("DeskId", po.DeskId, ConditionOperator.Equal);
                AtsMsg<FrtbDesks> msg = ifrtbDesksDALServer.Update(po, cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 查询FrtbDesks
        /// </summary>
        /// <returns></returns>
        public List<FrtbDesks> SelectFrtbDesks()
        {
            // Empty starting list plus the null check below mean callers never get null back.
            List<FrtbDesks> result = new List<FrtbDesks>();
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDesks";
                // No filter is added, so every desk row is requested.
                AtsMsg<List<FrtbDesks>> msg = ifrtbDesksDALServer.Select(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (result == null)
                result = new List<FrtbDesks>();
            return result;
        }
        /// <summary>
        /// Counts are read from the "Counts" entry; a missing entry or a failed call returns 0.
        /// </summary>
        public int SelectFrtbDesksCount(Condition co)
        {
            int result = 0;
            try
            {
                AtsMsg<Dictionary<string, int>> msg = ifrtbDesksDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body["Counts"];
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// The caller's condition must already name the table and the page to fetch.
        /// </summary>
        public List<FrtbDesks> SelectFrtbDesksPage(Condition co)
        {
            List<FrtbDesks> result = new List<FrtbDesks>();
            try
            {
                AtsMsg<List<FrtbDesks>> msg = ifrtbDesksDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            if (result == null)
                result = new List<FrtbDesks>();
            return result;
        }
        /// <summary>
        /// Returns null for an empty name, a failed call or no match, and otherwise the first
        /// returned desk.
        /// </summary>
        public FrtbDesks SelectFrtbDesksByShortName(string shortName)
        {
            FrtbDesks result = null;
            List<FrtbDesks> list = new List<FrtbDesks>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition cond = new Condition();
                    cond.TableName = "FrtbDesks";
                    // The given string is matched against DeskId.
                    cond.AndCondition("DeskId", shortName, ConditionOperator.Equal);
                    AtsMsg<List<FrtbDesks>> msg = ifrtbDesksDALServer.Select(cond);
                    if (WebServicesHelper.CheckResult(msg.Header))
                        list = msg.Body;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            }
            if (list != null && list.Count > 0)
                result = list[0];
            return result;
        }

        /// <summary>
        /// Backing field for the desk-folder DAL server, which must be assigned before any folder
        /// method is called.
        /// </summary>
        private IFrtbDeskFoldersDALServer ifrtbDeskFoldersDALServer;
        public IFrtbDeskFoldersDALServer IFrtbDeskFoldersDALServer
        {
            get { return ifrtbDeskFoldersDALServer; }
            set { ifrtbDeskFoldersDALServer = value; }
        }
        /// <summary>
        /// 插入FrtbDeskFolders
        /// </summary>
        /// <param name="po">要插入的对象</param>
        /// <returns></returns>
        public bool Insert_FrtbDeskFolders(FrtbDeskFolders po)
        {
            bool result = false;
            try
            {
                // Insert sends one folder record; its header alone decides the result.
                AtsMsg<FrtbDeskFolders> msg = ifrtbDeskFoldersDALServer.Insert(po);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 删除FrtbDeskFolders
        /// </summary>
        /// <param name="po">要删除的对象</param>
        /// <returns></returns>
        public bool Delete_FrtbDeskFolders(FrtbDeskFolders po)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDeskFolders";
                // The filter names only DeskId, not any folder-specific column, so the condition
                // fits every folder row that shares this desk's DeskId.
                cond.AndCondition("DeskId", po.DeskId, ConditionOperator.Equal);
                AtsMsg<FrtbDeskFolders> msg = ifrtbDeskFoldersDALServer.Delete(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        ///  修改FrtbDeskFolders
        /// </summary>
        /// <param name="po">要更新的对象</param>
        /// <returns></returns>
        public bool Update_FrtbDeskFolders(FrtbDeskFolders po)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDeskFolders";
                // As with delete, the filter names only DeskId, so the condition fits every folder
                // row of that desk, and each of them is to receive po's values.
                cond.AndCondition("DeskId", po.DeskId, ConditionOperator.Equal);
                AtsMsg<FrtbDeskFolders> msg = ifrtbDeskFoldersDALServer.Update(po, cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// Sends the whole list together with one DeskId condition in a single UpdateBatch call;
        /// deskId comes from the argument, not from the list items.
        /// </summary>
        public bool UpdateBatch_FrtbDeskFolders(List<FrtbDeskFolders> list, string deskId)
        {
            bool result = false;
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDeskFolders";
                // A null or empty deskId is still put into the condition, since nothing checks it
                // here.
                cond.AndCondition("DeskId", deskId, ConditionOperator.Equal);
                // The batch succeeds or fails as a whole, because only the single reply header is
                // checked.
                AtsMsg<List<FrtbDeskFolders>> msg = ifrtbDeskFoldersDALServer.UpdateBatch(list, cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// Fetches every folder row without a filter and, like the other full selects, logs errors
        /// to the console.
        /// </summary>
        public List<FrtbDeskFolders> SelectFrtbDeskFolders()
        {
            List<FrtbDeskFolders> result = new List<FrtbDeskFolders>();
            try
            {
                Condition cond = new Condition();
                cond.TableName = "FrtbDeskFolders";
                AtsMsg<List<FrtbDeskFolders>> msg = ifrtbDeskFoldersDALServer.Select(cond);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            // Guards against a null body so that callers can iterate the result without checking.
            if (result == null)
                result = new List<FrtbDeskFolders>();
            return result;
        }
        /// <summary>
        /// Same "Counts" lookup as the other count methods; any exception gives 0.
        /// </summary>
        public int SelectFrtbDeskFoldersCount(Condition co)
        {
            int result = 0;
            try
            {
                AtsMsg<Dictionary<string, int>> msg = ifrtbDeskFoldersDALServer.SelectCount(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body["Counts"];
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// Returns an empty list instead of null whenever the page call fails or has no body.
        /// </summary>
        public List<FrtbDeskFolders> SelectFrtbDeskFoldersPage(Condition co)
        {
            List<FrtbDeskFolders> result = new List<FrtbDeskFolders>();
            try
            {
                AtsMsg<List<FrtbDeskFolders>> msg = ifrtbDeskFoldersDALServer.SelectPage(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                    result = msg.Body;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
            if (result == null)
                result = new List<FrtbDeskFolders>();
            return result;
        }
        /// <summary>
        /// Despite taking a name, this looks a folder up by DeskId and returns only the first row;
        /// other folders of the same desk are not returned.
        /// </summary>
        public FrtbDeskFolders SelectFrtbDeskFoldersByShortName(string shortName)
        {
            FrtbDeskFolders result = null;
            List<FrtbDeskFolders> list = new List<FrtbDeskFolders>();
            if (!string.IsNullOrEmpty(shortName))
            {
                try
                {
                    Condition cond = new Condition();
                    cond.TableName = "FrtbDeskFolders";
                    // The string is compared with DeskId, so any folder row of that desk can come
                    // back first.
                    cond.AndCondition("DeskId", shortName, ConditionOperator.Equal);
                    AtsMsg<List<FrtbDeskFolders>> msg = ifrtbDeskFoldersDALServer.Select(cond);
                    if (WebServicesHelper.CheckResult(msg.Header))
                        list = msg.Body;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            }
            // The null check covers a passing header with a null body; an empty list also leads to
            // a null result.
            if (list != null && list.Count > 0)
                result = list[0];
            return result;
        }
    }
}
