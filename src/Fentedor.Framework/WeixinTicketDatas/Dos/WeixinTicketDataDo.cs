/*
 * Ticket-row variant whose IsTransient always returns false, whatever its Id holds.
 */
using Mirero.Saas.Weixin.Share;

namespace Mirero.Framework.WeixinTicketDatas.Dos
{
    public class WeixinTicketDataDo : WeixinTicketData
    {
        public override bool IsTransient()
        {
            return false;
        }
    }
}
