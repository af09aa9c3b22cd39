using Ats.DAL.Memory;
using Ats.Foundation.Condition;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class PortFolioAssignmentTests
    {
        [Fact]
        public void Portfolios_are_saved_listed_counted_found_updated_and_deleted()
        {
            PortFolioAssignmentBLLService service = new PortFolioAssignmentBLLService { IFrtbPortfoliosDALServer = new FrtbPortfoliosDALServer() };

            Assert.True(service.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "P1" }));
            Assert.True(service.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "P2" }));
            Assert.Equal(new[] { "P1", "P2" }, service.SelectFrtbPortfolios().ConvertAll(p => p.PortfolioId));
            Assert.Equal(2, service.SelectFrtbPortfoliosCount(new Condition()));
            Assert.Equal("P2", service.SelectFrtbPortfoliosByShortName("P2").PortfolioId);

            FrtbPortfolios changed = new FrtbPortfolios { PortfolioId = "P2" };
            Assert.True(service.Update_FrtbPortfolios(changed));
            Assert.Same(changed, service.SelectFrtbPortfoliosByShortName("P2"));

            Assert.True(service.Delete_FrtbPortfolios(changed));
            Assert.Null(service.SelectFrtbPortfoliosByShortName("P2"));
            Assert.Single(service.SelectFrtbPortfolios());
        }
    }
}
