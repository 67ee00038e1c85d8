/*
 * Database row in the MGF_WeixinBindData table that ties a tenant and user, by id and name, to a
 * WeChat account held as open id, nickname, avatar and app id.
 */
using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.Framework.WeixinBindDatas
{
    [Table("MGF_WeixinBindData")]
    public class WeixinBindData : Entity
    {
        public virtual int? TenantId { get; set; }
        public virtual string TenantName { get; set; }
        public virtual int UserId { get; set; }
        public virtual string UserName { get; set; }
        public virtual string WxOpenId { get; set; }
        public virtual string WxNickName { get; set; }
        public virtual string WxAvatar { get; set; }
        public virtual string WxAppId { get; set; }
    }
}
