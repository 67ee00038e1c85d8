/*
 * Adds two static admin roles to the role configuration at startup: one on the host side and one
 * for tenants.
 */
using Abp.Zero.Configuration;
using Abp.MultiTenancy;

namespace Mirero.Saas.Authorization.Roles
{
    public static class AppRoleConfig
    {
        public static void Configure(IRoleManagementConfig roleManagementConfig)
        {
            //Static host roles

            roleManagementConfig.StaticRoles.Add(
                new StaticRoleDefinition(
                    StaticRoleNames.Host.Admin,
                    MultiTenancySides.Host
                    )
                );

            //Static tenant roles

            roleManagementConfig.StaticRoles.Add(
                new StaticRoleDefinition(
                    StaticRoleNames.Tenants.Admin,
                    MultiTenancySides.Tenant
                    )
                );
        }
    }
}
