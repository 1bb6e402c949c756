/*
 * Holds header names shared by the endpoint extensions.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public class EndpointConstants
    {
        /// <summary>
        /// v3_projects_count reads this header to get the total number of projects.
        /// </summary>
        public const string HeaderKeyTotalCount = "X-Total-Count";
    }
}
