/*
 * Enumerations shared across the add-ins: user roles, regions, export formats, project sort orders
 * and file parse states.
 */
using Autodesk.Bim360.Support.Enum;

namespace BIM360GlueAddinsCommon.Entities
{
    public enum UserType
    {
        Administrator,
        User,
        LimitedUser,
        Owner,
        SuperAdministrator
    }

    public enum RegionType
    {
        /// <summary>
        /// StringValue attaches readable text to each region, separate from the member name.
        /// </summary>
        [StringValue("United States")]
        UnitedStates,
        [StringValue("Europe")]
        Europe
    }

    public enum ExportOptions
    {
        DWF,
        NWC
    }

    public enum ProjectSortType
    {
        /// <summary>
        /// These members are lower-case with underscores, so ToString yields text such as
        /// "date_desc".
        /// </summary>
        date_desc,
        date_asc,
        name_asc,
        name_desc,
    };

    public enum FileParsedStatus
    {
        NotParsed,
        Parsed,
        CannotBeParsed
    }
}
