/*
 * Covers PortFolioAssignmentBLLService's three tables, each test on a fresh Host. Portfolios are
 * checked step by step, desks through Crud.Check, and desk folders through Crud.Check followed by
 * the desk-wide batch replace and delete.
 */
using System.Collections.Generic;
using Ats.Foundation.Condition;
using Ats.Model.Frtb;
using Brivalin.Plugin.Quariro.Frtb.Example;
using Brivalin.Plugin.Quariro.Frtb.PortFolioAssignment;
using Xunit;

namespace Brivalin.Plugin.Quariro.Frtb.Tests
{
    public class PortFolioAssignmentTests
    {
        [Fact]
        public void Portfolios_are_saved_listed_counted_found_updated_and_deleted()
        {
            PortFolioAssignmentBLLService service = new Host().PortFolioAssignment;

            Assert.True(service.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "P1" }));
            Assert.True(service.Insert_FrtbPortfolios(new FrtbPortfolios { PortfolioId = "P2" }));
            Assert.Equal(new[] { "P1", "P2" }, service.SelectFrtbPortfolios().ConvertAll(p => p.PortfolioId));
            // An empty Condition counts every row, here two.
            Assert.Equal(2, service.SelectFrtbPortfoliosCount(new Condition()));
            Assert.Equal("P2", service.SelectFrtbPortfoliosByShortName("P2").PortfolioId);

            FrtbPortfolios changed = new FrtbPortfolios { PortfolioId = "P2" };
            Assert.True(service.Update_FrtbPortfolios(changed));
            // Update matches by PortfolioId and stores the given object in place of the old one.
            Assert.Same(changed, service.SelectFrtbPortfoliosByShortName("P2"));

            Assert.True(service.Delete_FrtbPortfolios(changed));
            // Deleting the changed P2 leaves only P1.
            Assert.Null(service.SelectFrtbPortfoliosByShortName("P2"));
            Assert.Single(service.SelectFrtbPortfolios());
        }

        [Fact]
        public void Desks_are_saved_found_updated_counted_and_deleted()
        {
            PortFolioAssignmentBLLService service = new Host().PortFolioAssignment;
            Crud.Check("DeskId", k => new FrtbDesks { DeskId = k }, service.Insert_FrtbDesks,
                service.SelectFrtbDesksByShortName, service.Update_FrtbDesks, service.SelectFrtbDesksCount, service.Delete_FrtbDesks);
        }

        [Fact]
        public void Desk_folders_are_replaced_and_deleted_a_desk_at_a_time()
        {
            PortFolioAssignmentBLLService service = new Host().PortFolioAssignment;
            Crud.Check("DeskId", k => new FrtbDeskFolders { DeskId = k }, service.Insert_FrtbDeskFolders,
                service.SelectFrtbDeskFoldersByShortName, service.Update_FrtbDeskFolders, service.SelectFrtbDeskFoldersCount, service.Delete_FrtbDeskFolders);

            // Check leaves one row, keyed 2, which the D1 calls below must leave untouched.
            FrtbDeskFolders other = service.SelectFrtbDeskFoldersByShortName("2");
            service.Insert_FrtbDeskFolders(new FrtbDeskFolders { DeskId = "D1" });
            service.Insert_FrtbDeskFolders(new FrtbDeskFolders { DeskId = "D1" });
            FrtbDeskFolders saved = new FrtbDeskFolders { DeskId = "D1" };
            // The batch replaces only desk D1's rows: [2, D1, D1] becomes [2, saved], and the
            // other desk's row stays first.
            Assert.True(service.UpdateBatch_FrtbDeskFolders(new List<FrtbDeskFolders> { saved }, "D1"));
            Assert.Equal(new[] { other, saved }, service.SelectFrtbDeskFolders());

            service.Insert_FrtbDeskFolders(new FrtbDeskFolders { DeskId = "D1" });
            // Delete removes every row of the given row's desk, here both saved and the D1 row
            // just inserted, leaving [2].
            Assert.True(service.Delete_FrtbDeskFolders(saved));
            Assert.Equal(new[] { other }, service.SelectFrtbDeskFolders());
        }
    }
}
