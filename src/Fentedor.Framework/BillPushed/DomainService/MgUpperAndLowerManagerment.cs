/*
 * Reads the MGF_BillLink table, where each row links a source bill (type name and id) to a target
 * bill. It reads in both directions: from one source to its targets, and from one target to its
 * sources, each time kept to the type names the caller gives.
 */
using Mirero.Database;
using Mirero.Framework.BillPushed.DomainService;
using Saas.BillPushed.Domain;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Mirero.Saas.BillPushed.Domain
{
    public class MgUpperAndLowerManagerment : IMgUpperAndLowerManagerment
    {
        private readonly ISqlExecutor _sqlExecutor;

        public MgUpperAndLowerManagerment(ISqlExecutor sqlExecutor)
        {
            _sqlExecutor = sqlExecutor;
        }

        /// <summary>
        /// Dapper expands targetNames into the IN list, so only targets of those types come back.
        /// </summary>
        public async Task<List<LinkDownBase>> GetLowerReachesAsync(string sourceName, int sourceId, List<string> targetNames)
        {
            return (await _sqlExecutor.QueryAsync<LinkDownBase>(
                "SELECT TargetName, TargetId FROM MGF_BillLink WHERE SourceName = @sourceName AND SourceId = @sourceId AND TargetName IN @targetNames",
                new { sourceName, sourceId, targetNames })).ToList();
        }

        public async Task<List<LinkUpBase>> GetUpperReachesAsync(List<string> sourceNames, int targetId, string targetName)
        {
            return (await _sqlExecutor.QueryAsync<LinkUpBase>(
                "SELECT SourceName, SourceId FROM MGF_BillLink WHERE TargetName = @targetName AND TargetId = @targetId AND SourceName IN @sourceNames",
                new { sourceNames, targetId, targetName })).ToList();
        }
    }
}
