using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Support.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    /// <summary>
    /// Provides extension methods for the Glue client
    /// </summary>
    public static class FolderExtensions
    {
        /// <summary>
        /// List direct descendants of a project folder
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="folderId">The folder id</param>
        /// <param name="hints">Filtering, sorting, paging, etc.</param>
        /// <returns>The contents of the folder</returns>
        public async static Task<IList<folder_content>> v3_folder_contents(this IGlueClient glueClient, Guid projectId, Guid folderId, RequestHints hints = null)
        {
            // Unlike v3_folder_list, this asks for one folder's direct contents by path and adds
            // no parent filter, so the caller's hints are sent as given.
            string uri = "projects/" + projectId + "/folders/" + folderId + "/contents";
            IClientResponse<IList<folder_content>> response = await glueClient.Get<IList<folder_content>>(uri, ClientRequestFlags.UseSession, hints).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// List folders for a project
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="parentFolderId">The parent folder id</param>
        /// <param name="folderType">The folder type</param>
        /// <param name="hints">Filtering, sorting, paging, etc.</param>
        /// <returns>The list of folders</returns>
        public async static Task<IList<folder_info>> v3_folder_list(this IGlueClient glueClient, Guid projectId, Guid? parentFolderId = null, FolderType? folderType = null, RequestHints hints = null)
        {
            string uri = "projects/" + projectId + "/folders";

            IClientResponse<IList<folder_info>> response = await glueClient.Send<IList<folder_info>>(CreateFolderListRequest(uri, HttpMethod.Get, parentFolderId, folderType, hints)).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// Count folders for a project
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="parentFolderId">The parent folder id</param>
        /// <param name="folderType">The folder type</param>
        /// <param name="hints">Filtering, sorting, paging, etc.</param>
        /// <returns>The total number of matching folders</returns>
        public async static Task<int> v3_folder_list_count(this IGlueClient glueClient, Guid projectId, Guid? parentFolderId = null, FolderType? folderType = null, RequestHints hints = null)
        {
            string uri = "projects/" + projectId + "/folders";

            // HEAD goes through the same request builder as the list call, so the filters and type
            // parameter match and the count agrees with what v3_folder_list would return.
            IClientResponse response = await glueClient.Send(CreateFolderListRequest(uri, HttpMethod.Head, parentFolderId, folderType, hints)).ConfigureAwait(false);
            // The count comes from the X-Total-Count header of the HEAD answer, not from a body.
            // If the header is missing, GetValues throws; if it is not a whole number, Int32.Parse
            // throws.
            return Int32.Parse(response.Headers.GetValues("X-Total-Count").First());
        }

        /// <summary>
        /// Get a list of folder information
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="folderId">The folder id</param>
        /// <returns>
        /// The response
        /// </returns>
        public async static Task<IList<folder_info>> v3_folder_list_for_folder(this IGlueClient glueClient, Guid projectId, Guid? folderId)
        {
            var uri = "projects/" + projectId + "/folders";
            if (folderId.HasValue)
            {
                // With no folder id the request falls back to the project's folder list; with one,
                // the id is added as a path segment.
                uri += "/" + folderId;
            }
            IClientResponse<IList<folder_info>> response = await glueClient.Get<IList<folder_info>>(uri, ClientRequestFlags.UseSession).ConfigureAwait(false);
            return response.Payload;
        }   
     
        /// <summary>
        /// Create a new folder.  Folders may be created at the project root or within an existing folder
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="createFolder">The attributes of the new folder</param>
        /// <returns>New folder URI and attributes</returns>
        public async static Task<folder_info> v3_folder_create(this IGlueClient glueClient, Guid projectId, create_folder createFolder)
        {
            // The hints are empty; the Post overload takes them but this call adds no filtering or
            // paging.
            RequestHints hints = new RequestHints();

            string uri = "projects/" + projectId + "/folders";
            IClientResponse<folder_info> response = (await glueClient.Post<create_folder, folder_info>(uri, ClientRequestFlags.UseSession, createFolder, hints).ConfigureAwait(false));
            return response.Payload;
        }
       
        /// <summary>
        /// Delete a folder by id
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="folderId">The id of the folder to be deleted</param>
        /// <returns>Nothing</returns>
        public async static Task v3_folder_delete(this IGlueClient glueClient, Guid projectId, Guid folderId)
        {
            string uri = "projects/" + projectId + "/folders/" + folderId;
            // No body is read back; any failure comes from Delete itself.
            await glueClient.Delete(uri, ClientRequestFlags.UseSession).ConfigureAwait(false);
        }

        /// <summary>
        /// Update a folder
        /// </summary>
        /// <param name="glueClient"></param>
        /// <param name="projectId">The project id</param>
        /// <param name="folderId">The folder id</param>
        /// <param name="updateFolder">The updated attributes of the folder</param>
        /// <returns>The updated folder</returns>
        public async static Task<folder_info> v3_folder_update(this IGlueClient glueClient, Guid projectId, Guid folderId, update_folder updateFolder)
        {
            string uri = "projects/" + projectId + "/folders/" + folderId;
            // Empty hints and an empty Parameter are passed only to fill the Put overload; they
            // add nothing to the request.
            IClientResponse<folder_info> response = (await glueClient.Put<update_folder, folder_info>(uri, ClientRequestFlags.UseSession, updateFolder, new RequestHints(), new Parameter()).ConfigureAwait(false));
            return response.Payload;
        }

        /// <summary>
        /// Create a folder list request
        /// </summary>
        /// <param name="path">The URI request path</param>
        /// <param name="method">The HTTP method</param>
        /// <param name="parentFolderId">The parent folder id</param>
        /// <param name="folderType">The folder type</param>
        /// <param name="hints">Filtering,sorting paging, etc.</param>
        /// <returns>The IClientRequest</returns>
        private static IClientRequest CreateFolderListRequest(string path, HttpMethod method, Guid? parentFolderId = null, FolderType? folderType = null, RequestHints hints = null)
        {
            List<Parameter> arrParams = new List<Parameter>();

            // parent folder id can be null, or "@root" for the top of the tree
            if (hints == null)
            {
                // A fresh hints object is made here so the parent filter always has somewhere to
                // go when the caller passed none.
                hints = new RequestHints();
            }
            // A null parentFolderId becomes the "@root" filter, so leaving it out lists only the
            // top level of the tree, not every folder. This filter goes on a copy of the hints, so
            // the caller's own hints object is sent again as it was given.
            hints = new RequestHints { Offset = hints.Offset, Limit = hints.Limit, Sorts = hints.Sorts, Filters = new List<Hints.Filter>(hints.Filters), ProjectedFields = hints.ProjectedFields, SearchTerm = hints.SearchTerm };
            hints.Filters.Add(new Hints.Filter("parent_folder_id", Hints.FilterCondition.Equals, parentFolderId.HasValue ? parentFolderId.Value.ToString() : "@root"));

            if (folderType.HasValue)
                arrParams.Add(new Parameter("type", Enum<FolderType>.ToString(folderType.Value)));

            // The request is built by hand rather than with Get so that the method can be GET or
            // HEAD and the connection can be marked for closing below.
            IClientRequest request = ClientRequest.Create(method, path, ClientRequestFlags.UseSession, hints, arrParams.ToArray(), null);

            // Workshare message delivery service can encounter problems holding open connections.
            // This workaround tells the WMDS to put the connection back in the pool after each request.
            request.CloseConnection = true;

            return request;
        }
    }
}
