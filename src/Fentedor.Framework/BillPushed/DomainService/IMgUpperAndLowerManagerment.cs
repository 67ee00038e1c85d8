/*
 * Singleton-registered service contract with two mirrored async lookups: one source id and name
 * against many target names, or many source names against one target id.
 */
using Abp.Dependency;
using Saas.BillPushed.Domain;
using Mirero.Saas.BillPushed.Domain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Mirero.Framework.BillPushed.DomainService
{
    public interface IMgUpperAndLowerManagerment : ISingletonDependency
    {
        Task<List<LinkDownBase>> GetLowerReachesAsync(string sourceName, int sourceId, List<string> targetNames);
        Task<List<LinkUpBase>> GetUpperReachesAsync(List<string> sourceNames, int targetId, string targetName);
    }
}
