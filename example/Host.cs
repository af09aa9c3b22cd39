/*
 * Wires the four FRTB business services to in-memory DAL servers. The constructor creates every
 * server and assigns it through the services' settable DAL properties. The portfolio, desk and
 * curve servers are each created once and handed to two services, so a row written through one
 * service can be read through the other. The services are ready to use as soon as a Host exists,
 * with no further calls needed.
 */
using Ats.DAL.Memory;
using Brivalin.Plugin.Quariro.Frtb.CurveAssignment;
using Brivalin.Plugin.Quariro.Frtb.CurveManagement;
using Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment;
using Brivalin.Plugin.Quariro.Frtb.SAReport;

namespace Brivalin.Plugin.Quariro.Frtb.Example
{
    /// <summary>
    /// The host's part: one in-memory DAL server per DAL interface, and the four services with
    /// every DAL property set. PortFolioAssignment and SAReport share the portfolio and desk
    /// servers; CurveManagement and CurveAssign share the curves server.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Readonly and set only by the constructor. Tests that need two services to see the same
        /// rows must take both from one Host, as SAReportTests and CurveManagementTests do.
        /// </summary>
        public readonly CurveAssignBLLService CurveAssign;
        public readonly CurveManagementBLLService CurveManagement;
        public readonly PortFolioAssignmentBLLService PortFolioAssignment;
        public readonly SAReportBLLService SAReport;

        public Host()
        {
            // If each service got its own new server here, SAReport would list none of the
            // portfolios or desks saved through PortFolioAssignment, and CurveAssign would list no
            // curves saved through CurveManagement.
            FrtbPortfoliosDALServer portfolios = new FrtbPortfoliosDALServer();
            FrtbDesksDALServer desks = new FrtbDesksDALServer();
            FrtbCurvesDALServer curves = new FrtbCurvesDALServer();

            // Every DAL property is assigned, including the oddly named iFloatingratesDALServer. A
            // service left without them answers false, zero, an empty list or null, as
            // FailureTests expects.
            CurveAssign = new CurveAssignBLLService
            {
                ISaFxParamsDALServer = new SaFxParamsDALServer(),
                IPairDALServer = new PairDALServer(),
                IFrtbCurvesDALServer = curves,
                IVolatilitiesDALServer = new DxVolatilitiesDALServer(),
                iFloatingratesDALServer = new FloatingratesDALServer(),
                ICurrencyDALServer = new CurrencyDALServer(),
                ISaBondParamsDALServer = new SaBondParamsDALServer(),
                ISaSwapParamsDALServer = new SaSwapParamsDALServer()
            };
            CurveManagement = new CurveManagementBLLService
            {
                IFrtbCurvecategoryDALServer = new FrtbCurvecategoryDALServer(),
                IFrtbCurveratesDALServer = new FrtbCurveratesDALServer(),
                IFrtbCurvesDALServer = curves
            };
            PortFolioAssignment = new PortFolioAssignmentBLLService
            {
                IFrtbPortfoliosDALServer = portfolios,
                IFrtbDesksDALServer = desks,
                IFrtbDeskFoldersDALServer = new FrtbDeskFoldersDALServer()
            };
            SAReport = new SAReportBLLService
            {
                IFrtbPortfoliosDALServer = portfolios,
                IFrtbDesksDALServer = desks,
                ISaRptPortDALServer = new SaRptPortDALServer(),
                ISaRptDrcDALServer = new SaRptDrcDALServer(),
                ISaRptRraoDALServer = new SaRptRraoDALServer(),
                ISaRptSensitivityDALServer = new SaRptSensitivityDALServer(),
                ISaRptTotalDALServer = new SaRptTotalDALServer(),
                ISaRptExceptionDALServer = new SaRptExceptionDALServer()
            };
        }
    }
}
