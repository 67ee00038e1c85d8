/*
 * ABP module that sets up tenancy, localization, permissions, settings and static roles before
 * startup, then builds the database schema and records the startup time after it.
 */
using System.IO;
using Abp.Modules;
using Abp.Timing;
using Abp.Zero.Configuration;
using Mirero.Database;
using Mirero.Saas;
using Mirero.Saas.Authorization;
using Mirero.Saas.Authorization.Roles;
using Mirero.Saas.Configuration;
using Mirero.Saas.Localization;
using Mirero.Saas.Timing;

namespace Saas.Domain
{
    public class MireroSaasCoreDomainModule : AbpModule
    {
        public override void PreInitialize()
        {
            Configuration.MultiTenancy.IsEnabled = SaasConsts.MultiTenancyEnabled;
            SaasLocalizationConfigurer.Configure(Configuration.Localization);
            Configuration.Authorization.Providers.Add<SaasAuthorizationProvider>();
            Configuration.Settings.Providers.Add<AppSettingProvider>();

            // The registration must come before the Resolve on the next line.
            IocManager.Register<IRoleManagementConfig, RoleManagementConfig>();
            AppRoleConfig.Configure(IocManager.Resolve<IRoleManagementConfig>());
        }

        public override void PostInitialize()
        {
            // Schema.sql is read from this assembly's folder and run as one batch on every start;
            // ReadAllText throws if the file is missing.
            var schemaFile = Path.Combine(Path.GetDirectoryName(typeof(MireroSaasCoreDomainModule).Assembly.Location), "Schema.sql");
            IocManager.Resolve<ISqlExecutor>().Execute(File.ReadAllText(schemaFile));
            IocManager.Resolve<AppTimes>().StartupTime = Clock.Now;
        }
    }
}
