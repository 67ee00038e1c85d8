/*
 * Resolves tenants by display name through an ABP typed cache called MgTenantCache. A missing
 * entry is loaded from AbpTenants with a query that reads only Id, Name, TenancyName and IsActive.
 * The OrNull methods return the cached or loaded item, which may be null. MgGet and MgGetAsync
 * wrap them and throw AbpException when nothing is found. The sync and async paths share one cache
 * and one query.
 */
using Abp;
using Abp.Dependency;
using Abp.MultiTenancy;
using Abp.Runtime.Caching;
using Mirero.Database;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.Saas.MultiTenancy
{
    public class MgTenantCache : IMgTenantCache, ITransientDependency
    {
        /// <summary>
        /// Matches on Name rather than TenancyName, so cache keys are display names.
        /// </summary>
        private const string SelectByName = "SELECT Id, Name, TenancyName, IsActive FROM AbpTenants WHERE Name = @name";

        private readonly ICacheManager _cacheManager;
        private readonly ISqlExecutor _sqlExecutor;

        public MgTenantCache(ICacheManager cacheManager, ISqlExecutor sqlExecutor)
        {
            _cacheManager = cacheManager;
            _sqlExecutor = sqlExecutor;
        }

        public TenantCacheItem MgGet(string name)
        {
            return MgGetOrNull(name) ?? throw new AbpException("There is no tenant with given name: " + name);
        }

        public TenantCacheItem MgGetOrNull(string name)
        {
            return Cache.Get(name, n => _sqlExecutor.Query<TenantCacheItem>(SelectByName, new { name = n }).FirstOrDefault());
        }

        public async Task<TenantCacheItem> MgGetAsync(string name)
        {
            return await MgGetOrNullAsync(name) ?? throw new AbpException("There is no tenant with given name: " + name);
        }

        public Task<TenantCacheItem> MgGetOrNullAsync(string name)
        {
            return Cache.GetAsync(name, async n => (await _sqlExecutor.QueryAsync<TenantCacheItem>(SelectByName, new { name = n })).FirstOrDefault());
        }

        /// <summary>
        /// The cache is fetched from the cache manager on each access instead of being kept in a
        /// field.
        /// </summary>
        private ITypedCache<string, TenantCacheItem> Cache => _cacheManager.GetCache<string, TenantCacheItem>("MgTenantCache");
    }
}
