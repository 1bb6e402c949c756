/*
 * Extension methods on IGlueClient for account-level v3 calls: finding an account id from a host
 * name, listing projects and counting projects. Each method sends one request. It then returns
 * either the deserialized payload or a value read from a response header. The id lookup and the
 * count therefore depend on the server sending X-Glue-Id and X-Total-Count. RequestHints are
 * passed through to the client unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public static class AccountExtensions
    {
        public const string GLUE_ACCOUNT_HOST_HEADER = "X-Glue-Host";
        public const string GLUE_ACCOUNT_ID_HEADER = "X-Glue-Id";

        public static async Task<Guid?> v3_account_id_lookup(this IGlueClient glueClient, string host)
        {
            const string uri = "accounts";

            IClientResponse response =
                await glueClient.Get(uri, ClientRequestFlags.None, headers: EnumerableExtensions.AsEnumerable(Tuple.Create(GLUE_ACCOUNT_HOST_HEADER, host))).ConfigureAwait(false);

            // Header names are matched with the default case-sensitive comparison. If no header
            // matches, FirstOrDefault yields a default pair whose Value is null, and the next
            // check turns that into a null result.
            KeyValuePair<string, IEnumerable<string>> headerValuePair = response.Headers.FirstOrDefault(x => x.Key.Equals(GLUE_ACCOUNT_ID_HEADER));
            if (headerValuePair.Value == null || !headerValuePair.Value.Any()) { return null; }

            // Only the first header value is used, and Guid.Parse throws if it is not a valid
            // GUID.
            return Guid.Parse(headerValuePair.Value.First());
        }

        public static async Task<IList<project_info>> v3_projects(this IGlueClient glueClient, RequestHints requestHints)
        {
            IClientResponse<IList<project_info>> response =
                await glueClient.Get<IList<project_info>>("projects", hints: requestHints).ConfigureAwait(false);

            return response.Payload;
        }

        public static async Task<int> v3_projects_count(this IGlueClient glueClient, RequestHints requestHints)
        {
            IClientResponse response =
                await glueClient.Head("projects", hints: requestHints).ConfigureAwait(false);

            // int.Parse throws if the first header value is not an integer.
            int count = int.Parse(response.Headers.GetValues(EndpointConstants.HeaderKeyTotalCount).First());
            return count;
        }
    }
}
