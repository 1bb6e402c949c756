using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Framework;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    /// <summary>
    /// IGlueClient extension methods for Glue V2 /system endpoints.  These are the 
    /// direct V1:1 Glue REST API Endpoints.
    /// </summary>
    public static class SystemV2Extensions
    {
        /// <summary>
        /// Queries the service health; the detailed flag is sent only when true, so a basic check
        /// carries no query parameters.
        /// </summary>
        public static async Task<system_health_response_v1> v2_system_health(this IGlueClient glueClient, Boolean detailed = false)
        {
            List<Parameter> parameters = new List<Parameter>();
            if (detailed)
                parameters.Add(new Parameter("detailed", "1"));

            // IsV2 routes this path through the V2 client even though the path names v1.
            IClientResponse<system_health_response_v1> response = await glueClient.Get<system_health_response_v1>("system/v1/health", ClientRequestFlags.IsV2, null, parameters.ToArray()).ConfigureAwait(false);

            return response.Payload;
        }
    }
}
