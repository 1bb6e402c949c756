/*
 * Client-side SOAP proxy members of Service that call a remote web service to rename, move and
 * delete files and merged models, check delete permission, manage hidden/transparent entries and
 * variations, and create or check merged files. Most operations come as a blocking method plus an
 * asynchronous pair. The blocking method packs its arguments, in declaration order, into an object
 * array, passes it to the base class's Invoke and casts the first result slot. The asynchronous
 * pair creates one SendOrPostCallback per operation on first use and hands the same array to
 * InvokeAsync. When that call finishes, the base class runs the matching On...Completed method,
 * which wraps the outcome in event args and raises the per-operation event only if it has a
 * subscriber.
 */
namespace BIM360GlueAddinsCommon.WebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts a merged-model rename without blocking. The six values go out in the order
        /// sessionId, host, projectId, modelId, newName, oldName. That order must match the
        /// parameters of the SOAP method named "RenameMergedModel" on this class, because the base
        /// class pairs the array with that signature by position. userState comes back unchanged in
        /// the completion event, so a caller running several renames can tell them apart.
        /// </summary>
        public void RenameMergedModelAsync(string sessionId, string host, string projectId, string modelId, string newName, string oldName, object userState) {
            // The callback field starts out null and is created on the first rename. Later renames
            // from this instance reuse it instead of allocating a new delegate each time.
            if ((this.RenameMergedModelOperationCompleted == null)) {
                this.RenameMergedModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameMergedModelOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When it ends in
            // success, fault or cancellation, the base class posts the stored callback through the
            // synchronization context captured here, such as the add-in's UI thread.
            this.InvokeAsync("RenameMergedModel", new object[] {
                        sessionId,
                        host,
                        projectId,
                        modelId,
                        newName,
                        oldName}, this.RenameMergedModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync after the rename ends; arg is the base
        /// class's InvokeCompletedEventArgs and is cast back to that type.
        /// </summary>
        private void OnRenameMergedModelOperationCompleted(object arg) {
            // If nothing has subscribed, the outcome is dropped, including any Error. A caller who
            // needs to know whether a rename failed must subscribe before calling
            // RenameMergedModelAsync.
            if ((this.RenameMergedModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The rename has no return value, so plain AsyncCompletedEventArgs is enough. Only
                // Error, Cancelled and UserState are forwarded, and Results is ignored.
                this.RenameMergedModelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute binds this method to the SOAP action and namespaces the service expects,
        /// in document/literal wrapped style. The request body is therefore one element named after
        /// the operation, with one child per parameter, so renaming a C# parameter changes the
        /// element name the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/DeleteAllFilesByIds", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllFilesByIds(string sessionId, string host, string projectId, string[] fileIds, ref string message) {
            // message is a ref parameter, so it goes out with the request and comes back with the
            // reply. Invoke blocks until the reply arrives. If the server answers with a fault,
            // Invoke throws a SoapException and message keeps the value it had before the call.
            object[] results = this.Invoke("DeleteAllFilesByIds", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileIds,
                        message});
            // With a void return, the first result slot holds the ref parameter rather than a
            // return value. If the caller passes an empty message and the reply carries text T,
            // results[0] is T and T overwrites the caller's variable.
            message = ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of overlapping calls made through this
        /// overload carry no state to tell them apart.
        /// </summary>
        public void DeleteAllFilesByIdsAsync(string sessionId, string host, string projectId, string[] fileIds, string message) {
            this.DeleteAllFilesByIdsAsync(sessionId, host, projectId, fileIds, message, null);
        }
        
        /// <summary>
        /// Here message is passed by value. The server's updated text reaches the caller only
        /// through the Results held by DeleteAllFilesByIdsCompletedEventArgs, never through the
        /// caller's own variable.
        /// </summary>
        public void DeleteAllFilesByIdsAsync(string sessionId, string host, string projectId, string[] fileIds, string message, object userState) {
            // Created once per instance, on the first asynchronous delete, and kept for every
            // later call.
            if ((this.DeleteAllFilesByIdsOperationCompleted == null)) {
                this.DeleteAllFilesByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllFilesByIdsOperationCompleted);
            }
            // The five values must stay in the same order as the blocking DeleteAllFilesByIds
            // signature, because the base class serializes them by position against that method's
            // parameters.
            this.InvokeAsync("DeleteAllFilesByIds", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileIds,
                        message}, this.DeleteAllFilesByIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for DeleteAllFilesByIdsAsync. It runs on the context captured when the
        /// call was started, not on the network thread.
        /// </summary>
        private void OnDeleteAllFilesByIdsOperationCompleted(object arg) {
            if ((this.DeleteAllFilesByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed args, which is how a handler
                // reaches the returned message. Results is passed along even when Error is set, so
                // a handler should check Error first.
                this.DeleteAllFilesByIdsCompleted(this, new DeleteAllFilesByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries only sessionId, host, fileId and the checkVersions flag; unlike the
        /// delete calls, no project id is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/ModelDeletePermission", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModelDeletePermission(string sessionId, string host, string fileId, bool checkVersions) {
            // checkVersions travels as an XML boolean element in the wrapped request, next to the
            // three string parameters.
            object[] results = this.Invoke("ModelDeletePermission", new object[] {
                        sessionId,
                        host,
                        fileId,
                        checkVersions});
            // For a method with a return value, slot 0 holds that value. Unboxing it to bool
            // requires the reply to have been deserialized as a boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the overload below.
        /// </summary>
        public void ModelDeletePermissionAsync(string sessionId, string host, string fileId, bool checkVersions) {
            this.ModelDeletePermissionAsync(sessionId, host, fileId, checkVersions, null);
        }
        
        /// <summary>
        /// Starts the permission check in the background. The bool answer is available only from
        /// ModelDeletePermissionCompletedEventArgs in the completion event.
        /// </summary>
        public void ModelDeletePermissionAsync(string sessionId, string host, string fileId, bool checkVersions, object userState) {
            // The callback for this operation is created on the first asynchronous check and
            // reused after that.
            if ((this.ModelDeletePermissionOperationCompleted == null)) {
                this.ModelDeletePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModelDeletePermissionOperationCompleted);
            }
            // Same four values, in the same order, as the blocking ModelDeletePermission, since
            // both resolve to the operation named "ModelDeletePermission".
            this.InvokeAsync("ModelDeletePermission", new object[] {
                        sessionId,
                        host,
                        fileId,
                        checkVersions}, this.ModelDeletePermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into the typed event for
        /// ModelDeletePermission.
        /// </summary>
        private void OnModelDeletePermissionOperationCompleted(object arg) {
            if ((this.ModelDeletePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets Results along with Error and Cancelled. When Error is non-null,
                // the boolean slot does not hold a real answer from the service.
                this.ModelDeletePermissionCompleted(this, new ModelDeletePermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request identifies the file by projectId and fileId. The method returns nothing, so
        /// success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/DeleteFile", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFile(string sessionId, string host, string projectId, string fileId) {
            // The array Invoke returns is ignored because the operation has no result. A server
            // fault surfaces as an exception thrown from this line.
            this.Invoke("DeleteFile", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileId});
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void DeleteFileAsync(string sessionId, string host, string projectId, string fileId) {
            this.DeleteFileAsync(sessionId, host, projectId, fileId, null);
        }
        
        /// <summary>
        /// Starts the file delete without blocking. The only feedback is the DeleteFileCompleted
        /// event.
        /// </summary>
        public void DeleteFileAsync(string sessionId, string host, string projectId, string fileId, object userState) {
            // Assigned on the first asynchronous delete; later deletes from this instance share
            // the same delegate.
            if ((this.DeleteFileOperationCompleted == null)) {
                this.DeleteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFileOperationCompleted);
            }
            // The four values keep the order of the blocking DeleteFile, because the base class
            // matches them to that signature by position.
            this.InvokeAsync("DeleteFile", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileId}, this.DeleteFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous file delete finishes, on the context captured by InvokeAsync.
        /// </summary>
        private void OnDeleteFileOperationCompleted(object arg) {
            if ((this.DeleteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, only Error, Cancelled and UserState are passed on. A
                // handler learns of a failed delete by checking Error.
                this.DeleteFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes projectName rather than a project id, and it answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/MoveFile", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MoveFile(string sessionId, string host, string projectName, string fileId, string destinationFolderId) {
            // The five strings go in signature order: session, host, project name, the file to
            // move and the target folder.
            object[] results = this.Invoke("MoveFile", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        destinationFolderId});
            // The first result slot is the operation's bool answer, unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void MoveFileAsync(string sessionId, string host, string projectName, string fileId, string destinationFolderId) {
            this.MoveFileAsync(sessionId, host, projectName, fileId, destinationFolderId, null);
        }
        
        /// <summary>
        /// Starts the move in the background. The bool result arrives in
        /// MoveFileCompletedEventArgs.
        /// </summary>
        public void MoveFileAsync(string sessionId, string host, string projectName, string fileId, string destinationFolderId, object userState) {
            // The delegate is created on the first asynchronous move and reused by later ones.
            if ((this.MoveFileOperationCompleted == null)) {
                this.MoveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveFileOperationCompleted);
            }
            // Same order as the blocking MoveFile: destinationFolderId must stay last.
            this.InvokeAsync("MoveFile", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        destinationFolderId}, this.MoveFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the move outcome on the context captured when MoveFileAsync was called.
        /// </summary>
        private void OnMoveFileOperationCompleted(object arg) {
            if ((this.MoveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over so the handler can read the bool; a non-null Error means
                // no valid answer came back.
                this.MoveFileCompleted(this, new MoveFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for hidden/transparent data of one file, addressed by fileId, and returns it as a
        /// DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetHiddenTransparentByModelId", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetHiddenTransparentByModelId(string sessionId, string host, string fileId) {
            // Only three values are sent, with no project id.
            object[] results = this.Invoke("GetHiddenTransparentByModelId", new object[] {
                        sessionId,
                        host,
                        fileId});
            // A DataTable travels as XML schema plus data, so it arrives with its columns already
            // defined. The cast requires slot 0 to have been deserialized as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetHiddenTransparentByModelIdAsync(string sessionId, string host, string fileId) {
            this.GetHiddenTransparentByModelIdAsync(sessionId, host, fileId, null);
        }
        
        /// <summary>
        /// Starts the lookup in the background. The table arrives through
        /// GetHiddenTransparentByModelIdCompletedEventArgs.
        /// </summary>
        public void GetHiddenTransparentByModelIdAsync(string sessionId, string host, string fileId, object userState) {
            // Created on the first asynchronous lookup and kept for later ones.
            if ((this.GetHiddenTransparentByModelIdOperationCompleted == null)) {
                this.GetHiddenTransparentByModelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHiddenTransparentByModelIdOperationCompleted);
            }
            // Order must match the blocking GetHiddenTransparentByModelId: sessionId, host,
            // fileId.
            this.InvokeAsync("GetHiddenTransparentByModelId", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetHiddenTransparentByModelIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed lookup for subscribers. If none are attached, the table is
        /// discarded.
        /// </summary>
        private void OnGetHiddenTransparentByModelIdOperationCompleted(object arg) {
            if ((this.GetHiddenTransparentByModelIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, which holds the deserialized table, is passed along with the
                // error and cancellation state.
                this.GetHiddenTransparentByModelIdCompleted(this, new GetHiddenTransparentByModelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches within one model, sending a single modelId and the text nameToSearch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/SearchVariationsForSingleModel", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchVariationsForSingleModel(string sessionId, string host, string modelId, string nameToSearch) {
            // Compare SearchVariationsForMergedModel, which sends several model ids in one array
            // and uses a differently named search parameter.
            object[] results = this.Invoke("SearchVariationsForSingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        nameToSearch});
            // The search result comes back in slot 0 as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SearchVariationsForSingleModelAsync(string sessionId, string host, string modelId, string nameToSearch) {
            this.SearchVariationsForSingleModelAsync(sessionId, host, modelId, nameToSearch, null);
        }
        
        /// <summary>
        /// Starts the single-model search in the background. The table comes back through the
        /// matching completed event.
        /// </summary>
        public void SearchVariationsForSingleModelAsync(string sessionId, string host, string modelId, string nameToSearch, object userState) {
            // The delegate is created on the first asynchronous search and reused after that.
            if ((this.SearchVariationsForSingleModelOperationCompleted == null)) {
                this.SearchVariationsForSingleModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchVariationsForSingleModelOperationCompleted);
            }
            // Keeps the blocking method's order, with nameToSearch last.
            this.InvokeAsync("SearchVariationsForSingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        nameToSearch}, this.SearchVariationsForSingleModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the single-model search, run on the captured context.
        /// </summary>
        private void OnSearchVariationsForSingleModelOperationCompleted(object arg) {
            if ((this.SearchVariationsForSingleModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the table. A handler reading it should check Error and Cancelled
                // first.
                this.SearchVariationsForSingleModelCompleted(this, new SearchVariationsForSingleModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches across several models at once, sending an array of model ids and the pattern
        /// viewNameSearchPattern.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/SearchVariationsForMergedModel", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchVariationsForMergedModel(string sessionId, string host, string[] modelIds, string viewNameSearchPattern) {
            // modelIds is one parameter in the array even though it holds many ids: for {"a",
            // "b"}, the request carries a single modelIds element containing both strings.
            object[] results = this.Invoke("SearchVariationsForMergedModel", new object[] {
                        sessionId,
                        host,
                        modelIds,
                        viewNameSearchPattern});
            // Slot 0 holds the combined search result as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void SearchVariationsForMergedModelAsync(string sessionId, string host, string[] modelIds, string viewNameSearchPattern) {
            this.SearchVariationsForMergedModelAsync(sessionId, host, modelIds, viewNameSearchPattern, null);
        }
        
        /// <summary>
        /// Starts the multi-model search in the background. The table arrives through
        /// SearchVariationsForMergedModelCompletedEventArgs.
        /// </summary>
        public void SearchVariationsForMergedModelAsync(string sessionId, string host, string[] modelIds, string viewNameSearchPattern, object userState) {
            // The callback is created on the first asynchronous call and reused later.
            if ((this.SearchVariationsForMergedModelOperationCompleted == null)) {
                this.SearchVariationsForMergedModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchVariationsForMergedModelOperationCompleted);
            }
            // Order matches the blocking SearchVariationsForMergedModel, with the id array third
            // and the pattern fourth.
            this.InvokeAsync("SearchVariationsForMergedModel", new object[] {
                        sessionId,
                        host,
                        modelIds,
                        viewNameSearchPattern}, this.SearchVariationsForMergedModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event for the multi-model search only when a handler is attached.
        /// </summary>
        private void OnSearchVariationsForMergedModelOperationCompleted(object arg) {
            if ((this.SearchVariationsForMergedModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args
                // unchanged.
                this.SearchVariationsForMergedModelCompleted(this, new SearchVariationsForMergedModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single variation's data by id and returns it as a DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetVariationDataById", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVariationDataById(string sessionId, string host, string id) {
            // Only the session, host and the variation id are sent.
            object[] results = this.Invoke("GetVariationDataById", new object[] {
                        sessionId,
                        host,
                        id});
            // Slot 0 is cast to DataTable, the form the service returns for this call.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void GetVariationDataByIdAsync(string sessionId, string host, string id) {
            this.GetVariationDataByIdAsync(sessionId, host, id, null);
        }
        
        /// <summary>
        /// Starts the fetch in the background. The table is available from
        /// GetVariationDataByIdCompletedEventArgs.
        /// </summary>
        public void GetVariationDataByIdAsync(string sessionId, string host, string id, object userState) {
            // Created on the first asynchronous fetch and then shared by later ones.
            if ((this.GetVariationDataByIdOperationCompleted == null)) {
                this.GetVariationDataByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVariationDataByIdOperationCompleted);
            }
            // Same three values, in the same order, as the blocking GetVariationDataById.
            this.InvokeAsync("GetVariationDataById", new object[] {
                        sessionId,
                        host,
                        id}, this.GetVariationDataByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the variation fetch, on the context captured at the start.
        /// </summary>
        private void OnGetVariationDataByIdOperationCompleted(object arg) {
            if ((this.GetVariationDataByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, so the handler can reach the table once Error is
                // confirmed null.
                this.GetVariationDataByIdCompleted(this, new GetVariationDataByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hidden/transparent data for a whole project: it is keyed by projectId, unlike
        /// GetHiddenTransparentByModelId, which takes a fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetGlobalHiddenTransparentData", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGlobalHiddenTransparentData(string sessionId, string host, string projectId) {
            // Three values are sent, with projectId last.
            object[] results = this.Invoke("GetGlobalHiddenTransparentData", new object[] {
                        sessionId,
                        host,
                        projectId});
            // The reply's first slot is the project-level table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetGlobalHiddenTransparentDataAsync(string sessionId, string host, string projectId) {
            this.GetGlobalHiddenTransparentDataAsync(sessionId, host, projectId, null);
        }
        
        /// <summary>
        /// Starts the project-level fetch without blocking.
        /// </summary>
        public void GetGlobalHiddenTransparentDataAsync(string sessionId, string host, string projectId, object userState) {
            // The delegate is assigned on the first call and reused afterwards.
            if ((this.GetGlobalHiddenTransparentDataOperationCompleted == null)) {
                this.GetGlobalHiddenTransparentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGlobalHiddenTransparentDataOperationCompleted);
            }
            // Order must follow the blocking GetGlobalHiddenTransparentData signature.
            this.InvokeAsync("GetGlobalHiddenTransparentData", new object[] {
                        sessionId,
                        host,
                        projectId}, this.GetGlobalHiddenTransparentDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the project-level table to subscribers, if there are any.
        /// </summary>
        private void OnGetGlobalHiddenTransparentDataOperationCompleted(object arg) {
            if ((this.GetGlobalHiddenTransparentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the table; Error and Cancelled tell the handler whether it is
                // usable.
                this.GetGlobalHiddenTransparentDataCompleted(this, new GetGlobalHiddenTransparentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a hidden/transparent entry, or a folder when isFolder is true, under
        /// parentFolderId, and returns the service's string answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AddHiddenTransparent", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddHiddenTransparent(string name, string sessionId, string host, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty) {
            // Unlike the other calls, name comes before sessionId. The array follows that order
            // exactly, because swapping the first two entries would send the name in the session
            // slot.
            object[] results = this.Invoke("AddHiddenTransparent", new object[] {
                        name,
                        sessionId,
                        host,
                        fileId,
                        ht_format_string,
                        isFolder,
                        parentFolderId,
                        commonProperty});
            // Slot 0 holds the returned string, cast here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values with a null userState.
        /// </summary>
        public void AddHiddenTransparentAsync(string name, string sessionId, string host, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty) {
            this.AddHiddenTransparentAsync(name, sessionId, host, fileId, ht_format_string, isFolder, parentFolderId, commonProperty, null);
        }
        
        /// <summary>
        /// Starts the add in the background. The string answer arrives through
        /// AddHiddenTransparentCompletedEventArgs.
        /// </summary>
        public void AddHiddenTransparentAsync(string name, string sessionId, string host, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty, object userState) {
            // Created on the first asynchronous add and kept for later ones.
            if ((this.AddHiddenTransparentOperationCompleted == null)) {
                this.AddHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHiddenTransparentOperationCompleted);
            }
            // The eight values keep the blocking method's order, with name first and
            // commonProperty last.
            this.InvokeAsync("AddHiddenTransparent", new object[] {
                        name,
                        sessionId,
                        host,
                        fileId,
                        ht_format_string,
                        isFolder,
                        parentFolderId,
                        commonProperty}, this.AddHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the add, run on the captured context.
        /// </summary>
        private void OnAddHiddenTransparentOperationCompleted(object arg) {
            if ((this.AddHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the Results array holding the returned string, together with
                // error and cancellation state.
                this.AddHiddenTransparentCompleted(this, new AddHiddenTransparentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an entry by name within one file and returns the string the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetHiddenTransparentIdByName", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHiddenTransparentIdByName(string sessionId, string host, string name, string fileId) {
            // Here name comes before fileId, which is the reverse of how several other calls place
            // their id arguments.
            object[] results = this.Invoke("GetHiddenTransparentIdByName", new object[] {
                        sessionId,
                        host,
                        name,
                        fileId});
            // Slot 0 holds the string answer.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetHiddenTransparentIdByNameAsync(string sessionId, string host, string name, string fileId) {
            this.GetHiddenTransparentIdByNameAsync(sessionId, host, name, fileId, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The result comes back in the typed completed args.
        /// </summary>
        public void GetHiddenTransparentIdByNameAsync(string sessionId, string host, string name, string fileId, object userState) {
            // The delegate is created on the first asynchronous lookup.
            if ((this.GetHiddenTransparentIdByNameOperationCompleted == null)) {
                this.GetHiddenTransparentIdByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHiddenTransparentIdByNameOperationCompleted);
            }
            // The order name then fileId must match the blocking GetHiddenTransparentIdByName.
            this.InvokeAsync("GetHiddenTransparentIdByName", new object[] {
                        sessionId,
                        host,
                        name,
                        fileId}, this.GetHiddenTransparentIdByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the lookup's completed event only when it has a subscriber.
        /// </summary>
        private void OnGetHiddenTransparentIdByNameOperationCompleted(object arg) {
            if ((this.GetHiddenTransparentIdByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the string; a handler should read it only when Error is null.
                this.GetHiddenTransparentIdByNameCompleted(this, new GetHiddenTransparentIdByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Renames an entry. The order is newName, then id, and there is no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/RenameHiddenTransparent", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameHiddenTransparent(string sessionId, string host, string newName, string id) {
            // The results are not read because the operation returns nothing; failures arrive only
            // as exceptions from Invoke.
            this.Invoke("RenameHiddenTransparent", new object[] {
                        sessionId,
                        host,
                        newName,
                        id});
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void RenameHiddenTransparentAsync(string sessionId, string host, string newName, string id) {
            this.RenameHiddenTransparentAsync(sessionId, host, newName, id, null);
        }
        
        /// <summary>
        /// Starts the rename without blocking. Only the completion event reports how it ended.
        /// </summary>
        public void RenameHiddenTransparentAsync(string sessionId, string host, string newName, string id, object userState) {
            // Created on the first asynchronous rename and reused.
            if ((this.RenameHiddenTransparentOperationCompleted == null)) {
                this.RenameHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameHiddenTransparentOperationCompleted);
            }
            // newName must stay before id, matching the blocking RenameHiddenTransparent.
            this.InvokeAsync("RenameHiddenTransparent", new object[] {
                        sessionId,
                        host,
                        newName,
                        id}, this.RenameHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the rename.
        /// </summary>
        private void OnRenameHiddenTransparentOperationCompleted(object arg) {
            if ((this.RenameHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to carry, so only Error, Cancelled and UserState reach the handler.
                this.RenameHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes several entries in one request. ids is sent as a single array parameter, and
        /// nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/DeleteHiddenTransparent", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHiddenTransparent(string sessionId, string host, string[] ids) {
            // The whole ids array is serialized as one element. The return array is ignored, and a
            // fault is thrown from here.
            this.Invoke("DeleteHiddenTransparent", new object[] {
                        sessionId,
                        host,
                        ids});
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void DeleteHiddenTransparentAsync(string sessionId, string host, string[] ids) {
            this.DeleteHiddenTransparentAsync(sessionId, host, ids, null);
        }
        
        /// <summary>
        /// Starts the batch delete without blocking.
        /// </summary>
        public void DeleteHiddenTransparentAsync(string sessionId, string host, string[] ids, object userState) {
            // The delegate is assigned on the first asynchronous batch delete.
            if ((this.DeleteHiddenTransparentOperationCompleted == null)) {
                this.DeleteHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHiddenTransparentOperationCompleted);
            }
            // Same three values as the blocking DeleteHiddenTransparent, with the array last.
            this.InvokeAsync("DeleteHiddenTransparent", new object[] {
                        sessionId,
                        host,
                        ids}, this.DeleteHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of a batch delete on the captured context.
        /// </summary>
        private void OnDeleteHiddenTransparentOperationCompleted(object arg) {
            if ((this.DeleteHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because the operation has no result to pass on.
                this.DeleteHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <summary>
        /// Creates a merged file under parentId in the project and returns the string the service
        /// answers with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/CreateMergedFile", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateMergedFile(string sessionId, string host, string projectId, string parentId, string fileName, string formatString) {
            // Six values in signature order: fileName and formatString come after parentId.
            object[] results = this.Invoke("CreateMergedFile", new object[] {
                        sessionId,
                        host,
                        projectId,
                        parentId,
                        fileName,
                        formatString});
            // Slot 0 holds the string returned by the service.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void CreateMergedFileAsync(string sessionId, string host, string projectId, string parentId, string fileName, string formatString) {
            this.CreateMergedFileAsync(sessionId, host, projectId, parentId, fileName, formatString, null);
        }
        
        /// <summary>
        /// Starts the create without blocking. The string arrives through
        /// CreateMergedFileCompletedEventArgs.
        /// </summary>
        public void CreateMergedFileAsync(string sessionId, string host, string projectId, string parentId, string fileName, string formatString, object userState) {
            // Created on the first asynchronous create and reused.
            if ((this.CreateMergedFileOperationCompleted == null)) {
                this.CreateMergedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMergedFileOperationCompleted);
            }
            // Order must match the blocking CreateMergedFile, because the base class maps the
            // values by position.
            this.InvokeAsync("CreateMergedFile", new object[] {
                        sessionId,
                        host,
                        projectId,
                        parentId,
                        fileName,
                        formatString}, this.CreateMergedFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the create, on the captured context.
        /// </summary>
        private void OnCreateMergedFileOperationCompleted(object arg) {
            if ((this.CreateMergedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, holding the returned string, goes to the typed args with the error and
                // cancellation state.
                this.CreateMergedFileCompleted(this, new CreateMergedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a project id and a file name, and returns the service's string answer for that
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/CheckForOldMergedVersion", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckForOldMergedVersion(string sessionId, string host, string projectId, string fileName) {
            // Four values, with fileName last.
            object[] results = this.Invoke("CheckForOldMergedVersion", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileName});
            // Slot 0 is cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void CheckForOldMergedVersionAsync(string sessionId, string host, string projectId, string fileName) {
            this.CheckForOldMergedVersionAsync(sessionId, host, projectId, fileName, null);
        }
        
        /// <summary>
        /// Starts the check without blocking. The answer comes back in
        /// CheckForOldMergedVersionCompletedEventArgs.
        /// </summary>
        public void CheckForOldMergedVersionAsync(string sessionId, string host, string projectId, string fileName, object userState) {
            // The delegate is assigned on the first asynchronous check.
            if ((this.CheckForOldMergedVersionOperationCompleted == null)) {
                this.CheckForOldMergedVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForOldMergedVersionOperationCompleted);
            }
            // Order matches the blocking CheckForOldMergedVersion.
            this.InvokeAsync("CheckForOldMergedVersion", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileName}, this.CheckForOldMergedVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the check's completed event only when a handler is attached.
        /// </summary>
        private void OnCheckForOldMergedVersionOperationCompleted(object arg) {
            if ((this.CheckForOldMergedVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the handler can read the string once Error is null.
                this.CheckForOldMergedVersionCompleted(this, new CheckForOldMergedVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks about a merged model by mergedModelId and projectName, and answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/IsAllSubModelInMergedModelProcessedSuccess", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAllSubModelInMergedModelProcessedSuccess(string sessionId, string host, string mergedModelId, string projectName) {
            // projectName, not a project id, is the fourth value here.
            object[] results = this.Invoke("IsAllSubModelInMergedModelProcessedSuccess", new object[] {
                        sessionId,
                        host,
                        mergedModelId,
                        projectName});
            // Slot 0 is unboxed to the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void IsAllSubModelInMergedModelProcessedSuccessAsync(string sessionId, string host, string mergedModelId, string projectName) {
            this.IsAllSubModelInMergedModelProcessedSuccessAsync(sessionId, host, mergedModelId, projectName, null);
        }
        
        /// <summary>
        /// Starts the check in the background. The bool arrives through the typed completed args.
        /// </summary>
        public void IsAllSubModelInMergedModelProcessedSuccessAsync(string sessionId, string host, string mergedModelId, string projectName, object userState) {
            // Created on the first asynchronous check and reused afterwards.
            if ((this.IsAllSubModelInMergedModelProcessedSuccessOperationCompleted == null)) {
                this.IsAllSubModelInMergedModelProcessedSuccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAllSubModelInMergedModelProcessedSuccessOperationCompleted);
            }
            // Same four values, in the same order, as the blocking
            // IsAllSubModelInMergedModelProcessedSuccess.
            this.InvokeAsync("IsAllSubModelInMergedModelProcessedSuccess", new object[] {
                        sessionId,
                        host,
                        mergedModelId,
                        projectName}, this.IsAllSubModelInMergedModelProcessedSuccessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the check, on the captured context.
        /// </summary>
        private void OnIsAllSubModelInMergedModelProcessedSuccessOperationCompleted(object arg) {
            if ((this.IsAllSubModelInMergedModelProcessedSuccessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool; a non-null Error means it carries no answer from the
                // service.
                this.IsAllSubModelInMergedModelProcessedSuccessCompleted(this, new IsAllSubModelInMergedModelProcessedSuccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the sub-model ids to remove, the merged parent's file id and the project id, and
        /// returns the service's string answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/DeleteMergedSubModels", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteMergedSubModels(string sessionId, string host, string[] submodelsForDeletion, string mergedParentModelFileId, string projectId) {
            // submodelsForDeletion goes out as one array parameter, before the two single ids.
            object[] results = this.Invoke("DeleteMergedSubModels", new object[] {
                        sessionId,
                        host,
                        submodelsForDeletion,
                        mergedParentModelFileId,
                        projectId});
            // Slot 0 holds the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DeleteMergedSubModelsAsync(string sessionId, string host, string[] submodelsForDeletion, string mergedParentModelFileId, string projectId) {
            this.DeleteMergedSubModelsAsync(sessionId, host, submodelsForDeletion, mergedParentModelFileId, projectId, null);
        }
        
        /// <summary>
        /// Starts the removal without blocking. The outcome is reported through the stored
        /// completion callback.
        /// </summary>
        public void DeleteMergedSubModelsAsync(string sessionId, string host, string[] submodelsForDeletion, string mergedParentModelFileId, string projectId, object userState) {
            // The callback field is filled on the first asynchronous removal and reused by later
            // ones.
            if ((this.DeleteMergedSubModelsOperationCompleted == null)) {
                this.DeleteMergedSubModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMergedSubModelsOperationCompleted);
            }
            // The five values keep the order of the blocking DeleteMergedSubModels, with projectId
            // last.
            this.InvokeAsync("DeleteMergedSubModels", new object[] {
                        sessionId,
                        host,
                        submodelsForDeletion,
                        mergedParentModelFileId,
                        projectId}, this.DeleteMergedSubModelsOperationCompleted, userState);
        }
    }
}
