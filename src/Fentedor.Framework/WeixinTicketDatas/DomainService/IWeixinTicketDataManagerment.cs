/*
 * Create, update and delete service contract for ticket rows, plus IsUsedAsync, which takes a
 * ticket object and returns no value.
 */
using Mirero.Framework.WeixinTicketDatas.Dos;
using Saas.Domain.Services;
using System.Threading.Tasks;

namespace Mirero.Framework.WeixinTicketDatas.DomainService
{
    public interface IWeixinTicketDataManagerment : IDomainServiceBaseCud<WeixinTicketData, WeixinTicketDataDo, int>
    {
        Task IsUsedAsync(WeixinTicketDataDo entityDo);
    }
}
