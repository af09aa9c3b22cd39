/*
 * Declares the contract for the SA report screens. It first offers reads of all portfolios and
 * desks. Six report tables follow: port, DRC, RRAO, sensitivity, total and exception. Each has the
 * same insert, update, delete, full read, Condition-based count and page, and short-name lookup. A
 * view pages through a table by passing one Condition to both the Count and Page calls, which
 * gives the total and the current page. The exception table differs in that its short-name lookup
 * returns a list.
 */
using Ats.Model.Frtb;
using Brivalin.Common.Core;
using System.Collections.Generic;

namespace Brivalin.Plugin.Quariro.Frtb.SAReport
{
    /// <summary>
    /// **描述：SA报表BLLService接口
    /// </summary>   
    public interface ISAReportBLLService : IBaseBLLService
    {
        /// <summary>
        /// These two reads have the same names and return types as the ones on the
        /// portfolio-assignment service, so report code can list portfolios and desks from this
        /// service alone.
        /// </summary>
        List<FrtbPortfolios> SelectFrtbPortfolios();
        List<FrtbDesks> SelectFrtbDesks();

        #region SaRptPort
        /// <summary>
        /// Each insert, delete and update takes a single report row and returns a bool. Unlike the
        /// parameter and desk-folder contracts, this contract has no batch form for report tables.
        /// </summary>
        bool Insert_SaRptPort(SaRptPort po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptPort(SaRptPort po);

        bool Update_SaRptPort(SaRptPort po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptPort> SelectSaRptPort();

        /// <summary>
        /// **描述：查询总数量SaRptPort
        /// </summary> 
        int SelectSaRptPortCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptPort> SelectSaRptPortPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// Returns one SaRptPort, so callers get at most one port row per short name.
        /// </summary>
        SaRptPort SelectSaRptPortByShortName(string shortName);
        #endregion

        #region SaRptDrc
        bool Insert_SaRptDrc(SaRptDrc po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptDrc(SaRptDrc po);

        bool Update_SaRptDrc(SaRptDrc po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptDrc> SelectSaRptDrc();

        /// <summary>
        /// **描述：查询总数量SaRptDrc
        /// </summary> 
        int SelectSaRptDrcCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptDrc> SelectSaRptDrcPage(Ats.Foundation.Condition.Condition co);

        SaRptDrc SelectSaRptDrcByShortName(string shortName);
        #endregion

        #region SaRptRrao
        bool Insert_SaRptRrao(SaRptRrao po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptRrao(SaRptRrao po);

        bool Update_SaRptRrao(SaRptRrao po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptRrao> SelectSaRptRrao();

        /// <summary>
        /// **描述：查询总数量SaRptRrao
        /// </summary> 
        int SelectSaRptRraoCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptRrao> SelectSaRptRraoPage(Ats.Foundation.Condition.Condition co);

        SaRptRrao SelectSaRptRraoByShortName(string shortName);
        #endregion

        #region SaRptSensitivity
        bool Insert_SaRptSensitivity(SaRptSensitivity po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptSensitivity(SaRptSensitivity po);

        bool Update_SaRptSensitivity(SaRptSensitivity po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptSensitivity> SelectSaRptSensitivity();

        /// <summary>
        /// **描述：查询总数量SaRptSensitivity
        /// </summary> 
        int SelectSaRptSensitivityCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptSensitivity> SelectSaRptSensitivityPage(Ats.Foundation.Condition.Condition co);

        SaRptSensitivity SelectSaRptSensitivityByShortName(string shortName);
        #endregion

        #region SaRptTotal
        /// <summary>
        /// Total rows are written one at a time like the others. Nothing in this contract builds a
        /// total from the other report tables, so the caller supplies the object with its figures
        /// already set.
        /// </summary>
        bool Insert_SaRptTotal(SaRptTotal po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptTotal(SaRptTotal po);

        bool Update_SaRptTotal(SaRptTotal po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptTotal> SelectSaRptTotal();

        /// <summary>
        /// **描述：查询总数量SaRptTotal
        /// </summary> 
        int SelectSaRptTotalCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptTotal> SelectSaRptTotalPage(Ats.Foundation.Condition.Condition co);

        SaRptTotal SelectSaRptTotalByShortName(string shortName);
        #endregion

        #region SaRptException
        bool Insert_SaRptException(SaRptException po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaRptException(SaRptException po);

        bool Update_SaRptException(SaRptException po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaRptException> SelectSaRptException();

        /// <summary>
        /// **描述：查询总数量SaRptException
        /// </summary> 
        int SelectSaRptExceptionCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaRptException> SelectSaRptExceptionPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// Unlike every other short-name lookup in these contracts, this one returns a list.
        /// Several exception rows may therefore share a short name, and callers must iterate the
        /// result rather than test a single object.
        /// </summary>
        List<SaRptException> SelectSaRptExceptionByShortName(string shortName);
        #endregion
    }
}
