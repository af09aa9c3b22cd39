// Stand-in for the Ats platform's model types, which are not here and no registry serves:
// each class holds only the properties the plug-in names, as key or condition field.
namespace Ats.Model
{
    public class Pair
    {
    }
}

namespace Ats.Model.DX
{
    public class DxVolatilities
    {
        public string Pair { get; set; }

        public string Quotetype { get; set; }
    }
}

namespace Ats.Model.DataManager.StaticData
{
    public class Floatingrates
    {
        public string AuditCurrent { get; set; }

        public string AuditIshistory { get; set; }

        public string AuditAction { get; set; }
    }

    public class Currency
    {
        public string AuditCurrent { get; set; }

        public string AuditIshistory { get; set; }

        public string AuditAction { get; set; }
    }
}

namespace Ats.Model.Frtb
{
    public class FrtbCurvecategory
    {
        public string Curvecategoryid { get; set; }
    }

    public class FrtbCurverates
    {
        public string Curveid { get; set; }
    }

    public class FrtbCurves
    {
        public string Curveid { get; set; }
    }

    public class FrtbPortfolios
    {
        public string PortfolioId { get; set; }
    }

    public class FrtbDesks
    {
        public string DeskId { get; set; }
    }

    public class FrtbDeskFolders
    {
        public string DeskId { get; set; }
    }

    public class SaFxParams
    {
        public decimal? SeqNum { get; set; }
    }

    public class SaBondParams
    {
        public decimal? SeqNum { get; set; }
    }

    public class SaSwapParams
    {
        public decimal? SeqNum { get; set; }
    }

    public class SaRptPort
    {
        public string BatchId { get; set; }
    }

    public class SaRptDrc
    {
        public string BatchId { get; set; }
    }

    public class SaRptRrao
    {
        public string BatchId { get; set; }
    }

    public class SaRptSensitivity
    {
        public string BatchId { get; set; }
    }

    public class SaRptTotal
    {
        public string BatchId { get; set; }
    }

    public class SaRptException
    {
        public string BatchId { get; set; }
    }
}
