/*
 * Raw-SQL contract, registered as transient: Query maps result rows to a reference type TAny and
 * Execute returns an int, each in sync and async form with an optional parameters object.
 */
using Abp.Dependency;
using Abp.Domain.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mirero.Database
{
    public interface ISqlExecutor : IDomainService, ITransientDependency
    {
        IEnumerable<TAny> Query<TAny>(string query, object parameters = null) where TAny : class;
        Task<IEnumerable<TAny>> QueryAsync<TAny>(string query, object parameters = null) where TAny : class;
        int Execute(string query, object parameters = null);
        Task<int> ExecuteAsync(string query, object parameters = null);
    }
}
