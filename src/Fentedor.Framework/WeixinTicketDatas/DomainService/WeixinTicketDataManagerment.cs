/*
 * Marks WeChat ticket rows as used, on top of the shared create, update and delete base.
 */
using Abp.Timing;
using Mirero.Database;
using Mirero.Framework.WeixinTicketDatas.Dos;
using Saas.Domain.Services;
using System.Threading.Tasks;

namespace Mirero.Framework.WeixinTicketDatas.DomainService
{
    public class WeixinTicketDataManagerment : DomainServiceBaseCud<WeixinTicketData, WeixinTicketDataDo, int>, IWeixinTicketDataManagerment
    {
        public WeixinTicketDataManagerment(ISqlExecutor sqlExecutor)
            : base(sqlExecutor)
        {
        }

        /// <summary>
        /// Sets the flags on the caller's object, then rewrites every column of the row with its
        /// Id.
        /// </summary>
        public async Task IsUsedAsync(WeixinTicketDataDo entityDo)
        {
            entityDo.IsUsed = true;
            entityDo.UsedTime = Clock.Now;
            await UpdateAsync(entityDo);
        }
    }
}
