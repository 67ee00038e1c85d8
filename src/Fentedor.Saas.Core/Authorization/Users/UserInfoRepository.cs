/*
 * Looks up a single user row in AbpUsers by one of four columns. Each public method passes a fixed
 * column name and its value to FindByAsync, which runs one parameterized query through the
 * injected SQL executor and returns the first match, or null when no row matches.
 */
using Abp.Dependency;
using Authorization.Users;
using Mirero.Database;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.Saas.Authorization.Users
{
    public class UserInfoRepository : IUserInfoRepository, ITransientDependency
    {
        private readonly ISqlExecutor _sqlExecutor;

        public UserInfoRepository(ISqlExecutor sqlExecutor)
        {
            _sqlExecutor = sqlExecutor;
        }

        public Task<UserInfo> GetUserInfoAsync(long id)
        {
            return FindByAsync("Id", id);
        }

        public Task<UserInfo> FindUserByPhoneAsync(string phone)
        {
            return FindByAsync("PhoneNumber", phone);
        }

        public Task<UserInfo> FindUserByChNameAsync(string chName)
        {
            return FindByAsync("UserChName", chName);
        }

        public Task<UserInfo> FindUserByNameAsync(string userName)
        {
            return FindByAsync("UserName", userName);
        }

        private async Task<UserInfo> FindByAsync(string column, object value)
        {
            // The column name is pasted into the SQL text, and only the literals from the four
            // methods above reach it; the value goes in as the @value parameter. The query has no
            // ORDER BY, so with several matching rows the one returned is not fixed.
            return (await _sqlExecutor.QueryAsync<UserInfo>($"SELECT * FROM AbpUsers WHERE {column} = @value", new { value })).FirstOrDefault();
        }
    }
}
