/*
 * Declares the calls behind portfolio assignment for three record types: portfolios, desks and
 * desk folders. For each type the caller can insert, update or delete a single object, or read all
 * rows. It can also read a count and a page for a Condition, or one row by short name. Desk
 * folders alone add a batch update.
 */
using Ats.Model.Frtb;
using Brivalin.Common.Core;
using System.Collections.Generic;

namespace Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment
{
    /// <summary>
    /// **描述：组合分配BLLService接口
    /// </summary>   
    public interface IPortFolioAssignmentBLLService : IBaseBLLService
    {
        #region FrtbPortfolios
        /// <summary>
        /// Write calls return only a bool, so no detail about a failure comes back through this
        /// contract's return value.
        /// </summary>
        bool Insert_FrtbPortfolios(FrtbPortfolios po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_FrtbPortfolios(FrtbPortfolios po);

        bool Update_FrtbPortfolios(FrtbPortfolios po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<FrtbPortfolios> SelectFrtbPortfolios();

        /// <summary>
        /// **描述：查询总数量FrtbPortfolios
        /// </summary> 
        int SelectFrtbPortfoliosCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<FrtbPortfolios> SelectFrtbPortfoliosPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// Returns one FrtbPortfolios rather than a list, so a short name picks out at most one
        /// portfolio here.
        /// </summary>
        FrtbPortfolios SelectFrtbPortfoliosByShortName(string shortName);
        #endregion

        #region FrtbDesks
        bool Insert_FrtbDesks(FrtbDesks po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_FrtbDesks(FrtbDesks po);

        bool Update_FrtbDesks(FrtbDesks po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<FrtbDesks> SelectFrtbDesks();

        /// <summary>
        /// **描述：查询总数量FrtbDesks
        /// </summary> 
        int SelectFrtbDesksCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<FrtbDesks> SelectFrtbDesksPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// Desks follow the same single-object pattern, with one desk per short name.
        /// </summary>
        FrtbDesks SelectFrtbDesksByShortName(string shortName);
        #endregion

        #region FrtbDeskFolders
        bool Insert_FrtbDeskFolders(FrtbDeskFolders po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_FrtbDeskFolders(FrtbDeskFolders po);

        bool Update_FrtbDeskFolders(FrtbDeskFolders po);
        /// <summary>
        /// The batch update takes a desk id beside the folder list, so a whole list is tied to that
        /// one desk in a single call, with one bool returned for all of it.
        /// </summary>
        bool UpdateBatch_FrtbDeskFolders(List<FrtbDeskFolders> list,string deskId);
        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<FrtbDeskFolders> SelectFrtbDeskFolders();

        /// <summary>
        /// **描述：查询总数量FrtbDeskFolders
        /// </summary> 
        int SelectFrtbDeskFoldersCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<FrtbDeskFolders> SelectFrtbDeskFoldersPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// As with portfolios and desks, a short name returns one desk folder, not a list.
        /// </summary>
        FrtbDeskFolders SelectFrtbDeskFoldersByShortName(string shortName);
        #endregion
    }
}
