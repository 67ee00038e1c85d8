/*
 * Maps a name and value configuration pair onto the MGF_Configure table.
 */
using Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Mirero.SaasCore.ProcessConfs
{
    [Table("MGF_Configure")]
    public class MgfConfigureEntity : Entity
    {
        public virtual string Name { get; set; }
        public virtual string Value { get; set; }
    }
}
