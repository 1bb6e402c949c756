/*
 * Client calls to a remote SOAP service for attachment chunks, attachment links, clash tests and
 * their versions, added to the partial Service class that derives from SoapHttpClientProtocol.
 * Each remote operation appears as three entry points: a blocking method that calls Invoke and
 * unpacks the response array, an Async pair that queues the same request through InvokeAsync, and
 * a private callback that turns the finished request into the matching Completed event. In every
 * response array the return value comes first, then any out or ref values in declaration order.
 * The only state these methods touch is one lazily created SendOrPostCallback field per operation,
 * and each Completed event fires only if a handler is attached.
 */
namespace BIM360GlueAddinsCommon.WebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the last-chunk upload. InvokeAsync hands it an
        /// InvokeCompletedEventArgs, which it repackages as a plain AsyncCompletedEventArgs because
        /// the operation returns nothing; subscribers see only the error, the cancelled flag and
        /// the caller's state.
        /// </summary>
        private void OnUploadLastAttachmentChunkOperationCompleted(object arg) {
            // With no handler attached the outcome, including any Error from the request, is
            // dropped without notice.
            if ((this.UploadLastAttachmentChunkCompleted != null)) {
                // The cast holds because this method is only ever registered as the InvokeAsync
                // callback, which always passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadLastAttachmentChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one chunk of an attachment file. The byte array is written as base64 text because
        /// of the base64Binary element type, and wrapped document/literal style puts all eight
        /// values inside one element named for the operation. The call blocks until the server
        /// replies, and a SOAP fault surfaces as an exception thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/UploadNextAttachmentChunk", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadNextAttachmentChunk(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, int chunkSize) {
            // Invoke matches array entries to this method's parameters by position, so the order
            // here must follow the parameter list exactly; reordering one without the other sends
            // values under the wrong element names or fails serialization when the types differ.
            this.Invoke("UploadNextAttachmentChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        projectId,
                        data,
                        chunkIndex,
                        chunkSize});
        }
        
        /// <summary>
        /// Convenience overload that passes null as user state, so a Completed handler cannot tell
        /// overlapping chunk uploads apart by their state.
        /// </summary>
        public void UploadNextAttachmentChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, byte[] data, int chunkIndex, int chunkSize) {
            this.UploadNextAttachmentChunkAsync(sessionId, host, attachmentName, attachmentIdGuid, projectId, data, chunkIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once; the outcome arrives only
        /// through UploadNextAttachmentChunkCompleted, with userState handed back unchanged in the
        /// event arguments.
        /// </summary>
        public void UploadNextAttachmentChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, byte[] data, int chunkIndex, int chunkSize, object userState) {
            // The callback delegate is built on first use and kept in a field, so later async
            // calls of this operation reuse it instead of allocating a new one each time.
            if ((this.UploadNextAttachmentChunkOperationCompleted == null)) {
                this.UploadNextAttachmentChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextAttachmentChunkOperationCompleted);
            }
            // Under the event-based async pattern the completion is posted to the synchronization
            // context current at this call, so on a UI thread the Completed event is raised back
            // on that thread.
            this.InvokeAsync("UploadNextAttachmentChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        projectId,
                        data,
                        chunkIndex,
                        chunkSize}, this.UploadNextAttachmentChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadNextAttachmentChunkCompleted; an exception from the request is reported
        /// through the Error property rather than thrown, so handlers must check Error themselves.
        /// </summary>
        private void OnUploadNextAttachmentChunkOperationCompleted(object arg) {
            if ((this.UploadNextAttachmentChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNextAttachmentChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links a URL to the listed object identifiers for a project and model version. Nothing
        /// comes back, so success is shown only by Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/AddUrlToObjects", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUrlToObjects(string sessionId, string host, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount) {
            // Eight values in declaration order; the string array is serialized as a repeated XML
            // element and versionCount as its decimal text.
            this.Invoke("AddUrlToObjects", new object[] {
                        sessionId,
                        host,
                        urlString,
                        attachmentId,
                        projectId,
                        selectedObjects,
                        versionId,
                        versionCount});
        }
        
        /// <summary>
        /// Passes null as user state to the full overload below.
        /// </summary>
        public void AddUrlToObjectsAsync(string sessionId, string host, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount) {
            this.AddUrlToObjectsAsync(sessionId, host, urlString, attachmentId, projectId, selectedObjects, versionId, versionCount, null);
        }
        
        /// <summary>
        /// Non-blocking form; the result is reported only by AddUrlToObjectsCompleted.
        /// </summary>
        public void AddUrlToObjectsAsync(string sessionId, string host, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount, object userState) {
            // Created once per client instance and reused for every later call of this operation.
            if ((this.AddUrlToObjectsOperationCompleted == null)) {
                this.AddUrlToObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUrlToObjectsOperationCompleted);
            }
            // The completion delegate and userState go last, after the same eight values the
            // blocking call sends.
            this.InvokeAsync("AddUrlToObjects", new object[] {
                        sessionId,
                        host,
                        urlString,
                        attachmentId,
                        projectId,
                        selectedObjects,
                        versionId,
                        versionCount}, this.AddUrlToObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in AsyncCompletedEventArgs with no results, since the operation
        /// returns void.
        /// </summary>
        private void OnAddUrlToObjectsOperationCompleted(object arg) {
            if ((this.AddUrlToObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUrlToObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attaches an attachment already held by the server, named by attachmentId, to more
        /// objects; unlike AddUrlToObjects no project, version or URL is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/AttachExistingAttachmentToObjects", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachExistingAttachmentToObjects(string sessionId, string host, string[] selectedObjects, string attachmentId) {
            // Four values, in parameter order, because Invoke maps them positionally.
            this.Invoke("AttachExistingAttachmentToObjects", new object[] {
                        sessionId,
                        host,
                        selectedObjects,
                        attachmentId});
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void AttachExistingAttachmentToObjectsAsync(string sessionId, string host, string[] selectedObjects, string attachmentId) {
            this.AttachExistingAttachmentToObjectsAsync(sessionId, host, selectedObjects, attachmentId, null);
        }
        
        /// <summary>
        /// Returns immediately; completion is reported through
        /// AttachExistingAttachmentToObjectsCompleted.
        /// </summary>
        public void AttachExistingAttachmentToObjectsAsync(string sessionId, string host, string[] selectedObjects, string attachmentId, object userState) {
            // Lazily builds the completion delegate once and keeps it for reuse.
            if ((this.AttachExistingAttachmentToObjectsOperationCompleted == null)) {
                this.AttachExistingAttachmentToObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachExistingAttachmentToObjectsOperationCompleted);
            }
            this.InvokeAsync("AttachExistingAttachmentToObjects", new object[] {
                        sessionId,
                        host,
                        selectedObjects,
                        attachmentId}, this.AttachExistingAttachmentToObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event with only the error, cancelled flag and user state, as there
        /// is no return value.
        /// </summary>
        private void OnAttachExistingAttachmentToObjectsOperationCompleted(object arg) {
            if ((this.AttachExistingAttachmentToObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachExistingAttachmentToObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DataTable for one file id. A DataTable travels with an inline schema, so the
        /// columns of the returned table come from the response itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetObjectsAttachments", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetObjectsAttachments(string sessionId, string host, string fileId) {
            // Three request values in parameter order.
            object[] results = this.Invoke("GetObjectsAttachments", new object[] {
                        sessionId,
                        host,
                        fileId});
            // The only response value sits at results[0]; a null value casts to a null table
            // without error, so callers should expect null as well as an empty table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetObjectsAttachmentsAsync(string sessionId, string host, string fileId) {
            this.GetObjectsAttachmentsAsync(sessionId, host, fileId, null);
        }
        
        /// <summary>
        /// The table is delivered later through GetObjectsAttachmentsCompleted, not returned here.
        /// </summary>
        public void GetObjectsAttachmentsAsync(string sessionId, string host, string fileId, object userState) {
            // Delegate created on first use and reused afterward.
            if ((this.GetObjectsAttachmentsOperationCompleted == null)) {
                this.GetObjectsAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectsAttachmentsOperationCompleted);
            }
            this.InvokeAsync("GetObjectsAttachments", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetObjectsAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes invokeArgs.Results into
        /// GetObjectsAttachmentsCompletedEventArgs, so the handler gets the same array the blocking
        /// call reads.
        /// </summary>
        private void OnGetObjectsAttachmentsOperationCompleted(object arg) {
            if ((this.GetObjectsAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectsAttachmentsCompleted(this, new GetObjectsAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Downloads one chunk of an attachment's file. Besides the returned bytes, which are
        /// decoded from base64, the server sends two more values, copied into readBytes and
        /// leftBytes. A caller keeps requesting chunks by chunckIndex and uses these counts to
        /// track progress through the file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/DownloadAttachmentNextFileChunk", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadAttachmentNextFileChunk(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, int chunckIndex, int chunkSize, out int readBytes, out long leftBytes) {
            // Only the seven input values go in the request; out parameters are never sent.
            object[] results = this.Invoke("DownloadAttachmentNextFileChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        projectId,
                        chunckIndex,
                        chunkSize});
            // results[1] and results[2] follow the return value at results[0], in the order the
            // out parameters are declared. Unboxing with (int) and (long) needs exactly those
            // boxed types; any other type throws InvalidCastException.
            readBytes = ((int)(results[1]));
            leftBytes = ((long)(results[2]));
            // The chunk bytes are the return value at results[0], assigned last after both out
            // parameters.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async form has no out parameters; readBytes and leftBytes reach the handler only
        /// inside DownloadAttachmentNextFileChunkCompletedEventArgs through the results array.
        /// </summary>
        public void DownloadAttachmentNextFileChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, int chunckIndex, int chunkSize) {
            this.DownloadAttachmentNextFileChunkAsync(sessionId, host, attachmentName, attachmentIdGuid, projectId, chunckIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Returns at once; the chunk arrives in DownloadAttachmentNextFileChunkCompleted.
        /// </summary>
        public void DownloadAttachmentNextFileChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string projectId, int chunckIndex, int chunkSize, object userState) {
            // Built once per instance and reused.
            if ((this.DownloadAttachmentNextFileChunkOperationCompleted == null)) {
                this.DownloadAttachmentNextFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadAttachmentNextFileChunkOperationCompleted);
            }
            // Same seven values as the blocking request, followed by the completion delegate and
            // user state.
            this.InvokeAsync("DownloadAttachmentNextFileChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        projectId,
                        chunckIndex,
                        chunkSize}, this.DownloadAttachmentNextFileChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the whole results array, holding the bytes and both counts, to the typed event
        /// arguments.
        /// </summary>
        private void OnDownloadAttachmentNextFileChunkOperationCompleted(object arg) {
            if ((this.DownloadAttachmentNextFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadAttachmentNextFileChunkCompleted(this, new DownloadAttachmentNextFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server to carry attachments over for a model id and version count. Returns
        /// nothing; failure shows only as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/AttachPreviousModelVersionAttachments", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachPreviousModelVersionAttachments(string sessionId, string host, string modelId, int versionCount) {
            // Four values in parameter order.
            this.Invoke("AttachPreviousModelVersionAttachments", new object[] {
                        sessionId,
                        host,
                        modelId,
                        versionCount});
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void AttachPreviousModelVersionAttachmentsAsync(string sessionId, string host, string modelId, int versionCount) {
            this.AttachPreviousModelVersionAttachmentsAsync(sessionId, host, modelId, versionCount, null);
        }
        
        /// <summary>
        /// Completion is reported through AttachPreviousModelVersionAttachmentsCompleted.
        /// </summary>
        public void AttachPreviousModelVersionAttachmentsAsync(string sessionId, string host, string modelId, int versionCount, object userState) {
            // Delegate created only on the first async call of this operation.
            if ((this.AttachPreviousModelVersionAttachmentsOperationCompleted == null)) {
                this.AttachPreviousModelVersionAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachPreviousModelVersionAttachmentsOperationCompleted);
            }
            this.InvokeAsync("AttachPreviousModelVersionAttachments", new object[] {
                        sessionId,
                        host,
                        modelId,
                        versionCount}, this.AttachPreviousModelVersionAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, since there is no result to pass on.
        /// </summary>
        private void OnAttachPreviousModelVersionAttachmentsOperationCompleted(object arg) {
            if ((this.AttachPreviousModelVersionAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachPreviousModelVersionAttachmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a clash test. id is passed by ref: its current value is sent as the first
        /// request element and then replaced by the value in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/CreateClashTest", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateClashTest(ref string id, string sessionId, string host, string name, string projectId, string modelVersionId) {
            // id leads the array because it is the first declared parameter, even though it is
            // also the output.
            object[] results = this.Invoke("CreateClashTest", new object[] {
                        id,
                        sessionId,
                        host,
                        name,
                        projectId,
                        modelVersionId});
            // The operation returns void, so the ref value is the first and only response entry;
            // after the call the caller's variable holds whatever id the server sent back.
            id = ((string)(results[0]));
        }
        
        /// <summary>
        /// The async form takes id by value, so the caller's variable is never updated; the
        /// server's id is available only from CreateClashTestCompletedEventArgs.
        /// </summary>
        public void CreateClashTestAsync(string id, string sessionId, string host, string name, string projectId, string modelVersionId) {
            this.CreateClashTestAsync(id, sessionId, host, name, projectId, modelVersionId, null);
        }
        
        /// <summary>
        /// Returns at once and reports through CreateClashTestCompleted.
        /// </summary>
        public void CreateClashTestAsync(string id, string sessionId, string host, string name, string projectId, string modelVersionId, object userState) {
            // Lazily creates the completion delegate once.
            if ((this.CreateClashTestOperationCompleted == null)) {
                this.CreateClashTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClashTestOperationCompleted);
            }
            this.InvokeAsync("CreateClashTest", new object[] {
                        id,
                        sessionId,
                        host,
                        name,
                        projectId,
                        modelVersionId}, this.CreateClashTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes invokeArgs.Results so the handler can read the id that the blocking form writes
        /// back through ref.
        /// </summary>
        private void OnCreateClashTestOperationCompleted(object arg) {
            if ((this.CreateClashTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateClashTestCompleted(this, new CreateClashTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records a new version of a clash test from fourteen values, including a double
        /// tolerance, two selections with their item names and a result count sent as a string. It
        /// returns a bool and fills three out values from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/CreateClashTestVersion", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateClashTestVersion(string sessionId, string host, string testId, double tolerance, string selection1, string selection2, string selectionItemNames1, string selectionItemNames2, string modelId, string totalResultCount, string testName, string modelVersionId, bool newTest, int maxMigratedClashIndex, out string testVersionId, out System.DateTime runDate, out string latestModelVersionModelId) {
            // Fourteen values in parameter order; out parameters are not part of the request.
            object[] results = this.Invoke("CreateClashTestVersion", new object[] {
                        sessionId,
                        host,
                        testId,
                        tolerance,
                        selection1,
                        selection2,
                        selectionItemNames1,
                        selectionItemNames2,
                        modelId,
                        totalResultCount,
                        testName,
                        modelVersionId,
                        newTest,
                        maxMigratedClashIndex});
            // Response layout: [0] the bool return, [1] testVersionId, [2] runDate, [3]
            // latestModelVersionModelId. The out values are assigned first and the return cast
            // runs last.
            testVersionId = ((string)(results[1]));
            // Unboxing requires a boxed DateTime at this position; anything else throws
            // InvalidCastException.
            runDate = ((System.DateTime)(results[2]));
            latestModelVersionModelId = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state to the full overload.
        /// </summary>
        public void CreateClashTestVersionAsync(string sessionId, string host, string testId, double tolerance, string selection1, string selection2, string selectionItemNames1, string selectionItemNames2, string modelId, string totalResultCount, string testName, string modelVersionId, bool newTest, int maxMigratedClashIndex) {
            this.CreateClashTestVersionAsync(sessionId, host, testId, tolerance, selection1, selection2, selectionItemNames1, selectionItemNames2, modelId, totalResultCount, testName, modelVersionId, newTest, maxMigratedClashIndex, null);
        }
        
        /// <summary>
        /// Returns immediately; the bool and the three extra values reach the handler through
        /// CreateClashTestVersionCompletedEventArgs.
        /// </summary>
        public void CreateClashTestVersionAsync(string sessionId, string host, string testId, double tolerance, string selection1, string selection2, string selectionItemNames1, string selectionItemNames2, string modelId, string totalResultCount, string testName, string modelVersionId, bool newTest, int maxMigratedClashIndex, object userState) {
            // Built once and reused by later async calls.
            if ((this.CreateClashTestVersionOperationCompleted == null)) {
                this.CreateClashTestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClashTestVersionOperationCompleted);
            }
            this.InvokeAsync("CreateClashTestVersion", new object[] {
                        sessionId,
                        host,
                        testId,
                        tolerance,
                        selection1,
                        selection2,
                        selectionItemNames1,
                        selectionItemNames2,
                        modelId,
                        totalResultCount,
                        testName,
                        modelVersionId,
                        newTest,
                        maxMigratedClashIndex}, this.CreateClashTestVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the four-entry results array to the typed event arguments.
        /// </summary>
        private void OnCreateClashTestVersionOperationCompleted(object arg) {
            if ((this.CreateClashTestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateClashTestVersionCompleted(this, new CreateClashTestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataTable overview for storage. The table is serialized together with its
        /// schema; nothing is returned, so success is shown only by Invoke not throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/SaveTestVersionOverview", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveTestVersionOverview(string sessionId, string host, System.Data.DataTable overviewDataTable) {
            // Three values in parameter order.
            this.Invoke("SaveTestVersionOverview", new object[] {
                        sessionId,
                        host,
                        overviewDataTable});
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void SaveTestVersionOverviewAsync(string sessionId, string host, System.Data.DataTable overviewDataTable) {
            this.SaveTestVersionOverviewAsync(sessionId, host, overviewDataTable, null);
        }
        
        /// <summary>
        /// The table is serialized when the request is sent, so changes made to it before then may
        /// be included.
        /// </summary>
        public void SaveTestVersionOverviewAsync(string sessionId, string host, System.Data.DataTable overviewDataTable, object userState) {
            // Created once per instance.
            if ((this.SaveTestVersionOverviewOperationCompleted == null)) {
                this.SaveTestVersionOverviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTestVersionOverviewOperationCompleted);
            }
            this.InvokeAsync("SaveTestVersionOverview", new object[] {
                        sessionId,
                        host,
                        overviewDataTable}, this.SaveTestVersionOverviewOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result, so only error, cancellation and user state reach the handler.
        /// </summary>
        private void OnSaveTestVersionOverviewOperationCompleted(object arg) {
            if ((this.SaveTestVersionOverviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTestVersionOverviewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an integer count for a model id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/CountTestsForModelVersion", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CountTestsForModelVersion(string sessionId, string host, string modelId) {
            // Three values in parameter order.
            object[] results = this.Invoke("CountTestsForModelVersion", new object[] {
                        sessionId,
                        host,
                        modelId});
            // Unboxes results[0]; a value of another boxed type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void CountTestsForModelVersionAsync(string sessionId, string host, string modelId) {
            this.CountTestsForModelVersionAsync(sessionId, host, modelId, null);
        }
        
        /// <summary>
        /// The count is delivered through CountTestsForModelVersionCompleted.
        /// </summary>
        public void CountTestsForModelVersionAsync(string sessionId, string host, string modelId, object userState) {
            // Delegate built on first use.
            if ((this.CountTestsForModelVersionOperationCompleted == null)) {
                this.CountTestsForModelVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCountTestsForModelVersionOperationCompleted);
            }
            this.InvokeAsync("CountTestsForModelVersion", new object[] {
                        sessionId,
                        host,
                        modelId}, this.CountTestsForModelVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array so the handler can read the count.
        /// </summary>
        private void OnCountTestsForModelVersionOperationCompleted(object arg) {
            if ((this.CountTestsForModelVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CountTestsForModelVersionCompleted(this, new CountTestsForModelVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of ClashTestVersionData for a test id, plus two out values.
        /// GetLatestVersionForClashTest and GetClashTestVersion share this parameter order and
        /// response layout, differing only in operation name and, for the latter, a version id
        /// instead of a test id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetAllVersionsForClashTest", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClashTestVersionData[] GetAllVersionsForClashTest(string sessionId, string host, string testId, string userId, string modelVersionId, out string latestModelVersionModelId, out string[] allTestsAndVersionsOnModelVersion) {
            // Five values in parameter order; userId comes before modelVersionId here.
            object[] results = this.Invoke("GetAllVersionsForClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        userId,
                        modelVersionId});
            // [1] latestModelVersionModelId and [2] the string array follow the returned array at
            // [0].
            latestModelVersionModelId = ((string)(results[1]));
            allTestsAndVersionsOnModelVersion = ((string[])(results[2]));
            return ((ClashTestVersionData[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetAllVersionsForClashTestAsync(string sessionId, string host, string testId, string userId, string modelVersionId) {
            this.GetAllVersionsForClashTestAsync(sessionId, host, testId, userId, modelVersionId, null);
        }
        
        /// <summary>
        /// Returns at once; the array and both extra values come through
        /// GetAllVersionsForClashTestCompletedEventArgs.
        /// </summary>
        public void GetAllVersionsForClashTestAsync(string sessionId, string host, string testId, string userId, string modelVersionId, object userState) {
            // Created once and reused.
            if ((this.GetAllVersionsForClashTestOperationCompleted == null)) {
                this.GetAllVersionsForClashTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllVersionsForClashTestOperationCompleted);
            }
            this.InvokeAsync("GetAllVersionsForClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        userId,
                        modelVersionId}, this.GetAllVersionsForClashTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the full results array to the typed event arguments.
        /// </summary>
        private void OnGetAllVersionsForClashTestOperationCompleted(object arg) {
            if ((this.GetAllVersionsForClashTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllVersionsForClashTestCompleted(this, new GetAllVersionsForClashTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and response layout as GetAllVersionsForClashTest, but calls the
        /// GetLatestVersionForClashTest operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetLatestVersionForClashTest", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClashTestVersionData[] GetLatestVersionForClashTest(string sessionId, string host, string testId, string userId, string modelVersionId, out string latestModelVersionModelId, out string[] allTestsAndVersionsOnModelVersion) {
            // Five values in parameter order.
            object[] results = this.Invoke("GetLatestVersionForClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        userId,
                        modelVersionId});
            // [1] and [2] follow the ClashTestVersionData array at [0].
            latestModelVersionModelId = ((string)(results[1]));
            allTestsAndVersionsOnModelVersion = ((string[])(results[2]));
            return ((ClashTestVersionData[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetLatestVersionForClashTestAsync(string sessionId, string host, string testId, string userId, string modelVersionId) {
            this.GetLatestVersionForClashTestAsync(sessionId, host, testId, userId, modelVersionId, null);
        }
        
        /// <summary>
        /// Result delivered through GetLatestVersionForClashTestCompleted.
        /// </summary>
        public void GetLatestVersionForClashTestAsync(string sessionId, string host, string testId, string userId, string modelVersionId, object userState) {
            // Delegate built on first use.
            if ((this.GetLatestVersionForClashTestOperationCompleted == null)) {
                this.GetLatestVersionForClashTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionForClashTestOperationCompleted);
            }
            this.InvokeAsync("GetLatestVersionForClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        userId,
                        modelVersionId}, this.GetLatestVersionForClashTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array on to the typed event arguments.
        /// </summary>
        private void OnGetLatestVersionForClashTestOperationCompleted(object arg) {
            if ((this.GetLatestVersionForClashTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestVersionForClashTestCompleted(this, new GetLatestVersionForClashTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by versionId in the first id position, where the two sibling calls above take
        /// testId; the rest of the call has the same shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetClashTestVersion", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClashTestVersionData[] GetClashTestVersion(string sessionId, string host, string versionId, string userId, string modelVersionId, out string latestModelVersionModelId, out string[] allTestsAndVersionsOnModelVersion) {
            // Five values in parameter order.
            object[] results = this.Invoke("GetClashTestVersion", new object[] {
                        sessionId,
                        host,
                        versionId,
                        userId,
                        modelVersionId});
            // [1] latestModelVersionModelId and [2] the string array, after the returned array at
            // [0].
            latestModelVersionModelId = ((string)(results[1]));
            allTestsAndVersionsOnModelVersion = ((string[])(results[2]));
            return ((ClashTestVersionData[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetClashTestVersionAsync(string sessionId, string host, string versionId, string userId, string modelVersionId) {
            this.GetClashTestVersionAsync(sessionId, host, versionId, userId, modelVersionId, null);
        }
        
        /// <summary>
        /// Result delivered through GetClashTestVersionCompleted.
        /// </summary>
        public void GetClashTestVersionAsync(string sessionId, string host, string versionId, string userId, string modelVersionId, object userState) {
            // Created once per instance.
            if ((this.GetClashTestVersionOperationCompleted == null)) {
                this.GetClashTestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClashTestVersionOperationCompleted);
            }
            this.InvokeAsync("GetClashTestVersion", new object[] {
                        sessionId,
                        host,
                        versionId,
                        userId,
                        modelVersionId}, this.GetClashTestVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the three-entry results array on to the typed event arguments.
        /// </summary>
        private void OnGetClashTestVersionOperationCompleted(object arg) {
            if ((this.GetClashTestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClashTestVersionCompleted(this, new GetClashTestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns ClashTestVersionData for every test on a model version. Its parameters run
        /// modelVersionId then userId, the reverse of the three calls above; both are strings, so a
        /// positional swap compiles and silently sends each value under the other's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetLastVersionsOfAllClashTestsByModelVersion", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClashTestVersionData[] GetLastVersionsOfAllClashTestsByModelVersion(string sessionId, string host, string modelVersionId, string userId, out string latestModelVersionModelId, out string[] allTestsAndVersionsOnModelVersion) {
            // Four values, keeping this method's own order.
            object[] results = this.Invoke("GetLastVersionsOfAllClashTestsByModelVersion", new object[] {
                        sessionId,
                        host,
                        modelVersionId,
                        userId});
            // Same response layout as the other lookups: array at [0], then the two out values.
            latestModelVersionModelId = ((string)(results[1]));
            allTestsAndVersionsOnModelVersion = ((string[])(results[2]));
            return ((ClashTestVersionData[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetLastVersionsOfAllClashTestsByModelVersionAsync(string sessionId, string host, string modelVersionId, string userId) {
            this.GetLastVersionsOfAllClashTestsByModelVersionAsync(sessionId, host, modelVersionId, userId, null);
        }
        
        /// <summary>
        /// Result delivered through GetLastVersionsOfAllClashTestsByModelVersionCompleted.
        /// </summary>
        public void GetLastVersionsOfAllClashTestsByModelVersionAsync(string sessionId, string host, string modelVersionId, string userId, object userState) {
            // Delegate built on first use.
            if ((this.GetLastVersionsOfAllClashTestsByModelVersionOperationCompleted == null)) {
                this.GetLastVersionsOfAllClashTestsByModelVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastVersionsOfAllClashTestsByModelVersionOperationCompleted);
            }
            this.InvokeAsync("GetLastVersionsOfAllClashTestsByModelVersion", new object[] {
                        sessionId,
                        host,
                        modelVersionId,
                        userId}, this.GetLastVersionsOfAllClashTestsByModelVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array on to the typed event arguments.
        /// </summary>
        private void OnGetLastVersionsOfAllClashTestsByModelVersionOperationCompleted(object arg) {
            if ((this.GetLastVersionsOfAllClashTestsByModelVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastVersionsOfAllClashTestsByModelVersionCompleted(this, new GetLastVersionsOfAllClashTestsByModelVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable for one test version id, read with its inline schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://horizontal-llc.com/GetOverviewForTestVersion", RequestNamespace="http://horizontal-llc.com", ResponseNamespace="http://horizontal-llc.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOverviewForTestVersion(string sessionId, string host, string testVersionId) {
            // Three values in parameter order.
            object[] results = this.Invoke("GetOverviewForTestVersion", new object[] {
                        sessionId,
                        host,
                        testVersionId});
            // results[0] is the table; a null response value passes through as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as user state.
        /// </summary>
        public void GetOverviewForTestVersionAsync(string sessionId, string host, string testVersionId) {
            this.GetOverviewForTestVersionAsync(sessionId, host, testVersionId, null);
        }
        
        /// <summary>
        /// The table is delivered through GetOverviewForTestVersionCompleted.
        /// </summary>
        public void GetOverviewForTestVersionAsync(string sessionId, string host, string testVersionId, object userState) {
            // Created once and reused.
            if ((this.GetOverviewForTestVersionOperationCompleted == null)) {
                this.GetOverviewForTestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOverviewForTestVersionOperationCompleted);
            }
            this.InvokeAsync("GetOverviewForTestVersion", new object[] {
                        sessionId,
                        host,
                        testVersionId}, this.GetOverviewForTestVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array so the handler can read the returned table.
        /// </summary>
        private void OnGetOverviewForTestVersionOperationCompleted(object arg) {
            if ((this.GetOverviewForTestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOverviewForTestVersionCompleted(this, new GetOverviewForTestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
