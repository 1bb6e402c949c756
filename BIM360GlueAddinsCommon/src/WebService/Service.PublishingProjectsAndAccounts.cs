/*
 * Exposes the remote SOAP operations of the Service proxy as C# methods: model publishing, file
 * units, notification indicators, URL shortening and expanding, project lists and thumbnails, RFI
 * records, account validation, logout and user lookup. Apart from the first completion handler,
 * each operation comes in three shapes: a blocking method that calls Invoke and unboxes the
 * returned object array, an Async overload that passes a null userState, and an Async overload
 * that creates a cached SendOrPostCallback on first use and passes the request to InvokeAsync.
 * When an asynchronous call ends, the base class posts InvokeCompletedEventArgs to the matching
 * On...OperationCompleted handler. That handler raises the public ...Completed event only when it
 * has subscribers. Values sent back in ref and out parameters reach synchronous callers directly,
 * but asynchronous callers get them only through the typed event args.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

namespace BIM360GlueAddinsCommon.WebService 
{
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol 
    {
        /// <summary>
        /// Completion callback for the asynchronous DownloadModelThumbnail call. The base class
        /// passes an InvokeCompletedEventArgs typed as object, and its whole Results array is
        /// handed to DownloadModelThumbnailCompletedEventArgs for subscribers to read.
        /// </summary>
        private void OnDownloadModelThumbnailOperationCompleted(object arg) {
            // The null test skips the cast and allocation when no handler is attached, and avoids
            // invoking a null delegate, which would throw NullReferenceException.
            if ((this.DownloadModelThumbnailCompleted != null)) {
                // The cast holds because InvokeAsync always calls its callback with an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through so a subscriber can tell a
                // failed or cancelled call apart and match it to the userState given when the call
                // started.
                this.DownloadModelThumbnailCompleted(this, new DownloadModelThumbnailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call to PublishModelForField. The SOAP action and namespaces in the attribute
        /// must match the service contract. Literal use with Wrapped style puts the four arguments,
        /// as child elements, inside one element named after the operation. The method returns
        /// nothing, so a server fault shows up only as an exception thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/PublishModelForField", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PublishModelForField(string sessionId, string host, string modelId, string companyName) {
            // Invoke pairs array positions with the method's declared parameters by index, so this
            // order must match the signature. The result array is discarded because the operation
            // has no return value and no ref parameters.
            this.Invoke("PublishModelForField", new object[] {
                        sessionId,
                        host,
                        modelId,
                        companyName});
        }
        
        /// <summary>
        /// Starts the call with a null userState, so the only way to learn the outcome is
        /// PublishModelForFieldCompleted.
        /// </summary>
        public void PublishModelForFieldAsync(string sessionId, string host, string modelId, string companyName) {
            this.PublishModelForFieldAsync(sessionId, host, modelId, companyName, null);
        }
        
        /// <summary>
        /// Starts PublishModelForField without blocking. The userState object is returned in the
        /// completion args, so a caller that starts several calls can tell their completions apart.
        /// CancelAsync also uses it as the key to find the call.
        /// </summary>
        public void PublishModelForFieldAsync(string sessionId, string host, string modelId, string companyName, object userState) {
            // The callback delegate is built once on first use and kept in the field, so later
            // async calls reuse the same instance.
            if ((this.PublishModelForFieldOperationCompleted == null)) {
                this.PublishModelForFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishModelForFieldOperationCompleted);
            }
            // InvokeAsync returns at once. When the response arrives or the request fails, the
            // cached callback runs through the synchronization context captured here, which in a
            // UI application is normally the UI thread.
            this.InvokeAsync("PublishModelForField", new object[] {
                        sessionId,
                        host,
                        modelId,
                        companyName}, this.PublishModelForFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation is void, so invokeArgs.Results is ignored and plain
        /// AsyncCompletedEventArgs is raised. Subscribers learn of success only because Error is
        /// null and Cancelled is false.
        /// </summary>
        private void OnPublishModelForFieldOperationCompleted(object arg) {
            if ((this.PublishModelForFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishModelForFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking query that returns the service's boolean answer for modelId under the given
        /// sessionId and host.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/CheckModelIsPublished", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckModelIsPublished(string sessionId, string host, string modelId) {
            // With a return value and no ref or out parameters, the result array holds just the
            // return value at index 0.
            object[] results = this.Invoke("CheckModelIsPublished", new object[] {
                        sessionId,
                        host,
                        modelId});
            // The cast unboxes the Boolean that the serializer read for the declared bool return
            // type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void CheckModelIsPublishedAsync(string sessionId, string host, string modelId) {
            this.CheckModelIsPublishedAsync(sessionId, host, modelId, null);
        }
        
        /// <summary>
        /// Asynchronous form. The boolean answer is available only from
        /// CheckModelIsPublishedCompletedEventArgs, not from a return value.
        /// </summary>
        public void CheckModelIsPublishedAsync(string sessionId, string host, string modelId, object userState) {
            // Creates the CheckModelIsPublished callback only on the first asynchronous call made
            // on this instance.
            if ((this.CheckModelIsPublishedOperationCompleted == null)) {
                this.CheckModelIsPublishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckModelIsPublishedOperationCompleted);
            }
            // Same three arguments, in the same order, as the blocking call.
            this.InvokeAsync("CheckModelIsPublished", new object[] {
                        sessionId,
                        host,
                        modelId}, this.CheckModelIsPublishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array on, so the typed args can expose the boolean at index 0.
        /// </summary>
        private void OnCheckModelIsPublishedOperationCompleted(object arg) {
            if ((this.CheckModelIsPublishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckModelIsPublishedCompleted(this, new CheckModelIsPublishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends fileUnits for the file named by fileID. Nothing is returned, so
        /// success means only that Invoke threw no exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/SetFileUnits", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetFileUnits(string sessionId, string host, string fileID, string fileUnits) {
            // The order sessionId, host, fileID, fileUnits matches both the parameter list and the
            // child elements of the wrapped request.
            this.Invoke("SetFileUnits", new object[] {
                        sessionId,
                        host,
                        fileID,
                        fileUnits});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetFileUnitsAsync(string sessionId, string host, string fileID, string fileUnits) {
            this.SetFileUnitsAsync(sessionId, host, fileID, fileUnits, null);
        }
        
        /// <summary>
        /// Asynchronous SetFileUnits. The completion carries no value, only error, cancellation and
        /// userState.
        /// </summary>
        public void SetFileUnitsAsync(string sessionId, string host, string fileID, string fileUnits, object userState) {
            // Builds the SetFileUnits callback once and reuses it on later calls.
            if ((this.SetFileUnitsOperationCompleted == null)) {
                this.SetFileUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetFileUnitsOperationCompleted);
            }
            // Returns before the server answers. SetFileUnitsCompleted fires later on the captured
            // context.
            this.InvokeAsync("SetFileUnits", new object[] {
                        sessionId,
                        host,
                        fileID,
                        fileUnits}, this.SetFileUnitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// SetFileUnits is void with no ref parameters, so the plain AsyncCompletedEventArgs is
        /// enough and Results is dropped.
        /// </summary>
        private void OnSetFileUnitsOperationCompleted(object arg) {
            if ((this.SetFileUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetFileUnitsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking read of an integer indicator for userId within projectId. The proxy returns the
        /// number exactly as the service sends it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetUserNotificationIndicatorForProject", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserNotificationIndicatorForProject(string sessionId, string host, string userId, string projectId) {
            // Four inputs, and a return value at index 0 of the result array.
            object[] results = this.Invoke("GetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        host,
                        userId,
                        projectId});
            // The cast unboxes the int read for the declared return type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserNotificationIndicatorForProjectAsync(string sessionId, string host, string userId, string projectId) {
            this.GetUserNotificationIndicatorForProjectAsync(sessionId, host, userId, projectId, null);
        }
        
        /// <summary>
        /// Asynchronous indicator read. The integer arrives through
        /// GetUserNotificationIndicatorForProjectCompletedEventArgs.
        /// </summary>
        public void GetUserNotificationIndicatorForProjectAsync(string sessionId, string host, string userId, string projectId, object userState) {
            // Creates this operation's callback on first use and caches it in the field.
            if ((this.GetUserNotificationIndicatorForProjectOperationCompleted == null)) {
                this.GetUserNotificationIndicatorForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserNotificationIndicatorForProjectOperationCompleted);
            }
            // Same argument order as the blocking method: sessionId, host, userId, projectId.
            this.InvokeAsync("GetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        host,
                        userId,
                        projectId}, this.GetUserNotificationIndicatorForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only if it has handlers. The Results array goes to the typed args so
        /// the integer can be read from them.
        /// </summary>
        private void OnGetUserNotificationIndicatorForProjectOperationCompleted(object arg) {
            if ((this.GetUserNotificationIndicatorForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserNotificationIndicatorForProjectCompleted(this, new GetUserNotificationIndicatorForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking write of the integer indicator for userId in projectId. The indicator is sent
        /// as the fifth wrapped element, after projectId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/SetUserNotificationIndicatorForProject", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserNotificationIndicatorForProject(string sessionId, string host, string userId, string projectId, int indicator) {
            // The int argument is boxed into the object array and serialized as an integer
            // element.
            this.Invoke("SetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        host,
                        userId,
                        projectId,
                        indicator});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetUserNotificationIndicatorForProjectAsync(string sessionId, string host, string userId, string projectId, int indicator) {
            this.SetUserNotificationIndicatorForProjectAsync(sessionId, host, userId, projectId, indicator, null);
        }
        
        /// <summary>
        /// Asynchronous write. It completes with AsyncCompletedEventArgs, which carries no value.
        /// </summary>
        public void SetUserNotificationIndicatorForProjectAsync(string sessionId, string host, string userId, string projectId, int indicator, object userState) {
            // The cached delegate avoids allocating a new callback on every call.
            if ((this.SetUserNotificationIndicatorForProjectOperationCompleted == null)) {
                this.SetUserNotificationIndicatorForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserNotificationIndicatorForProjectOperationCompleted);
            }
            // Five arguments in declared order, matching the blocking call.
            this.InvokeAsync("SetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        host,
                        userId,
                        projectId,
                        indicator}, this.SetUserNotificationIndicatorForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation is void, so only Error, Cancelled and UserState reach subscribers.
        /// </summary>
        private void OnSetUserNotificationIndicatorForProjectOperationCompleted(object arg) {
            if ((this.SetUserNotificationIndicatorForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserNotificationIndicatorForProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the version id string the service reports for fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetVersionIdByFileID", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVersionIdByFileID(string sessionId, string host, string fileId) {
            // Three inputs. The result array carries the string at index 0.
            object[] results = this.Invoke("GetVersionIdByFileID", new object[] {
                        sessionId,
                        host,
                        fileId});
            // Casting a null reference to string gives null rather than throwing, so callers get
            // null if the response contains no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetVersionIdByFileIDAsync(string sessionId, string host, string fileId) {
            this.GetVersionIdByFileIDAsync(sessionId, host, fileId, null);
        }
        
        /// <summary>
        /// Asynchronous version lookup. The string comes back in
        /// GetVersionIdByFileIDCompletedEventArgs.
        /// </summary>
        public void GetVersionIdByFileIDAsync(string sessionId, string host, string fileId, object userState) {
            // Lazily creates and caches the GetVersionIdByFileID callback.
            if ((this.GetVersionIdByFileIDOperationCompleted == null)) {
                this.GetVersionIdByFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionIdByFileIDOperationCompleted);
            }
            // Same inputs as the blocking method, plus the callback and userState for completion.
            this.InvokeAsync("GetVersionIdByFileID", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetVersionIdByFileIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to the typed args, which are raised only when a handler exists.
        /// </summary>
        private void OnGetVersionIdByFileIDOperationCompleted(object arg) {
            if ((this.GetVersionIdByFileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionIdByFileIDCompleted(this, new GetVersionIdByFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends url and returns the string the service produces. ExpandURL
        /// below has the same shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/ShrinkURL", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShrinkURL(string sessionId, string host, string url) {
            // Arguments go in the order sessionId, host, url.
            object[] results = this.Invoke("ShrinkURL", new object[] {
                        sessionId,
                        host,
                        url});
            // Casting the first result to string passes a null through unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ShrinkURLAsync(string sessionId, string host, string url) {
            this.ShrinkURLAsync(sessionId, host, url, null);
        }
        
        /// <summary>
        /// Asynchronous ShrinkURL. Its string result is read from ShrinkURLCompletedEventArgs.
        /// </summary>
        public void ShrinkURLAsync(string sessionId, string host, string url, object userState) {
            // Builds the callback once per instance.
            if ((this.ShrinkURLOperationCompleted == null)) {
                this.ShrinkURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShrinkURLOperationCompleted);
            }
            // Queues the request and returns at once.
            this.InvokeAsync("ShrinkURL", new object[] {
                        sessionId,
                        host,
                        url}, this.ShrinkURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ShrinkURLCompleted with the Results array only if someone is listening.
        /// </summary>
        private void OnShrinkURLOperationCompleted(object arg) {
            if ((this.ShrinkURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShrinkURLCompleted(this, new ShrinkURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends url and returns the string the service produces for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/ExpandURL", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExpandURL(string sessionId, string host, string url) {
            // Three inputs, and the return value at index 0.
            object[] results = this.Invoke("ExpandURL", new object[] {
                        sessionId,
                        host,
                        url});
            // A null response string is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ExpandURLAsync(string sessionId, string host, string url) {
            this.ExpandURLAsync(sessionId, host, url, null);
        }
        
        /// <summary>
        /// Asynchronous ExpandURL. The result is read from ExpandURLCompletedEventArgs.
        /// </summary>
        public void ExpandURLAsync(string sessionId, string host, string url, object userState) {
            // Creates the ExpandURL callback only on the first asynchronous call.
            if ((this.ExpandURLOperationCompleted == null)) {
                this.ExpandURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandURLOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("ExpandURL", new object[] {
                        sessionId,
                        host,
                        url}, this.ExpandURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to the typed args only when a handler is attached.
        /// </summary>
        private void OnExpandURLOperationCompleted(object arg) {
            if ((this.ExpandURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpandURLCompleted(this, new ExpandURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns a DataTable for username. return_message makes a round trip:
        /// the caller's current value goes out with the request, and the server's value replaces it
        /// when the call returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetProjectsByUsername", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetProjectsByUsername(string sessionId, string host, string username, ref string return_message) {
            // return_message is included as the fourth argument because a ref parameter is both
            // sent and received.
            object[] results = this.Invoke("GetProjectsByUsername", new object[] {
                        sessionId,
                        host,
                        username,
                        return_message});
            // For a method with a return value, Invoke puts that value at index 0 and the ref and
            // out values after it in declaration order, so return_message is at index 1. For
            // example, results of [table, m] set return_message to m and return table.
            return_message = ((string)(results[1]));
            // The DataTable is deserialized from the XML response and returned as the method's
            // value.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// The async form takes return_message by value. The server's message is available only
        /// from GetProjectsByUsernameCompletedEventArgs.
        /// </summary>
        public void GetProjectsByUsernameAsync(string sessionId, string host, string username, string return_message) {
            this.GetProjectsByUsernameAsync(sessionId, host, username, return_message, null);
        }
        
        /// <summary>
        /// Asynchronous project listing. Its completion carries both the table and the returned
        /// message.
        /// </summary>
        public void GetProjectsByUsernameAsync(string sessionId, string host, string username, string return_message, object userState) {
            // Creates the callback once and reuses it on later calls.
            if ((this.GetProjectsByUsernameOperationCompleted == null)) {
                this.GetProjectsByUsernameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectsByUsernameOperationCompleted);
            }
            // Sends the same four values as the blocking call, including the caller's
            // return_message.
            this.InvokeAsync("GetProjectsByUsername", new object[] {
                        sessionId,
                        host,
                        username,
                        return_message}, this.GetProjectsByUsernameOperationCompleted, userState);
        }
        
        /// <summary>
        /// The whole Results array, holding the table at 0 and the message at 1, is passed to the
        /// typed args.
        /// </summary>
        private void OnGetProjectsByUsernameOperationCompleted(object arg) {
            if ((this.GetProjectsByUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectsByUsernameCompleted(this, new GetProjectsByUsernameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that asks the service about a folder for projectName and returns its
        /// boolean answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/CheckProjectFolderExists", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckProjectFolderExists(string sessionId, string host, string projectName) {
            // The name is sent as given, after sessionId and host.
            object[] results = this.Invoke("CheckProjectFolderExists", new object[] {
                        sessionId,
                        host,
                        projectName});
            // The cast unboxes the bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CheckProjectFolderExistsAsync(string sessionId, string host, string projectName) {
            this.CheckProjectFolderExistsAsync(sessionId, host, projectName, null);
        }
        
        /// <summary>
        /// Asynchronous form. The boolean is read from CheckProjectFolderExistsCompletedEventArgs.
        /// </summary>
        public void CheckProjectFolderExistsAsync(string sessionId, string host, string projectName, object userState) {
            // Builds the callback only once per instance.
            if ((this.CheckProjectFolderExistsOperationCompleted == null)) {
                this.CheckProjectFolderExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckProjectFolderExistsOperationCompleted);
            }
            // Queues the request with the cached callback.
            this.InvokeAsync("CheckProjectFolderExists", new object[] {
                        sessionId,
                        host,
                        projectName}, this.CheckProjectFolderExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event with the Results array only if it has subscribers.
        /// </summary>
        private void OnCheckProjectFolderExistsOperationCompleted(object arg) {
            if ((this.CheckProjectFolderExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckProjectFolderExistsCompleted(this, new CheckProjectFolderExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns an array of RecentProject for userId. The type, numberModels,
        /// numberDetails and loadedProjectNumber values are sent as they are, and the service
        /// interprets them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetRecentProjects", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecentProject[] GetRecentProjects(string sessionId, string host, string userId, RecentType type, int numberModels, int numberDetails, int loadedProjectNumber) {
            // The XmlSerializer writes the RecentType enum value by member name, not by its
            // number. The three ints follow in declared order.
            object[] results = this.Invoke("GetRecentProjects", new object[] {
                        sessionId,
                        host,
                        userId,
                        type,
                        numberModels,
                        numberDetails,
                        loadedProjectNumber});
            // The array arrives as a single object at index 0. A null passes through the cast
            // unchanged.
            return ((RecentProject[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven inputs with a null userState.
        /// </summary>
        public void GetRecentProjectsAsync(string sessionId, string host, string userId, RecentType type, int numberModels, int numberDetails, int loadedProjectNumber) {
            this.GetRecentProjectsAsync(sessionId, host, userId, type, numberModels, numberDetails, loadedProjectNumber, null);
        }
        
        /// <summary>
        /// Asynchronous recent-projects query. The array arrives through
        /// GetRecentProjectsCompletedEventArgs.
        /// </summary>
        public void GetRecentProjectsAsync(string sessionId, string host, string userId, RecentType type, int numberModels, int numberDetails, int loadedProjectNumber, object userState) {
            // Creates and caches the callback on first use.
            if ((this.GetRecentProjectsOperationCompleted == null)) {
                this.GetRecentProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentProjectsOperationCompleted);
            }
            // Same seven arguments, in the same order, as the blocking call.
            this.InvokeAsync("GetRecentProjects", new object[] {
                        sessionId,
                        host,
                        userId,
                        type,
                        numberModels,
                        numberDetails,
                        loadedProjectNumber}, this.GetRecentProjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to the typed args when a handler is attached.
        /// </summary>
        private void OnGetRecentProjectsOperationCompleted(object arg) {
            if ((this.GetRecentProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentProjectsCompleted(this, new GetRecentProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking download of a project thumbnail. The return attribute tells the serializer that
        /// the byte array travels as base64 text in the XML response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/DownloadProjectThumbnail", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadProjectThumbnail(string sessionId, string host, string projectId, string projectName, string modelDirectory, out int numBytesRead) {
            // numBytesRead is an out parameter, so it is not part of the request and only the five
            // inputs are sent.
            object[] results = this.Invoke("DownloadProjectThumbnail", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName,
                        modelDirectory});
            // The out value follows the return value, so numBytesRead comes from index 1 and the
            // bytes from index 0. The count is whatever the server reports.
            numBytesRead = ((int)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DownloadProjectThumbnailAsync(string sessionId, string host, string projectId, string projectName, string modelDirectory) {
            this.DownloadProjectThumbnailAsync(sessionId, host, projectId, projectName, modelDirectory, null);
        }
        
        /// <summary>
        /// Asynchronous thumbnail download. It takes no out parameter, and both the bytes and the
        /// count come back in the completion args.
        /// </summary>
        public void DownloadProjectThumbnailAsync(string sessionId, string host, string projectId, string projectName, string modelDirectory, object userState) {
            // The callback is created once and reused.
            if ((this.DownloadProjectThumbnailOperationCompleted == null)) {
                this.DownloadProjectThumbnailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadProjectThumbnailOperationCompleted);
            }
            // Sends the five inputs in the order used by the blocking call.
            this.InvokeAsync("DownloadProjectThumbnail", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName,
                        modelDirectory}, this.DownloadProjectThumbnailOperationCompleted, userState);
        }
        
        /// <summary>
        /// DownloadProjectThumbnailCompletedEventArgs receives the whole Results array, which holds
        /// both the bytes and the byte count.
        /// </summary>
        private void OnDownloadProjectThumbnailOperationCompleted(object arg) {
            if ((this.DownloadProjectThumbnailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadProjectThumbnailCompleted(this, new DownloadProjectThumbnailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the thumbnail modification time the service reports for the
        /// project.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetProjectThumbnailModifiedDate", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetProjectThumbnailModifiedDate(string sessionId, string host, string projectId, string projectName) {
            // Four inputs. The return value is at index 0.
            object[] results = this.Invoke("GetProjectThumbnailModifiedDate", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName});
            // DateTime is a value type, so this cast unboxes the value that the serializer read
            // from the date element.
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetProjectThumbnailModifiedDateAsync(string sessionId, string host, string projectId, string projectName) {
            this.GetProjectThumbnailModifiedDateAsync(sessionId, host, projectId, projectName, null);
        }
        
        /// <summary>
        /// Asynchronous form. The DateTime is read from
        /// GetProjectThumbnailModifiedDateCompletedEventArgs.
        /// </summary>
        public void GetProjectThumbnailModifiedDateAsync(string sessionId, string host, string projectId, string projectName, object userState) {
            // Creates the callback once for this instance.
            if ((this.GetProjectThumbnailModifiedDateOperationCompleted == null)) {
                this.GetProjectThumbnailModifiedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectThumbnailModifiedDateOperationCompleted);
            }
            // Same argument order as the blocking method.
            this.InvokeAsync("GetProjectThumbnailModifiedDate", new object[] {
                        sessionId,
                        host,
                        projectId,
                        projectName}, this.GetProjectThumbnailModifiedDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event only if it has handlers.
        /// </summary>
        private void OnGetProjectThumbnailModifiedDateOperationCompleted(object arg) {
            if ((this.GetProjectThumbnailModifiedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectThumbnailModifiedDateCompleted(this, new GetProjectThumbnailModifiedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that creates a record from subject, question, answer, docNote and
        /// projectId, and returns the string the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/CreateProlianceRFI", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateProlianceRFI(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            // Seven arguments in declared order. Swapping two of the string parameters would still
            // compile but would send the values under the wrong element names.
            object[] results = this.Invoke("CreateProlianceRFI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId});
            // The returned string is at index 0 and passes through the cast even when null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all inputs with a null userState.
        /// </summary>
        public void CreateProlianceRFIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            this.CreateProlianceRFIAsync(sessionId, host, subject, question, answer, docNote, projectId, null);
        }
        
        /// <summary>
        /// Asynchronous create. The returned string arrives in
        /// CreateProlianceRFICompletedEventArgs.
        /// </summary>
        public void CreateProlianceRFIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId, object userState) {
            // Builds the callback once and reuses it on later calls.
            if ((this.CreateProlianceRFIOperationCompleted == null)) {
                this.CreateProlianceRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateProlianceRFIOperationCompleted);
            }
            // Same seven values, in the same order, as the blocking call.
            this.InvokeAsync("CreateProlianceRFI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId}, this.CreateProlianceRFIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the Results array to the typed args when a handler exists.
        /// </summary>
        private void OnCreateProlianceRFIOperationCompleted(object arg) {
            if ((this.CreateProlianceRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateProlianceRFICompleted(this, new CreateProlianceRFICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking update of the record named by id, using the same fields that CreateProlianceRFI
        /// takes. Here id is sent third, right after host.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/UpdateProlianceRFI", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProlianceRFI(string sessionId, string host, string id, string subject, string question, string answer, string docNote, string projectId) {
            // Eight inputs. The result array is ignored because the operation is void.
            this.Invoke("UpdateProlianceRFI", new object[] {
                        sessionId,
                        host,
                        id,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateProlianceRFIAsync(string sessionId, string host, string id, string subject, string question, string answer, string docNote, string projectId) {
            this.UpdateProlianceRFIAsync(sessionId, host, id, subject, question, answer, docNote, projectId, null);
        }
        
        /// <summary>
        /// Asynchronous update. It completes with no value.
        /// </summary>
        public void UpdateProlianceRFIAsync(string sessionId, string host, string id, string subject, string question, string answer, string docNote, string projectId, object userState) {
            // The cached delegate is created on the first call.
            if ((this.UpdateProlianceRFIOperationCompleted == null)) {
                this.UpdateProlianceRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProlianceRFIOperationCompleted);
            }
            // Keeps id third, as in the blocking call.
            this.InvokeAsync("UpdateProlianceRFI", new object[] {
                        sessionId,
                        host,
                        id,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId}, this.UpdateProlianceRFIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so plain AsyncCompletedEventArgs is raised without Results.
        /// </summary>
        private void OnUpdateProlianceRFIOperationCompleted(object arg) {
            if ((this.UpdateProlianceRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateProlianceRFICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking read of one ProlianceRFI. It takes projectId before id, while
        /// UpdateProlianceRFI takes id before projectId, so callers must watch the order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/ReadProlianceRFI", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProlianceRFI ReadProlianceRFI(string sessionId, string host, string projectId, string id) {
            // The argument order here is sessionId, host, projectId, id.
            object[] results = this.Invoke("ReadProlianceRFI", new object[] {
                        sessionId,
                        host,
                        projectId,
                        id});
            // Casts the deserialized object at index 0 to ProlianceRFI. A null passes through
            // unchanged.
            return ((ProlianceRFI)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadProlianceRFIAsync(string sessionId, string host, string projectId, string id) {
            this.ReadProlianceRFIAsync(sessionId, host, projectId, id, null);
        }
        
        /// <summary>
        /// Asynchronous read. The record arrives through ReadProlianceRFICompletedEventArgs.
        /// </summary>
        public void ReadProlianceRFIAsync(string sessionId, string host, string projectId, string id, object userState) {
            // Creates the callback only once.
            if ((this.ReadProlianceRFIOperationCompleted == null)) {
                this.ReadProlianceRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadProlianceRFIOperationCompleted);
            }
            // Same order as the blocking call, projectId before id.
            this.InvokeAsync("ReadProlianceRFI", new object[] {
                        sessionId,
                        host,
                        projectId,
                        id}, this.ReadProlianceRFIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event with Results only when it has subscribers.
        /// </summary>
        private void OnReadProlianceRFIOperationCompleted(object arg) {
            if ((this.ReadProlianceRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadProlianceRFICompleted(this, new ReadProlianceRFICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking account validation. It takes no sessionId or host. It is void, but it has four
        /// ref parameters, userName, connection_id, return_message and user_type. Their current
        /// values are sent with the request, and all four are replaced from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/ValidateAccountAID", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateAccountAID(string company, string UserID, ref string userName, string invitationId, string password, string applicationVersion, ref string connection_id, ref string return_message, ref int user_type) {
            // All nine arguments, including the ref ones, are sent in declaration order.
            object[] results = this.Invoke("ValidateAccountAID", new object[] {
                        company,
                        UserID,
                        userName,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type});
            // With no return value, index 0 holds the first ref parameter. The others follow in
            // declaration order, so results 0 to 3 map to userName, connection_id, return_message
            // and user_type.
            userName = ((string)(results[0]));
            connection_id = ((string)(results[1]));
            return_message = ((string)(results[2]));
            // user_type is unboxed as an int. The assignments run only after Invoke returns, so a
            // thrown fault leaves all four caller variables unchanged.
            user_type = ((int)(results[3]));
        }
        
        /// <summary>
        /// The async overloads take the ref values by value. The server's replacements come back
        /// only through ValidateAccountAIDCompletedEventArgs, never into caller variables.
        /// </summary>
        public void ValidateAccountAIDAsync(string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type) {
            this.ValidateAccountAIDAsync(company, UserID, userName, invitationId, password, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Asynchronous validation with a caller-supplied userState for matching the completion to
        /// its call.
        /// </summary>
        public void ValidateAccountAIDAsync(string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // Creates the callback on first use and caches it.
            if ((this.ValidateAccountAIDOperationCompleted == null)) {
                this.ValidateAccountAIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAccountAIDOperationCompleted);
            }
            // Sends the same nine values as the blocking call.
            this.InvokeAsync("ValidateAccountAID", new object[] {
                        company,
                        UserID,
                        userName,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type}, this.ValidateAccountAIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// ValidateAccountAIDCompletedEventArgs receives all four returned values through Results.
        /// </summary>
        private void OnValidateAccountAIDOperationCompleted(object arg) {
            if ((this.ValidateAccountAIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAccountAIDCompleted(this, new ValidateAccountAIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like ValidateAccountAID, but with a leading ref string array userHosts, which
        /// moves every other result index up by one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/ValidateAccountAIDReturnHosts", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateAccountAIDReturnHosts(ref string[] userHosts, string company, string UserID, ref string userName, string invitationId, string password, string applicationVersion, ref string connection_id, ref string return_message, ref int user_type) {
            // userHosts is sent first, followed by the same nine values that ValidateAccountAID
            // sends.
            object[] results = this.Invoke("ValidateAccountAIDReturnHosts", new object[] {
                        userHosts,
                        company,
                        UserID,
                        userName,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type});
            // userHosts is the first ref parameter, so it takes index 0. userName moves to 1,
            // connection_id to 2, return_message to 3 and user_type to 4.
            userHosts = ((string[])(results[0]));
            userName = ((string)(results[1]));
            connection_id = ((string)(results[2]));
            return_message = ((string)(results[3]));
            user_type = ((int)(results[4]));
        }
        
        /// <summary>
        /// Forwards all ten values with a null userState.
        /// </summary>
        public void ValidateAccountAIDReturnHostsAsync(string[] userHosts, string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type) {
            this.ValidateAccountAIDReturnHostsAsync(userHosts, company, UserID, userName, invitationId, password, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Asynchronous form. All five returned values, including the host array, are read from the
        /// completion args.
        /// </summary>
        public void ValidateAccountAIDReturnHostsAsync(string[] userHosts, string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // Builds the callback once per instance.
            if ((this.ValidateAccountAIDReturnHostsOperationCompleted == null)) {
                this.ValidateAccountAIDReturnHostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAccountAIDReturnHostsOperationCompleted);
            }
            // Keeps userHosts in the first position, as in the blocking call.
            this.InvokeAsync("ValidateAccountAIDReturnHosts", new object[] {
                        userHosts,
                        company,
                        UserID,
                        userName,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type}, this.ValidateAccountAIDReturnHostsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the five-element Results array to the typed args when a handler exists.
        /// </summary>
        private void OnValidateAccountAIDReturnHostsOperationCompleted(object arg) {
            if ((this.ValidateAccountAIDReturnHostsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAccountAIDReturnHostsCompleted(this, new ValidateAccountAIDReturnHostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking logout. It identifies the connection by connection_id rather than a sessionId
        /// and sends return_message both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/Logout", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(string connection_id, string host, ref string return_message) {
            // Three inputs. return_message is sent because it is a ref parameter.
            object[] results = this.Invoke("Logout", new object[] {
                        connection_id,
                        host,
                        return_message});
            // The method is void with one ref parameter, so the only result is return_message at
            // index 0.
            return_message = ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LogoutAsync(string connection_id, string host, string return_message) {
            this.LogoutAsync(connection_id, host, return_message, null);
        }
        
        /// <summary>
        /// Asynchronous logout. The returned message is read from LogoutCompletedEventArgs.
        /// </summary>
        public void LogoutAsync(string connection_id, string host, string return_message, object userState) {
            // Creates the callback once.
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            // Same three values as the blocking call.
            this.InvokeAsync("Logout", new object[] {
                        connection_id,
                        host,
                        return_message}, this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// LogoutCompletedEventArgs is used instead of plain AsyncCompletedEventArgs because the
        /// returned message has to reach subscribers.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking authentication that takes host, authToken, apiKey and clientVersion, with no
        /// sessionId. It returns a string and sets errorMessage as an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/AuthenticateUserByRestAuthNToken", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AuthenticateUserByRestAuthNToken(string host, string authToken, string apiKey, string clientVersion, out string errorMessage) {
            // errorMessage is an out parameter, so only four values are sent.
            object[] results = this.Invoke("AuthenticateUserByRestAuthNToken", new object[] {
                        host,
                        authToken,
                        apiKey,
                        clientVersion});
            // errorMessage is read from index 1, after the return value at index 0. It is assigned
            // every time Invoke returns without throwing.
            errorMessage = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AuthenticateUserByRestAuthNTokenAsync(string host, string authToken, string apiKey, string clientVersion) {
            this.AuthenticateUserByRestAuthNTokenAsync(host, authToken, apiKey, clientVersion, null);
        }
        
        /// <summary>
        /// Asynchronous authentication. Both the returned string and the error message come through
        /// the completion args.
        /// </summary>
        public void AuthenticateUserByRestAuthNTokenAsync(string host, string authToken, string apiKey, string clientVersion, object userState) {
            // Creates the callback on first use.
            if ((this.AuthenticateUserByRestAuthNTokenOperationCompleted == null)) {
                this.AuthenticateUserByRestAuthNTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserByRestAuthNTokenOperationCompleted);
            }
            // Sends the four inputs in the order used by the blocking call.
            this.InvokeAsync("AuthenticateUserByRestAuthNToken", new object[] {
                        host,
                        authToken,
                        apiKey,
                        clientVersion}, this.AuthenticateUserByRestAuthNTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, holding both strings, to the typed args.
        /// </summary>
        private void OnAuthenticateUserByRestAuthNTokenOperationCompleted(object arg) {
            if ((this.AuthenticateUserByRestAuthNTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserByRestAuthNTokenCompleted(this, new AuthenticateUserByRestAuthNTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the user id string for sessionId on host. It takes only these
        /// two arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetUserId", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserId(string sessionId, string host) {
            // Only two arguments are sent.
            object[] results = this.Invoke("GetUserId", new object[] {
                        sessionId,
                        host});
            // A null response string is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserIdAsync(string sessionId, string host) {
            this.GetUserIdAsync(sessionId, host, null);
        }
        
        /// <summary>
        /// Asynchronous form. The id is read from GetUserIdCompletedEventArgs.
        /// </summary>
        public void GetUserIdAsync(string sessionId, string host, object userState) {
            // Builds the callback once per instance.
            if ((this.GetUserIdOperationCompleted == null)) {
                this.GetUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserIdOperationCompleted);
            }
            // Same two arguments as the blocking call.
            this.InvokeAsync("GetUserId", new object[] {
                        sessionId,
                        host}, this.GetUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only when it has handlers.
        /// </summary>
        private void OnGetUserIdOperationCompleted(object arg) {
            if ((this.GetUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserIdCompleted(this, new GetUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the DataTable the service sends for userId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://addins-service.example/GetUserById", RequestNamespace="http://addins-service.example", ResponseNamespace="http://addins-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUserById(string sessionId, string host, string userId) {
            // Three inputs, with the table returned at index 0.
            object[] results = this.Invoke("GetUserById", new object[] {
                        sessionId,
                        host,
                        userId});
            // The cast gives back the deserialized table, or null if none was sent.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserByIdAsync(string sessionId, string host, string userId) {
            this.GetUserByIdAsync(sessionId, host, userId, null);
        }
        
        /// <summary>
        /// Asynchronous form. The table arrives through GetUserByIdCompletedEventArgs.
        /// </summary>
        public void GetUserByIdAsync(string sessionId, string host, string userId, object userState) {
            // Creates the callback on first use and keeps it.
            if ((this.GetUserByIdOperationCompleted == null)) {
                this.GetUserByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByIdOperationCompleted);
            }
            // Same argument order as the blocking method.
            this.InvokeAsync("GetUserById", new object[] {
                        sessionId,
                        host,
                        userId}, this.GetUserByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to the typed args when someone is subscribed.
        /// </summary>
        private void OnGetUserByIdOperationCompleted(object arg) {
            if ((this.GetUserByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByIdCompleted(this, new GetUserByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
