/*
 * Extension methods on IGlueClient that read clash data for a merged model. The clash sets are
 * returned as deserialized JSON. The clashes of one set are returned as an unparsed stream, so the
 * caller decides how to read them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Http;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public static class ClashExtensions
    {
        public static async Task<IList<clash_sets_response>> v3_clash_sets(this IGlueClient glueClient, Guid modelId)
        {
            IClientResponse<IList<clash_sets_response>> response = await glueClient.Get<IList<clash_sets_response>>($"merged_models/{modelId}/clash_sets").ConfigureAwait(false);

            return response.Payload;
        }

        public static async Task<Stream> v3_clashes(this IGlueClient glueClient, Guid modelId, Guid clashSetId)
        {
            IClientResponse response = await glueClient.Get($"merged_models/{modelId}/clash_sets/{clashSetId}/clashes").ConfigureAwait(false);

            // The body is handed back without being parsed, so reading it is left to the caller.
            Stream content = await response.GetStream().ConfigureAwait(false);
            return content;
        }
    }
}
