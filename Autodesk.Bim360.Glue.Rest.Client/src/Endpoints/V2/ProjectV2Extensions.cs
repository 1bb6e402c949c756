/*
 * Extension methods on IGlueClient that call the v2 project endpoints to list projects, fetch one
 * project's info, and download or probe a project thumbnail. Each method builds a list of query
 * parameters, adds the optional ones only when they are set, and sends the request with the IsV2
 * and UseSession flags. The list and info calls return the deserialized payload. The thumbnail
 * download returns the raw response stream, and its header variant sends a HEAD request to the
 * same path.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Autodesk.Bim360.Glue.Entities;
    using Autodesk.Bim360.Glue.Rest.Client.Framework;
    using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
    using Autodesk.Bim360.Glue.Rest.Client.Hints;
    using System.Threading.Tasks;
    using System.Threading;

    public static class ProjectV2Extensions
    {
        public static async Task<project_list_response_v1> project_list(this IGlueClient glueClient, Int32 page = -1, Int32 page_size = -1, String sort = "", String sterm = "", String user_id = "", String login_name = "", Boolean show_all = false, Boolean get_recent = false, Boolean detailed = false)
        {
            List<Parameter> p_parameters = new List<Parameter>();
            // These four are sent on every call, even when left as empty-string defaults.
            p_parameters.Add(new Parameter("sterm", sterm));
            p_parameters.Add(new Parameter("user_id", user_id));
            p_parameters.Add(new Parameter("login_name", login_name));
            p_parameters.Add(new Parameter("sort", sort));

            List<Parameter> parameters = p_parameters;
            // With the default of -1, or any value of zero or below, the parameter is left out, so
            // no page is requested; page 3 is sent as "page=3".
            if (page > 0)
            {
                parameters.Add(new Parameter("page", page.ToString()));
            }

            if (page_size > 0)
            {
                parameters.Add(new Parameter("page_size", page_size.ToString()));
            }

            // Flags are sent as "1" only when true; false is omitted rather than sent as "0".
            if (show_all)
            {
                parameters.Add(new Parameter("show_all", "1"));
            }

            if (get_recent)
            {
                // The query name differs from the argument name: get_recent goes out as
                // get_recent_data.
                parameters.Add(new Parameter("get_recent_data", "1"));
            }

            if (detailed)
            {
                parameters.Add(new Parameter("detailed", "1"));
            }

            // Only the payload is returned, so response metadata is not available to callers.
            var response = await glueClient.Get<project_list_response_v1>("project/v1/list", ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession, new RequestHints(), parameters.ToArray()).ConfigureAwait(false);
            return response.Payload;
        }

        public static async Task<project_info_response_v1> project_info(this IGlueClient glueClient, Guid project_id, Int32 depth = -1, Boolean lightweight = false)
        {
            List<Parameter> p_parameters = new List<Parameter>();
            p_parameters.Add(new Parameter("project_id", project_id.ToString()));
            // Unlike in project_list, depth is always sent, including the default as "-1".
            p_parameters.Add(new Parameter("depth", depth.ToString()));

            List<Parameter> parameters = p_parameters;
            if (lightweight)
            {
                parameters.Add(new Parameter("lightweight", "1"));
            }

            var response = await glueClient.Get<project_info_response_v1>("project/v1/info", ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession, new RequestHints(), parameters.ToArray()).ConfigureAwait(false);
            return response.Payload;
        }

        public static async Task<System.IO.Stream> project_thumbnail_download(this IGlueClient glueClient, Guid project_id, String size = "")
        {
            List<Parameter> p_parameters = new List<Parameter>();
            p_parameters.Add(new Parameter("project_id", project_id.ToString()));

            List<Parameter> parameters = p_parameters;
            // A null or empty size leaves the parameter out.
            if (!String.IsNullOrEmpty(size))
            {
                parameters.Add(new Parameter("size", size.ToString()));
            }

            // Built by hand with NoJson instead of Get<T>, so the body is not parsed as JSON and
            // can be read as a stream.
            var request = ClientRequest.Create(System.Net.Http.HttpMethod.Get, "project/v1/thumbnail", null, ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.NoJson, new RequestHints(), parameters);
            // CancellationToken.None means callers cannot cancel this download.
            var response = await glueClient.Send(request, CancellationToken.None).ConfigureAwait(false);
            var payload = await response.GetStream().ConfigureAwait(false);
            return payload;
        }

        public static async Task<IClientResponse> project_thumbnail_download_header(this IGlueClient glueClient, Guid project_id, String size = "")
        {
            List<Parameter> p_parameters = new List<Parameter>();
            p_parameters.Add(new Parameter("project_id", project_id.ToString()));

            List<Parameter> parameters = p_parameters;
            if (!String.IsNullOrEmpty(size))
            {
                parameters.Add(new Parameter("size", size.ToString()));
            }

            // Uses the same path and parameters as project_thumbnail_download, but returns the
            // whole response so its headers can be inspected without downloading the body.
            var response = await glueClient.Head("project/v1/thumbnail", ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.NoJson, new RequestHints(), parameters.ToArray()).ConfigureAwait(false);
            return response;
        }
    }
}
