/*
 * Model formats and model kinds for the V2 endpoints, each member carrying its string form in a
 * StringValue attribute.
 */
using Autodesk.Bim360.Support.Enum;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    public enum ModelFormat
    {
        [StringValue("nwd")]
        Nwd,

        [StringValue("seed")]
        Seed
    }

    public enum ModelType
    {
        [StringValue("SINGLE")]
        Single,

        [StringValue("MERGED")]
        Merged
    }
}
