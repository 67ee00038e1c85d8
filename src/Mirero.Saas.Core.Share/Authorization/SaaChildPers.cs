/*
 * Declares a class with no members in the authorization namespace.
 */
namespace Saas.Domain.Authorization
{
    public class SaaChildPers
    {
    }
}
