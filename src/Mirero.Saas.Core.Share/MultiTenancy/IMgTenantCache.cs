using Abp.MultiTenancy;
using System.Threading.Tasks;

namespace Mirero.Saas.MultiTenancy
{
    /// <summary>
    /// 租户缓存接口
    /// </summary>
    public interface IMgTenantCache : ITenantCache
    {
        /// <summary>
        /// 获取租户条目
        /// </summary>
        /// <param name="name">租户名称</param>
        TenantCacheItem MgGet(string name);

        /// <summary>
        /// 获取租户条目
        /// </summary>
        /// <param name="name">租户名称</param>
        TenantCacheItem MgGetOrNull(string name);

        /// <summary>
        /// 获取租户条目
        /// </summary>
        /// <param name="name">租户名称</param>
        Task<TenantCacheItem> MgGetAsync(string name);

        /// <summary>
        /// 获取租户条目
        /// </summary>
        /// <param name="name">租户名称</param>
        Task<TenantCacheItem> MgGetOrNullAsync(string name);
    }
}
