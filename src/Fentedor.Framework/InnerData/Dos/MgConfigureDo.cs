/*
 * Configuration entity variant whose IsTransient always returns false, whatever its Id holds.
 */
using Mirero.SaasCore.ProcessConfs;

namespace Mirero.Framework.InnerData
{
    public class MgConfigureDo : MgfConfigureEntity
    {

        public override bool IsTransient()
        {
            return false;
        }

    }
}
