/*
 * Test module over the core module; each start uses a new SQLite file named by a fresh Guid, so
 * tests share no data.
 */
using System;
using System.IO;
using Abp.Modules;
using Abp.TestBase;

namespace Mirero.Saas.Tests
{
    [DependsOn(
         typeof(AbpTestBaseModule),
         typeof(SaasCoreShareModule)
         )]
    public class SaasTestModule : AbpModule
    {
        public override void PreInitialize()
        {
            Configuration.DefaultNameOrConnectionString = "Data Source=" + Path.Combine(AppContext.BaseDirectory, "Saas-" + Guid.NewGuid() + ".db");
        }
    }
}
