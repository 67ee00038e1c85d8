/*
 * Joins the project's domain services to ABP's IDomainService, adding no members.
 */
using Abp.Domain.Services;

namespace Saas.Domain.Services
{
    public interface ISaasDomainServiceBase : IDomainService
    {
    }
}
