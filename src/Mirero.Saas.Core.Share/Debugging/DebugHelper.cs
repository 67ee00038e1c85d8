/*
 * IsDebug is hard-wired to false, so dependents always take the non-debug branch.
 */
namespace Mirero.Saas.Debugging
{
    public static class DebugHelper
    {
        public static bool IsDebug 
        {
            get
            {
                return false;
            }
        }
    }
}
