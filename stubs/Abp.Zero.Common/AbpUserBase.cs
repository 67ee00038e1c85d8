// Stand-in for ABP's Abp.Zero.Common (not served by the registry): the user, concrete so that Dapper can fill it.
using Abp.Domain.Entities;

namespace Abp.Authorization.Users
{
    public class AbpUserBase : Entity<long>, IMayHaveTenant
    {
        public virtual int? TenantId { get; set; }
        public virtual string UserName { get; set; }
        public virtual string EmailAddress { get; set; }
        public virtual string PhoneNumber { get; set; }
    }
}
