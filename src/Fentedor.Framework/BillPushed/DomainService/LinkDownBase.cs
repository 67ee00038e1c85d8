/*
 * Holds a downstream bill's type name and id from a link row.
 */
namespace Saas.BillPushed.Domain
{
    public class LinkDownBase
    {
        public string TargetName { get; set; }
        public int TargetId { get; set; }
    }
}
