namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Extensions of the exported files, lower case as Model.Extension gives them.
    /// </summary>
    public static class Constants
    {
        public const string DWF_EXTENSION = ".dwf";
        public const string NWC_EXTENSION = ".nwc";
    }
}
