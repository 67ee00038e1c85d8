/*
 * Dapper read repository for notification subjects, registered as transient, that adds a lookup
 * returning a list of subjects for a given bill type string.
 */
using Abp.Dependency;
using Mirero.Saas.Core.Share;
using Saas.Dapper.Repositories;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mirero.Saas.Core.Share
{
    public interface INotificationSubjectDapperRepository : IDapperBaseSelect<NotificationSubject,int>, ITransientDependency
    {
        Task<List<NotificationSubject>> GetNotificationSubjectByBillTypeAsync(string billType);
    }
}
