/*
 * Extension methods that send raw HttpContent, PostInitialChunk as a POST and PutChunk as a PUT.
 * Each builds its request through ClientRequest.Create with the content in place of a serialized
 * object and returns the client's untyped response task.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    using System.Net.Http;
    using System.Threading.Tasks;
    using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
    using Autodesk.Bim360.Glue.Rest.Client.Hints;

    public static class UploadGlueClientExtensions
    {
        public static Task<IClientResponse> PostInitialChunk(this IGlueClient client,
            string path, ClientRequestFlags flags, HttpContent content, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Post, path, content, flags, hints, parameters);
            return client.Send(request);
        }

        /// <summary>
        /// Matches PostInitialChunk except for the PUT verb; nothing has a default, so callers
        /// always pass flags and hints.
        /// </summary>
        public static Task<IClientResponse> PutChunk(this IGlueClient client,
            string path, ClientRequestFlags flags, HttpContent content, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Put, path, content, flags, hints, parameters);
            return client.Send(request);
        }
    }
}
