/*
 * Client-side SOAP proxy methods that call remote web-service operations for zip package
 * processing and download, HiddenTransparent records, take-off renaming and ABus lookups. A
 * blocking method sends its arguments through Invoke, which posts a document/literal wrapped
 * request and returns an object array with the return value first and any ref or out values after
 * it. An Async overload caches a SendOrPostCallback in a per-operation field on first use, starts
 * InvokeAsync with the same argument array, and returns at once. When the call ends, the matching
 * On...OperationCompleted method unpacks InvokeCompletedEventArgs and raises that operation's
 * Completed event, if anyone subscribed, passing the error, the cancel flag, the user state and,
 * for operations that return data, the raw result array.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts UpdateTakeOffName without blocking the caller; userState comes back unchanged in
        /// the completion arguments and is the key the base class's CancelAsync uses to find this
        /// call.
        /// </summary>
        public void UpdateTakeOffNameAsync(string sessionId, string projectName, string oldName, string newName, object userState) {
            // The callback delegate is built only on the first async call and stored, so later
            // calls on the same instance reuse one delegate instead of allocating a new one each
            // time.
            if ((this.UpdateTakeOffNameOperationCompleted == null)) {
                this.UpdateTakeOffNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTakeOffNameOperationCompleted);
            }
            // Values are matched to the operation's parameters by position, so this array must
            // keep the order sessionId, projectName, oldName, newName; a swapped pair would still
            // serialize but would send the names under the wrong elements.
            this.InvokeAsync("UpdateTakeOffName", new object[] {
                        sessionId,
                        projectName,
                        oldName,
                        newName}, this.UpdateTakeOffNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the synchronization context captured when InvokeAsync was called, so on a
        /// UI thread the Completed handler runs back on that thread; with no subscriber the
        /// outcome, including any error, is simply dropped.
        /// </summary>
        private void OnUpdateTakeOffNameOperationCompleted(object arg) {
            if ((this.UpdateTakeOffNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because this operation yields no
                // return value; a failed or cancelled call is reported only through Error and
                // Cancelled here, not thrown.
                this.UpdateTakeOffNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style puts all parameters inside one element named after the
        /// operation; XmlArrayItem makes each entry of the DataTable array serialize as an element
        /// named DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ProccessZipPackage", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] ProccessZipPackage(string sessionId, string projectId, string projectName, string fileId, string parentId, [System.Xml.Serialization.XmlArrayItemAttribute("DataTable")] ref System.Data.DataTable[] missingXRefsData, ref string[] parsedModelXRefsArr, ref string[] missingOEsInfoArr) {
            // The three ref arrays are sent in the request as well as read back, so whatever the
            // caller passes in reaches the server; a null ref array is sent as an absent or empty
            // element by the XML serializer.
            object[] results = this.Invoke("ProccessZipPackage", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        fileId,
                        parentId,
                        missingXRefsData,
                        parsedModelXRefsArr,
                        missingOEsInfoArr});
            // Results are laid out as the return value at index 0 followed by the ref parameters
            // in declaration order, so missingXRefsData is index 1, parsedModelXRefsArr index 2
            // and missingOEsInfoArr index 3; reordering the parameters means changing these
            // indexes too.
            missingXRefsData = ((System.Data.DataTable[])(results[1]));
            parsedModelXRefsArr = ((string[])(results[2]));
            missingOEsInfoArr = ((string[])(results[3]));
            // The return value is read last, after all ref arguments are overwritten, so on return
            // the caller's variables already hold the server's versions.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState.
        /// </summary>
        public void ProccessZipPackageAsync(string sessionId, string projectId, string projectName, string fileId, string parentId, System.Data.DataTable[] missingXRefsData, string[] parsedModelXRefsArr, string[] missingOEsInfoArr) {
            this.ProccessZipPackageAsync(sessionId, projectId, projectName, fileId, parentId, missingXRefsData, parsedModelXRefsArr, missingOEsInfoArr, null);
        }
        
        /// <summary>
        /// Here the three arrays are plain value parameters: they are sent to the server, but the
        /// updated copies come back only inside the completion event's result array, never through
        /// the caller's variables.
        /// </summary>
        public void ProccessZipPackageAsync(string sessionId, string projectId, string projectName, string fileId, string parentId, System.Data.DataTable[] missingXRefsData, string[] parsedModelXRefsArr, string[] missingOEsInfoArr, object userState) {
            if ((this.ProccessZipPackageOperationCompleted == null)) {
                this.ProccessZipPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProccessZipPackageOperationCompleted);
            }
            this.InvokeAsync("ProccessZipPackage", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        fileId,
                        parentId,
                        missingXRefsData,
                        parsedModelXRefsArr,
                        missingOEsInfoArr}, this.ProccessZipPackageOperationCompleted, userState);
        }
        
        /// <summary>
        /// ProccessZipPackageCompletedEventArgs receives the whole Results array, so it is the only
        /// place the async caller can reach the returned string array and the three updated arrays.
        /// </summary>
        private void OnProccessZipPackageOperationCompleted(object arg) {
            if ((this.ProccessZipPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProccessZipPackageCompleted(this, new ProccessZipPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ProccessZipPackage but takes a fileDetails string array instead of fileId
        /// and parentId, and returns a single string rather than a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ProccessUpdateSaveFiles", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProccessUpdateSaveFiles(string sessionId, string projectId, string projectName, string[] fileDetails, [System.Xml.Serialization.XmlArrayItemAttribute("DataTable")] ref System.Data.DataTable[] missingXRefsData, ref string[] parsedModelXRefsArr, ref string[] missingOEinfoArr) {
            // fileDetails and the three ref arrays go out in this exact order; the server sees
            // them as seven wrapped child elements.
            object[] results = this.Invoke("ProccessUpdateSaveFiles", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        fileDetails,
                        missingXRefsData,
                        parsedModelXRefsArr,
                        missingOEinfoArr});
            // Index 1 to 3 again follow the ref parameters in declaration order; index 0 is kept
            // for the string return value read below.
            missingXRefsData = ((System.Data.DataTable[])(results[1]));
            parsedModelXRefsArr = ((string[])(results[2]));
            missingOEinfoArr = ((string[])(results[3]));
            // A missing return element deserializes to null, which this cast passes through
            // without error.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProccessUpdateSaveFilesAsync(string sessionId, string projectId, string projectName, string[] fileDetails, System.Data.DataTable[] missingXRefsData, string[] parsedModelXRefsArr, string[] missingOEinfoArr) {
            this.ProccessUpdateSaveFilesAsync(sessionId, projectId, projectName, fileDetails, missingXRefsData, parsedModelXRefsArr, missingOEinfoArr, null);
        }
        
        /// <summary>
        /// As with the zip package call, the ref arrays become by-value inputs here; their returned
        /// versions are available only from the completion event's results.
        /// </summary>
        public void ProccessUpdateSaveFilesAsync(string sessionId, string projectId, string projectName, string[] fileDetails, System.Data.DataTable[] missingXRefsData, string[] parsedModelXRefsArr, string[] missingOEinfoArr, object userState) {
            if ((this.ProccessUpdateSaveFilesOperationCompleted == null)) {
                this.ProccessUpdateSaveFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProccessUpdateSaveFilesOperationCompleted);
            }
            this.InvokeAsync("ProccessUpdateSaveFiles", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        fileDetails,
                        missingXRefsData,
                        parsedModelXRefsArr,
                        missingOEinfoArr}, this.ProccessUpdateSaveFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw result array in ProccessUpdateSaveFilesCompletedEventArgs so the handler
        /// can read the string result and updated arrays.
        /// </summary>
        private void OnProccessUpdateSaveFilesOperationCompleted(object arg) {
            if ((this.ProccessUpdateSaveFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProccessUpdateSaveFilesCompleted(this, new ProccessUpdateSaveFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the response carries no return value, so a failure can only show up as
        /// an exception thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteZipFileIfExists", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteZipFileIfExists(string sessionId, string folderId, string projectName) {
            // The result array of Invoke is ignored because the operation returns nothing.
            this.Invoke("DeleteZipFileIfExists", new object[] {
                        sessionId,
                        folderId,
                        projectName});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteZipFileIfExistsAsync(string sessionId, string folderId, string projectName) {
            this.DeleteZipFileIfExistsAsync(sessionId, folderId, projectName, null);
        }
        
        /// <summary>
        /// Starts DeleteZipFileIfExists in the background; completion is reported through
        /// DeleteZipFileIfExistsCompleted.
        /// </summary>
        public void DeleteZipFileIfExistsAsync(string sessionId, string folderId, string projectName, object userState) {
            if ((this.DeleteZipFileIfExistsOperationCompleted == null)) {
                this.DeleteZipFileIfExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZipFileIfExistsOperationCompleted);
            }
            this.InvokeAsync("DeleteZipFileIfExists", new object[] {
                        sessionId,
                        folderId,
                        projectName}, this.DeleteZipFileIfExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancel state and userState are forwarded, matching the void synchronous
        /// method.
        /// </summary>
        private void OnDeleteZipFileIfExistsOperationCompleted(object arg) {
            if ((this.DeleteZipFileIfExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZipFileIfExistsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from DeleteZipFileIfExists by naming the zip explicitly: it takes parentFolderId
        /// plus zipFileName instead of a single folderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteZipFileIfExists2", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteZipFileIfExists2(string sessionId, string parentFolderId, string zipFileName, string projectName) {
            // Argument order sessionId, parentFolderId, zipFileName, projectName must match the
            // declared parameters since mapping is positional.
            this.Invoke("DeleteZipFileIfExists2", new object[] {
                        sessionId,
                        parentFolderId,
                        zipFileName,
                        projectName});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteZipFileIfExists2Async(string sessionId, string parentFolderId, string zipFileName, string projectName) {
            this.DeleteZipFileIfExists2Async(sessionId, parentFolderId, zipFileName, projectName, null);
        }
        
        /// <summary>
        /// Each operation keeps its own cached callback field, so this call and
        /// DeleteZipFileIfExistsAsync never share a completion path.
        /// </summary>
        public void DeleteZipFileIfExists2Async(string sessionId, string parentFolderId, string zipFileName, string projectName, object userState) {
            if ((this.DeleteZipFileIfExists2OperationCompleted == null)) {
                this.DeleteZipFileIfExists2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZipFileIfExists2OperationCompleted);
            }
            this.InvokeAsync("DeleteZipFileIfExists2", new object[] {
                        sessionId,
                        parentFolderId,
                        zipFileName,
                        projectName}, this.DeleteZipFileIfExists2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteZipFileIfExists2Completed with no result data, as the operation is void.
        /// </summary>
        private void OnDeleteZipFileIfExists2OperationCompleted(object arg) {
            if ((this.DeleteZipFileIfExists2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZipFileIfExists2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The byte array return value travels as base64Binary text in the XML response and is
        /// decoded back to bytes by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DownloadNextZipFileChunk", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadNextZipFileChunk(string sessionId, string folderId, string projectName, string folderName, int chunckIndex, int chunkSize, out int readBytes) {
            // Only six values are sent: readBytes is an out parameter, so unlike the ref arrays
            // above it is absent from the request and appears only in the response.
            object[] results = this.Invoke("DownloadNextZipFileChunk", new object[] {
                        sessionId,
                        folderId,
                        projectName,
                        folderName,
                        chunckIndex,
                        chunkSize});
            // results[1] holds the out value and is unboxed to int; the byte array at index 0 may
            // be longer than the count the server reports, so callers should rely on readBytes
            // rather than the array length.
            readBytes = ((int)(results[1]));
            // Returned after readBytes is assigned, since C# requires every out parameter to be
            // set before the method returns.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DownloadNextZipFileChunkAsync(string sessionId, string folderId, string projectName, string folderName, int chunckIndex, int chunkSize) {
            this.DownloadNextZipFileChunkAsync(sessionId, folderId, projectName, folderName, chunckIndex, chunkSize, null);
        }
        
        /// <summary>
        /// chunckIndex and chunkSize are sent as plain integers; the async path has no readBytes
        /// argument, so the count reaches the caller only through the completion event's results.
        /// </summary>
        public void DownloadNextZipFileChunkAsync(string sessionId, string folderId, string projectName, string folderName, int chunckIndex, int chunkSize, object userState) {
            if ((this.DownloadNextZipFileChunkOperationCompleted == null)) {
                this.DownloadNextZipFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadNextZipFileChunkOperationCompleted);
            }
            this.InvokeAsync("DownloadNextZipFileChunk", new object[] {
                        sessionId,
                        folderId,
                        projectName,
                        folderName,
                        chunckIndex,
                        chunkSize}, this.DownloadNextZipFileChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// DownloadNextZipFileChunkCompletedEventArgs gets the full result array, which holds both
        /// the chunk bytes and the read count.
        /// </summary>
        private void OnDownloadNextZipFileChunkOperationCompleted(object arg) {
            if ((this.DownloadNextZipFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadNextZipFileChunkCompleted(this, new DownloadNextZipFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable, which the XML serializer carries with its schema so the client can
        /// rebuild its columns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetHiddenTransparentList", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetHiddenTransparentList(string sessionID, string fileId) {
            // Note the parameter is sessionID here, unlike sessionId elsewhere; the wire name
            // follows the declared parameter name.
            object[] results = this.Invoke("GetHiddenTransparentList", new object[] {
                        sessionID,
                        fileId});
            // The single result is cast straight to DataTable; a response without one yields null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHiddenTransparentListAsync(string sessionID, string fileId) {
            this.GetHiddenTransparentListAsync(sessionID, fileId, null);
        }
        
        /// <summary>
        /// Starts GetHiddenTransparentList in the background on the same instance state as the
        /// other async operations.
        /// </summary>
        public void GetHiddenTransparentListAsync(string sessionID, string fileId, object userState) {
            if ((this.GetHiddenTransparentListOperationCompleted == null)) {
                this.GetHiddenTransparentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHiddenTransparentListOperationCompleted);
            }
            this.InvokeAsync("GetHiddenTransparentList", new object[] {
                        sessionID,
                        fileId}, this.GetHiddenTransparentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The returned DataTable is reachable only through
        /// GetHiddenTransparentListCompletedEventArgs built from the raw results.
        /// </summary>
        private void OnGetHiddenTransparentListOperationCompleted(object arg) {
            if ((this.GetHiddenTransparentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHiddenTransparentListCompleted(this, new GetHiddenTransparentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two arguments as GetHiddenTransparentList but calls a separate server
        /// operation, so the two can return different rows for the same fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetHiddenTransparentByModelId", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetHiddenTransparentByModelId(string sessionID, string fileId) {
            // Sent as a wrapped request with sessionID then fileId.
            object[] results = this.Invoke("GetHiddenTransparentByModelId", new object[] {
                        sessionID,
                        fileId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetHiddenTransparentByModelIdAsync(string sessionID, string fileId) {
            this.GetHiddenTransparentByModelIdAsync(sessionID, fileId, null);
        }
        
        /// <summary>
        /// The cached callback is created on first use, so its field stays null until this method
        /// runs once.
        /// </summary>
        public void GetHiddenTransparentByModelIdAsync(string sessionID, string fileId, object userState) {
            if ((this.GetHiddenTransparentByModelIdOperationCompleted == null)) {
                this.GetHiddenTransparentByModelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHiddenTransparentByModelIdOperationCompleted);
            }
            this.InvokeAsync("GetHiddenTransparentByModelId", new object[] {
                        sessionID,
                        fileId}, this.GetHiddenTransparentByModelIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results to GetHiddenTransparentByModelIdCompletedEventArgs for typed
        /// access to the table.
        /// </summary>
        private void OnGetHiddenTransparentByModelIdOperationCompleted(object arg) {
            if ((this.GetHiddenTransparentByModelIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHiddenTransparentByModelIdCompleted(this, new GetHiddenTransparentByModelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Scoped by projectId rather than a file id, the only HiddenTransparent query here that
        /// takes a project.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetGlobalHiddenTransparentData", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGlobalHiddenTransparentData(string sessionID, string projectId) {
            // The request carries sessionID and projectId in that order.
            object[] results = this.Invoke("GetGlobalHiddenTransparentData", new object[] {
                        sessionID,
                        projectId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetGlobalHiddenTransparentDataAsync(string sessionID, string projectId) {
            this.GetGlobalHiddenTransparentDataAsync(sessionID, projectId, null);
        }
        
        /// <summary>
        /// Starts GetGlobalHiddenTransparentData without blocking; the result arrives through
        /// GetGlobalHiddenTransparentDataCompleted.
        /// </summary>
        public void GetGlobalHiddenTransparentDataAsync(string sessionID, string projectId, object userState) {
            if ((this.GetGlobalHiddenTransparentDataOperationCompleted == null)) {
                this.GetGlobalHiddenTransparentDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGlobalHiddenTransparentDataOperationCompleted);
            }
            this.InvokeAsync("GetGlobalHiddenTransparentData", new object[] {
                        sessionID,
                        projectId}, this.GetGlobalHiddenTransparentDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results so the handler can read the returned DataTable.
        /// </summary>
        private void OnGetGlobalHiddenTransparentDataOperationCompleted(object arg) {
            if ((this.GetGlobalHiddenTransparentDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGlobalHiddenTransparentDataCompleted(this, new GetGlobalHiddenTransparentDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other HiddenTransparent calls, name comes before sessionID in both the
        /// signature and the request; isFolder is sent as an XML boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/AddHiddenTransparent", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddHiddenTransparent(string name, string sessionID, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty) {
            // Seven values in declaration order; the void response means nothing is read back.
            this.Invoke("AddHiddenTransparent", new object[] {
                        name,
                        sessionID,
                        fileId,
                        ht_format_string,
                        isFolder,
                        parentFolderId,
                        commonProperty});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddHiddenTransparentAsync(string name, string sessionID, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty) {
            this.AddHiddenTransparentAsync(name, sessionID, fileId, ht_format_string, isFolder, parentFolderId, commonProperty, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking call, with name first; keeping the two lists in step
        /// matters because the mapping is positional.
        /// </summary>
        public void AddHiddenTransparentAsync(string name, string sessionID, string fileId, string ht_format_string, bool isFolder, string parentFolderId, string commonProperty, object userState) {
            if ((this.AddHiddenTransparentOperationCompleted == null)) {
                this.AddHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHiddenTransparentOperationCompleted);
            }
            this.InvokeAsync("AddHiddenTransparent", new object[] {
                        name,
                        sessionID,
                        fileId,
                        ht_format_string,
                        isFolder,
                        parentFolderId,
                        commonProperty}, this.AddHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only error, cancel state and userState are passed on.
        /// </summary>
        private void OnAddHiddenTransparentOperationCompleted(object arg) {
            if ((this.AddHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter order is sessionId, newName, then id; the record is named by id and only its
        /// name is sent as the new value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/RenameHiddenTransparent", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameHiddenTransparent(string sessionId, string newName, string id) {
            // Positional mapping means swapping newName and id here would silently rename the
            // wrong thing or fail lookup on the server.
            this.Invoke("RenameHiddenTransparent", new object[] {
                        sessionId,
                        newName,
                        id});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RenameHiddenTransparentAsync(string sessionId, string newName, string id) {
            this.RenameHiddenTransparentAsync(sessionId, newName, id, null);
        }
        
        /// <summary>
        /// Starts RenameHiddenTransparent in the background and reports through
        /// RenameHiddenTransparentCompleted.
        /// </summary>
        public void RenameHiddenTransparentAsync(string sessionId, string newName, string id, object userState) {
            if ((this.RenameHiddenTransparentOperationCompleted == null)) {
                this.RenameHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameHiddenTransparentOperationCompleted);
            }
            this.InvokeAsync("RenameHiddenTransparent", new object[] {
                        sessionId,
                        newName,
                        id}, this.RenameHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event with no result data since the operation is void.
        /// </summary>
        private void OnRenameHiddenTransparentOperationCompleted(object arg) {
            if ((this.RenameHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenameHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a string array of ids so several records go in one request; each entry becomes a
        /// child element of the ids element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteHiddenTransparent", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHiddenTransparent(string sessionID, string[] ids) {
            // The ids array is sent as-is; an empty array still produces a request.
            this.Invoke("DeleteHiddenTransparent", new object[] {
                        sessionID,
                        ids});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteHiddenTransparentAsync(string sessionID, string[] ids) {
            this.DeleteHiddenTransparentAsync(sessionID, ids, null);
        }
        
        /// <summary>
        /// Starts DeleteHiddenTransparent in the background for the whole ids array at once.
        /// </summary>
        public void DeleteHiddenTransparentAsync(string sessionID, string[] ids, object userState) {
            if ((this.DeleteHiddenTransparentOperationCompleted == null)) {
                this.DeleteHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHiddenTransparentOperationCompleted);
            }
            this.InvokeAsync("DeleteHiddenTransparent", new object[] {
                        sessionID,
                        ids}, this.DeleteHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancel state and userState are reported for this void operation.
        /// </summary>
        private void OnDeleteHiddenTransparentOperationCompleted(object arg) {
            if ((this.DeleteHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Moves one record, named by htId, into the folder named by destinationFolderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/MoveHiddenTransparent", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveHiddenTransparent(string sessionId, string htId, string destinationFolderId) {
            // Arguments sent in the order sessionId, htId, destinationFolderId.
            this.Invoke("MoveHiddenTransparent", new object[] {
                        sessionId,
                        htId,
                        destinationFolderId});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MoveHiddenTransparentAsync(string sessionId, string htId, string destinationFolderId) {
            this.MoveHiddenTransparentAsync(sessionId, htId, destinationFolderId, null);
        }
        
        /// <summary>
        /// Starts MoveHiddenTransparent in the background; completion goes to
        /// MoveHiddenTransparentCompleted.
        /// </summary>
        public void MoveHiddenTransparentAsync(string sessionId, string htId, string destinationFolderId, object userState) {
            if ((this.MoveHiddenTransparentOperationCompleted == null)) {
                this.MoveHiddenTransparentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveHiddenTransparentOperationCompleted);
            }
            this.InvokeAsync("MoveHiddenTransparent", new object[] {
                        sessionId,
                        htId,
                        destinationFolderId}, this.MoveHiddenTransparentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so no results are wrapped.
        /// </summary>
        private void OnMoveHiddenTransparentOperationCompleted(object arg) {
            if ((this.MoveHiddenTransparentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveHiddenTransparentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that takes no session id; it sends just glueProject and returns
        /// a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ABusLookupProjects", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ABusLookupProjects(string glueProject) {
            // A one-element argument array still goes inside the wrapped operation element.
            object[] results = this.Invoke("ABusLookupProjects", new object[] {
                        glueProject});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ABusLookupProjectsAsync(string glueProject) {
            this.ABusLookupProjectsAsync(glueProject, null);
        }
        
        /// <summary>
        /// Starts ABusLookupProjects in the background.
        /// </summary>
        public void ABusLookupProjectsAsync(string glueProject, object userState) {
            if ((this.ABusLookupProjectsOperationCompleted == null)) {
                this.ABusLookupProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnABusLookupProjectsOperationCompleted);
            }
            this.InvokeAsync("ABusLookupProjects", new object[] {
                        glueProject}, this.ABusLookupProjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results so the handler can read the returned string.
        /// </summary>
        private void OnABusLookupProjectsOperationCompleted(object arg) {
            if ((this.ABusLookupProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ABusLookupProjectsCompleted(this, new ABusLookupProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses an abusProjectId and an eMail value in place of a session id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ABusLookupFilesystems", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ABusLookupFilesystems(string abusProjectId, string eMail) {
            // Sent as abusProjectId then eMail; the single string result is at index 0.
            object[] results = this.Invoke("ABusLookupFilesystems", new object[] {
                        abusProjectId,
                        eMail});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ABusLookupFilesystemsAsync(string abusProjectId, string eMail) {
            this.ABusLookupFilesystemsAsync(abusProjectId, eMail, null);
        }
        
        /// <summary>
        /// Starts ABusLookupFilesystems in the background.
        /// </summary>
        public void ABusLookupFilesystemsAsync(string abusProjectId, string eMail, object userState) {
            if ((this.ABusLookupFilesystemsOperationCompleted == null)) {
                this.ABusLookupFilesystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnABusLookupFilesystemsOperationCompleted);
            }
            this.InvokeAsync("ABusLookupFilesystems", new object[] {
                        abusProjectId,
                        eMail}, this.ABusLookupFilesystemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to ABusLookupFilesystemsCompletedEventArgs.
        /// </summary>
        private void OnABusLookupFilesystemsOperationCompleted(object arg) {
            if ((this.ABusLookupFilesystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ABusLookupFilesystemsCompleted(this, new ABusLookupFilesystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a resourceName to the project id and eMail pair; returns one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ABusGetTree", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ABusGetTree(string abusProjectId, string eMail, string resourceName) {
            // Three values in declaration order inside the wrapped request.
            object[] results = this.Invoke("ABusGetTree", new object[] {
                        abusProjectId,
                        eMail,
                        resourceName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ABusGetTreeAsync(string abusProjectId, string eMail, string resourceName) {
            this.ABusGetTreeAsync(abusProjectId, eMail, resourceName, null);
        }
        
        /// <summary>
        /// Starts ABusGetTree in the background.
        /// </summary>
        public void ABusGetTreeAsync(string abusProjectId, string eMail, string resourceName, object userState) {
            if ((this.ABusGetTreeOperationCompleted == null)) {
                this.ABusGetTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnABusGetTreeOperationCompleted);
            }
            this.InvokeAsync("ABusGetTree", new object[] {
                        abusProjectId,
                        eMail,
                        resourceName}, this.ABusGetTreeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results for typed access to the string result.
        /// </summary>
        private void OnABusGetTreeOperationCompleted(object arg) {
            if ((this.ABusGetTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ABusGetTreeCompleted(this, new ABusGetTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as ABusGetTree but calls a separate server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ABusGlueModel", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ABusGlueModel(string abusProjectId, string eMail, string resourceName) {
            // Sends abusProjectId, eMail and resourceName in that order.
            object[] results = this.Invoke("ABusGlueModel", new object[] {
                        abusProjectId,
                        eMail,
                        resourceName});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ABusGlueModelAsync(string abusProjectId, string eMail, string resourceName) {
            this.ABusGlueModelAsync(abusProjectId, eMail, resourceName, null);
        }
        
        /// <summary>
        /// Starts ABusGlueModel in the background.
        /// </summary>
        public void ABusGlueModelAsync(string abusProjectId, string eMail, string resourceName, object userState) {
            if ((this.ABusGlueModelOperationCompleted == null)) {
                this.ABusGlueModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnABusGlueModelOperationCompleted);
            }
            this.InvokeAsync("ABusGlueModel", new object[] {
                        abusProjectId,
                        eMail,
                        resourceName}, this.ABusGlueModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results to ABusGlueModelCompletedEventArgs.
        /// </summary>
        private void OnABusGlueModelOperationCompleted(object arg) {
            if ((this.ABusGlueModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ABusGlueModelCompleted(this, new ABusGlueModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a list of modelFiles together with the mergedModelName; the array becomes repeated
        /// child elements in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ABusMergeModels", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ABusMergeModels(string abusProjectId, string eMail, string mergedModelName, string[] modelFiles) {
            // Four values in declaration order; the single string result is read from index 0.
            object[] results = this.Invoke("ABusMergeModels", new object[] {
                        abusProjectId,
                        eMail,
                        mergedModelName,
                        modelFiles});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ABusMergeModelsAsync(string abusProjectId, string eMail, string mergedModelName, string[] modelFiles) {
            this.ABusMergeModelsAsync(abusProjectId, eMail, mergedModelName, modelFiles, null);
        }
        
        /// <summary>
        /// Starts ABusMergeModels in the background with the same four arguments.
        /// </summary>
        public void ABusMergeModelsAsync(string abusProjectId, string eMail, string mergedModelName, string[] modelFiles, object userState) {
            if ((this.ABusMergeModelsOperationCompleted == null)) {
                this.ABusMergeModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnABusMergeModelsOperationCompleted);
            }
            this.InvokeAsync("ABusMergeModels", new object[] {
                        abusProjectId,
                        eMail,
                        mergedModelName,
                        modelFiles}, this.ABusMergeModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler; like the others it does nothing when no handler is attached to
        /// ABusMergeModelsCompleted.
        /// </summary>
        private void OnABusMergeModelsOperationCompleted(object arg) {
            if ((this.ABusMergeModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is wrapped so the handler can read the returned string.
                this.ABusMergeModelsCompleted(this, new ABusMergeModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
