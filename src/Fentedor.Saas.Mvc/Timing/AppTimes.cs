/*
 * Singleton holder for a single settable startup timestamp shared across the app.
 */
using System;
using Abp.Dependency;

namespace Mirero.Saas.Timing
{
    public class AppTimes : ISingletonDependency
    {
        public DateTime StartupTime { get; set; }
    }
}
