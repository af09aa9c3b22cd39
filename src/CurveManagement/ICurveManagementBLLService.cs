/*
 * Declares create, update, delete and read calls for three FRTB curve tables: curve categories,
 * curve rates and curves, each with the same seven members. A paged view gets its total from the
 * Count method and its rows from the Page method, passing the same Condition to both. The
 * short-name lookup returns one record.
 */
using Ats.Model.Frtb;
using Brivalin.Common.Core;
using System.Collections.Generic;

namespace Brivalin.Plugin.Quariro.Frtb.CurveManagement
{
    /// <summary>
    /// **描述：曲线管理BLLService接口
    /// </summary>   
    public interface ICurveManagementBLLService : IBaseBLLService
    {
        #region FrtbCurvecategory
        bool Insert_FrtbCurvecategory(FrtbCurvecategory po);
        bool Delete_FrtbCurvecategory(FrtbCurvecategory po);
        bool Update_FrtbCurvecategory(FrtbCurvecategory po);
        List<FrtbCurvecategory> SelectFrtbCurvecategory();
        int SelectFrtbCurvecategoryCount(Ats.Foundation.Condition.Condition co);
        List<FrtbCurvecategory> SelectFrtbCurvecategoryPage(Ats.Foundation.Condition.Condition co);
        FrtbCurvecategory SelectFrtbCurvecategoryByShortName(string shortName); 
        #endregion

        #region FrtbCurverates
        bool Insert_FrtbCurverates(FrtbCurverates po);
        bool Delete_FrtbCurverates(FrtbCurverates po);
        bool Update_FrtbCurverates(FrtbCurverates po);
        List<FrtbCurverates> SelectFrtbCurverates();
        int SelectFrtbCurveratesCount(Ats.Foundation.Condition.Condition co);
        List<FrtbCurverates> SelectFrtbCurveratesPage(Ats.Foundation.Condition.Condition co);
        FrtbCurverates SelectFrtbCurveratesByShortName(string shortName); 
        #endregion

        #region FrtbCurves
        /// <summary>
        /// SelectFrtbCurves here has the same name and return type as the lookup on the
        /// curve-assignment service, so both contracts return the same curve model list.
        /// </summary>
        bool Insert_FrtbCurves(FrtbCurves po);
        bool Delete_FrtbCurves(FrtbCurves po);
        bool Update_FrtbCurves(FrtbCurves po);
        List<FrtbCurves> SelectFrtbCurves();
        int SelectFrtbCurvesCount(Ats.Foundation.Condition.Condition co);
        List<FrtbCurves> SelectFrtbCurvesPage(Ats.Foundation.Condition.Condition co);
        FrtbCurves SelectFrtbCurvesByShortName(string shortName); 
        #endregion

    }
}
