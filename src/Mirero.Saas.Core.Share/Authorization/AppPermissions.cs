/*
 * Holds the permission name strings that access checks use. Each name is a dot-separated path
 * whose prefix is its parent node.
 */
using Saas.Domain.Authorization;

namespace Mirero.Authorization
{
    public class AppPermissions : SaaChildPers
    {
        /// <summary>
        /// The Administration, MgConfigure and OutSystemDataMap strings repeat the literals
        /// registered in SaasAuthorizationProvider, so renaming one means changing the other to
        /// match, or checks look up a name that was never defined.
        /// </summary>
        public const string Pages_Administration = "Pages.Administration";
        public const string Pages_Wechat = "Pages.Wechat";
        public const string Pages_BlogModule = "Pages.Blog.Module";
        public const string Pages_MoocModule = "Pages.Mooc.Module";
        public const string Pages_MarketingModule = "Pages.Marketing.Module";
        public const string Pages_OtherCourseModule = "Pages.OtherCourse.Module";
        public const string Pages_WebSiteModule = "Pages.WebSite.Module";

        public const string Pages_TenantSeparateTest = "Pages.Tenant.TenantSeparateTest";
        public const string Pages_FullApproveTest = "Pages.FullApprove.Test";



        /// <summary>
        /// A bare group key without the Pages prefix, unlike the full-path constants that follow
        /// it.
        /// </summary>
        public const string MgConfigure = "MgConfigure";
        public const string Pages_Administration_MgConfigure = "Pages.Administration.MgConfigure";
        public const string Pages_Administration_MgConfigure_Select = "Pages.Administration.MgConfigure.Select";
        public const string Pages_Administration_MgConfigure_Update = "Pages.Administration.MgConfigure.Update";


        /// <summary>
        /// Same layout as MgConfigure: a bare key, then the full path of the node and of its six
        /// actions, each action being the node path plus one more segment.
        /// </summary>
        public const string OutSystemDataMap = "OutSystemDataMap";
        public const string Pages_Administration_OutSystemDataMap = "Pages.Administration.OutSystemDataMap";
        public const string Pages_Administration_OutSystemDataMap_Select = "Pages.Administration.OutSystemDataMap.Select";
        public const string Pages_Administration_OutSystemDataMap_Update = "Pages.Administration.OutSystemDataMap.Update";
        public const string Pages_Administration_OutSystemDataMap_Create = "Pages.Administration.OutSystemDataMap.Create";
        public const string Pages_Administration_OutSystemDataMap_Delete = "Pages.Administration.OutSystemDataMap.Delete";
        public const string Pages_Administration_OutSystemDataMap_Unapproved = "Pages.Administration.OutSystemDataMap.Unapproved";
        public const string Pages_Administration_OutSystemDataMap_Approved = "Pages.Administration.OutSystemDataMap.Approved";
    }
}
