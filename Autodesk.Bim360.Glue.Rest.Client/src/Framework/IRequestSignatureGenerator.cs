/*
 * CreateSignature takes a timestamp as input, so a caller creates the timestamp first and passes
 * it in.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    public interface IRequestSignatureGenerator
    {
        string CreateTimestamp();
        string CreateSignature(IClientCredentials credentials, string timestamp);
    }
}
