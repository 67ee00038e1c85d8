/*
 * Domain service contract, registered as transient, whose one added operation takes a
 * configuration object, updates it and returns the resulting object.
 */
using Abp.Dependency;
using Mirero.SaasCore.ProcessConfs;
using Saas.Domain.Services;
using System.Threading.Tasks;

namespace Mirero.Framework.InnerData
{
    /// <summary>
    /// 编码规则设置
    /// </summary>
    public interface IMgConfigureManager : ISaasDomainServiceBase, ITransientDependency
    {
        Task<MgConfigureDo> UpdateAsync(MgConfigureDo entityDo);
    }
}
