/*
 * Database row in the MGF_WeixinTicketData table holding a ticket and its value, with creation,
 * use and expiry times, a used flag, a state string and a scene type.
 */
using Abp.Domain.Entities;
using Mirero.Saas.Weixin.Share;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.Framework.WeixinTicketDatas
{
    [Table("MGF_WeixinTicketData")]
    public class WeixinTicketData : Entity
    {
        public virtual string Ticket { get; set; }
        public virtual string TicketValue { get; set; }
        public virtual DateTime CreationTime { get; set; }
        public virtual DateTime? UsedTime { get; set; }
        public virtual bool IsUsed { get; set; }
        public virtual string State { get; set; }
        public virtual SceneType SenceId { get; set; }

        public virtual DateTime ExpirationTime { get; set; }
    }
}
