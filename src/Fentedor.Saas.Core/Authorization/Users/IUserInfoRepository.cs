/*
 * Read-only user lookup contract: one lookup by numeric id, and three that each match a single
 * string field: phone, ChName or user name.
 */
using Authorization.Users;
using System.Threading.Tasks;

namespace Mirero.Saas.Authorization.Users
{
    public interface IUserInfoRepository
    {
        Task<UserInfo> GetUserInfoAsync(long id);
        Task<UserInfo> FindUserByPhoneAsync(string phone);
        Task<UserInfo> FindUserByChNameAsync(string chName);
        Task<UserInfo> FindUserByNameAsync(string userName);

    }
}
