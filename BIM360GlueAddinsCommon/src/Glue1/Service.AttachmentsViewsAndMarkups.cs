/*
 * Exposes SOAP operations for model attachments, saved views and markups as methods on the Service
 * client proxy, one method per web operation of the same name. Each blocking method sends its
 * arguments through Invoke and unpacks the returned object array by position. A short async
 * overload forwards a null userState to a longer one, which creates a per-operation
 * SendOrPostCallback field on first use and calls InvokeAsync. That callback raises the
 * operation's Completed event with a typed event-args object carrying the results, or with a plain
 * AsyncCompletedEventArgs when the operation returns nothing.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/CheckForModelsAttachments", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckForModelsAttachments(string sessionId, string[] fileIds) {
            // Invoke sends the request and blocks until the response arrives, so a SOAP fault or
            // transport failure surfaces here as an exception rather than as a false result. The
            // name string is used to look up this method's SoapDocumentMethod metadata, so it must
            // stay equal to the method name, and the array must list the arguments in the same
            // order as the parameters.
            object[] results = this.Invoke("CheckForModelsAttachments", new object[] {
                        sessionId,
                        fileIds});
            // Index 0 of the results array holds the web method's return value. The cast unboxes,
            // so a null element would throw instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckForModelsAttachmentsAsync(string sessionId, string[] fileIds) {
            // Forwards with a null userState, so completion events from calls made through this
            // overload cannot be told apart by their state object.
            this.CheckForModelsAttachmentsAsync(sessionId, fileIds, null);
        }
        
        /// <remarks/>
        public void CheckForModelsAttachmentsAsync(string sessionId, string[] fileIds, object userState) {
            // The callback delegate is built on first use and kept in a field, so later async
            // calls on this instance reuse one delegate instead of allocating a new one each time.
            if ((this.CheckForModelsAttachmentsOperationCompleted == null)) {
                this.CheckForModelsAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForModelsAttachmentsOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The callback is
            // posted through the synchronization context that was current at this call, such as a
            // forms UI thread. userState reaches the completion event unchanged, is the key
            // CancelAsync uses for this call, and a non-null value must differ from those of calls
            // still pending.
            this.InvokeAsync("CheckForModelsAttachments", new object[] {
                        sessionId,
                        fileIds}, this.CheckForModelsAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous CheckForModelsAttachments call ends, on the context captured
        /// when it started. If nothing is subscribed to CheckForModelsAttachmentsCompleted, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnCheckForModelsAttachmentsOperationCompleted(object arg) {
            if ((this.CheckForModelsAttachmentsCompleted != null)) {
                // arg is the InvokeCompletedEventArgs the base class hands to the callback.
                // Results is the same positional array the blocking method unpacks, and Error
                // holds any failure instead of it being thrown.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array is passed on together with the error, cancellation flag
                // and userState, so the bool at index 0 is read out by
                // CheckForModelsAttachmentsCompletedEventArgs rather than here.
                this.CheckForModelsAttachmentsCompleted(this, new CheckForModelsAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetProjectAttachments2", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetProjectAttachments2(string sessionId, string project_id) {
            // Same request pattern with the project id as second element; the response element is
            // deserialized into a DataTable.
            object[] results = this.Invoke("GetProjectAttachments2", new object[] {
                        sessionId,
                        project_id});
            // A reference-type cast, so a null element yields a null table instead of throwing;
            // callers need to handle null as well as an empty table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectAttachments2Async(string sessionId, string project_id) {
            // Forwards with a null userState, leaving calls through this overload
            // indistinguishable in GetProjectAttachments2Completed.
            this.GetProjectAttachments2Async(sessionId, project_id, null);
        }
        
        /// <remarks/>
        public void GetProjectAttachments2Async(string sessionId, string project_id, object userState) {
            // Creates the shared callback only once per instance; every
            // GetProjectAttachments2Async call afterwards reuses it.
            if ((this.GetProjectAttachments2OperationCompleted == null)) {
                this.GetProjectAttachments2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectAttachments2OperationCompleted);
            }
            // Arguments go out in the blocking method's order; the table arrives later in the
            // event's Results at index 0.
            this.InvokeAsync("GetProjectAttachments2", new object[] {
                        sessionId,
                        project_id}, this.GetProjectAttachments2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetProjectAttachments2 call to its event; with no subscriber the table
        /// or error is discarded.
        /// </summary>
        private void OnGetProjectAttachments2OperationCompleted(object arg) {
            if ((this.GetProjectAttachments2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // GetProjectAttachments2CompletedEventArgs, which is where subscribers read the
                // table.
                this.GetProjectAttachments2Completed(this, new GetProjectAttachments2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetAttachmentAbsolutePath", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAttachmentAbsolutePath(string sessionId, string projectName) {
            // Sends the session and project name and blocks for a string answer; any fault is
            // thrown here.
            object[] results = this.Invoke("GetAttachmentAbsolutePath", new object[] {
                        sessionId,
                        projectName});
            // results[0] is cast as a reference type, so a null answer is returned as null rather
            // than raising an error.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAttachmentAbsolutePathAsync(string sessionId, string projectName) {
            // Passes a null userState on to the full overload.
            this.GetAttachmentAbsolutePathAsync(sessionId, projectName, null);
        }
        
        /// <remarks/>
        public void GetAttachmentAbsolutePathAsync(string sessionId, string projectName, object userState) {
            // Builds the completion callback on first use and keeps it for later calls on this
            // instance.
            if ((this.GetAttachmentAbsolutePathOperationCompleted == null)) {
                this.GetAttachmentAbsolutePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachmentAbsolutePathOperationCompleted);
            }
            // The string answer is not returned here; it reaches subscribers of
            // GetAttachmentAbsolutePathCompleted at Results index 0.
            this.InvokeAsync("GetAttachmentAbsolutePath", new object[] {
                        sessionId,
                        projectName}, this.GetAttachmentAbsolutePathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAttachmentAbsolutePathCompleted when the background call ends; nothing happens
        /// without a subscriber.
        /// </summary>
        private void OnGetAttachmentAbsolutePathOperationCompleted(object arg) {
            if ((this.GetAttachmentAbsolutePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw results array, so the string stays at index 0
                // there as well.
                this.GetAttachmentAbsolutePathCompleted(this, new GetAttachmentAbsolutePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/DownloadAttachmentNextFileChunk", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadAttachmentNextFileChunk(string sessionId, string fileName, string projectName, int chunckIndex, int chunkSize, out int readBytes, out long leftBytes) {
            // Only the five input values are sent; readBytes and leftBytes are out parameters, so
            // the request has no element for them and they come only from the response.
            object[] results = this.Invoke("DownloadAttachmentNextFileChunk", new object[] {
                        sessionId,
                        fileName,
                        projectName,
                        chunckIndex,
                        chunkSize});
            // Out values follow the return value in declaration order: results[1] is readBytes and
            // results[2] is leftBytes. For a response array of {bytes, 4096, 10000L} this sets
            // readBytes to 4096 and leftBytes to 10000.
            readBytes = ((int)(results[1]));
            // The cast unboxes to long, so the element must be a boxed long; a boxed int at this
            // index would throw InvalidCastException.
            leftBytes = ((long)(results[2]));
            // The return attribute makes the chunk travel as base64 text that is decoded into this
            // array. Both out values are assigned before this line, so they hold the response
            // values even when the array itself is null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void DownloadAttachmentNextFileChunkAsync(string sessionId, string fileName, string projectName, int chunckIndex, int chunkSize) {
            // Forwards with a null userState to the full async overload.
            this.DownloadAttachmentNextFileChunkAsync(sessionId, fileName, projectName, chunckIndex, chunkSize, null);
        }
        
        /// <remarks/>
        public void DownloadAttachmentNextFileChunkAsync(string sessionId, string fileName, string projectName, int chunckIndex, int chunkSize, object userState) {
            // The async path has no out parameters, so readBytes and leftBytes reach the caller
            // only through the event's Results array, at indexes 1 and 2.
            if ((this.DownloadAttachmentNextFileChunkOperationCompleted == null)) {
                this.DownloadAttachmentNextFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadAttachmentNextFileChunkOperationCompleted);
            }
            // Sends the same five inputs as the blocking call; the callback fires once, when the
            // whole response for this one chunk has arrived.
            this.InvokeAsync("DownloadAttachmentNextFileChunk", new object[] {
                        sessionId,
                        fileName,
                        projectName,
                        chunckIndex,
                        chunkSize}, this.DownloadAttachmentNextFileChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous chunk request ends and is skipped without a subscriber, so an
        /// unobserved chunk and its counts are lost.
        /// </summary>
        private void OnDownloadAttachmentNextFileChunkOperationCompleted(object arg) {
            if ((this.DownloadAttachmentNextFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All three response values travel together in invokeArgs.Results, in the same
                // positions the blocking method reads them from.
                this.DownloadAttachmentNextFileChunkCompleted(this, new DownloadAttachmentNextFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AttachPreviousModelVersionAttachments", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachPreviousModelVersionAttachments(string sessionId, string modelId, int versionCount) {
            // No value is returned, so the results array is ignored and success shows only as the
            // absence of an exception.
            this.Invoke("AttachPreviousModelVersionAttachments", new object[] {
                        sessionId,
                        modelId,
                        versionCount});
        }
        
        /// <remarks/>
        public void AttachPreviousModelVersionAttachmentsAsync(string sessionId, string modelId, int versionCount) {
            // Forwards with a null userState.
            this.AttachPreviousModelVersionAttachmentsAsync(sessionId, modelId, versionCount, null);
        }
        
        /// <remarks/>
        public void AttachPreviousModelVersionAttachmentsAsync(string sessionId, string modelId, int versionCount, object userState) {
            // Lazily creates the shared completion callback for this operation.
            if ((this.AttachPreviousModelVersionAttachmentsOperationCompleted == null)) {
                this.AttachPreviousModelVersionAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachPreviousModelVersionAttachmentsOperationCompleted);
            }
            // versionCount is sent as a plain int in third position, matching the blocking method.
            this.InvokeAsync("AttachPreviousModelVersionAttachments", new object[] {
                        sessionId,
                        modelId,
                        versionCount}, this.AttachPreviousModelVersionAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the void operation; it has no results array to pass on.
        /// </summary>
        private void OnAttachPreviousModelVersionAttachmentsOperationCompleted(object arg) {
            if ((this.AttachPreviousModelVersionAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no results, so subscribers learn only about
                // errors, cancellation and their own userState.
                this.AttachPreviousModelVersionAttachmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AddView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddView(
                    string sessionId, 
                    string viewName, 
                    string viewFormatString, 
                    string fileId, 
                    string parentId, 
                    bool isGlobal, 
                    bool isFolder, 
                    ref string errorMessage) {
            // errorMessage is a ref parameter, so its current value is sent as the last request
            // element as well as read back from the response.
            object[] results = this.Invoke("AddView", new object[] {
                        sessionId,
                        viewName,
                        viewFormatString,
                        fileId,
                        parentId,
                        isGlobal,
                        isFolder,
                        errorMessage});
            // results[1] is the service's value for errorMessage and overwrites the caller's
            // variable, even with null; results[0] is the string the operation returns.
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddViewAsync(
                    string sessionId, 
                    string viewName, 
                    string viewFormatString, 
                    string fileId, 
                    string parentId, 
                    bool isGlobal, 
                    bool isFolder, 
                    string errorMessage) {
            // In the async forms errorMessage is passed by value, so the caller's variable is
            // never updated; the service's message is available only in the event's Results at
            // index 1.
            this.AddViewAsync(sessionId, viewName, viewFormatString, fileId, parentId, isGlobal, isFolder, errorMessage, null);
        }
        
        /// <remarks/>
        public void AddViewAsync(
                    string sessionId, 
                    string viewName, 
                    string viewFormatString, 
                    string fileId, 
                    string parentId, 
                    bool isGlobal, 
                    bool isFolder, 
                    string errorMessage, 
                    object userState) {
            // Builds the AddView callback once per instance and keeps it for reuse.
            if ((this.AddViewOperationCompleted == null)) {
                this.AddViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddViewOperationCompleted);
            }
            // Eight arguments are sent in the blocking method's order, with errorMessage last as
            // the ref value.
            this.InvokeAsync("AddView", new object[] {
                        sessionId,
                        viewName,
                        viewFormatString,
                        fileId,
                        parentId,
                        isGlobal,
                        isFolder,
                        errorMessage}, this.AddViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished AddView call; without a subscriber the returned id and message are
        /// lost.
        /// </summary>
        private void OnAddViewOperationCompleted(object arg) {
            if ((this.AddViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both the returned string and the updated errorMessage stay in the results array
                // handed to AddViewCompletedEventArgs.
                this.AddViewCompleted(this, new AddViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/PublishCustomView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PublishCustomView(string sessionId, bool isGlobal, string viewName, string viewId, string modelId, ref string errorMessage) {
            // The argument order here differs from AddView, with isGlobal second, and must keep
            // matching this method's parameter order; errorMessage is sent last as the ref value.
            object[] results = this.Invoke("PublishCustomView", new object[] {
                        sessionId,
                        isGlobal,
                        viewName,
                        viewId,
                        modelId,
                        errorMessage});
            // errorMessage is replaced by the response value at index 1 before the bool at index 0
            // is returned.
            errorMessage = ((string)(results[1]));
            // The unboxing cast throws on a null element instead of reading it as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PublishCustomViewAsync(string sessionId, bool isGlobal, string viewName, string viewId, string modelId, string errorMessage) {
            // Forwards with a null userState; errorMessage is passed by value and never written
            // back.
            this.PublishCustomViewAsync(sessionId, isGlobal, viewName, viewId, modelId, errorMessage, null);
        }
        
        /// <remarks/>
        public void PublishCustomViewAsync(string sessionId, bool isGlobal, string viewName, string viewId, string modelId, string errorMessage, object userState) {
            // Creates the PublishCustomView callback on first use.
            if ((this.PublishCustomViewOperationCompleted == null)) {
                this.PublishCustomViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishCustomViewOperationCompleted);
            }
            // The updated error text arrives only in the event's Results at index 1.
            this.InvokeAsync("PublishCustomView", new object[] {
                        sessionId,
                        isGlobal,
                        viewName,
                        viewId,
                        modelId,
                        errorMessage}, this.PublishCustomViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PublishCustomViewCompleted only when it has subscribers.
        /// </summary>
        private void OnPublishCustomViewOperationCompleted(object arg) {
            if ((this.PublishCustomViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full results array, holding both the bool and the
                // message.
                this.PublishCustomViewCompleted(this, new PublishCustomViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/MoveCustomView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveCustomView(string sessionId, string viewId, string destinationFolderId, bool isGlobal) {
            // Sends four values and returns nothing, so a move that fails on the service side
            // shows up only as a thrown exception.
            this.Invoke("MoveCustomView", new object[] {
                        sessionId,
                        viewId,
                        destinationFolderId,
                        isGlobal});
        }
        
        /// <remarks/>
        public void MoveCustomViewAsync(string sessionId, string viewId, string destinationFolderId, bool isGlobal) {
            // Forwards with a null userState.
            this.MoveCustomViewAsync(sessionId, viewId, destinationFolderId, isGlobal, null);
        }
        
        /// <remarks/>
        public void MoveCustomViewAsync(string sessionId, string viewId, string destinationFolderId, bool isGlobal, object userState) {
            // Lazily creates the MoveCustomView callback.
            if ((this.MoveCustomViewOperationCompleted == null)) {
                this.MoveCustomViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveCustomViewOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call.
            this.InvokeAsync("MoveCustomView", new object[] {
                        sessionId,
                        viewId,
                        destinationFolderId,
                        isGlobal}, this.MoveCustomViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for a void operation; it reports only completion state.
        /// </summary>
        private void OnMoveCustomViewOperationCompleted(object arg) {
            if ((this.MoveCustomViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the error, cancellation flag and userState only, since there is
                // no result.
                this.MoveCustomViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/UpdateViewById", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateViewById(string sessionId, string viewFormatString, string viewId) {
            // Sends the new view format string with the view id and returns nothing, so success
            // shows only as no exception.
            this.Invoke("UpdateViewById", new object[] {
                        sessionId,
                        viewFormatString,
                        viewId});
        }
        
        /// <remarks/>
        public void UpdateViewByIdAsync(string sessionId, string viewFormatString, string viewId) {
            // Forwards with a null userState.
            this.UpdateViewByIdAsync(sessionId, viewFormatString, viewId, null);
        }
        
        /// <remarks/>
        public void UpdateViewByIdAsync(string sessionId, string viewFormatString, string viewId, object userState) {
            // Lazily creates the UpdateViewById callback.
            if ((this.UpdateViewByIdOperationCompleted == null)) {
                this.UpdateViewByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateViewByIdOperationCompleted);
            }
            // The argument order matches UpdateViewById: session, format string, then view id.
            this.InvokeAsync("UpdateViewById", new object[] {
                        sessionId,
                        viewFormatString,
                        viewId}, this.UpdateViewByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only completion state, as the operation has no result.
        /// </summary>
        private void OnUpdateViewByIdOperationCompleted(object arg) {
            if ((this.UpdateViewByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateViewByIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/UpdatePublishViewById", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePublishViewById(string sessionId, string viewFormatString, string viewId, bool global) {
            // Same shape as UpdateViewById with the global flag sent as a fourth element.
            this.Invoke("UpdatePublishViewById", new object[] {
                        sessionId,
                        viewFormatString,
                        viewId,
                        global});
        }
        
        /// <remarks/>
        public void UpdatePublishViewByIdAsync(string sessionId, string viewFormatString, string viewId, bool global) {
            // Forwards with a null userState.
            this.UpdatePublishViewByIdAsync(sessionId, viewFormatString, viewId, global, null);
        }
        
        /// <remarks/>
        public void UpdatePublishViewByIdAsync(string sessionId, string viewFormatString, string viewId, bool global, object userState) {
            // Lazily creates the UpdatePublishViewById callback.
            if ((this.UpdatePublishViewByIdOperationCompleted == null)) {
                this.UpdatePublishViewByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePublishViewByIdOperationCompleted);
            }
            // Sends the four values in the blocking method's order.
            this.InvokeAsync("UpdatePublishViewById", new object[] {
                        sessionId,
                        viewFormatString,
                        viewId,
                        global}, this.UpdatePublishViewByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and userState for this void operation.
        /// </summary>
        private void OnUpdatePublishViewByIdOperationCompleted(object arg) {
            if ((this.UpdatePublishViewByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePublishViewByIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/RenameView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RenameView(string sessionId, string viewId, string newViewName, bool isGlobal, ref string errorMessage) {
            // errorMessage is sent as the last element and also read back from the response.
            object[] results = this.Invoke("RenameView", new object[] {
                        sessionId,
                        viewId,
                        newViewName,
                        isGlobal,
                        errorMessage});
            // The service's message at index 1 overwrites the caller's variable before the bool
            // result at index 0 is returned.
            errorMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RenameViewAsync(string sessionId, string viewId, string newViewName, bool isGlobal, string errorMessage) {
            // Forwards with a null userState; the by-value errorMessage is never written back.
            this.RenameViewAsync(sessionId, viewId, newViewName, isGlobal, errorMessage, null);
        }
        
        /// <remarks/>
        public void RenameViewAsync(string sessionId, string viewId, string newViewName, bool isGlobal, string errorMessage, object userState) {
            // Lazily creates the RenameView callback.
            if ((this.RenameViewOperationCompleted == null)) {
                this.RenameViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameViewOperationCompleted);
            }
            // The bool result and the error text arrive in the event's Results at indexes 0 and 1.
            this.InvokeAsync("RenameView", new object[] {
                        sessionId,
                        viewId,
                        newViewName,
                        isGlobal,
                        errorMessage}, this.RenameViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RenameViewCompleted only when something is subscribed.
        /// </summary>
        private void OnRenameViewOperationCompleted(object arg) {
            if ((this.RenameViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the whole results array, so both values stay available.
                this.RenameViewCompleted(this, new RenameViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/RemoveView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveView(string sessionId, string[] viewIds, string project_id, string project_name, string fileId) {
            // viewIds goes out as a string array, so several views can be named in one request
            // alongside the project id, project name and file id.
            this.Invoke("RemoveView", new object[] {
                        sessionId,
                        viewIds,
                        project_id,
                        project_name,
                        fileId});
        }
        
        /// <remarks/>
        public void RemoveViewAsync(string sessionId, string[] viewIds, string project_id, string project_name, string fileId) {
            // Forwards with a null userState.
            this.RemoveViewAsync(sessionId, viewIds, project_id, project_name, fileId, null);
        }
        
        /// <remarks/>
        public void RemoveViewAsync(string sessionId, string[] viewIds, string project_id, string project_name, string fileId, object userState) {
            // Lazily creates the RemoveView callback.
            if ((this.RemoveViewOperationCompleted == null)) {
                this.RemoveViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveViewOperationCompleted);
            }
            // The five arguments keep the blocking method's order, with the id array second.
            this.InvokeAsync("RemoveView", new object[] {
                        sessionId,
                        viewIds,
                        project_id,
                        project_name,
                        fileId}, this.RemoveViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only completion state for this void operation.
        /// </summary>
        private void OnRemoveViewOperationCompleted(object arg) {
            if ((this.RemoveViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetViews", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetViews(string sessionId, System.Guid fileId) {
            // fileId is a Guid here, while GetViewsWithMarkups takes the file id as a string, so a
            // caller holding a string must parse it before calling this method.
            object[] results = this.Invoke("GetViews", new object[] {
                        sessionId,
                        fileId});
            // A null element yields a null table rather than an exception.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewsAsync(string sessionId, System.Guid fileId) {
            // Forwards with a null userState.
            this.GetViewsAsync(sessionId, fileId, null);
        }
        
        /// <remarks/>
        public void GetViewsAsync(string sessionId, System.Guid fileId, object userState) {
            // Lazily creates the GetViews callback.
            if ((this.GetViewsOperationCompleted == null)) {
                this.GetViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewsOperationCompleted);
            }
            // The table arrives in the event's Results at index 0.
            this.InvokeAsync("GetViews", new object[] {
                        sessionId,
                        fileId}, this.GetViewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished GetViews call; with no subscriber the table is discarded.
        /// </summary>
        private void OnGetViewsOperationCompleted(object arg) {
            if ((this.GetViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetViewsCompleted(this, new GetViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/GetViewsWithMarkups", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetViewsWithMarkups(string sessionId, string fileId) {
            // Sends the file id as a string and blocks for a DataTable.
            object[] results = this.Invoke("GetViewsWithMarkups", new object[] {
                        sessionId,
                        fileId});
            // A reference-type cast, so a null response element comes back as null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewsWithMarkupsAsync(string sessionId, string fileId) {
            this.GetViewsWithMarkupsAsync(sessionId, fileId, null);
        }
        
        /// <remarks/>
        public void GetViewsWithMarkupsAsync(string sessionId, string fileId, object userState) {
            // Lazily creates the GetViewsWithMarkups callback.
            if ((this.GetViewsWithMarkupsOperationCompleted == null)) {
                this.GetViewsWithMarkupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewsWithMarkupsOperationCompleted);
            }
            this.InvokeAsync("GetViewsWithMarkups", new object[] {
                        sessionId,
                        fileId}, this.GetViewsWithMarkupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetViewsWithMarkupsCompleted only when it has subscribers.
        /// </summary>
        private void OnGetViewsWithMarkupsOperationCompleted(object arg) {
            if ((this.GetViewsWithMarkupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetViewsWithMarkupsCompleted(this, new GetViewsWithMarkupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AddMarkUp", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddMarkUp(
                    string sessionId, 
                    string markupName, 
                    string viewFormatString, 
                    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] markupFormatString, 
                    string fileId, 
                    string groupId, 
                    string textContent, 
                    string position, 
                    ref string errorMessage) {
            // markupFormatString is marked base64Binary, so the bytes travel as base64 text in
            // their element. The async overloads lack that attribute but share this wire format,
            // because InvokeAsync finds its metadata through the name AddMarkUp.
            object[] results = this.Invoke("AddMarkUp", new object[] {
                        sessionId,
                        markupName,
                        viewFormatString,
                        markupFormatString,
                        fileId,
                        groupId,
                        textContent,
                        position,
                        errorMessage});
            // results[1] is the service's value for errorMessage and replaces the caller's value,
            // even with null.
            errorMessage = ((string)(results[1]));
            // results[0] is the string the operation returns, cast without unboxing, so null
            // passes through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddMarkUpAsync(
                    string sessionId, 
                    string markupName, 
                    string viewFormatString, 
                    byte[] markupFormatString, 
                    string fileId, 
                    string groupId, 
                    string textContent, 
                    string position, 
                    string errorMessage) {
            // Forwards with a null userState; errorMessage is passed by value.
            this.AddMarkUpAsync(sessionId, markupName, viewFormatString, markupFormatString, fileId, groupId, textContent, position, errorMessage, null);
        }
        
        /// <remarks/>
        public void AddMarkUpAsync(
                    string sessionId, 
                    string markupName, 
                    string viewFormatString, 
                    byte[] markupFormatString, 
                    string fileId, 
                    string groupId, 
                    string textContent, 
                    string position, 
                    string errorMessage, 
                    object userState) {
            // Lazily creates the AddMarkUp callback.
            if ((this.AddMarkUpOperationCompleted == null)) {
                this.AddMarkUpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMarkUpOperationCompleted);
            }
            // Nine arguments in the blocking method's order; the returned string and error text
            // come back at Results indexes 0 and 1.
            this.InvokeAsync("AddMarkUp", new object[] {
                        sessionId,
                        markupName,
                        viewFormatString,
                        markupFormatString,
                        fileId,
                        groupId,
                        textContent,
                        position,
                        errorMessage}, this.AddMarkUpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished AddMarkUp call; without a subscriber both values are lost.
        /// </summary>
        private void OnAddMarkUpOperationCompleted(object arg) {
            if ((this.AddMarkUpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMarkUpCompleted(this, new AddMarkUpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AddRecordByFileId", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRecordByFileId(string sessionId, string fileId, string subject, string description, RecordType type, string recordValue) {
            // type is a RecordType value sent as the fifth element; the operation returns nothing,
            // so only an exception signals failure.
            this.Invoke("AddRecordByFileId", new object[] {
                        sessionId,
                        fileId,
                        subject,
                        description,
                        type,
                        recordValue});
        }
        
        /// <remarks/>
        public void AddRecordByFileIdAsync(string sessionId, string fileId, string subject, string description, RecordType type, string recordValue) {
            // Forwards with a null userState.
            this.AddRecordByFileIdAsync(sessionId, fileId, subject, description, type, recordValue, null);
        }
        
        /// <remarks/>
        public void AddRecordByFileIdAsync(string sessionId, string fileId, string subject, string description, RecordType type, string recordValue, object userState) {
            // Lazily creates the AddRecordByFileId callback.
            if ((this.AddRecordByFileIdOperationCompleted == null)) {
                this.AddRecordByFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRecordByFileIdOperationCompleted);
            }
            this.InvokeAsync("AddRecordByFileId", new object[] {
                        sessionId,
                        fileId,
                        subject,
                        description,
                        type,
                        recordValue}, this.AddRecordByFileIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only completion state for this void operation.
        /// </summary>
        private void OnAddRecordByFileIdOperationCompleted(object arg) {
            if ((this.AddRecordByFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRecordByFileIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/AddMarkUpToView", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddMarkUpToView(
                    string sessionId, 
                    string viewId, 
                    string markupName, 
                    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] markupFormatString, 
                    string fileId, 
                    bool isGlobal, 
                    string groupId, 
                    string textContent, 
                    string position) {
            // Unlike AddMarkUp this sends a view id and an isGlobal flag and returns nothing, so
            // neither an id nor error text comes back; the byte array is again sent as base64
            // text.
            this.Invoke("AddMarkUpToView", new object[] {
                        sessionId,
                        viewId,
                        markupName,
                        markupFormatString,
                        fileId,
                        isGlobal,
                        groupId,
                        textContent,
                        position});
        }
        
        /// <remarks/>
        public void AddMarkUpToViewAsync(
                    string sessionId, 
                    string viewId, 
                    string markupName, 
                    byte[] markupFormatString, 
                    string fileId, 
                    bool isGlobal, 
                    string groupId, 
                    string textContent, 
                    string position) {
            // Forwards with a null userState.
            this.AddMarkUpToViewAsync(sessionId, viewId, markupName, markupFormatString, fileId, isGlobal, groupId, textContent, position, null);
        }
        
        /// <remarks/>
        public void AddMarkUpToViewAsync(
                    string sessionId, 
                    string viewId, 
                    string markupName, 
                    byte[] markupFormatString, 
                    string fileId, 
                    bool isGlobal, 
                    string groupId, 
                    string textContent, 
                    string position, 
                    object userState) {
            // Lazily creates the AddMarkUpToView callback.
            if ((this.AddMarkUpToViewOperationCompleted == null)) {
                this.AddMarkUpToViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMarkUpToViewOperationCompleted);
            }
            // Same nine arguments in the blocking method's order.
            this.InvokeAsync("AddMarkUpToView", new object[] {
                        sessionId,
                        viewId,
                        markupName,
                        markupFormatString,
                        fileId,
                        isGlobal,
                        groupId,
                        textContent,
                        position}, this.AddMarkUpToViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and userState, as there is no result.
        /// </summary>
        private void OnAddMarkUpToViewOperationCompleted(object arg) {
            if ((this.AddMarkUpToViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMarkUpToViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-service.example/RenameMarkUp", RequestNamespace="http://soap-service.example", ResponseNamespace="http://soap-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameMarkUp(string sessionId, string markupNewName, string[] markupIds, string project_id) {
            // One new name is sent with an array of markup ids, so a single request can apply the
            // name to several markups in a project.
            this.Invoke("RenameMarkUp", new object[] {
                        sessionId,
                        markupNewName,
                        markupIds,
                        project_id});
        }
        
        /// <remarks/>
        public void RenameMarkUpAsync(string sessionId, string markupNewName, string[] markupIds, string project_id) {
            // Forwards with a null userState.
            this.RenameMarkUpAsync(sessionId, markupNewName, markupIds, project_id, null);
        }
        
        /// <remarks/>
        public void RenameMarkUpAsync(string sessionId, string markupNewName, string[] markupIds, string project_id, object userState) {
            // Lazily creates the RenameMarkUp callback on first use.
            if ((this.RenameMarkUpOperationCompleted == null)) {
                this.RenameMarkUpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameMarkUpOperationCompleted);
            }
            // The arguments keep the blocking method's order: session, new name, id array, project
            // id.
            this.InvokeAsync("RenameMarkUp", new object[] {
                        sessionId,
                        markupNewName,
                        markupIds,
                        project_id}, this.RenameMarkUpOperationCompleted, userState);
        }
    }
}
