/*
 * Declares the create, update and delete contract that DomainServiceBaseCud implements, where the
 * Do type must derive from the entity type.
 */
using Abp.Domain.Entities;
using System.Threading.Tasks;

namespace Saas.Domain.Services
{
    public interface IDomainServiceBaseCud<TEntity, TEntityDo, TPrimaryKey> : ISaasDomainServiceBase
        where TEntity : class, IEntity<TPrimaryKey>
        where TEntityDo : TEntity
    {
        Task<TEntityDo> CreateAsync(TEntityDo entityDo);
        Task<TEntityDo> UpdateAsync(TEntityDo entityDo);
        Task DeleteAsync(TPrimaryKey id);
    }
}
