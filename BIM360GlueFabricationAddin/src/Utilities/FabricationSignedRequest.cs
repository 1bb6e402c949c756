namespace BIM360GlueFabricationAddin.Utilities
{
    /// <summary>
    /// A request already signed by the host (an OAuth header) and its user, handed over through
    /// GlueFabricationAddin.SetSignRequest.
    /// </summary>
    public static class FabricationSignedRequest
    {
        public static string SignedRequest { get; set; }
        public static string UserName { get; set; }
    }
}
