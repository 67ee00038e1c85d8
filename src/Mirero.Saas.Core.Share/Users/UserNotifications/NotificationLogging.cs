/*
 * Audited database row in the NotificationLogging table holding content for one user within a
 * tenant, with a status, a transmission type and a content type.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.UserManagerment.Users.UserNotifications
{
    [Table("NotificationLogging")]
    public class NotificationLogging : AuditedEntity
    {
        public virtual int TenantId { set; get; }
        public virtual Int64 UserId { get; set; }
        public virtual string Content { get; set; }
        public virtual CodeStatus State { get; set; }
        public virtual TransmissionType TransmissionType { get; set; }
        public virtual ContentType ContentType { get; set; }
    }
}
