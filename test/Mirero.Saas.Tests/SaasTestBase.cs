using System.Linq;
using Abp.TestBase;
using Mirero.Database;

namespace Mirero.Saas.Tests
{
    public abstract class SaasTestBase : AbpIntegratedTestBase<SaasTestModule>
    {
        protected void Insert(string table, object row)
        {
            var columns = string.Join(", ", row.GetType().GetProperties().Select(p => p.Name));
            Resolve<ISqlExecutor>().Execute($"INSERT INTO {table} ({columns}) VALUES (@{columns.Replace(", ", ", @")})", row);
        }
    }
}
