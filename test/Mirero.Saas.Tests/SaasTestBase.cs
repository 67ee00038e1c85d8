/*
 * Test base with a helper that inserts anonymous-object rows into a table.
 */
using System.Linq;
using Abp.TestBase;
using Mirero.Database;

namespace Mirero.Saas.Tests
{
    public abstract class SaasTestBase : AbpIntegratedTestBase<SaasTestModule>
    {
        protected void Insert(string table, params object[] rows)
        {
            // Columns come from the first row, so every row needs its properties; Dapper inserts
            // each row.
            var columns = string.Join(", ", rows[0].GetType().GetProperties().Select(p => p.Name));
            Resolve<ISqlExecutor>().Execute($"INSERT INTO {table} ({columns}) VALUES (@{columns.Replace(", ", ", @")})", rows);
        }
    }
}
