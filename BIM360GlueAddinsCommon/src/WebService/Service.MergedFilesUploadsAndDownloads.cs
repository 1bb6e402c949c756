/*
 * Wraps a set of SOAP operations on a remote models service, each in three forms: a blocking call,
 * an asynchronous call that starts the request and returns at once, and a private callback that
 * turns the finished request into a typed completed event. Blocking methods pack their arguments
 * into an object array in the order the wire message expects and pass it to Invoke. They then
 * unpack the returned array by position: index 0 holds the return value and later indexes hold out
 * or ref values. Asynchronous methods create their completion delegate on first use, keep it on
 * the instance for later calls, and pass the caller's userState through to the handler. Each chunk
 * call moves one piece of a file chosen by an index, so callers run the upload or download loop
 * themselves.
 */
namespace BIM360GlueAddinsCommon.WebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs on the synchronization context captured when the matching async call started, such
        /// as a UI thread, so handlers may touch that thread's state. If nothing subscribed to
        /// DeleteMergedSubModelsCompleted, the result and any error are dropped without notice.
        /// </summary>
        private void OnDeleteMergedSubModelsOperationCompleted(object arg) {
            if ((this.DeleteMergedSubModelsCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds.
                // Its Results array has the same layout as the one the blocking Invoke returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged, so a handler sees the same
                // userState object it passed when starting the call.
                this.DeleteMergedSubModelsCompleted(this, new DeleteMergedSubModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute fixes the SOAPAction header and the document/literal wrapped shape. The
        /// request is one element named after the operation, with one child per parameter, so
        /// renaming or reordering parameters changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/UpdateMergedFile", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateMergedFile(string sessionId, string host, System.Guid mergedFileId, string newFormatStr, string projectId) {
            // Invoke blocks until the response arrives. A server fault surfaces as a SoapException
            // and a transport failure as a WebException, so the return below runs only on success.
            object[] results = this.Invoke("UpdateMergedFile", new object[] {
                        sessionId,
                        host,
                        mergedFileId,
                        newFormatStr,
                        projectId});
            // Index 0 is the operation's return element, taken as the merged file's string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Two calls started through this overload cannot be told apart in
        /// the completed handler.
        /// </summary>
        public void UpdateMergedFileAsync(string sessionId, string host, System.Guid mergedFileId, string newFormatStr, string projectId) {
            this.UpdateMergedFileAsync(sessionId, host, mergedFileId, newFormatStr, projectId, null);
        }
        
        /// <summary>
        /// Use this overload when several requests may be pending at once. The base class throws
        /// ArgumentException if a second pending call reuses a non-null userState that is already
        /// in flight.
        /// </summary>
        public void UpdateMergedFileAsync(string sessionId, string host, System.Guid mergedFileId, string newFormatStr, string projectId, object userState) {
            // The delegate is built once and cached on the instance, so later calls reuse it
            // instead of allocating a new one. It points at the private callback below.
            if ((this.UpdateMergedFileOperationCompleted == null)) {
                this.UpdateMergedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMergedFileOperationCompleted);
            }
            // Returns before the response is received. Failures do not throw here; they reach the
            // handler through the event args' Error property.
            this.InvokeAsync("UpdateMergedFile", new object[] {
                        sessionId,
                        host,
                        mergedFileId,
                        newFormatStr,
                        projectId}, this.UpdateMergedFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same dispatch as the other callbacks. With no subscriber to UpdateMergedFileCompleted,
        /// the outcome is discarded.
        /// </summary>
        private void OnUpdateMergedFileOperationCompleted(object arg) {
            if ((this.UpdateMergedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateMergedFileCompletedEventArgs receives the full Results array, so the
                // handler can reach the string that the blocking version returns.
                this.UpdateMergedFileCompleted(this, new UpdateMergedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The thumbnailData parameter travels as base64 text inside the XML, so the body grows by
        /// about a third. For example, a 30,000-byte image becomes 40,000 characters on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/UploadThumbnail", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadThumbnail(string sessionId, string host, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] thumbnailData, string thumbnailExtension) {
            // The result array is ignored because the operation has no return or out values.
            // Success means only that Invoke did not throw.
            this.Invoke("UploadThumbnail", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectName,
                        thumbnailHeigth,
                        thumbnailWidth,
                        thumbnailData,
                        thumbnailExtension});
        }
        
        /// <summary>
        /// Null userState; see the overload below.
        /// </summary>
        public void UploadThumbnailAsync(string sessionId, string host, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, byte[] thumbnailData, string thumbnailExtension) {
            this.UploadThumbnailAsync(sessionId, host, modelId, projectName, thumbnailHeigth, thumbnailWidth, thumbnailData, thumbnailExtension, null);
        }
        
        /// <summary>
        /// The image bytes are held by the pending request until it finishes, so the caller should
        /// not reuse the buffer for another image before the completed event fires.
        /// </summary>
        public void UploadThumbnailAsync(string sessionId, string host, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, byte[] thumbnailData, string thumbnailExtension, object userState) {
            // Cached the first time an async thumbnail upload starts on this instance.
            if ((this.UploadThumbnailOperationCompleted == null)) {
                this.UploadThumbnailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadThumbnailOperationCompleted);
            }
            // The argument order must match the blocking UploadThumbnail, since both send the same
            // wrapped element.
            this.InvokeAsync("UploadThumbnail", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectName,
                        thumbnailHeigth,
                        thumbnailWidth,
                        thumbnailData,
                        thumbnailExtension}, this.UploadThumbnailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadThumbnailCompleted only when a handler is attached.
        /// </summary>
        private void OnUploadThumbnailOperationCompleted(object arg) {
            if ((this.UploadThumbnailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carries no Results because the operation returns
                // nothing. Handlers can only check Error and Cancelled.
                this.UploadThumbnailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here modelId travels as a string, while UpdateMergedFile and UploadThumbnail take a
        /// Guid. Callers holding a Guid must format it themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetLastVersionMergedModelsNamesBySingleModel", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLastVersionMergedModelsNamesBySingleModel(string sessionId, string host, string modelId, string projectId) {
            // Sends four children: sessionId, host, modelId, projectId, in that order.
            object[] results = this.Invoke("GetLastVersionMergedModelsNamesBySingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectId});
            // The repeated name elements of the response are collected into a string array at
            // index 0.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetLastVersionMergedModelsNamesBySingleModelAsync(string sessionId, string host, string modelId, string projectId) {
            this.GetLastVersionMergedModelsNamesBySingleModelAsync(sessionId, host, modelId, projectId, null);
        }
        
        /// <summary>
        /// Pending calls are tracked per userState, so distinct state objects let several lookups
        /// run side by side.
        /// </summary>
        public void GetLastVersionMergedModelsNamesBySingleModelAsync(string sessionId, string host, string modelId, string projectId, object userState) {
            // Lazily created and then reused for every later call on this instance.
            if ((this.GetLastVersionMergedModelsNamesBySingleModelOperationCompleted == null)) {
                this.GetLastVersionMergedModelsNamesBySingleModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastVersionMergedModelsNamesBySingleModelOperationCompleted);
            }
            // Completion goes through the cached delegate to the callback below.
            this.InvokeAsync("GetLastVersionMergedModelsNamesBySingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectId}, this.GetLastVersionMergedModelsNamesBySingleModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no handler is attached to
        /// GetLastVersionMergedModelsNamesBySingleModelCompleted.
        /// </summary>
        private void OnGetLastVersionMergedModelsNamesBySingleModelOperationCompleted(object arg) {
            if ((this.GetLastVersionMergedModelsNamesBySingleModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args keep the Results array, so the handler can read the same string
                // array the blocking call returns.
                this.GetLastVersionMergedModelsNamesBySingleModelCompleted(this, new GetLastVersionMergedModelsNamesBySingleModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four arguments as GetLastVersionMergedModelsNamesBySingleModel and
        /// returns the same shape. Only the operation name and SOAPAction sent to the server
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetMergedModelsNamesBySingleModel", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetMergedModelsNamesBySingleModel(string sessionId, string host, string modelId, string projectId) {
            // Argument order matches the parameter list, which the wrapped request depends on.
            object[] results = this.Invoke("GetMergedModelsNamesBySingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectId});
            // Index 0 holds the name list.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetMergedModelsNamesBySingleModelAsync(string sessionId, string host, string modelId, string projectId) {
            this.GetMergedModelsNamesBySingleModelAsync(sessionId, host, modelId, projectId, null);
        }
        
        /// <summary>
        /// Same caching and dispatch as every other async method in the class.
        /// </summary>
        public void GetMergedModelsNamesBySingleModelAsync(string sessionId, string host, string modelId, string projectId, object userState) {
            if ((this.GetMergedModelsNamesBySingleModelOperationCompleted == null)) {
                this.GetMergedModelsNamesBySingleModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMergedModelsNamesBySingleModelOperationCompleted);
            }
            this.InvokeAsync("GetMergedModelsNamesBySingleModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        projectId}, this.GetMergedModelsNamesBySingleModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the names are discarded.
        /// </summary>
        private void OnGetMergedModelsNamesBySingleModelOperationCompleted(object arg) {
            if ((this.GetMergedModelsNamesBySingleModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMergedModelsNamesBySingleModelCompleted(this, new GetMergedModelsNamesBySingleModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation replies with a jagged array, so its shape is described by the two return
        /// attributes below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetModelsNamesInMergeModel", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public string[][] GetModelsNamesInMergeModel(string sessionId, string host, string mergeModelId) {
            // Only three values are sent; unlike the name lookups above, this call takes no
            // project argument.
            object[] results = this.Invoke("GetModelsNamesInMergeModel", new object[] {
                        sessionId,
                        host,
                        mergeModelId});
            // Cast to string[][]; each inner array is one ArrayOfString element.
            return ((string[][])(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetModelsNamesInMergeModelAsync(string sessionId, string host, string mergeModelId) {
            this.GetModelsNamesInMergeModelAsync(sessionId, host, mergeModelId, null);
        }
        
        /// <summary>
        /// The async form returns nothing directly; the jagged array arrives through
        /// GetModelsNamesInMergeModelCompletedEventArgs.
        /// </summary>
        public void GetModelsNamesInMergeModelAsync(string sessionId, string host, string mergeModelId, object userState) {
            // Built once per instance.
            if ((this.GetModelsNamesInMergeModelOperationCompleted == null)) {
                this.GetModelsNamesInMergeModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelsNamesInMergeModelOperationCompleted);
            }
            // Three arguments, in the same order as the blocking call.
            this.InvokeAsync("GetModelsNamesInMergeModel", new object[] {
                        sessionId,
                        host,
                        mergeModelId}, this.GetModelsNamesInMergeModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the result is dropped.
        /// </summary>
        private void OnGetModelsNamesInMergeModelOperationCompleted(object arg) {
            if ((this.GetModelsNamesInMergeModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModelsNamesInMergeModelCompleted(this, new GetModelsNamesInMergeModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The three out parameters are not sent. The request carries only the six inputs, and the
        /// extra response elements come back after the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetUploadFilePath", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUploadFilePath(string sessionId, string host, string projectId, string projectName, string parentFolderId, string fileName, out bool fileExists, out string oldFileFolderId, out string oldFileFolderPath) {
            // The array holds only inputs; out parameters never appear in the request.
            object[] results = this.Invoke("GetUploadFilePath", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName,
                        parentFolderId,
                        fileName});
            // Positions 1 to 3 follow the out parameters' declaration order. A wrong index would
            // try to unbox a string as bool and throw InvalidCastException.
            fileExists = ((bool)(results[1]));
            oldFileFolderId = ((string)(results[2]));
            oldFileFolderPath = ((string)(results[3]));
            // The path itself is the return value, at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The async forms have no out parameters. fileExists and the old folder values are only
        /// reachable through GetUploadFilePathCompletedEventArgs.
        /// </summary>
        public void GetUploadFilePathAsync(string sessionId, string host, string projectId, string projectName, string parentFolderId, string fileName) {
            this.GetUploadFilePathAsync(sessionId, host, projectId, projectName, parentFolderId, fileName, null);
        }
        
        /// <summary>
        /// Takes the same six inputs as the blocking call.
        /// </summary>
        public void GetUploadFilePathAsync(string sessionId, string host, string projectId, string projectName, string parentFolderId, string fileName, object userState) {
            // Cached on first use.
            if ((this.GetUploadFilePathOperationCompleted == null)) {
                this.GetUploadFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadFilePathOperationCompleted);
            }
            // Argument order matches the wrapped request element.
            this.InvokeAsync("GetUploadFilePath", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName,
                        parentFolderId,
                        fileName}, this.GetUploadFilePathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the handler can read the path and the three extra values.
        /// </summary>
        private void OnGetUploadFilePathOperationCompleted(object arg) {
            if ((this.GetUploadFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadFilePathCompleted(this, new GetUploadFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each call sends one chunk. The caller supplies chunkIndex, chunkSize and lastChunk, so
        /// the caller owns the chunk order and decides which call ends the upload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/UploadNextChunkWithOutParse", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadNextChunkWithOutParse(string sessionId, string host, string projectId, string fileName, string parentId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            // The data buffer is base64-encoded into the body, so a chunk of chunkSize bytes costs
            // about four thirds of that in characters. For example, 3,000,000 bytes take
            // 4,000,000.
            object[] results = this.Invoke("UploadNextChunkWithOutParse", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk});
            // Index 0 is the server's string reply for this chunk.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState; concurrent chunk uploads through this overload are indistinguishable in
        /// the handler.
        /// </summary>
        public void UploadNextChunkWithOutParseAsync(string sessionId, string host, string projectId, string fileName, string parentId, byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            this.UploadNextChunkWithOutParseAsync(sessionId, host, projectId, fileName, parentId, data, chunkIndex, filePath, chunkSize, lastChunk, null);
        }
        
        /// <summary>
        /// Starting chunks asynchronously does not order them. Each chunk's completed event must be
        /// awaited before sending the next if the server needs them in sequence.
        /// </summary>
        public void UploadNextChunkWithOutParseAsync(string sessionId, string host, string projectId, string fileName, string parentId, byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk, object userState) {
            // Lazily created callback delegate.
            if ((this.UploadNextChunkWithOutParseOperationCompleted == null)) {
                this.UploadNextChunkWithOutParseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextChunkWithOutParseOperationCompleted);
            }
            // Same ten arguments in the same order as the blocking call.
            this.InvokeAsync("UploadNextChunkWithOutParse", new object[] {
                        sessionId,
                        host,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk}, this.UploadNextChunkWithOutParseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised per chunk, once for each async call.
        /// </summary>
        private void OnUploadNextChunkWithOutParseOperationCompleted(object arg) {
            if ((this.UploadNextChunkWithOutParseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the per-chunk string reply in Results.
                this.UploadNextChunkWithOutParseCompleted(this, new UploadNextChunkWithOutParseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Guid array is serialized as a wrapper element holding one guid element per entry; an
        /// empty array sends an empty wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/AutoUpdateModels", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoUpdateModels(string sessionId, string host, string projectId, System.Guid[] modelList, System.Guid mergeModelId) {
            // Nothing is read back, since the operation returns no value.
            this.Invoke("AutoUpdateModels", new object[] {
                        sessionId,
                        host,
                        projectId,
                        modelList,
                        mergeModelId});
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void AutoUpdateModelsAsync(string sessionId, string host, string projectId, System.Guid[] modelList, System.Guid mergeModelId) {
            this.AutoUpdateModelsAsync(sessionId, host, projectId, modelList, mergeModelId, null);
        }
        
        /// <summary>
        /// The modelList array is held by the pending request, so it should not be changed before
        /// completion.
        /// </summary>
        public void AutoUpdateModelsAsync(string sessionId, string host, string projectId, System.Guid[] modelList, System.Guid mergeModelId, object userState) {
            // Cached delegate, created once.
            if ((this.AutoUpdateModelsOperationCompleted == null)) {
                this.AutoUpdateModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoUpdateModelsOperationCompleted);
            }
            // Argument order matches the blocking AutoUpdateModels.
            this.InvokeAsync("AutoUpdateModels", new object[] {
                        sessionId,
                        host,
                        projectId,
                        modelList,
                        mergeModelId}, this.AutoUpdateModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the outcome, including failures, goes unnoticed.
        /// </summary>
        private void OnAutoUpdateModelsOperationCompleted(object arg) {
            if ((this.AutoUpdateModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because the operation returns nothing.
                this.AutoUpdateModelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the server's status as a short. UpdateFileParsingStatus sends a short of the
        /// same type, and neither method interprets the value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetFileStatus", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short GetFileStatus(string sessionId, string host, string projectName, string fileId) {
            // Four inputs: sessionId, host, projectName, fileId.
            object[] results = this.Invoke("GetFileStatus", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId});
            // Unboxing requires the boxed value to be a short; any other boxed type would throw
            // InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetFileStatusAsync(string sessionId, string host, string projectName, string fileId) {
            this.GetFileStatusAsync(sessionId, host, projectName, fileId, null);
        }
        
        /// <summary>
        /// The status arrives through GetFileStatusCompletedEventArgs rather than a return value.
        /// </summary>
        public void GetFileStatusAsync(string sessionId, string host, string projectName, string fileId, object userState) {
            // Built on first use.
            if ((this.GetFileStatusOperationCompleted == null)) {
                this.GetFileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileStatusOperationCompleted);
            }
            // Same order as the blocking call.
            this.InvokeAsync("GetFileStatus", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId}, this.GetFileStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches only when GetFileStatusCompleted has a subscriber.
        /// </summary>
        private void OnGetFileStatusOperationCompleted(object arg) {
            if ((this.GetFileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileStatusCompleted(this, new GetFileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the status unchanged; no range check is made on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/UpdateFileParsingStatus", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFileParsingStatus(string sessionId, string host, string fileId, short parsedStatus) {
            // The result array is discarded; success means no exception.
            this.Invoke("UpdateFileParsingStatus", new object[] {
                        sessionId,
                        host,
                        fileId,
                        parsedStatus});
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void UpdateFileParsingStatusAsync(string sessionId, string host, string fileId, short parsedStatus) {
            this.UpdateFileParsingStatusAsync(sessionId, host, fileId, parsedStatus, null);
        }
        
        /// <summary>
        /// Completion is reported through UpdateFileParsingStatusCompleted.
        /// </summary>
        public void UpdateFileParsingStatusAsync(string sessionId, string host, string fileId, short parsedStatus, object userState) {
            // Cached delegate.
            if ((this.UpdateFileParsingStatusOperationCompleted == null)) {
                this.UpdateFileParsingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFileParsingStatusOperationCompleted);
            }
            // Four arguments in the wrapped order.
            this.InvokeAsync("UpdateFileParsingStatus", new object[] {
                        sessionId,
                        host,
                        fileId,
                        parsedStatus}, this.UpdateFileParsingStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, as the operation returns nothing.
        /// </summary>
        private void OnUpdateFileParsingStatusOperationCompleted(object arg) {
            if ((this.UpdateFileParsingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFileParsingStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataTable is written by XmlSerializer with its schema and rows. A table without a
        /// TableName cannot be serialized, and the call fails with InvalidOperationException before
        /// anything is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/AddFileToParsingQueue", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddFileToParsingQueue(string sessionId, string host, string projectName, string fileId, System.Data.DataTable missingXRefsInformation) {
            // Five inputs; no response values are read.
            this.Invoke("AddFileToParsingQueue", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        missingXRefsInformation});
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void AddFileToParsingQueueAsync(string sessionId, string host, string projectName, string fileId, System.Data.DataTable missingXRefsInformation) {
            this.AddFileToParsingQueueAsync(sessionId, host, projectName, fileId, missingXRefsInformation, null);
        }
        
        /// <summary>
        /// The table is serialized when the request is built, so it should not be modified while
        /// the call is pending.
        /// </summary>
        public void AddFileToParsingQueueAsync(string sessionId, string host, string projectName, string fileId, System.Data.DataTable missingXRefsInformation, object userState) {
            // Created once per instance.
            if ((this.AddFileToParsingQueueOperationCompleted == null)) {
                this.AddFileToParsingQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFileToParsingQueueOperationCompleted);
            }
            // Argument order matches the blocking call.
            this.InvokeAsync("AddFileToParsingQueue", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        missingXRefsInformation}, this.AddFileToParsingQueueOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means failures are silent.
        /// </summary>
        private void OnAddFileToParsingQueueOperationCompleted(object arg) {
            if ((this.AddFileToParsingQueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded.
                this.AddFileToParsingQueueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fileId and checkForXrefs are both sent and then overwritten with the server's values, so
        /// the caller's variables can change after the call. The three out parameters appear only
        /// in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/WaitFileToParse", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WaitFileToParse(string sessionId, string host, string projectName, ref string fileId, ref bool checkForXrefs, out bool parsedStatus, out System.Data.DataTable missingXRefsInformation, out string missingOEinfo) {
            // The request holds the three plain inputs followed by the current values of the two
            // ref parameters.
            object[] results = this.Invoke("WaitFileToParse", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        checkForXrefs});
            // Response positions follow the ref and out parameters in declaration order. fileId is
            // at 1, checkForXrefs at 2, parsedStatus at 3, the table at 4 and missingOEinfo at 5.
            fileId = ((string)(results[1]));
            checkForXrefs = ((bool)(results[2]));
            parsedStatus = ((bool)(results[3]));
            // The table is rebuilt from the response, so it is a new object and not any table the
            // caller sent earlier.
            missingXRefsInformation = ((System.Data.DataTable)(results[4]));
            missingOEinfo = ((string)(results[5]));
            // The boolean return value at index 0 is separate from parsedStatus at index 3.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async form takes fileId and checkForXrefs by value. Their updated values come back
        /// only through WaitFileToParseCompletedEventArgs.
        /// </summary>
        public void WaitFileToParseAsync(string sessionId, string host, string projectName, string fileId, bool checkForXrefs) {
            this.WaitFileToParseAsync(sessionId, host, projectName, fileId, checkForXrefs, null);
        }
        
        /// <summary>
        /// Null-checks and caches the delegate as in the other async methods.
        /// </summary>
        public void WaitFileToParseAsync(string sessionId, string host, string projectName, string fileId, bool checkForXrefs, object userState) {
            // Built on first use.
            if ((this.WaitFileToParseOperationCompleted == null)) {
                this.WaitFileToParseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWaitFileToParseOperationCompleted);
            }
            // Sends the same five values as the blocking call.
            this.InvokeAsync("WaitFileToParse", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId,
                        checkForXrefs}, this.WaitFileToParseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards all six response values through Results.
        /// </summary>
        private void OnWaitFileToParseOperationCompleted(object arg) {
            if ((this.WaitFileToParseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WaitFileToParseCompleted(this, new WaitFileToParseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each call returns one chunk of a file chosen by chunckIndex and chunkSize, so the caller
        /// loops over indexes and stops at the end of the file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/DownloadNextFileChunk", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadNextFileChunk(string sessionId, string host, string fileId, string relativeFilePath, long chunckIndex, int chunkSize, out int readBytes) {
            // Six inputs; readBytes is response-only and not sent.
            object[] results = this.Invoke("DownloadNextFileChunk", new object[] {
                        sessionId,
                        host,
                        fileId,
                        relativeFilePath,
                        chunckIndex,
                        chunkSize});
            // readBytes is a separate response element at index 1, read alongside the buffer at
            // index 0.
            readBytes = ((int)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState; to match concurrent chunk replies to their index, use the overload with
        /// a state object.
        /// </summary>
        public void DownloadNextFileChunkAsync(string sessionId, string host, string fileId, string relativeFilePath, long chunckIndex, int chunkSize) {
            this.DownloadNextFileChunkAsync(sessionId, host, fileId, relativeFilePath, chunckIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Passing the chunk index as userState lets one handler place each reply in the right
        /// position.
        /// </summary>
        public void DownloadNextFileChunkAsync(string sessionId, string host, string fileId, string relativeFilePath, long chunckIndex, int chunkSize, object userState) {
            // Cached delegate.
            if ((this.DownloadNextFileChunkOperationCompleted == null)) {
                this.DownloadNextFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadNextFileChunkOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("DownloadNextFileChunk", new object[] {
                        sessionId,
                        host,
                        fileId,
                        relativeFilePath,
                        chunckIndex,
                        chunkSize}, this.DownloadNextFileChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args carry both the buffer and readBytes in Results.
        /// </summary>
        private void OnDownloadNextFileChunkOperationCompleted(object arg) {
            if ((this.DownloadNextFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadNextFileChunkCompleted(this, new DownloadNextFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the file length as a long, so files over 2 GB are represented. The
        /// relativeFilePath out value has the same name and type as the input that
        /// DownloadNextFileChunk takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetFileLength", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetFileLength(string sessionId, string host, string projectName, string fileId, out string relativeFilePath, out string originalFileName) {
            // Only the four inputs are sent.
            object[] results = this.Invoke("GetFileLength", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId});
            // Out values follow declaration order: relativeFilePath at 1, originalFileName at 2.
            relativeFilePath = ((string)(results[1]));
            originalFileName = ((string)(results[2]));
            // The length is the return value at index 0.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetFileLengthAsync(string sessionId, string host, string projectName, string fileId) {
            this.GetFileLengthAsync(sessionId, host, projectName, fileId, null);
        }
        
        /// <summary>
        /// The length and both names arrive through GetFileLengthCompletedEventArgs.
        /// </summary>
        public void GetFileLengthAsync(string sessionId, string host, string projectName, string fileId, object userState) {
            // Built once.
            if ((this.GetFileLengthOperationCompleted == null)) {
                this.GetFileLengthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileLengthOperationCompleted);
            }
            // Four arguments in the wrapped order.
            this.InvokeAsync("GetFileLength", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId}, this.GetFileLengthOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches only to an attached handler.
        /// </summary>
        private void OnGetFileLengthOperationCompleted(object arg) {
            if ((this.GetFileLengthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileLengthCompleted(this, new GetFileLengthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the length as the value and the last write time as an out parameter, sent as an
        /// xsd:dateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://models-service.example/GetNwdFileLengthAndLastWriteTime", RequestNamespace="http://models-service.example", ResponseNamespace="http://models-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetNwdFileLengthAndLastWriteTime(string sessionId, string host, string projectName, string fileId, out System.DateTime lastWriteTime) {
            // Same four inputs as GetFileLength.
            object[] results = this.Invoke("GetNwdFileLengthAndLastWriteTime", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId});
            // The timestamp comes from index 1 and is unboxed to DateTime.
            lastWriteTime = ((System.DateTime)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null userState.
        /// </summary>
        public void GetNwdFileLengthAndLastWriteTimeAsync(string sessionId, string host, string projectName, string fileId) {
            this.GetNwdFileLengthAndLastWriteTimeAsync(sessionId, host, projectName, fileId, null);
        }
        
        /// <summary>
        /// Both values arrive through GetNwdFileLengthAndLastWriteTimeCompletedEventArgs.
        /// </summary>
        public void GetNwdFileLengthAndLastWriteTimeAsync(string sessionId, string host, string projectName, string fileId, object userState) {
            // Cached delegate.
            if ((this.GetNwdFileLengthAndLastWriteTimeOperationCompleted == null)) {
                this.GetNwdFileLengthAndLastWriteTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNwdFileLengthAndLastWriteTimeOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("GetNwdFileLengthAndLastWriteTime", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileId}, this.GetNwdFileLengthAndLastWriteTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the values are discarded.
        /// </summary>
        private void OnGetNwdFileLengthAndLastWriteTimeOperationCompleted(object arg) {
            if ((this.GetNwdFileLengthAndLastWriteTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNwdFileLengthAndLastWriteTimeCompleted(this, new GetNwdFileLengthAndLastWriteTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hides the base method with new and forwards unchanged. It aborts the pending async call
        /// registered under userState, and that call's completed event still fires with Cancelled
        /// set to true.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty input are treated as not local before parsing, so they never reach
            // the Uri constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws UriFormatException for relative or malformed text, and
            // that exception propagates out of this method.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold. When the URL gives no port, Uri supplies the scheme
            // default, such as 80 for http or 443 for https, which is below 1024.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
