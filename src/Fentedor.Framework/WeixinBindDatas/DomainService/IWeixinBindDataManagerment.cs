/*
 * Create, update and delete service contract for WeChat bind rows, plus an unbind keyed by user id
 * and a lookup and delete keyed by optional tenant id and user id.
 */
using Mirero.Framework.WeixinBindDatas.Dos;
using Saas.Domain.Services;
using System.Threading.Tasks;

namespace Mirero.Framework.WeixinBindDatas.DomainService
{
    public interface IWeixinBindDataManagerment : IDomainServiceBaseCud<WeixinBindData, WeixinBindDataDo, int>
    {
        Task UntieWeChatAsync(int userId);
        Task<WeixinBindData> GetUserBindDataAsync(int? tanantId,int userId);
        Task DeleteUserWeixinDataAsync(int? tanantId, int userId);
    }
}
