/*
 * Wraps injected data-access servers for two read-only lookups (FRTB portfolios and desks) and six
 * SA report tables (SaRptPort, SaRptDrc, SaRptRrao, SaRptSensitivity, SaRptTotal, SaRptException).
 * Each region owns one DAL reference, set through its property before use. Each method builds a
 * Condition with a table name and, where needed, a BatchId filter, calls the DAL, and accepts the
 * reply only when WebServicesHelper.CheckResult passes its header. Caught exceptions and rejected
 * replies become false, 0, an empty list or null, so callers get a fallback value instead of an
 * exception. The regions share no state with each other, and no call order is needed beyond
 * setting each DAL property first.
 */
using Ats.Model.Frtb;
using Ats.Foundation.Message;
using Ats.Foundation.Condition;
using Brivalin.Common;
using System;
using System.Collections.Generic;
using System.Data;
using Ats.DAL.Interface.Frtb;
using System.Linq;

namespace Brivalin.Plugin.Quariro.Frtb.SAReport
{
    /// <summary>
    /// Holds no state besides the eight DAL references below, each used only by the methods in its
    /// own region.
    /// </summary>
    public class SAReportBLLService : Brivalin.Common.Core.BaseBLLService, ISAReportBLLService
    {
		#region FrtbPortfolios
		/// <summary>
		/// Set through the IFrtbPortfoliosDALServer property. While it is null, the Select call
		/// throws inside the try, and SelectFrtbPortfolios returns an empty list.
		/// </summary>
		private IFrtbPortfoliosDALServer ifrtbPortfoliosDALServer;
		/// <summary>
		/// 接口
		/// </summary>
		public Ats.DAL.Interface.Frtb.IFrtbPortfoliosDALServer IFrtbPortfoliosDALServer
		{
			get { return ifrtbPortfoliosDALServer; }
			set { ifrtbPortfoliosDALServer = value; }
		}
		

		/// <summary>
		/// 获得全部记录
		/// </summary>
		/// <returns></returns>
		public List<Ats.Model.Frtb.FrtbPortfolios> SelectFrtbPortfolios()
		{
			// Starts as an empty list, so a rejected header leaves the caller with no rows rather
			// than a null.
			List<Ats.Model.Frtb.FrtbPortfolios> pos = new List<Ats.Model.Frtb.FrtbPortfolios>();
			try
			{
				Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// Only the table name is set, so the condition has no filter and the DAL is asked
				// for every portfolio row.
				co.TableName = "FrtbPortfolios";
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.FrtbPortfolios>> msg = ifrtbPortfoliosDALServer.Select(co);
				// Body replaces the empty list only when the header passes. Otherwise the list
				// created above is returned.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception ex)
			{
				// Failures in this method are written to the console, not to LogHelper. They are
				// otherwise swallowed, and the caller sees an empty list.
				Console.WriteLine(ex.Message);
			}

			// A passing header with a null Body would otherwise reach the caller. Null is swapped
			// for a new empty list, so the result is never null.
			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.FrtbPortfolios>();
			}

			return pos;
		}
		#endregion

		#region FrtbDesks
		/// <summary>
		/// Set through the IFrtbDesksDALServer property. Only SelectFrtbDesks uses it, and a null
		/// reference ends in the catch below with an empty list returned.
		/// </summary>
		private IFrtbDesksDALServer ifrtbDesksDALServer;
		/// <summary>
		/// 接口
		/// </summary>
		public Ats.DAL.Interface.Frtb.IFrtbDesksDALServer IFrtbDesksDALServer
		{
			get { return ifrtbDesksDALServer; }
			set { ifrtbDesksDALServer = value; }
		}
		

		/// <summary>
		/// 获得全部记录
		/// </summary>
		/// <returns></returns>
		public List<Ats.Model.Frtb.FrtbDesks> SelectFrtbDesks()
		{
			// Default result, kept when the header check fails or the call throws.
			List<Ats.Model.Frtb.FrtbDesks> pos = new List<Ats.Model.Frtb.FrtbDesks>();
			try
			{
				Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// No filter is added after the table name, so every desk row is requested.
				co.TableName = "FrtbDesks";
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.FrtbDesks>> msg = ifrtbDesksDALServer.Select(co);
				// The reply body is used only when CheckResult accepts the header.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception ex)
			{
				// Like the portfolio lookup, this writes only the exception message to the console
				// and then carries on.
				Console.WriteLine(ex.Message);
			}

			// Guards against a null Body from a passing reply, so callers can iterate the result
			// without a null check.
			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.FrtbDesks>();
			}

			return pos;
		}
		#endregion
		
		#region SaRptPort
		/// <summary>
		/// Set through ISaRptPortDALServer. Every SaRptPort method below goes through this
		/// reference, and a null one makes each method fall back to its default result.
		/// </summary>
		private ISaRptPortDALServer isaRptPortDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptPortDALServer ISaRptPortDALServer
        {
            get { return isaRptPortDALServer; }
			set { isaRptPortDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 部门与产品报表</param>
        /// <returns></returns>
        public bool Insert_SaRptPort(Ats.Model.Frtb.SaRptPort po)
        {
            // False is the default, so any exception or rejected header reports failure.
            bool ret = false;
            try
            {
                // The po is passed to the DAL as given. No field, BatchId included, is checked
                // here first.
                AtsMsg<Ats.Model.Frtb.SaRptPort> msg = isaRptPortDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // The whole exception goes to LogHelper.Error, not only its message, and the
                // method returns false.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 部门与产品报表</param>
        /// <returns></returns>
        public bool Delete_SaRptPort(Ats.Model.Frtb.SaRptPort po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // The condition's only filter is po.BatchId, so rows are picked by batch and the
                // other fields of po play no part. A null po throws here, is logged, and gives
                // false.
                co.TableName = "SaRptPort";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                // The returned message is used only for its header. Its body is not read.
                AtsMsg<Ats.Model.Frtb.SaRptPort> msg = isaRptPortDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					// True means only that CheckResult accepted the header. The number of rows
					// removed is not reported.
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - 部门与产品报表</param>
        /// <returns></returns>
        public bool Update_SaRptPort(Ats.Model.Frtb.SaRptPort po)
        {
            // Default false also covers a null po, whose BatchId access throws inside the try.
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptPort";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // The same po supplies the new values and, through its BatchId, the filter. For
                // example, a po with BatchId "B1" updates the rows whose BatchId is "B1" with that
                // po's values.
                AtsMsg<Ats.Model.Frtb.SaRptPort> msg = isaRptPortDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptPort> SelectSaRptPort()
        {
            // Empty by default, so an error or rejected header yields no rows instead of null.
            List<Ats.Model.Frtb.SaRptPort> pos = new List<Ats.Model.Frtb.SaRptPort>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// No BatchId filter is added, unlike the delete and update methods, so all
				// SaRptPort rows are requested.
				co.TableName = "SaRptPort";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptPort>> msg = isaRptPortDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // This read path prints the message to the console, while the count, page and
                // by-batch reads in this region log through LogHelper.
                Console.WriteLine(e.Message);
            }

            // Replaces a null Body from an accepted reply, so the returned list is never null.
            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptPort>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptPortCount(Ats.Foundation.Condition.Condition co)
		{
			// 0 is returned both when the table has no matching rows and when the call fails, so
			// the value alone does not separate the two.
			int num = 0;
			try
			{
				// The caller's condition goes to the DAL unchanged. Any table name and filters
				// come only from the caller, since this method adds none.
				AtsMsg<Dictionary<String, int>> msg = isaRptPortDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// The count is read from the "Counts" key of the reply body. For example, a
					// body of {"Counts": 42} gives 42, while a body without that key throws
					// KeyNotFoundException, which the catch logs before 0 is returned.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					// Only the message text is logged here, unlike insert, delete and update,
					// which pass the whole exception.
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptPort> SelectSaRptPortPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptPort> pos = new List<Ats.Model.Frtb.SaRptPort>();
			// Table name, filters and any paging settings all come from the caller's condition.
			// This method passes it through and only handles the reply.
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptPort>> msg = isaRptPortDALServer.SelectPage(co);
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				// On failure the message is logged and the empty list is kept.
				LogHelper.Error(e.Message);
			}

			// Guards against a null Body, so a page request always returns a list, possibly empty.
			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptPort>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得一条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public Ats.Model.Frtb.SaRptPort SelectSaRptPortByShortName(String shortName)
        {
            // Null is returned when the batch id is null or empty, the call fails, or no row
            // matches.
            Ats.Model.Frtb.SaRptPort po = null;
            List<Ats.Model.Frtb.SaRptPort> pos = new List<Ats.Model.Frtb.SaRptPort>();
            // A null or empty shortName skips the DAL call entirely and goes straight to returning
            // null.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptPort";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // shortName is matched against the BatchId column, and the full matching list
                    // comes back before one row is picked.
                    AtsMsg<List<Ats.Model.Frtb.SaRptPort>> msg = isaRptPortDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // Only the first row is returned, in whatever order the DAL gives them. For example,
            // three rows with BatchId "B1" yield the first of the three, and the other two are
            // dropped.
            if (pos != null && pos.Count != 0) po = pos[0];

            return po;
        }			
		#endregion
		#region SaRptDrc
		/// <summary>
		/// Set through ISaRptDrcDALServer. It backs every SaRptDrc method below, each of which
		/// catches the exception a null reference causes.
		/// </summary>
		private ISaRptDrcDALServer isaRptDrcDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptDrcDALServer ISaRptDrcDALServer
        {
            get { return isaRptDrcDALServer; }
			set { isaRptDrcDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - DRC报表</param>
        /// <returns></returns>
        public bool Insert_SaRptDrc(Ats.Model.Frtb.SaRptDrc po)
        {
            // Stays false unless the insert reply's header passes CheckResult.
            bool ret = false;
            try
            {
                // The po is handed over unchanged, with no check of its fields here.
                AtsMsg<Ats.Model.Frtb.SaRptDrc> msg = isaRptDrcDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // Logs the whole exception and leaves the result false.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - DRC报表</param>
        /// <returns></returns>
        public bool Delete_SaRptDrc(Ats.Model.Frtb.SaRptDrc po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // The rows to delete are chosen only by BatchId. A po with a null reference throws
                // on the next step and ends as false.
                co.TableName = "SaRptDrc";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                // Only the header of this reply is checked. Its body is ignored.
                AtsMsg<Ats.Model.Frtb.SaRptDrc> msg = isaRptDrcDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - DRC报表</param>
        /// <returns></returns>
        public bool Update_SaRptDrc(Ats.Model.Frtb.SaRptDrc po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptDrc";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // One po serves as both the source of new values and, through BatchId, the
                // selector of the SaRptDrc rows to change.
                AtsMsg<Ats.Model.Frtb.SaRptDrc> msg = isaRptDrcDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					// True reports only that the header was accepted, not how many rows changed.
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptDrc> SelectSaRptDrc()
        {
            List<Ats.Model.Frtb.SaRptDrc> pos = new List<Ats.Model.Frtb.SaRptDrc>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// The table name is the only condition, so the whole SaRptDrc table is requested.
				co.TableName = "SaRptDrc";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptDrc>> msg = isaRptDrcDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // Console output only. The caller still receives the empty list.
                Console.WriteLine(e.Message);
            }

            // Swaps a null Body for an empty list, keeping the result non-null.
            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptDrc>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptDrcCount(Ats.Foundation.Condition.Condition co)
		{
			int num = 0;
			try
			{
				// The condition, including its table name, is used exactly as the caller built it.
				AtsMsg<Dictionary<String, int>> msg = isaRptDrcDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// Reads the "Counts" entry. A missing key throws, is caught, and leaves 0.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptDrc> SelectSaRptDrcPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptDrc> pos = new List<Ats.Model.Frtb.SaRptDrc>();
			// Paging and filtering are whatever the caller put on the condition. Nothing is added
			// here.
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptDrc>> msg = isaRptDrcDALServer.SelectPage(co);
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				LogHelper.Error(e.Message);
			}

			// Ensures the page result is never null, even when the reply body is.
			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptDrc>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得一条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public Ats.Model.Frtb.SaRptDrc SelectSaRptDrcByShortName(String shortName)
        {
            // Null signals no match, an empty or null batch id, or a failed call; these cases
            // can't be told apart.
            Ats.Model.Frtb.SaRptDrc po = null;
            List<Ats.Model.Frtb.SaRptDrc> pos = new List<Ats.Model.Frtb.SaRptDrc>();
            // Empty or null input returns null without touching the DAL.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptDrc";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // Filters on BatchId with the given shortName and fetches every match.
                    AtsMsg<List<Ats.Model.Frtb.SaRptDrc>> msg = isaRptDrcDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // The first matching row is kept and any others are discarded, in the order the DAL
            // returned them.
            if (pos != null && pos.Count != 0) po = pos[0];

            return po;
        }			
		#endregion
		#region SaRptRrao
		/// <summary>
		/// Set through ISaRptRraoDALServer, the single DAL reference for the SaRptRrao methods in
		/// this region.
		/// </summary>
		private ISaRptRraoDALServer isaRptRraoDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptRraoDALServer ISaRptRraoDALServer
        {
            get { return isaRptRraoDALServer; }
			set { isaRptRraoDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - RRAO业务级别报表</param>
        /// <returns></returns>
        public bool Insert_SaRptRrao(Ats.Model.Frtb.SaRptRrao po)
        {
            // False until the insert reply's header is accepted.
            bool ret = false;
            try
            {
                // Sends the po as received, without checking whether its BatchId is set.
                AtsMsg<Ats.Model.Frtb.SaRptRrao> msg = isaRptRraoDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // The full exception goes to the log, and false is returned.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - RRAO业务级别报表</param>
        /// <returns></returns>
        public bool Delete_SaRptRrao(Ats.Model.Frtb.SaRptRrao po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // Deletion is keyed only on po.BatchId. Other po values don't narrow the rows
                // chosen.
                co.TableName = "SaRptRrao";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                // The reply body is unused. Success depends on the header alone.
                AtsMsg<Ats.Model.Frtb.SaRptRrao> msg = isaRptRraoDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - RRAO业务级别报表</param>
        /// <returns></returns>
        public bool Update_SaRptRrao(Ats.Model.Frtb.SaRptRrao po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptRrao";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // po supplies the new values, and its BatchId picks which SaRptRrao rows receive
                // them.
                AtsMsg<Ats.Model.Frtb.SaRptRrao> msg = isaRptRraoDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					// Set only when CheckResult passes. Exceptions leave it false.
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptRrao> SelectSaRptRrao()
        {
            List<Ats.Model.Frtb.SaRptRrao> pos = new List<Ats.Model.Frtb.SaRptRrao>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// Just the table name, so the request covers all SaRptRrao rows.
				co.TableName = "SaRptRrao";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptRrao>> msg = isaRptRraoDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // Prints the message and keeps the empty default list.
                Console.WriteLine(e.Message);
            }

            // Keeps the contract that the full-table read never returns null.
            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptRrao>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptRraoCount(Ats.Foundation.Condition.Condition co)
		{
			int num = 0;
			try
			{
				// Counts under whatever condition the caller supplies. This method sets no table
				// name itself.
				AtsMsg<Dictionary<String, int>> msg = isaRptRraoDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// Taken from the "Counts" key. If the key is absent, the catch logs the error
					// and 0 is returned.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptRrao> SelectSaRptRraoPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptRrao> pos = new List<Ats.Model.Frtb.SaRptRrao>();
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptRrao>> msg = isaRptRraoDALServer.SelectPage(co);
				// The page is accepted only when the header passes. The caller's condition decides
				// which rows and how many.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				LogHelper.Error(e.Message);
			}

			// Null Body becomes an empty list.
			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptRrao>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得一条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public Ats.Model.Frtb.SaRptRrao SelectSaRptRraoByShortName(String shortName)
        {
            // Returns null when the batch id is empty, the call fails, or no row matches.
            Ats.Model.Frtb.SaRptRrao po = null;
            List<Ats.Model.Frtb.SaRptRrao> pos = new List<Ats.Model.Frtb.SaRptRrao>();
            // Null or empty batch ids short-circuit to a null result with no DAL call.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptRrao";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // Fetches every SaRptRrao row whose BatchId equals shortName.
                    AtsMsg<List<Ats.Model.Frtb.SaRptRrao>> msg = isaRptRraoDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // Only pos[0] is returned. For example, two matches give the first, in the order the
            // DAL returned them.
            if (pos != null && pos.Count != 0) po = pos[0];

            return po;
        }			
		#endregion
		#region SaRptSensitivity
		/// <summary>
		/// Set through ISaRptSensitivityDALServer and used by each SaRptSensitivity method below. A
		/// null reference makes them return their defaults.
		/// </summary>
		private ISaRptSensitivityDALServer isaRptSensitivityDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptSensitivityDALServer ISaRptSensitivityDALServer
        {
            get { return isaRptSensitivityDALServer; }
			set { isaRptSensitivityDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 风险敏感度级别报表</param>
        /// <returns></returns>
        public bool Insert_SaRptSensitivity(Ats.Model.Frtb.SaRptSensitivity po)
        {
            bool ret = false;
            try
            {
                // The po goes to the DAL unvalidated. The bool result depends only on the reply
                // header.
                AtsMsg<Ats.Model.Frtb.SaRptSensitivity> msg = isaRptSensitivityDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // Whole exception is logged, and the method answers false.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 风险敏感度级别报表</param>
        /// <returns></returns>
        public bool Delete_SaRptSensitivity(Ats.Model.Frtb.SaRptSensitivity po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // BatchId from po is the only filter, so the delete works on every row with that
                // batch value.
                co.TableName = "SaRptSensitivity";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                // Header-only check. The deleted row count is not read.
                AtsMsg<Ats.Model.Frtb.SaRptSensitivity> msg = isaRptSensitivityDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - 风险敏感度级别报表</param>
        /// <returns></returns>
        public bool Update_SaRptSensitivity(Ats.Model.Frtb.SaRptSensitivity po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptSensitivity";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // The update's new values and its BatchId filter both come from the same po.
                AtsMsg<Ats.Model.Frtb.SaRptSensitivity> msg = isaRptSensitivityDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					// True reflects the header check, not the count of updated rows.
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptSensitivity> SelectSaRptSensitivity()
        {
            List<Ats.Model.Frtb.SaRptSensitivity> pos = new List<Ats.Model.Frtb.SaRptSensitivity>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// With only the table name set, every SaRptSensitivity row is requested.
				co.TableName = "SaRptSensitivity";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptSensitivity>> msg = isaRptSensitivityDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // The error is printed to the console, and the method falls through to return the
                // empty list.
                Console.WriteLine(e.Message);
            }

            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptSensitivity>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptSensitivityCount(Ats.Foundation.Condition.Condition co)
		{
			int num = 0;
			try
			{
				// The caller's condition is forwarded untouched, table name included.
				AtsMsg<Dictionary<String, int>> msg = isaRptSensitivityDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// "Counts" holds the total. A missing key or a failure leaves 0.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptSensitivity> SelectSaRptSensitivityPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptSensitivity> pos = new List<Ats.Model.Frtb.SaRptSensitivity>();
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptSensitivity>> msg = isaRptSensitivityDALServer.SelectPage(co);
				// Accepts the page only if CheckResult passes, otherwise keeps the empty list.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				LogHelper.Error(e.Message);
			}

			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptSensitivity>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得一条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public Ats.Model.Frtb.SaRptSensitivity SelectSaRptSensitivityByShortName(String shortName)
        {
            // Null is the not-found result, also used for empty input and failed calls.
            Ats.Model.Frtb.SaRptSensitivity po = null;
            List<Ats.Model.Frtb.SaRptSensitivity> pos = new List<Ats.Model.Frtb.SaRptSensitivity>();
            // Skips the DAL call when shortName is null or empty.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptSensitivity";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // Looks up all SaRptSensitivity rows whose BatchId equals shortName.
                    AtsMsg<List<Ats.Model.Frtb.SaRptSensitivity>> msg = isaRptSensitivityDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // Keeps the first match, in DAL order, and drops the rest.
            if (pos != null && pos.Count != 0) po = pos[0];

            return po;
        }			
		#endregion
		#region SaRptTotal
		/// <summary>
		/// Set through ISaRptTotalDALServer, the only DAL reference the SaRptTotal methods use.
		/// </summary>
		private ISaRptTotalDALServer isaRptTotalDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptTotalDALServer ISaRptTotalDALServer
        {
            get { return isaRptTotalDALServer; }
			set { isaRptTotalDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 合计报表</param>
        /// <returns></returns>
        public bool Insert_SaRptTotal(Ats.Model.Frtb.SaRptTotal po)
        {
            // Failure is the default answer for any exception or rejected header.
            bool ret = false;
            try
            {
                // No checks on po before the insert. A null po is passed straight through to the
                // DAL.
                AtsMsg<Ats.Model.Frtb.SaRptTotal> msg = isaRptTotalDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // The entire exception is logged, and false comes back.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 合计报表</param>
        /// <returns></returns>
        public bool Delete_SaRptTotal(Ats.Model.Frtb.SaRptTotal po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // The table name is fixed here, and po.BatchId becomes the sole delete filter on
                // the next line.
                co.TableName = "SaRptTotal";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                // Only the header is examined. The message body is not used.
                AtsMsg<Ats.Model.Frtb.SaRptTotal> msg = isaRptTotalDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - 合计报表</param>
        /// <returns></returns>
        public bool Update_SaRptTotal(Ats.Model.Frtb.SaRptTotal po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptTotal";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // po holds both the values written and, via BatchId, the filter picking rows.
                AtsMsg<Ats.Model.Frtb.SaRptTotal> msg = isaRptTotalDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptTotal> SelectSaRptTotal()
        {
            List<Ats.Model.Frtb.SaRptTotal> pos = new List<Ats.Model.Frtb.SaRptTotal>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// Without a filter, every SaRptTotal row is requested.
				co.TableName = "SaRptTotal";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptTotal>> msg = isaRptTotalDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // Console message only. The caller gets the empty list either way.
                Console.WriteLine(e.Message);
            }

            // Guarantees a non-null return for the full-table read.
            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptTotal>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptTotalCount(Ats.Foundation.Condition.Condition co)
		{
			int num = 0;
			try
			{
				// Counts rows under the caller's condition as given. This method sets no table
				// name.
				AtsMsg<Dictionary<String, int>> msg = isaRptTotalDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// The total is read from "Counts". A missing entry throws, is logged, and 0 is
					// returned.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptTotal> SelectSaRptTotalPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptTotal> pos = new List<Ats.Model.Frtb.SaRptTotal>();
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptTotal>> msg = isaRptTotalDALServer.SelectPage(co);
				// The caller's condition decides filtering and paging. This method only checks the
				// header and unwraps the body.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				LogHelper.Error(e.Message);
			}

			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptTotal>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得一条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public Ats.Model.Frtb.SaRptTotal SelectSaRptTotalByShortName(String shortName)
        {
            // Stays null when there is no input, no match or a failed call.
            Ats.Model.Frtb.SaRptTotal po = null;
            List<Ats.Model.Frtb.SaRptTotal> pos = new List<Ats.Model.Frtb.SaRptTotal>();
            // Empty or null batch ids return null immediately.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptTotal";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // Fetches all SaRptTotal rows whose BatchId matches shortName.
                    AtsMsg<List<Ats.Model.Frtb.SaRptTotal>> msg = isaRptTotalDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // The first row in DAL order becomes the result, and any further matches are dropped.
            if (pos != null && pos.Count != 0) po = pos[0];

            return po;
        }			
		#endregion
		#region SaRptException
		/// <summary>
		/// Set through ISaRptExceptionDALServer. The SaRptException methods use only this
		/// reference, and a null one leads each to its fallback value.
		/// </summary>
		private ISaRptExceptionDALServer isaRptExceptionDALServer;
		/// <summary>
        /// 接口
        /// </summary>
        public ISaRptExceptionDALServer ISaRptExceptionDALServer
        {
            get { return isaRptExceptionDALServer; }
			set { isaRptExceptionDALServer = value; }
        }
		/// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 异常报表</param>
        /// <returns></returns>
        public bool Insert_SaRptException(Ats.Model.Frtb.SaRptException po)
        {
            bool ret = false;
            try
            {
                // The po is inserted as received. Only the reply header decides the result.
                AtsMsg<Ats.Model.Frtb.SaRptException> msg = isaRptExceptionDALServer.Insert(po);
                // 基本的事件验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                // Logs the whole exception, and the method returns false.
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
        
        /// <summary>
        /// 根据条件删除若干条记录
        /// </summary>
        /// <param name="po">SA导出报表 - 异常报表</param>
        /// <returns></returns>
        public bool Delete_SaRptException(Ats.Model.Frtb.SaRptException po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                // As in the other report tables, only BatchId from po selects what is deleted.
                co.TableName = "SaRptException";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);
                
                AtsMsg<Ats.Model.Frtb.SaRptException> msg = isaRptExceptionDALServer.Delete(co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		
		/// <summary>
        ///	根据条件更新记录
        /// </summary>
        /// <param name="po">SA导出报表 - 异常报表</param>
        /// <returns></returns>
        public bool Update_SaRptException(Ats.Model.Frtb.SaRptException po)
        {
            bool ret = false;
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                co.TableName = "SaRptException";              
                // 基本的条件取得
                co.AndCondition("BatchId", po.BatchId);                              
                // The same po provides both the updated values and the BatchId that picks the
                // rows.
                AtsMsg<Ats.Model.Frtb.SaRptException> msg = isaRptExceptionDALServer.Update(po, co);
                // 基本的操作验证
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					ret = true;
                }
            }
            catch (Exception e)
            {
                Brivalin.Common.LogHelper.Error(e);
            }
            return ret;
        }
		/// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptException> SelectSaRptException()
        {
            List<Ats.Model.Frtb.SaRptException> pos = new List<Ats.Model.Frtb.SaRptException>();
            try
            {
                Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
				// Table name alone, so every SaRptException row is requested.
				co.TableName = "SaRptException";           
                // 基本的条件取得
                AtsMsg<List<Ats.Model.Frtb.SaRptException>> msg = isaRptExceptionDALServer.Select(co);
                if (WebServicesHelper.CheckResult(msg.Header))
                {
					pos = msg.Body;
                }
            }
            catch (Exception e)
            {
                // Prints the error message and returns the empty list.
                Console.WriteLine(e.Message);
            }

            if (pos == null)
            {
                pos = new List<Ats.Model.Frtb.SaRptException>();
            }

            return pos;
        }
		/// <summary>
		/// 根据条件获取记录数
		/// </summary>
		/// <param name="co">条件集合</param>
		/// <returns></returns>
		public int SelectSaRptExceptionCount(Ats.Foundation.Condition.Condition co)
		{
			int num = 0;
			try
			{
				AtsMsg<Dictionary<String, int>> msg = isaRptExceptionDALServer.SelectCount(co);
				// 基本的事件验证
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					// Reads the "Counts" entry of the reply. Absence or failure yields 0.
					num = msg.Body["Counts"];
				}
			}
			catch (Exception e)
			{
					LogHelper.Error(e.Message);
			}
			return num;
		}
		/// <summary>
		/// 根据条件分页获取数据
		/// </summary>
		/// <param name="co">条件</param>
		/// <returns></returns>
		public List<Ats.Model.Frtb.SaRptException> SelectSaRptExceptionPage(Ats.Foundation.Condition.Condition co)
		{
			List<Ats.Model.Frtb.SaRptException> pos = new List<Ats.Model.Frtb.SaRptException>();
			try
			{
				// 基本的条件取得
				AtsMsg<List<Ats.Model.Frtb.SaRptException>> msg = isaRptExceptionDALServer.SelectPage(co);
				// Accepts the caller-defined page only when the header passes.
				if (WebServicesHelper.CheckResult(msg.Header))
				{
					pos = msg.Body;
				}
			}
			catch (Exception e)
			{
				LogHelper.Error(e.Message);
			}

			if (pos == null)
			{
				pos = new List<Ats.Model.Frtb.SaRptException>();
			}

			return pos;
		}

		/// <summary>
        /// 根据批次编号获得多条记录
        /// </summary>
        /// <param name="shortName">批次编号</param>
        /// <returns></returns>
        public List<Ats.Model.Frtb.SaRptException> SelectSaRptExceptionByShortName(String shortName)
        {
            // Returns a list rather than one row, unlike the other by-batch lookups, so every
            // exception row for the batch reaches the caller.
            List<Ats.Model.Frtb.SaRptException> pos = new List<Ats.Model.Frtb.SaRptException>();
            // A null or empty batch id skips the DAL and returns the empty list, not null.
            if (!String.IsNullOrEmpty(shortName))
            {
                try
                {
                    Ats.Foundation.Condition.Condition co = new Ats.Foundation.Condition.Condition();
                  	co.TableName = "SaRptException";
                    // 基本的条件取得
                    co.AndCondition("BatchId", shortName);
                    // Selects all SaRptException rows whose BatchId equals shortName.
                    AtsMsg<List<Ats.Model.Frtb.SaRptException>> msg = isaRptExceptionDALServer.Select(co);
                    if (WebServicesHelper.CheckResult(msg.Header))
                    {
                        pos = msg.Body;
                    }
                }
                catch (Exception e)
                {
                     LogHelper.Error(e.Message);
                }
            }
            // A null Body from an accepted reply is swapped for an empty list, so this lookup
            // never returns null.
            if (pos == null)
                pos = new List<Ats.Model.Frtb.SaRptException>();

            // An empty list covers no match, empty input and failure alike.
            return pos;
        }			
		#endregion
						
    }
}
