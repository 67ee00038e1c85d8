/*
 * Read contract for configuration entities: fetch one by id, fetch a filtered page sorted by a
 * named property, and count matches of the same kind of predicate so callers can work out the
 * number of pages.
 */
using Mirero.SaasCore.ProcessConfs;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Mirero.Framework.InnerData.Repositories
{
    public interface IMgConfDapperRepository
    {
        Task<MgfConfigureEntity> GetAsync(int id);
        Task<IEnumerable<MgfConfigureEntity>> GetAllPagedAsync(
           Expression<Func<MgfConfigureEntity, bool>> predicate,
           int pageNumber,
           int itemsPerPage,
           string sortingProperty,
           bool ascending = true
            );

        Task<int> CountAsync(Expression<Func<MgfConfigureEntity, bool>> predicate);


    }
}
