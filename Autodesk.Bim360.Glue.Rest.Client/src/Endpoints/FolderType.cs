/*
 * Folder kinds, each carrying in a StringValue attribute the string form attached to that member.
 */
using Autodesk.Bim360.Support.Enum;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public enum FolderType
    {
        [StringValue("single_model")]
        SingleModel,

        [StringValue("merged_model")]
        MergedModel
    }
}
