/*
 * Holds the PATCH HttpMethod, created once from its verb string.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    using System.Net.Http;

    public class ClientVerbConstants
    {
        public static readonly HttpMethod Patch = new HttpMethod("PATCH");
    }
}
