using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    /// <summary>
    /// Extension methods over IGlueClient for v2 company endpoints.
    /// </summary>
    public static class CompaniesV2Extensions
    {
        /// <summary>
        /// Gets a list of all companies that the authenticated user is a member of.
        /// </summary>
        /// <param name="glueClient">The client used to make the remote call.</param>
        /// <param name="login_name">User login name string. Default if not specified is the current authenticated user.</param>
        /// <param name="autodesk_id">User Fixed Autodesk ID for which the request is applicable. Default if not specified is the current authenticated user.</param>
        /// <returns>List of companies.</returns>
        public static async Task<user_company_list> user_companies(this IGlueClient glueClient, string login_name = "", string autodesk_id = "")
        {
            const string resource = "user/v1/companies";
            var parameters = new List<Parameter>();

            // Both parameters are always added, even when left as their empty-string defaults; the
            // docs above say an unspecified value means the current authenticated user.
            parameters.Add(new Parameter("login_name", login_name));
            parameters.Add(new Parameter("autodesk_id", autodesk_id));

            // IsV2 selects the v2 request handling alongside the session. A new, empty
            // RequestHints is passed, since this method accepts no hints from the caller.
            var response = await glueClient.Get<user_company_list>(resource, ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession, new RequestHints(), parameters.ToArray()).ConfigureAwait(false);
            
            return response.Payload;
        }
    }
}
