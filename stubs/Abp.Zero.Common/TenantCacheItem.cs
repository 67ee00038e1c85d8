// Stand-in for ABP's Abp.Zero.Common (not served by the registry): the cached tenant, with the members this project reads.
namespace Abp.MultiTenancy
{
    public class TenantCacheItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TenancyName { get; set; }
        public bool IsActive { get; set; }
    }
}
