/*
 * Gives create, update and delete of MGF_Configure rows through the shared SQL base, with no
 * members of its own.
 */
using Mirero.Database;
using Mirero.SaasCore.ProcessConfs;
using Saas.Domain.Services;

namespace Mirero.Framework.InnerData
{
    public class MgConfigureManager : DomainServiceBaseCud<MgfConfigureEntity, MgConfigureDo, int>, IMgConfigureManager
    {
        public MgConfigureManager(ISqlExecutor sqlExecutor)
            : base(sqlExecutor)
        {
        }
    }
}
