/*
 * Holds an upstream bill's type name and id from a link row.
 */
namespace Saas.BillPushed.Domain
{
    public class LinkUpBase
    {
        public string SourceName { get; set; }
        public int SourceId { get; set; }
    }
}
