/*
 * Client-side proxy for a SOAP web service. Each remote operation appears here as a blocking
 * method, two Async overloads and a private completion handler. The blocking method packs its
 * arguments into an object array in signature order and hands it to the base class Invoke, which
 * sends a document-literal wrapped request and returns the response values as an array whose first
 * slot is the return value. The Async overloads build one SendOrPostCallback per operation on
 * first use, cache it, and pass it to InvokeAsync. InvokeAsync later calls the matching handler,
 * which turns the base class result into event arguments and raises the operation's Completed
 * event only when a handler is attached.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action URI and namespaces must match what the service expects. Literal use with
        /// Wrapped style puts all parameters inside one element named after the operation, and each
        /// parameter's C# name becomes its child element name, so renaming sessionId here changes
        /// the request on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetFirstAssemblyCategory", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetFirstAssemblyCategory(string sessionId) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay identical to the method name. The call blocks until the response arrives, and a
            // server fault surfaces as SoapException or a transport failure as WebException;
            // nothing is caught here.
            object[] results = this.Invoke("GetFirstAssemblyCategory", new object[] {
                        sessionId});
            // Slot 0 holds the return value. If the response carries no table, casting null gives
            // null rather than throwing, so callers must check for null; a value of another type
            // would raise InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Passing null as userState means this particular call cannot later be singled out with
        /// CancelAsync(userState).
        /// </summary>
        public void GetFirstAssemblyCategoryAsync(string sessionId) {
            this.GetFirstAssemblyCategoryAsync(sessionId, null);
        }

        /// <summary>
        /// Returns at once; the outcome reaches the caller only through the
        /// GetFirstAssemblyCategoryCompleted event.
        /// </summary>
        public void GetFirstAssemblyCategoryAsync(string sessionId, object userState) {
            // The delegate is created on first use and kept in a field, so later async calls of
            // this operation reuse it instead of allocating a new one each time.
            if ((this.GetFirstAssemblyCategoryOperationCompleted == null)) {
                this.GetFirstAssemblyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirstAssemblyCategoryOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so when started from a UI
            // thread the handler below runs back on that thread. userState travels unchanged to
            // the event arguments.
            this.InvokeAsync("GetFirstAssemblyCategory", new object[] {
                        sessionId}, this.GetFirstAssemblyCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast below relies on InvokeAsync handing this method an InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetFirstAssemblyCategoryOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancel flag are all dropped
            // silently. A caller that needs to see failures must attach a handler before starting
            // the call.
            if ((this.GetFirstAssemblyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, so the typed event arguments read the table from its
                // first slot; when the call failed, Error is set instead.
                this.GetFirstAssemblyCategoryCompleted(this, new GetFirstAssemblyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations; the two parameters go out as sibling elements in
        /// the order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetAssemblyFromRsMeans", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAssemblyFromRsMeans(string sessionId, string assemblyCategory) {
            // Invoke maps array items to parameters by position, so the order must follow the
            // signature: sessionId first, then assemblyCategory.
            object[] results = this.Invoke("GetAssemblyFromRsMeans", new object[] {
                        sessionId,
                        assemblyCategory});
            // A DataTable travels as XML with its own schema, so the columns the caller gets are
            // whatever the service put in its response.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Shorthand for the overload below with no userState.
        /// </summary>
        public void GetAssemblyFromRsMeansAsync(string sessionId, string assemblyCategory) {
            this.GetAssemblyFromRsMeansAsync(sessionId, assemblyCategory, null);
        }

        public void GetAssemblyFromRsMeansAsync(string sessionId, string assemblyCategory, object userState) {
            // Same lazy, once-only creation of the completion delegate as for every other
            // operation here.
            if ((this.GetAssemblyFromRsMeansOperationCompleted == null)) {
                this.GetAssemblyFromRsMeansOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssemblyFromRsMeansOperationCompleted);
            }
            // The argument array here must match the one in the blocking method exactly, since
            // both go to the same operation.
            this.InvokeAsync("GetAssemblyFromRsMeans", new object[] {
                        sessionId,
                        assemblyCategory}, this.GetAssemblyFromRsMeansOperationCompleted, userState);
        }
        
        private void OnGetAssemblyFromRsMeansOperationCompleted(object arg) {
            // Skips all work when nothing listens, including the cast of arg.
            if ((this.GetAssemblyFromRsMeansCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raising code uses the object's own event field, so handlers attached after
                // the call started but before completion still receive the result.
                this.GetAssemblyFromRsMeansCompleted(this, new GetAssemblyFromRsMeansCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one search string along with the session identifier and returns a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetSearchedValueData", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSearchedValueData(string sessionId, string searchedValue) {
            // No check is made here for null or empty search text; whatever is passed goes to the
            // service as it is.
            object[] results = this.Invoke("GetSearchedValueData", new object[] {
                        sessionId,
                        searchedValue});
            // Null comes back as null here, not as an empty table, so an empty result and a
            // missing one look different to the caller.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetSearchedValueDataAsync(string sessionId, string searchedValue) {
            this.GetSearchedValueDataAsync(sessionId, searchedValue, null);
        }

        /// <summary>
        /// A non-null userState lets several calls of this operation be told apart in the handler
        /// and cancelled one by one.
        /// </summary>
        public void GetSearchedValueDataAsync(string sessionId, string searchedValue, object userState) {
            if ((this.GetSearchedValueDataOperationCompleted == null)) {
                this.GetSearchedValueDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchedValueDataOperationCompleted);
            }
            // The request is queued and sent in the background, so the strings passed in must not
            // be relied on to reach the server before this method returns.
            this.InvokeAsync("GetSearchedValueData", new object[] {
                        sessionId,
                        searchedValue}, this.GetSearchedValueDataOperationCompleted, userState);
        }
        
        private void OnGetSearchedValueDataOperationCompleted(object arg) {
            // Checked on each completion, so detaching the handler between calls stops delivery
            // for later ones.
            if ((this.GetSearchedValueDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchedValueDataCompleted(this, new GetSearchedValueDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session identifier, like GetFirstAssemblyCategory and
        /// GetRsMeansFileCodeSorted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetRsMeansAssembly", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRsMeansAssembly(string sessionId) {
            // A one-element argument array, matching the single parameter.
            object[] results = this.Invoke("GetRsMeansAssembly", new object[] {
                        sessionId});
            // The cast assumes the service returns a DataTable in slot 0.
            return ((System.Data.DataTable)(results[0]));
        }

        public void GetRsMeansAssemblyAsync(string sessionId) {
            this.GetRsMeansAssemblyAsync(sessionId, null);
        }

        /// <summary>
        /// Two calls started with the same callback share this delegate, so the handler tells them
        /// apart only through UserState.
        /// </summary>
        public void GetRsMeansAssemblyAsync(string sessionId, object userState) {
            if ((this.GetRsMeansAssemblyOperationCompleted == null)) {
                this.GetRsMeansAssemblyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRsMeansAssemblyOperationCompleted);
            }
            // Any exception raised during sending is not thrown here; it is reported as Error in
            // the completed event.
            this.InvokeAsync("GetRsMeansAssembly", new object[] {
                        sessionId}, this.GetRsMeansAssemblyOperationCompleted, userState);
        }
        
        private void OnGetRsMeansAssemblyOperationCompleted(object arg) {
            // A missing handler means the response is still downloaded and parsed, but nobody sees
            // it.
            if ((this.GetRsMeansAssemblyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true only when the call was stopped through CancelAsync before it
                // completed.
                this.GetRsMeansAssemblyCompleted(this, new GetRsMeansAssemblyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another session-only query returning a table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetRsMeansFileCodeSorted", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRsMeansFileCodeSorted(string sessionId) {
            // Blocks the calling thread; from a UI thread prefer the Async overloads below.
            object[] results = this.Invoke("GetRsMeansFileCodeSorted", new object[] {
                        sessionId});
            // Returns the table exactly as deserialized; any ordering its name suggests comes from
            // the service, not from this code.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetRsMeansFileCodeSortedAsync(string sessionId) {
            this.GetRsMeansFileCodeSortedAsync(sessionId, null);
        }
        
        public void GetRsMeansFileCodeSortedAsync(string sessionId, object userState) {
            // A null check without locking: two threads racing here could each build a delegate,
            // which is harmless because both point to the same handler.
            if ((this.GetRsMeansFileCodeSortedOperationCompleted == null)) {
                this.GetRsMeansFileCodeSortedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRsMeansFileCodeSortedOperationCompleted);
            }
            // The operation name string must match the blocking method's name, even though this
            // method's own name ends in Async.
            this.InvokeAsync("GetRsMeansFileCodeSorted", new object[] {
                        sessionId}, this.GetRsMeansFileCodeSortedOperationCompleted, userState);
        }
        
        private void OnGetRsMeansFileCodeSortedOperationCompleted(object arg) {
            // Unsubscribed completions are discarded without trace.
            if ((this.GetRsMeansFileCodeSortedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied as they are from the base class
                // result.
                this.GetRsMeansFileCodeSortedCompleted(this, new GetRsMeansFileCodeSortedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five string parameters, all sent as text; the service's reply comes back as a single
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CreateMergedFile", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateMergedFile(string sessionId, string projectId, string parentId, string fileName, string formatString) {
            // Order matters: sessionId, projectId, parentId, fileName, formatString, matching the
            // signature position by position.
            object[] results = this.Invoke("CreateMergedFile", new object[] {
                        sessionId,
                        projectId,
                        parentId,
                        fileName,
                        formatString});
            // The reply is cast to string; an absent reply gives null, which callers must handle
            // before using it as an identifier or message.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateMergedFileAsync(string sessionId, string projectId, string parentId, string fileName, string formatString) {
            this.CreateMergedFileAsync(sessionId, projectId, parentId, fileName, formatString, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking call, with userState added last.
        /// </summary>
        public void CreateMergedFileAsync(string sessionId, string projectId, string parentId, string fileName, string formatString, object userState) {
            if ((this.CreateMergedFileOperationCompleted == null)) {
                this.CreateMergedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMergedFileOperationCompleted);
            }
            // The five values are captured in the array now; changing the caller's variables
            // afterwards has no effect on the request, since strings are immutable.
            this.InvokeAsync("CreateMergedFile", new object[] {
                        sessionId,
                        projectId,
                        parentId,
                        fileName,
                        formatString}, this.CreateMergedFileOperationCompleted, userState);
        }
        
        private void OnCreateMergedFileOperationCompleted(object arg) {
            // No subscriber means the string reply is lost.
            if ((this.CreateMergedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the whole results array; the reply string sits in
                // its first slot.
                this.CreateMergedFileCompleted(this, new CreateMergedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same session, project and file name values as CreateMergedFile, minus parentId
        /// and formatString, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CheckForOldMergedVersion", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckForOldMergedVersion(string sessionId, string projectId, string fileName) {
            // Three-element argument array matching the three parameters.
            object[] results = this.Invoke("CheckForOldMergedVersion", new object[] {
                        sessionId,
                        projectId,
                        fileName});
            // Null when the service sends no string back.
            return ((string)(results[0]));
        }
        
        public void CheckForOldMergedVersionAsync(string sessionId, string projectId, string fileName) {
            this.CheckForOldMergedVersionAsync(sessionId, projectId, fileName, null);
        }
        
        /// <summary>
        /// Dispatches asynchronously with the shared cached delegate for this operation.
        /// </summary>
        public void CheckForOldMergedVersionAsync(string sessionId, string projectId, string fileName, object userState) {
            if ((this.CheckForOldMergedVersionOperationCompleted == null)) {
                this.CheckForOldMergedVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForOldMergedVersionOperationCompleted);
            }
            // Order of the three values must match the signature.
            this.InvokeAsync("CheckForOldMergedVersion", new object[] {
                        sessionId,
                        projectId,
                        fileName}, this.CheckForOldMergedVersionOperationCompleted, userState);
        }
        
        private void OnCheckForOldMergedVersionOperationCompleted(object arg) {
            // Delivery happens only to handlers attached at completion time.
            if ((this.CheckForOldMergedVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForOldMergedVersionCompleted(this, new CheckForOldMergedVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the string identifiers elsewhere, both identifiers here are Guid values, so
        /// callers must parse text identifiers before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteMergedFile", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMergedFile(string sessionId, System.Guid mergedFileId, System.Guid projectId) {
            // The returned array is ignored because the operation has no result; a failure still
            // surfaces as an exception from Invoke.
            this.Invoke("DeleteMergedFile", new object[] {
                        sessionId,
                        mergedFileId,
                        projectId});
        }
        
        /// <summary>
        /// Forwards with no userState.
        /// </summary>
        public void DeleteMergedFileAsync(string sessionId, System.Guid mergedFileId, System.Guid projectId) {
            this.DeleteMergedFileAsync(sessionId, mergedFileId, projectId, null);
        }
        
        public void DeleteMergedFileAsync(string sessionId, System.Guid mergedFileId, System.Guid projectId, object userState) {
            // Cached delegate, created only on the first async call of this operation.
            if ((this.DeleteMergedFileOperationCompleted == null)) {
                this.DeleteMergedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMergedFileOperationCompleted);
            }
            // Guid values are boxed into the object array and written in their standard textual
            // form.
            this.InvokeAsync("DeleteMergedFile", new object[] {
                        sessionId,
                        mergedFileId,
                        projectId}, this.DeleteMergedFileOperationCompleted, userState);
        }
        
        private void OnDeleteMergedFileOperationCompleted(object arg) {
            // Skips raising the event when nobody listens, so errors from an async delete go
            // unnoticed without a handler.
            if ((this.DeleteMergedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Operations without a result use the plain AsyncCompletedEventArgs, which carries
                // only Error, Cancelled and UserState; Results is not passed on.
                this.DeleteMergedFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fileIds is a string array, written as a sequence of child elements inside one element;
        /// an empty array sends no items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteAllMergedFilesAndOldVersionsByIds", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllMergedFilesAndOldVersionsByIds(string sessionId, System.Guid projectId, string[] fileIds) {
            // The project Guid and the array go out in signature order after the session
            // identifier.
            this.Invoke("DeleteAllMergedFilesAndOldVersionsByIds", new object[] {
                        sessionId,
                        projectId,
                        fileIds});
        }
        
        public void DeleteAllMergedFilesAndOldVersionsByIdsAsync(string sessionId, System.Guid projectId, string[] fileIds) {
            this.DeleteAllMergedFilesAndOldVersionsByIdsAsync(sessionId, projectId, fileIds, null);
        }
        
        /// <summary>
        /// A null fileIds is passed to the service as it is, with no local check.
        /// </summary>
        public void DeleteAllMergedFilesAndOldVersionsByIdsAsync(string sessionId, System.Guid projectId, string[] fileIds, object userState) {
            if ((this.DeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted == null)) {
                this.DeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted);
            }
            // The array reference is stored for the background send, so changing its items before
            // the request goes out can change what is sent.
            this.InvokeAsync("DeleteAllMergedFilesAndOldVersionsByIds", new object[] {
                        sessionId,
                        projectId,
                        fileIds}, this.DeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted, userState);
        }
        
        private void OnDeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted(object arg) {
            // Completion is silent without a subscriber.
            if ((this.DeleteAllMergedFilesAndOldVersionsByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllMergedFilesAndOldVersionsByIdsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes an array of string identifiers, a string parent identifier and a Guid project, in
        /// that order after the session.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteMergedSubModels", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMergedSubModels(string sessionId, string[] submodelsForDeletion, string mergedParentModelFileId, System.Guid projectId) {
            // Four values, placed exactly in signature order.
            this.Invoke("DeleteMergedSubModels", new object[] {
                        sessionId,
                        submodelsForDeletion,
                        mergedParentModelFileId,
                        projectId});
        }
        
        public void DeleteMergedSubModelsAsync(string sessionId, string[] submodelsForDeletion, string mergedParentModelFileId, System.Guid projectId) {
            this.DeleteMergedSubModelsAsync(sessionId, submodelsForDeletion, mergedParentModelFileId, projectId, null);
        }
        
        /// <summary>
        /// Same async pattern: cache the delegate, then queue the call with the caller's userState.
        /// </summary>
        public void DeleteMergedSubModelsAsync(string sessionId, string[] submodelsForDeletion, string mergedParentModelFileId, System.Guid projectId, object userState) {
            if ((this.DeleteMergedSubModelsOperationCompleted == null)) {
                this.DeleteMergedSubModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMergedSubModelsOperationCompleted);
            }
            // The array passed here is the one the caller handed in, not a copy.
            this.InvokeAsync("DeleteMergedSubModels", new object[] {
                        sessionId,
                        submodelsForDeletion,
                        mergedParentModelFileId,
                        projectId}, this.DeleteMergedSubModelsOperationCompleted, userState);
        }
        
        private void OnDeleteMergedSubModelsOperationCompleted(object arg) {
            // Without a handler, failures of this call are lost.
            if ((this.DeleteMergedSubModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMergedSubModelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here mergedFileId is a Guid but projectID is a string, unlike DeleteMergedFile where
        /// both are Guid; callers must pass each in the type this signature asks for.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/UpdateMergedFile", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMergedFile(string sessionId, System.Guid mergedFileId, string newFormatStr, string projectID) {
            // Four arguments in signature order; the empty result array is ignored.
            this.Invoke("UpdateMergedFile", new object[] {
                        sessionId,
                        mergedFileId,
                        newFormatStr,
                        projectID});
        }
        
        public void UpdateMergedFileAsync(string sessionId, System.Guid mergedFileId, string newFormatStr, string projectID) {
            this.UpdateMergedFileAsync(sessionId, mergedFileId, newFormatStr, projectID, null);
        }
        
        /// <summary>
        /// Queues the update and returns immediately.
        /// </summary>
        public void UpdateMergedFileAsync(string sessionId, System.Guid mergedFileId, string newFormatStr, string projectID, object userState) {
            if ((this.UpdateMergedFileOperationCompleted == null)) {
                this.UpdateMergedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMergedFileOperationCompleted);
            }
            // The Guid and the three strings are captured now for the background send.
            this.InvokeAsync("UpdateMergedFile", new object[] {
                        sessionId,
                        mergedFileId,
                        newFormatStr,
                        projectID}, this.UpdateMergedFileOperationCompleted, userState);
        }
        
        private void OnUpdateMergedFileOperationCompleted(object arg) {
            // No event is raised when nothing is attached.
            if ((this.UpdateMergedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMergedFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The byte array is marked base64Binary, so it travels as base64 text: every 3 bytes
        /// become 4 characters, so a 300-byte image is sent as 400 characters, growing the request
        /// by about a third.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/UploadThumbnail", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadThumbnail(string sessionId, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] thumbnailData, string thumbnailExtension) {
            // Seven values in signature order; the height comes before the width, so swapping them
            // at the call site would still compile but send the dimensions reversed.
            this.Invoke("UploadThumbnail", new object[] {
                        sessionId,
                        modelId,
                        projectName,
                        thumbnailHeigth,
                        thumbnailWidth,
                        thumbnailData,
                        thumbnailExtension});
        }
        
        /// <summary>
        /// The async signature repeats the same seven parameters without the base64 attribute; the
        /// attribute on the blocking method's parameter governs how the operation is serialized.
        /// </summary>
        public void UploadThumbnailAsync(string sessionId, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, byte[] thumbnailData, string thumbnailExtension) {
            this.UploadThumbnailAsync(sessionId, modelId, projectName, thumbnailHeigth, thumbnailWidth, thumbnailData, thumbnailExtension, null);
        }
        
        /// <summary>
        /// The image bytes are held by reference until the background send, so the buffer must not
        /// be reused or cleared before completion.
        /// </summary>
        public void UploadThumbnailAsync(string sessionId, System.Guid modelId, string projectName, int thumbnailHeigth, int thumbnailWidth, byte[] thumbnailData, string thumbnailExtension, object userState) {
            if ((this.UploadThumbnailOperationCompleted == null)) {
                this.UploadThumbnailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadThumbnailOperationCompleted);
            }
            // Same seven-item array as the blocking call, in the same order.
            this.InvokeAsync("UploadThumbnail", new object[] {
                        sessionId,
                        modelId,
                        projectName,
                        thumbnailHeigth,
                        thumbnailWidth,
                        thumbnailData,
                        thumbnailExtension}, this.UploadThumbnailOperationCompleted, userState);
        }
        
        private void OnUploadThumbnailOperationCompleted(object arg) {
            // A failed upload is reported only through this event.
            if ((this.UploadThumbnailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadThumbnailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// data is a ref parameter: it is sent to the service and replaced with the DataSet the
        /// service returns, while the method's own result is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ListPrologRFIs", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListPrologRFIs(string sessionId, ref System.Data.DataSet data) {
            // Because ref parameters are both input and output, the caller's DataSet, or null,
            // goes out in the request as well.
            object[] results = this.Invoke("ListPrologRFIs", new object[] {
                        sessionId,
                        data});
            // Output values follow the return value in the results array, so the returned DataSet
            // is at index 1; this overwrites the caller's variable even when the service returns
            // null.
            data = ((System.Data.DataSet)(results[1]));
            // The string reply is read after the ref value has been copied back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The async overloads take data by value, so the caller's variable is never updated; the
        /// returned DataSet is only available through the completed event.
        /// </summary>
        public void ListPrologRFIsAsync(string sessionId, System.Data.DataSet data) {
            this.ListPrologRFIsAsync(sessionId, data, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations.
        /// </summary>
        public void ListPrologRFIsAsync(string sessionId, System.Data.DataSet data, object userState) {
            if ((this.ListPrologRFIsOperationCompleted == null)) {
                this.ListPrologRFIsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrologRFIsOperationCompleted);
            }
            // The DataSet passed here is serialized into the request in the same position as in
            // the blocking call.
            this.InvokeAsync("ListPrologRFIs", new object[] {
                        sessionId,
                        data}, this.ListPrologRFIsOperationCompleted, userState);
        }
        
        private void OnListPrologRFIsOperationCompleted(object arg) {
            // Without a handler, both the string reply and the returned DataSet are lost.
            if ((this.ListPrologRFIsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the string at index 0 and the returned DataSet at index 1,
                // mirroring the blocking method.
                this.ListPrologRFIsCompleted(this, new ListPrologRFIsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each DateTime is a value type and cannot be null, so every date must be supplied; they
        /// are written as xsd:dateTime values, whose text depends on each value's Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CreatePrologRFI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePrologRFI(string sessionId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote, string pageUri) {
            // Nine values in signature order; the three dates are easy to transpose because they
            // share a type, and the compiler cannot catch that.
            this.Invoke("CreatePrologRFI", new object[] {
                        sessionId,
                        subject,
                        question,
                        dateCreated,
                        dateRequired,
                        dateResponded,
                        answer,
                        docNote,
                        pageUri});
        }
        
        /// <summary>
        /// Forwards all nine values with a null userState.
        /// </summary>
        public void CreatePrologRFIAsync(string sessionId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote, string pageUri) {
            this.CreatePrologRFIAsync(sessionId, subject, question, dateCreated, dateRequired, dateResponded, answer, docNote, pageUri, null);
        }
        
        /// <summary>
        /// The same nine parameters with userState appended.
        /// </summary>
        public void CreatePrologRFIAsync(string sessionId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote, string pageUri, object userState) {
            if ((this.CreatePrologRFIOperationCompleted == null)) {
                this.CreatePrologRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePrologRFIOperationCompleted);
            }
            // The DateTime values are boxed into the array at this moment.
            this.InvokeAsync("CreatePrologRFI", new object[] {
                        sessionId,
                        subject,
                        question,
                        dateCreated,
                        dateRequired,
                        dateResponded,
                        answer,
                        docNote,
                        pageUri}, this.CreatePrologRFIOperationCompleted, userState);
        }
        
        private void OnCreatePrologRFIOperationCompleted(object arg) {
            // A failed create is visible only to a subscribed handler.
            if ((this.CreatePrologRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePrologRFICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The record is identified by docId, which comes right after the session; unlike
        /// CreatePrologRFI there is no pageUri parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/UpdatePrologRFI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePrologRFI(string sessionId, string docId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote) {
            // Order is sessionId, docId, then the same fields as the create call in the same
            // order, minus pageUri.
            this.Invoke("UpdatePrologRFI", new object[] {
                        sessionId,
                        docId,
                        subject,
                        question,
                        dateCreated,
                        dateRequired,
                        dateResponded,
                        answer,
                        docNote});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdatePrologRFIAsync(string sessionId, string docId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote) {
            this.UpdatePrologRFIAsync(sessionId, docId, subject, question, dateCreated, dateRequired, dateResponded, answer, docNote, null);
        }
        
        /// <summary>
        /// Queues the update with the caller's userState.
        /// </summary>
        public void UpdatePrologRFIAsync(string sessionId, string docId, string subject, string question, System.DateTime dateCreated, System.DateTime dateRequired, System.DateTime dateResponded, string answer, string docNote, object userState) {
            if ((this.UpdatePrologRFIOperationCompleted == null)) {
                this.UpdatePrologRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrologRFIOperationCompleted);
            }
            // The nine-item array must match the blocking call exactly.
            this.InvokeAsync("UpdatePrologRFI", new object[] {
                        sessionId,
                        docId,
                        subject,
                        question,
                        dateCreated,
                        dateRequired,
                        dateResponded,
                        answer,
                        docNote}, this.UpdatePrologRFIOperationCompleted, userState);
        }
        
        private void OnUpdatePrologRFIOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.UpdatePrologRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePrologRFICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The document identifier is a string here, not a Guid, and is passed on without parsing
        /// or validation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeletePrologRFI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePrologRFI(string sessionId, string docGuid) {
            // Two values; the empty result is ignored, and a failure raises an exception.
            this.Invoke("DeletePrologRFI", new object[] {
                        sessionId,
                        docGuid});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeletePrologRFIAsync(string sessionId, string docGuid) {
            this.DeletePrologRFIAsync(sessionId, docGuid, null);
        }
        
        public void DeletePrologRFIAsync(string sessionId, string docGuid, object userState) {
            // Delegate cached on first use for later delete calls.
            if ((this.DeletePrologRFIOperationCompleted == null)) {
                this.DeletePrologRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrologRFIOperationCompleted);
            }
            // Queues the delete; the caller learns of success or failure only through the event.
            this.InvokeAsync("DeletePrologRFI", new object[] {
                        sessionId,
                        docGuid}, this.DeletePrologRFIOperationCompleted, userState);
        }
        
        private void OnDeletePrologRFIOperationCompleted(object arg) {
            // A handler must be attached to see the outcome.
            if ((this.DeletePrologRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no data, only the error, cancel flag and user
                // state.
                this.DeletePrologRFICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a PrologRFI object that the XmlSerializer builds from the response elements, so
        /// only the members it can map are filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ReadPrologRFI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PrologRFI ReadPrologRFI(string sessionId, string docGuid) {
            // The same two-value request shape as DeletePrologRFI.
            object[] results = this.Invoke("ReadPrologRFI", new object[] {
                        sessionId,
                        docGuid});
            // The cast yields null when the service returns no record.
            return ((PrologRFI)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadPrologRFIAsync(string sessionId, string docGuid) {
            this.ReadPrologRFIAsync(sessionId, docGuid, null);
        }
        
        /// <summary>
        /// Starts the read in the background with the shared cached delegate.
        /// </summary>
        public void ReadPrologRFIAsync(string sessionId, string docGuid, object userState) {
            if ((this.ReadPrologRFIOperationCompleted == null)) {
                this.ReadPrologRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPrologRFIOperationCompleted);
            }
            // Same two-value array as the blocking read.
            this.InvokeAsync("ReadPrologRFI", new object[] {
                        sessionId,
                        docGuid}, this.ReadPrologRFIOperationCompleted, userState);
        }
        
        private void OnReadPrologRFIOperationCompleted(object arg) {
            // The read result is discarded when no handler is attached.
            if ((this.ReadPrologRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the results array, whose first slot holds the
                // PrologRFI.
                this.ReadPrologRFICompleted(this, new ReadPrologRFICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the table-returning queries above, this one returns a whole DataSet, which can
        /// hold several tables.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ListPrologSubmittals", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ListPrologSubmittals(string sessionId) {
            // A session-only request.
            object[] results = this.Invoke("ListPrologSubmittals", new object[] {
                        sessionId});
            // Null when the service returns no DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListPrologSubmittalsAsync(string sessionId) {
            this.ListPrologSubmittalsAsync(sessionId, null);
        }
        
        /// <summary>
        /// Cancellation by userState needs a non-null userState here.
        /// </summary>
        public void ListPrologSubmittalsAsync(string sessionId, object userState) {
            if ((this.ListPrologSubmittalsOperationCompleted == null)) {
                this.ListPrologSubmittalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPrologSubmittalsOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("ListPrologSubmittals", new object[] {
                        sessionId}, this.ListPrologSubmittalsOperationCompleted, userState);
        }
        
        private void OnListPrologSubmittalsOperationCompleted(object arg) {
            // Silent when no handler is attached.
            if ((this.ListPrologSubmittalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments read the DataSet from the first slot of Results.
                this.ListPrologSubmittalsCompleted(this, new ListPrologSubmittalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
