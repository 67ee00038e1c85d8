/*
 * Manages WeChat binding rows per tenant and user on top of the shared create, update and delete
 * base. The lookup and the delete by tenant and user share one SQL tail.
 */
using Mirero.Database;
using Mirero.Framework.WeixinBindDatas.Dos;
using Saas.Domain.Services;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.Framework.WeixinBindDatas.DomainService
{
    public class WeixinBindDataManagerment : DomainServiceBaseCud<WeixinBindData, WeixinBindDataDo, int>, IWeixinBindDataManagerment
    {
        /// <summary>
        /// IS treats two nulls as equal in SQLite, so a null tanantId matches host rows with no
        /// tenant.
        /// </summary>
        private static readonly string UserInTenant = $"FROM {TableName} WHERE TenantId IS @tanantId AND UserId = @userId";

        public WeixinBindDataManagerment(ISqlExecutor sqlExecutor)
            : base(sqlExecutor)
        {
        }

        public Task UntieWeChatAsync(int userId)
        {
            // Removes the user's bindings in every tenant, host included.
            return SqlExecutor.ExecuteAsync($"DELETE FROM {TableName} WHERE UserId = @userId", new { userId });
        }

        public async Task<WeixinBindData> GetUserBindDataAsync(int? tanantId, int userId)
        {
            return (await SqlExecutor.QueryAsync<WeixinBindData>("SELECT * " + UserInTenant, new { tanantId, userId })).FirstOrDefault();
        }

        public Task DeleteUserWeixinDataAsync(int? tanantId, int userId)
        {
            return SqlExecutor.ExecuteAsync("DELETE " + UserInTenant, new { tanantId, userId });
        }
    }
}
