/*
 * Reads MGF_Configure rows through the SQL executor: one row by id, a count, or a sorted page.
 * Filtering, sorting and paging all happen in memory after the whole table is loaded, so each
 * count or page call reads every row.
 */
using Abp.Dependency;
using Mirero.Database;
using Mirero.SaasCore.ProcessConfs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Mirero.Framework.InnerData.Repositories
{
    public class MgConfDapperRepository : IMgConfDapperRepository, ITransientDependency
    {
        private readonly ISqlExecutor _sqlExecutor;

        public MgConfDapperRepository(ISqlExecutor sqlExecutor)
        {
            _sqlExecutor = sqlExecutor;
        }

        public async Task<MgfConfigureEntity> GetAsync(int id)
        {
            return (await _sqlExecutor.QueryAsync<MgfConfigureEntity>("SELECT * FROM MGF_Configure WHERE Id = @id", new { id })).FirstOrDefault();
        }

        public async Task<IEnumerable<MgfConfigureEntity>> GetAllPagedAsync(
           Expression<Func<MgfConfigureEntity, bool>> predicate,
           int pageNumber,
           int itemsPerPage,
           string sortingProperty,
           bool ascending = true
            )
        {
            // sortingProperty must match a public property name of MgfConfigureEntity exactly; any
            // other name leaves property null and the sort fails. pageNumber counts from 1: page 2
            // of size 2 skips 2 rows and takes the next 2.
            var property = typeof(MgfConfigureEntity).GetProperty(sortingProperty);
            var entities = await GetAllAsync(predicate);
            var sorted = ascending ? entities.OrderBy(property.GetValue) : entities.OrderByDescending(property.GetValue);
            return sorted.Skip((pageNumber - 1) * itemsPerPage).Take(itemsPerPage).ToList();
        }

        public async Task<int> CountAsync(Expression<Func<MgfConfigureEntity, bool>> predicate)
        {
            return (await GetAllAsync(predicate)).Count();
        }

        private async Task<IEnumerable<MgfConfigureEntity>> GetAllAsync(Expression<Func<MgfConfigureEntity, bool>> predicate)
        {
            // The predicate is compiled and run on the loaded rows; it is not turned into SQL.
            return (await _sqlExecutor.QueryAsync<MgfConfigureEntity>("SELECT * FROM MGF_Configure")).Where(predicate.Compile());
        }
    }
}
