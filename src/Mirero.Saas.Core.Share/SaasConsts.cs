/*
 * App-wide constants; DefaultPassPhrase is chosen once at type initialization through
 * DebugHelper.IsDebug, which is false, so the second value applies.
 */
using Mirero.Saas.Debugging;

namespace Mirero.Saas
{
    public class SaasConsts
    {
        public const string LocalizationSourceName = "Saas";

        public const string ConnectionStringName = "Default";

        public const bool MultiTenancyEnabled = true;

        public static readonly string DefaultPassPhrase = DebugHelper.IsDebug ? "<DEBUG_PASS_PHRASE>" : "<PASS_PHRASE>" ;
    }
}
