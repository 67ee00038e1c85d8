// Stand-in for ABP's Abp.Zero.Common (not served by the registry): the tenant cache type that IMgTenantCache extends.
namespace Abp.MultiTenancy
{
    public interface ITenantCache
    {
    }
}
