/*
 * Declares the data access contract for user notifications: finding a user by name within a
 * tenant, and reading, creating, updating and deleting NotificationLogging records, where lookups
 * take a NotificationLogging used as the query.
 */
using Abp.Authorization.Users;
using Abp.Dependency;
using Mirero.Saas;
using Mirero.UserManagerment.Users.UserNotifications;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mirero.UserManagement.Users.UserNotifications
{
    /// <summary>
    /// Deriving from ITransientDependency makes ABP's convention registration supply a new
    /// implementation instance for each resolution; note that GetAsync, GetUnusedMailListAsync and
    /// GetUnusedAsync return their results directly rather than as tasks, so callers do not await
    /// them.
    /// </summary>
    public interface INotificationRepository : ITransientDependency
    {
        /// <summary>
        /// 根据姓名、租户获取基本信息
        /// </summary>
        Task<AbpUserBase> GetUserAsync(string userName, int tenantId,string Address,bool type = true);

        /// <summary>
        /// 根据姓名、租户获取基本信息
        /// </summary>
        Task<AbpUserBase> GetUserAsync(string userName, int tenantId);

        /// <summary>
        /// 获取Code信息
        /// </summary>
        NotificationLogging GetAsync(NotificationLogging entity);

        /// <summary>
        /// 获取未使用的Mail信息
        /// </summary>
        List<NotificationLogging> GetUnusedMailListAsync(NotificationLogging entity);

        /// <summary>
        /// 获取未使用的短信
        /// </summary>
        NotificationLogging GetUnusedAsync(NotificationLogging entity);

        /// <summary>
        /// 更新
        /// </summary>
        Task<bool> UpdateAsync(NotificationLogging entity);

        /// <summary>
        /// 创建
        /// </summary>
        Task<bool> CreateAsync(NotificationLogging entity);

        /// <summary>
        /// 删除
        /// </summary>
        Task<bool> DeleteAsync(int Id);
    }
}
