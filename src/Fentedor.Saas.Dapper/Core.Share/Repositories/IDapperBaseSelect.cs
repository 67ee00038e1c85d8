/*
 * Empty interface typed by an entity and that entity's primary-key type.
 */
using Abp.Domain.Entities;

namespace Saas.Dapper.Repositories
{
    public interface IDapperBaseSelect<TEntity, TPrimaryKey> where TEntity : class, IEntity<TPrimaryKey>
    {
    }
}
