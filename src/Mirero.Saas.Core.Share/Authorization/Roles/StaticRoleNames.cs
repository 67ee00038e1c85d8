/*
 * Names of the built-in admin role for the host and for tenants.
 */
namespace Mirero.Saas.Authorization.Roles
{
    public static class StaticRoleNames
    {
        public static class Host
        {
            public const string Admin = "Admin";
        }

        public static class Tenants
        {
            public const string Admin = "Admin";
        }
    }
}
