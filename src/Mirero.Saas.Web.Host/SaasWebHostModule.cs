/*
 * ABP module for the web host. It depends on the ASP.NET Core and core-share modules and sets the
 * default connection string from configuration during pre-initialization.
 */
using Abp.AspNetCore;
using Abp.Modules;
using Microsoft.Extensions.Configuration;

namespace Mirero.Saas.Web.Host
{
    [DependsOn(
         typeof(AbpAspNetCoreModule),
         typeof(SaasCoreShareModule)
         )]
    public class SaasWebHostModule : AbpModule
    {
        private readonly IConfiguration _configuration;

        public SaasWebHostModule(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public override void PreInitialize()
        {
            // Read under the name in SaasConsts.ConnectionStringName. If that entry is missing,
            // null is assigned.
            Configuration.DefaultNameOrConnectionString = _configuration.GetConnectionString(SaasConsts.ConnectionStringName);
        }
    }
}
