/*
 * Integration tests over a fresh SQLite database: bill links are inserted and read in both
 * directions, then configuration rows are read by id, counted, paged and updated through the
 * repository and manager.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mirero.Framework.BillPushed.DomainService;
using Mirero.Framework.InnerData;
using Mirero.Framework.InnerData.Repositories;
using Xunit;

namespace Mirero.Saas.Tests
{
    public class BillRoutesAndConfigureTests : SaasTestBase
    {
        [Fact]
        public async Task Bill_routes_give_the_reaches_of_the_named_types()
        {
            Insert("MGF_BillLink",
                new { SourceName = "Order", SourceId = 1, TargetName = "Delivery", TargetId = 10 },
                new { SourceName = "Order", SourceId = 1, TargetName = "Invoice", TargetId = 20 },
                new { SourceName = "Order", SourceId = 1, TargetName = "Refund", TargetId = 30 },
                new { SourceName = "Order", SourceId = 2, TargetName = "Delivery", TargetId = 11 },
                new { SourceName = "Quote", SourceId = 5, TargetName = "Invoice", TargetId = 20 },
                new { SourceName = "Contract", SourceId = 6, TargetName = "Invoice", TargetId = 20 },
                new { SourceName = "Quote", SourceId = 5, TargetName = "Invoice", TargetId = 21 });
            var routes = Resolve<IMgUpperAndLowerManagerment>();

            // Refund is left out by type name, and the SourceId 2 row by id.
            var lower = await routes.GetLowerReachesAsync("Order", 1, new List<string> { "Delivery", "Invoice" });
            Assert.Equal(new[] { ("Delivery", 10), ("Invoice", 20) }, lower.Select(l => (l.TargetName, l.TargetId)));
            // Contract is left out by type name, and Quote's link to Invoice 21 by target id.
            var upper = await routes.GetUpperReachesAsync(new List<string> { "Order", "Quote" }, 20, "Invoice");
            Assert.Equal(new[] { ("Order", 1), ("Quote", 5) }, upper.Select(u => (u.SourceName, u.SourceId)));
        }

        [Fact]
        public async Task Configure_entries_are_read_paged_counted_and_updated()
        {
            // Ids are given in insert order, so b is 1, a is 2, d is 3 and c is 4.
            Insert("MGF_Configure", new { Name = "b", Value = "x2" }, new { Name = "a", Value = "x1" }, new { Name = "d", Value = "y" }, new { Name = "c", Value = "x3" });
            var entries = Resolve<IMgConfDapperRepository>();
            Assert.Equal("a", (await entries.GetAsync(2)).Name);
            Assert.Null(await entries.GetAsync(9));

            // Values starting with x: b, a and c.
            Assert.Equal(3, await entries.CountAsync(e => e.Value.StartsWith("x")));
            // Sorted by Name ascending the matches are a, b, c; page 2 of size 2 skips two and
            // leaves c.
            Assert.Equal(new[] { "c" }, (await entries.GetAllPagedAsync(e => e.Value.StartsWith("x"), 2, 2, "Name")).Select(e => e.Name));
            // Descending gives c, b, a, and page 1 takes the first two.
            Assert.Equal(new[] { "c", "b" }, (await entries.GetAllPagedAsync(e => e.Value.StartsWith("x"), 1, 2, "Name", false)).Select(e => e.Name));

            var updated = await Resolve<IMgConfigureManager>().UpdateAsync(new MgConfigureDo { Id = 3, Name = "d", Value = "x4" });
            Assert.Equal(("d", "x4"), (updated.Name, updated.Value));
            Assert.Equal("x4", (await entries.GetAsync(3)).Value);
            // Row d now has x4, so four values start with x.
            Assert.Equal(4, await entries.CountAsync(e => e.Value.StartsWith("x")));
        }
    }
}
