/*
 * Checks what module startup leaves behind and the SQL executor itself: permission names and
 * texts, settings, tenancy, startup time, schema tables, static roles, and the content root folder
 * of the web host.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Abp.Authorization;
using Abp.Configuration;
using Abp.Configuration.Startup;
using Abp.Localization;
using Abp.MultiTenancy;
using Abp.Zero.Configuration;
using Mirero.Database;
using Mirero.Saas.Timing;
using Mirero.Saas.Web;
using Xunit;

namespace Mirero.Saas.Tests
{
    public class SaasCoreModuleTests : SaasTestBase
    {
        [Fact]
        public async Task Start_loads_permissions_texts_settings_tenancy_and_schema()
        {
            var permissions = Resolve<IPermissionManager>().GetAllPermissions();
            var names = permissions.ToDictionary(p => p.Name, p => p.DisplayName.Localize(Resolve<ILocalizationContext>()));
            Assert.Equal(28, names.Count);
            Assert.Equal("View configure entries", names["Pages.Administration.MgConfigure.Select"]);
            // ABP shows a missing localization key wrapped in brackets, so no text may start with
            // one.
            Assert.DoesNotContain(names.Values, n => n.StartsWith("["));

            var settings = Resolve<ISettingManager>();
            Assert.Equal("red", await settings.GetSettingValueAsync("App.UiTheme"));
            Assert.Equal(10, await settings.GetSettingValueAsync<int>("Abp.Zero.UserManagement.UserLockOut.MaxFailedAccessAttemptsBeforeLockout"));

            Assert.True(Resolve<IMultiTenancyConfig>().IsEnabled);
            // StartupTime is set in PostInitialize, so it is no longer the default value.
            Assert.NotEqual(default, Resolve<AppTimes>().StartupTime);
            // Tables named like SQLite's internal ones are left out, so only the schema's own
            // tables are counted.
            Assert.Equal(8, Resolve<ISqlExecutor>().Query<string>("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'").Count());
        }

        [Fact]
        public void Static_roles_are_admin_for_host_and_tenants()
        {
            var roles = Resolve<IRoleManagementConfig>().StaticRoles;
            Assert.Equal(new[] { ("Admin", MultiTenancySides.Host), ("Admin", MultiTenancySides.Tenant) }, roles.Select(r => (r.RoleName, r.Side)));
        }

        [Fact]
        public async Task Sql_executor_writes_and_reads_rows()
        {
            var sql = Resolve<ISqlExecutor>();
            // With an array as parameters Dapper runs the insert once per element and sums the
            // affected rows, here 2.
            Assert.Equal(2, sql.Execute("INSERT INTO MGF_Configure (Name, Value) VALUES (@Name, @Value)", new[] { new { Name = "a", Value = "1" }, new { Name = "b", Value = "2" } }));
            Assert.Equal(1, await sql.ExecuteAsync("UPDATE MGF_Configure SET Value = 'x' WHERE Name = @name", new { name = "b" }));
            // Ordered by Name: a keeps 1, and b now holds x.
            Assert.Equal(new[] { "1", "x" }, sql.Query<string>("SELECT Value FROM MGF_Configure ORDER BY Name"));
            Assert.Equal("x", (await sql.QueryAsync<string>("SELECT Value FROM MGF_Configure WHERE Name = @name", new { name = "b" })).Single());
        }

        [Fact]
        public void Content_root_is_the_web_host_folder()
        {
            var folder = WebContentDirectoryFinder.CalculateContentRootFolder();
            // The folder must end in src/Mirero.Saas.Web.Host and sit two levels below the
            // solution file.
            Assert.EndsWith(Path.Combine("src", "Mirero.Saas.Web.Host"), folder);
            Assert.True(File.Exists(Path.Combine(folder, "..", "..", "Mirero.Saas.sln")));
        }
    }
}
