namespace Autodesk.Glue
{
    /// <summary>
    /// Service stages as CurrentProperties names them.
    /// </summary>
    internal enum GlueEnvironment
    {
        DEV,
        QA,
        BETA,
        PROD,
        LCL
    }
}
