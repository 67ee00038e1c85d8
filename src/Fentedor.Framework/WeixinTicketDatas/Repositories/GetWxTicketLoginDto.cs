/*
 * Plain data carrier that pairs a user id and a tenant id with a ticket string.
 */
using Abp.Dependency;

namespace Mirero.Framework.WeixinTicketDatas.Repositories
{
    public class GetWxTicketLoginDto
    {
        public int UserId { get; set; }
        public int TenantId { get; set; }
        public string Ticket { get; set; }
    }
}
