/*
 * Single-property record carrying only a host id string.
 */
using System.Security;

namespace BIM360GlueAddinsCommon.Entities
{
    public class Host
    {
        public string Id { get; set; }
    }
}
