// Stand-in for the Ats platform's DAL interfaces, which are not here and no registry serves:
// one generic interface with the calls the plug-in makes, and one per table it names.
using System.Collections.Generic;
using Ats.Foundation.Condition;
using Ats.Foundation.Message;
using Ats.Model;
using Ats.Model.DataManager.StaticData;
using Ats.Model.DX;
using Ats.Model.Frtb;

namespace Ats.DAL.Interface
{
    public interface IBaseDALServer<T>
    {
        AtsMsg<T> Insert(T po);

        AtsMsg<T> Delete(Condition co);

        AtsMsg<T> Update(T po, Condition co);

        AtsMsg<List<T>> UpdateBatch(List<T> list, Condition co);

        AtsMsg<List<T>> Select(Condition co);

        AtsMsg<List<T>> SelectAll();

        AtsMsg<Dictionary<string, int>> SelectCount(Condition co);

        AtsMsg<List<T>> SelectPage(Condition co);
    }
}

namespace Ats.DAL.Interface.Frtb
{
    public interface IFrtbCurvecategoryDALServer : IBaseDALServer<FrtbCurvecategory> { }
    public interface IFrtbCurveratesDALServer : IBaseDALServer<FrtbCurverates> { }
    public interface IFrtbCurvesDALServer : IBaseDALServer<FrtbCurves> { }
    public interface IFrtbPortfoliosDALServer : IBaseDALServer<FrtbPortfolios> { }
    public interface IFrtbDesksDALServer : IBaseDALServer<FrtbDesks> { }
    public interface IFrtbDeskFoldersDALServer : IBaseDALServer<FrtbDeskFolders> { }
    public interface ISaFxParamsDALServer : IBaseDALServer<SaFxParams> { }
    public interface ISaBondParamsDALServer : IBaseDALServer<SaBondParams> { }
    public interface ISaSwapParamsDALServer : IBaseDALServer<SaSwapParams> { }
    public interface ISaRptPortDALServer : IBaseDALServer<SaRptPort> { }
    public interface ISaRptDrcDALServer : IBaseDALServer<SaRptDrc> { }
    public interface ISaRptRraoDALServer : IBaseDALServer<SaRptRrao> { }
    public interface ISaRptSensitivityDALServer : IBaseDALServer<SaRptSensitivity> { }
    public interface ISaRptTotalDALServer : IBaseDALServer<SaRptTotal> { }
    public interface ISaRptExceptionDALServer : IBaseDALServer<SaRptException> { }
}

namespace Ats.DAL.Interface.DataManager.StaticData
{
    public interface IFloatingratesDALServer : IBaseDALServer<Floatingrates> { }

    public interface ICurrencyDALServer : IBaseDALServer<Currency> { }
}

namespace Ats.DAL.Interface.StaticData
{
    public interface IPairDALServer : IBaseDALServer<Pair> { }
}

namespace Ats.DAL.Interface.DX
{
    public interface IDxVolatilitiesDALServer : IBaseDALServer<DxVolatilities> { }
}
