// Stand-in for ABP's Abp.Zero.Common (not served by the registry): the role configuration that AppRoleConfig fills.
using System.Collections.Generic;

namespace Abp.Zero.Configuration
{
    public interface IRoleManagementConfig
    {
        List<StaticRoleDefinition> StaticRoles { get; }
    }
}
