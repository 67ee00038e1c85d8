/*
 * ABP module, initialized after the domain module it depends on, that registers this assembly's
 * types with the container by marker-interface convention.
 */
using Abp.Events.Bus;
using Abp.Modules;
using System.Reflection;
using Saas.Domain;

namespace Mirero.Saas
{
    [DependsOn(
         typeof(MireroSaasCoreDomainModule)
         )]
    public class SaasCoreShareModule : AbpModule
    {
        public override void Initialize()
        {
            IocManager.RegisterAssemblyByConvention(Assembly.GetExecutingAssembly());


        }

    }
}
