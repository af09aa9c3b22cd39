/*
 * Declares the service contract for curve assignment. It starts with lookup reads for floating
 * rates, currencies, pairs, FRTB curves and volatilities. Three parameter sets follow, FX, bond
 * and swap, and each offers the same calls. A grid can list a page and fetch its total by passing
 * the same Condition to both calls, then save rows one at a time or as a batch.
 */
using Ats.Model;
using Ats.Model.DataManager.StaticData;
using Ats.Model.DX;
using Ats.Model.Frtb;
using Brivalin.Common.Core;
using System.Collections.Generic;

namespace Brivalin.Plugin.Quariro.Frtb.CurveAssignment
{
    /// <summary>
    /// **描述：曲线分配BLLService接口
    /// </summary>   
    public interface ICurveAssignBLLService : IBaseBLLService
    {
        List<Floatingrates> SelectFloatingrates();

        List<Currency> SelectCurrency();

        List<Pair> SelectPair();

        List<FrtbCurves> SelectFrtbCurves();

        /// <summary>
        /// Unlike the other lookups, volatilities are filtered by a pair string from the caller, so
        /// they are fetched one pair at a time rather than all at once.
        /// </summary>
        List<DxVolatilities> SelectVolatilities(string pair);

        #region SaFxParams
        bool Insert_SaFxParams(SaFxParams po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaFxParams(SaFxParams po);

        /// <summary>
        /// The batch form takes a whole list and returns one bool for it, so the return value alone
        /// cannot tell a caller which element failed, if any did.
        /// </summary>
        bool UpdateBatch_SaFxParams(List<SaFxParams> list);

        bool Update_SaFxParams(SaFxParams po);

        /// <summary>
        /// FX parameters alone have an update where the row is named by a nullable decimal passed
        /// beside the object, not only by the object itself; the parameter type admits null.
        /// </summary>
        bool Update_SaFxParamsBySeqNum(decimal? seqnum, SaFxParams po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaFxParams> SelectSaFxParams();

        /// <summary>
        /// **描述：查询总数量SaFxParams
        /// </summary> 
        int SelectSaFxParamsCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaFxParams> SelectSaFxParamsPage(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// Returns a single object, not a list, so a short name is looked up as naming at most one
        /// FX parameter row.
        /// </summary>
        SaFxParams SelectSaFxParamsByShortName(string shortName);
        #endregion

        #region SaBondParams
        bool Insert_SaBondParams(SaBondParams po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaBondParams(SaBondParams po);

        bool Update_SaBondParams(SaBondParams po);

        bool UpdateBatch_SaBondParams(List<SaBondParams> po);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaBondParams> SelectSaBondParams();

        /// <summary>
        /// **描述：查询总数量SaBondParams
        /// </summary> 
        int SelectSaBondParamsCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaBondParams> SelectSaBondParamsPage(Ats.Foundation.Condition.Condition co);

        SaBondParams SelectSaBondParamsByShortName(string shortName);
        #endregion

        #region SaSwapParams
        bool Insert_SaSwapParams(SaSwapParams po);

        /// <summary>
        /// **描述：通过主键删除数据，删除
        /// </summary> 
        bool Delete_SaSwapParams(SaSwapParams po);

        bool Update_SaSwapParams(SaSwapParams po);

        bool UpdateBatch_SaSwapParams(List<SaSwapParams> list);

        /// <summary>
        /// **描述：查询所有对象
        /// </summary> 
        List<SaSwapParams> SelectSaSwapParams();

        /// <summary>
        /// **描述：查询总数量SaSwapParams
        /// </summary> 
        int SelectSaSwapParamsCount(Ats.Foundation.Condition.Condition co);

        /// <summary>
        /// **描述：分页查询数据
        /// </summary> 
        List<SaSwapParams> SelectSaSwapParamsPage(Ats.Foundation.Condition.Condition co);

        SaSwapParams SelectSaSwapParamsByShortName(string shortName);
        #endregion
    }
}
