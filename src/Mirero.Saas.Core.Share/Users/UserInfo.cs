/*
 * Holds a user's id, names, tenant and email fields as virtual properties; in ABP a null TenantId
 * stands for the host side.
 */
using Mirero.Saas.ClientUserActivity;
using Saas.Domain.Authorization;
using Abp.Domain.Entities.Auditing;

namespace Authorization.Users
{
    public class UserInfo
    {
        public virtual long Id { get; set; }
        public virtual string UserChName { get; set; }
        public virtual string UserName { get; set; }
        public virtual int? TenantId { get; set; }
        public virtual string EmailAddress { get; set; }
        public virtual bool IsEmailConfirmed { get; set; }
    }
}
