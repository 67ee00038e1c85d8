/*
 * Builds the permission tree at startup. It reuses or creates the Pages root, hangs Administration
 * under it, then adds the MgConfigure, OutSystemDataMap, Users and Roles nodes with their action
 * children. Every node is open to both host and tenant except the Tenants root, which is host
 * only. Names are dot paths that repeat their parent, and display texts come from the app's
 * localization source through L.
 */
using Abp.Authorization;
using Abp.Localization;
using Abp.MultiTenancy;

namespace Mirero.Saas.Authorization
{
    public class SaasAuthorizationProvider : AuthorizationProvider
    {
        public override void SetPermissions(IPermissionDefinitionContext context)
        {
            // Looks up the root first, so if another provider already defined Pages, this one adds
            // children to it instead of failing on a duplicate create.
            var pages = context.GetPermissionOrNull("Pages") ?? context.CreatePermission("Pages", L("Pages"));

            // Host|Tenant combines both flags, so the node is available to the host and to every
            // tenant; every child below passes the same value.
            var administration = pages.CreateChildPermission("Pages.Administration", L("Administration"), multiTenancySides:MultiTenancySides.Host|MultiTenancySides.Tenant);

            // MgConfigure node with Select and Update actions; these names must match the
            // AppPermissions constants for checks against them to succeed.
            var mgConfigure = administration.CreateChildPermission("Pages.Administration.MgConfigure", L("MgConfigure"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            mgConfigure.CreateChildPermission("Pages.Administration.MgConfigure.Select", L("SelectMgConfigure"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            mgConfigure.CreateChildPermission("Pages.Administration.MgConfigure.Update", L("UpdateMgConfigure"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);


            // Parent of six action permissions; lookups go by full name, so the order in which
            // children are registered does not matter.
            var OutSystemDataMap = administration.CreateChildPermission("Pages.Administration.OutSystemDataMap", L("OutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Select", L("SelectOutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Update", L("UpdateOutSystemDataMap"),  multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Create", L("CreateOutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Delete", L("DaleteOutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Approved", L("ApprovedOutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            OutSystemDataMap.CreateChildPermission("Pages.Administration.OutSystemDataMap.Unapproved", L("UnapprovedOutSystemDataMap"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            // Users node; the braces that follow only group its nine action permissions visually.
            var users = administration.CreateChildPermission("Pages.Administration.Users", L("Users"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            {
                users.CreateChildPermission("Pages.Administration.Users.Create", L("CreatingNewUser"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.Edit", L("EditingUser"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.Delete", L("DeletingUser"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.BatchDelete", L("BatchDeletingUser"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.ChangePermissions", L("ChangingPermissions"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.DeleteProfilePicture", L("DeleteProfilePicture"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                // Impersonation permission, displayed under the LoginForUsers text key.
                users.CreateChildPermission("Pages.Administration.Users.Impersonation", L("LoginForUsers"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.ExportToExcel", L("ExportToExcel"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                users.CreateChildPermission("Pages.Administration.Users.Unlock", L("UserLockOut"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);

            }
            // Roles node with create, edit and delete actions, in the same block style as Users.
            var roles = administration.CreateChildPermission("Pages.Administration.Roles", L("Roles"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
            {
                roles.CreateChildPermission("Pages.Administration.Roles.Create", L("CreatingNewRole"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                roles.CreateChildPermission("Pages.Administration.Roles.Edit", L("EditingRole"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);
                roles.CreateChildPermission("Pages.Administration.Roles.Delete", L("DeletingRole"), multiTenancySides: MultiTenancySides.Host|MultiTenancySides.Tenant);
            }

            // Created on the context, so this is a root permission and not a child of Users
            // despite its dotted name; checks must use the full string.
            context.CreatePermission("Pages.Administration.Users.Activation", L("UsersActivation"), multiTenancySides: MultiTenancySides.Host | MultiTenancySides.Tenant);

            // Host-only root permission, so it is not available inside tenants.
            context.CreatePermission("Pages.Tenants", L("Tenants"), multiTenancySides: MultiTenancySides.Host);
        }

        /// <summary>
        /// Wraps a key as a localizable string bound to the Saas source loaded by
        /// SaasLocalizationConfigurer; the text resolves only when it is displayed, so a missing
        /// key is not detected here.
        /// </summary>
        private static ILocalizableString L(string name)
        {
            return new LocalizableString(name, SaasConsts.LocalizationSourceName);
        }
    }
}
