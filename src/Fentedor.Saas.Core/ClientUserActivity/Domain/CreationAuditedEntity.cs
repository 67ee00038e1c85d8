namespace Saas.Domain.Entities.Auditing
{
    public abstract class CreationAuditedEntity<TPrimaryKey> : Abp.Domain.Entities.Auditing.CreationAuditedEntity<TPrimaryKey>
    {
    }
}
