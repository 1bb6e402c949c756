namespace Autodesk.ABus.Facets.Wkrn
{
    /// <summary>
    /// Names of the worker resources.
    /// </summary>
    public static class Core
    {
        public const string WORKER_NAMESPACE = "wkrn";

        public const string TYPE_SERVICE = "wkrn.service";
    }
}
