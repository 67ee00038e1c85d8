/*
 * Integration tests for WeChat bindings, checked per tenant and user through each delete path, and
 * for tickets marked used.
 */
using System.Linq;
using System.Threading.Tasks;
using Mirero.Database;
using Mirero.Framework.WeixinBindDatas.DomainService;
using Mirero.Framework.WeixinBindDatas.Dos;
using Mirero.Framework.WeixinTicketDatas;
using Mirero.Framework.WeixinTicketDatas.DomainService;
using Mirero.Framework.WeixinTicketDatas.Dos;
using Mirero.Saas.Weixin.Share;
using Xunit;

namespace Mirero.Saas.Tests
{
    public class WeixinTests : SaasTestBase
    {
        [Fact]
        public async Task Binding_is_kept_per_tenant_and_user_until_untied_or_deleted()
        {
            var bindings = Resolve<IWeixinBindDataManagerment>();
            // A null tenant is a host binding; Ids come out 1, 2, 3 in create order.
            var host = await bindings.CreateAsync(Bind(null, 1, "host-1"));
            var tenant = await bindings.CreateAsync(Bind(2, 1, "t2-1"));
            await bindings.CreateAsync(Bind(2, 5, "t2-5"));
            Assert.Equal((1, 2), (host.Id, tenant.Id));

            tenant.WxNickName = "renamed";
            await bindings.UpdateAsync(tenant);
            // Only tenant 2's row was renamed; the host row of the same user keeps its name.
            Assert.Equal("renamed", (await bindings.GetUserBindDataAsync(2, 1)).WxNickName);
            Assert.Equal("host-1", (await bindings.GetUserBindDataAsync(null, 1)).WxNickName);
            // User 1 has no binding in tenant 3.
            Assert.Null(await bindings.GetUserBindDataAsync(3, 1));

            // This delete is kept to tenant 2, so the host binding stays.
            await bindings.DeleteUserWeixinDataAsync(2, 1);
            Assert.Null(await bindings.GetUserBindDataAsync(2, 1));
            Assert.NotNull(await bindings.GetUserBindDataAsync(null, 1));

            // Untie removes user 1 in every tenant; user 5 is untouched.
            await bindings.UntieWeChatAsync(1);
            Assert.Null(await bindings.GetUserBindDataAsync(null, 1));
            Assert.NotNull(await bindings.GetUserBindDataAsync(2, 5));

            // Id 3 is the tenant 2, user 5 binding created third.
            await bindings.DeleteAsync(3);
            Assert.Null(await bindings.GetUserBindDataAsync(2, 5));
        }

        [Fact]
        public async Task Ticket_is_created_and_marked_used()
        {
            var tickets = Resolve<IWeixinTicketDataManagerment>();
            await tickets.CreateAsync(new WeixinTicketDataDo { Ticket = "a", SenceId = SceneType.Login });
            // The created ticket comes back with its Id, which IsUsedAsync needs for its update.
            await tickets.IsUsedAsync(await tickets.CreateAsync(new WeixinTicketDataDo { Ticket = "b", SenceId = SceneType.Bind }));

            var rows = Resolve<ISqlExecutor>().Query<WeixinTicketData>("SELECT * FROM MGF_WeixinTicketData ORDER BY Id").ToList();
            // Only ticket b is flagged used and has a UsedTime.
            Assert.Equal(new[] { ("a", SceneType.Login, false), ("b", SceneType.Bind, true) }, rows.Select(r => (r.Ticket, r.SenceId, r.IsUsed)));
            Assert.Null(rows[0].UsedTime);
            Assert.NotNull(rows[1].UsedTime);
        }

        /// <summary>
        /// Builds a binding for the tenant, user and nickname.
        /// </summary>
        private static WeixinBindDataDo Bind(int? tenantId, int userId, string nickName)
        {
            return new WeixinBindDataDo { TenantId = tenantId, UserId = userId, WxNickName = nickName };
        }
    }
}
