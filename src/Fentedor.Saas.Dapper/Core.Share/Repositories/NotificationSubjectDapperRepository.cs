/*
 * Fetches every notification subject whose BusinessBillNumber equals the given bill type. It runs
 * one parameterized query on the injected SQL executor and returns all matching rows as a list.
 */
using Mirero.Database;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.Saas.Core.Share
{
    public class NotificationSubjectDapperRepository : INotificationSubjectDapperRepository
    {
        private readonly ISqlExecutor _sqlExecutor;

        public NotificationSubjectDapperRepository(ISqlExecutor sqlExecutor)
        {
            _sqlExecutor = sqlExecutor;
        }

        public async Task<List<NotificationSubject>> GetNotificationSubjectByBillTypeAsync(string billType)
        {
            return (await _sqlExecutor.QueryAsync<NotificationSubject>(
                "SELECT * FROM MGF_NotificationSubject WHERE BusinessBillNumber = @billType", new { billType })).ToList();
        }
    }
}
