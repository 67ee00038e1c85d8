/*
 * Generic create, update and delete for an entity mapped to one table. SQL is built from the
 * entity's [Table] name and its property names except Id, computed once per closed generic type;
 * the TEntityDo object is the Dapper parameter object, so its values fill the @ placeholders, and
 * properties only it has are never written.
 */
using Abp.Domain.Entities;
using Abp.Domain.Services;
using Mirero.Database;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Saas.Domain.Services
{
    public abstract class DomainServiceBaseCud<TEntity, TEntityDo, TPrimaryKey> : DomainService, IDomainServiceBaseCud<TEntity, TEntityDo, TPrimaryKey>
        where TEntity : class, IEntity<TPrimaryKey>
        where TEntityDo : TEntity
    {
        /// <summary>
        /// A TEntity without a [Table] attribute fails here, when the type is first used.
        /// </summary>
        protected static readonly string TableName = typeof(TEntity).GetCustomAttribute<TableAttribute>().Name;

        private static readonly string[] Columns = typeof(TEntity).GetProperties().Select(p => p.Name).Where(n => n != "Id").ToArray();

        protected DomainServiceBaseCud(ISqlExecutor sqlExecutor)
        {
            SqlExecutor = sqlExecutor;
        }

        protected ISqlExecutor SqlExecutor { get; }

        public virtual async Task<TEntityDo> CreateAsync(TEntityDo entityDo)
        {
            // For MgfConfigureEntity this is INSERT INTO MGF_Configure (Name, Value) VALUES
            // (@Name, @Value) RETURNING Id; the new Id is written back onto entityDo.
            var sql = $"INSERT INTO {TableName} ({string.Join(", ", Columns)}) VALUES (@{string.Join(", @", Columns)}) RETURNING Id";
            entityDo.Id = (await SqlExecutor.QueryAsync<TEntity>(sql, entityDo)).Single().Id;
            return entityDo;
        }

        public virtual async Task<TEntityDo> UpdateAsync(TEntityDo entityDo)
        {
            await SqlExecutor.ExecuteAsync($"UPDATE {TableName} SET {string.Join(", ", Columns.Select(c => c + " = @" + c))} WHERE Id = @Id", entityDo);
            return entityDo;
        }

        public virtual Task DeleteAsync(TPrimaryKey id)
        {
            return SqlExecutor.ExecuteAsync($"DELETE FROM {TableName} WHERE Id = @id", new { id });
        }
    }
}
