// Stand-in for ABP's Abp.Zero.Common (not served by the registry): a static role and the side it is on.
using Abp.MultiTenancy;

namespace Abp.Zero.Configuration
{
    public class StaticRoleDefinition
    {
        public string RoleName { get; }
        public MultiTenancySides Side { get; }

        public StaticRoleDefinition(string roleName, MultiTenancySides side)
        {
            RoleName = roleName;
            Side = side;
        }
    }
}
