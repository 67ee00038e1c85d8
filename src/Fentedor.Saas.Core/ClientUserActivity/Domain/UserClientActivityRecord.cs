/*
 * Tenant-scoped activity row in the MGF_UserClientActivityRecord table, keyed by a 64-bit id and
 * carrying creation audit fields. It records the client, the activity type, the record node, a
 * remark, and whether the record was triggered in-app or by a scheduled job.
 */
using Abp.Domain.Entities;
using Abp.Domain.Entities.Auditing;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.Saas.ClientUserActivity
{
    [Table("MGF_UserClientActivityRecord")]
    public class UserClientActivityRecord : CreationAuditedEntity<Int64>, IMustHaveTenant
    {
        /// <summary>
        /// Non-nullable because IMustHaveTenant requires it; ABP's tenant data filter limits
        /// queries to the current tenant's rows.
        /// </summary>
        public virtual int TenantId { get; set; }
        /// <summary>
        /// 客户端类型
        /// </summary>
        public virtual string ClientId { get; set; }

        /// <summary>
        /// 活动类型
        /// </summary>
        public virtual string ActivityType { get; set; }

        /// <summary>
        /// 记录节点(静态键)
        /// </summary>
        public virtual string RecordNode { get; set; }
        /// <summary>
        /// 备注融入记录
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 是否主动触发记录（站内产品内）=true or（非主动系统定时处理记录）=false  （例如cron表达式）
        /// </summary>
        public virtual bool IsInner { get; set; }
    }
}
