/*
 * Client-side calls to a remote SOAP service for custom views, project and model records, and
 * object attachments, each operation offered as a blocking method and as an event-based
 * asynchronous pair. A blocking method packs its arguments into an object array in parameter
 * order, passes it to the base class Invoke under the operation name, and casts the first element
 * of the returned array to the declared result type. An Async method creates one
 * SendOrPostCallback per operation the first time it runs, keeps it in a field, and starts
 * InvokeAsync with the same name and arguments. When the exchange ends, the base class calls that
 * callback, whose On...OperationCompleted handler wraps the raw outcome in a typed event argument
 * and raises the matching Completed event. The only state the methods share is these cached
 * callback delegates and the connection settings of the base protocol object.
 */
namespace BIM360GlueAddinsCommon.WebService {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the asynchronous view-name lookup. The base class hands it an
        /// InvokeCompletedEventArgs typed as object, so it is cast back before its Results, Error,
        /// Cancelled flag and UserState are copied into a typed GetViewNameByIDCompletedEventArgs.
        /// </summary>
        private void OnGetViewNameByIDOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice; the
            // null test keeps the raise from throwing a NullReferenceException.
            if ((this.GetViewNameByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy, so one handler attached to several proxies can tell which
                // one finished.
                this.GetViewNameByIDCompleted(this, new GetViewNameByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking search for custom views of one model whose names fit viewNameSearchPattern; how
        /// the pattern is matched is decided by the service, not here. Literal use with Wrapped
        /// style puts the four arguments as child elements of one element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetMatchedCustomViewsForModel", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomView[] GetMatchedCustomViewsForModel(string sessionId, string host, string modelId, string viewNameSearchPattern) {
            // Invoke looks up this method's SOAP metadata by the name string and maps the array by
            // position, so the string must equal the method name and the array order must match
            // the parameter order. A SOAP fault returned by the service is thrown here as an
            // exception instead of producing a result.
            object[] results = this.Invoke("GetMatchedCustomViewsForModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        viewNameSearchPattern});
            // Element 0 of the results array holds the return value; the cast lets a null element
            // through as a null array, so callers test for null as well as for zero length.
            return ((CustomView[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell two such
        /// calls apart by their state object.
        /// </summary>
        public void GetMatchedCustomViewsForModelAsync(string sessionId, string host, string modelId, string viewNameSearchPattern) {
            this.GetMatchedCustomViewsForModelAsync(sessionId, host, modelId, viewNameSearchPattern, null);
        }
        
        /// <summary>
        /// Event-based version of the model search; the result is delivered only through
        /// GetMatchedCustomViewsForModelCompleted, and userState comes back unchanged in the event
        /// argument.
        /// </summary>
        public void GetMatchedCustomViewsForModelAsync(string sessionId, string host, string modelId, string viewNameSearchPattern, object userState) {
            // The callback delegate is built once and kept in a field, so later calls reuse it
            // rather than allocating a new one.
            if ((this.GetMatchedCustomViewsForModelOperationCompleted == null)) {
                this.GetMatchedCustomViewsForModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchedCustomViewsForModelOperationCompleted);
            }
            // InvokeAsync returns at once and reuses the blocking method's metadata through the
            // same operation name, so renaming the blocking method without this string breaks
            // both. The completion is posted through the synchronization context captured at this
            // call, so a UI-thread caller receives the event on the UI thread.
            this.InvokeAsync("GetMatchedCustomViewsForModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        viewNameSearchPattern}, this.GetMatchedCustomViewsForModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished search into GetMatchedCustomViewsForModelCompletedEventArgs; handlers
        /// check Error and Cancelled before reading the views from it.
        /// </summary>
        private void OnGetMatchedCustomViewsForModelOperationCompleted(object arg) {
            if ((this.GetMatchedCustomViewsForModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchedCustomViewsForModelCompleted(this, new GetMatchedCustomViewsForModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search like the single-model one but over several models at once; modelIds is
        /// serialized as one parameter element holding an entry per id, so three ids give three
        /// entries in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetMatchedCustomViewsForMergedModels", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomView[] GetMatchedCustomViewsForMergedModels(string sessionId, string host, string[] modelIds, string viewNameSearchPattern) {
            // Argument order here must follow the parameter list exactly: sessionId, host, the id
            // array, then the pattern.
            object[] results = this.Invoke("GetMatchedCustomViewsForMergedModels", new object[] {
                        sessionId,
                        host,
                        modelIds,
                        viewNameSearchPattern});
            // The views of all listed models come back in one array; whether duplicates across
            // models are merged is up to the service.
            return ((CustomView[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload below.
        /// </summary>
        public void GetMatchedCustomViewsForMergedModelsAsync(string sessionId, string host, string[] modelIds, string viewNameSearchPattern) {
            this.GetMatchedCustomViewsForMergedModelsAsync(sessionId, host, modelIds, viewNameSearchPattern, null);
        }
        
        /// <summary>
        /// Asynchronous form of the merged-model search; the array reference is handed to
        /// InvokeAsync, so changing its contents before the request is written may change what is
        /// sent.
        /// </summary>
        public void GetMatchedCustomViewsForMergedModelsAsync(string sessionId, string host, string[] modelIds, string viewNameSearchPattern, object userState) {
            // The delegate field is created only on first use and kept for the life of the proxy.
            if ((this.GetMatchedCustomViewsForMergedModelsOperationCompleted == null)) {
                this.GetMatchedCustomViewsForMergedModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchedCustomViewsForMergedModelsOperationCompleted);
            }
            // Same operation name as the blocking method, whose attribute supplies the SOAP action
            // and namespaces for this request.
            this.InvokeAsync("GetMatchedCustomViewsForMergedModels", new object[] {
                        sessionId,
                        host,
                        modelIds,
                        viewNameSearchPattern}, this.GetMatchedCustomViewsForMergedModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMatchedCustomViewsForMergedModelsCompleted with the results, error, cancel
        /// flag and caller state copied from the base-class outcome.
        /// </summary>
        private void OnGetMatchedCustomViewsForMergedModelsOperationCompleted(object arg) {
            if ((this.GetMatchedCustomViewsForMergedModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchedCustomViewsForMergedModelsCompleted(this, new GetMatchedCustomViewsForMergedModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search for views across a whole project, keyed by projectId instead of a model
        /// id; the pattern is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetMatchedViewsForProject", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomView[] GetMatchedViewsForProject(string sessionId, string host, string projectId, string viewNameSearchPattern) {
            // Four arguments in parameter order, matching the wrapped request element the service
            // expects.
            object[] results = this.Invoke("GetMatchedViewsForProject", new object[] {
                        sessionId,
                        host,
                        projectId,
                        viewNameSearchPattern});
            // First element of the response, cast to the view array; null passes through the cast
            // unchanged.
            return ((CustomView[])(results[0]));
        }
        
        /// <summary>
        /// Shorter overload; state is null.
        /// </summary>
        public void GetMatchedViewsForProjectAsync(string sessionId, string host, string projectId, string viewNameSearchPattern) {
            this.GetMatchedViewsForProjectAsync(sessionId, host, projectId, viewNameSearchPattern, null);
        }
        
        /// <summary>
        /// Starts the project-wide search without blocking; the response reaches
        /// GetMatchedViewsForProjectCompleted through the cached callback.
        /// </summary>
        public void GetMatchedViewsForProjectAsync(string sessionId, string host, string projectId, string viewNameSearchPattern, object userState) {
            // Lazy creation of the per-operation callback, shared by every later call of this
            // method.
            if ((this.GetMatchedViewsForProjectOperationCompleted == null)) {
                this.GetMatchedViewsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchedViewsForProjectOperationCompleted);
            }
            this.InvokeAsync("GetMatchedViewsForProject", new object[] {
                        sessionId,
                        host,
                        projectId,
                        viewNameSearchPattern}, this.GetMatchedViewsForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished project search in GetMatchedViewsForProjectCompletedEventArgs and
        /// raises the event when someone is listening.
        /// </summary>
        private void OnGetMatchedViewsForProjectOperationCompleted(object arg) {
            if ((this.GetMatchedViewsForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMatchedViewsForProjectCompleted(this, new GetMatchedViewsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of the custom views stored for one file, with three arguments: session,
        /// host and fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetCustomViews", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomView[] GetCustomViews(string sessionId, string host, string fileId) {
            // The array length must stay three to match this method's three parameters.
            object[] results = this.Invoke("GetCustomViews", new object[] {
                        sessionId,
                        host,
                        fileId});
            // The view array from the response, or null when the response carried none.
            return ((CustomView[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void GetCustomViewsAsync(string sessionId, string host, string fileId) {
            this.GetCustomViewsAsync(sessionId, host, fileId, null);
        }
        
        /// <summary>
        /// Asynchronous fetch of a file's views; the caller gets control back before any network
        /// work finishes.
        /// </summary>
        public void GetCustomViewsAsync(string sessionId, string host, string fileId, object userState) {
            // The same delegate instance serves all later calls of this method.
            if ((this.GetCustomViewsOperationCompleted == null)) {
                this.GetCustomViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomViewsOperationCompleted);
            }
            this.InvokeAsync("GetCustomViews", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetCustomViewsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the outcome into GetCustomViewsCompletedEventArgs and raises
        /// GetCustomViewsCompleted.
        /// </summary>
        private void OnGetCustomViewsOperationCompleted(object arg) {
            if ((this.GetCustomViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomViewsCompleted(this, new GetCustomViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns a single string for a view id; the text is returned exactly
        /// as the service sent it, and its layout is defined by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetCustomViewFormatString", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomViewFormatString(string sessionId, string host, string viewId) {
            // Three arguments in parameter order under the operation name
            // GetCustomViewFormatString.
            object[] results = this.Invoke("GetCustomViewFormatString", new object[] {
                        sessionId,
                        host,
                        viewId});
            // Cast of element 0 to string; a missing value yields null rather than an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetCustomViewFormatStringAsync(string sessionId, string host, string viewId) {
            this.GetCustomViewFormatStringAsync(sessionId, host, viewId, null);
        }
        
        /// <summary>
        /// Asynchronous form; the string arrives in GetCustomViewFormatStringCompleted.
        /// </summary>
        public void GetCustomViewFormatStringAsync(string sessionId, string host, string viewId, object userState) {
            // Delegate is created once and cached in its field.
            if ((this.GetCustomViewFormatStringOperationCompleted == null)) {
                this.GetCustomViewFormatStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomViewFormatStringOperationCompleted);
            }
            this.InvokeAsync("GetCustomViewFormatString", new object[] {
                        sessionId,
                        host,
                        viewId}, this.GetCustomViewFormatStringOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned string with error, cancel and state information and raises the
        /// completion event.
        /// </summary>
        private void OnGetCustomViewFormatStringOperationCompleted(object arg) {
            if ((this.GetCustomViewFormatStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomViewFormatStringCompleted(this, new GetCustomViewFormatStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of one custom view by its id; unlike the search methods the result is a
        /// single object, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetCustomViewById", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomView GetCustomViewById(string sessionId, string host, string viewId) {
            // Operation name and argument order must match this method's signature for Invoke to
            // build the request.
            object[] results = this.Invoke("GetCustomViewById", new object[] {
                        sessionId,
                        host,
                        viewId});
            // A view not found by the service can arrive as null, which the cast lets through.
            return ((CustomView)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetCustomViewByIdAsync(string sessionId, string host, string viewId) {
            this.GetCustomViewByIdAsync(sessionId, host, viewId, null);
        }
        
        /// <summary>
        /// Asynchronous form of the single-view fetch.
        /// </summary>
        public void GetCustomViewByIdAsync(string sessionId, string host, string viewId, object userState) {
            // Lazy, one-time creation of the callback delegate.
            if ((this.GetCustomViewByIdOperationCompleted == null)) {
                this.GetCustomViewByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomViewByIdOperationCompleted);
            }
            this.InvokeAsync("GetCustomViewById", new object[] {
                        sessionId,
                        host,
                        viewId}, this.GetCustomViewByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetCustomViewByIdCompletedEventArgs from the base-class outcome and raises
        /// GetCustomViewByIdCompleted.
        /// </summary>
        private void OnGetCustomViewByIdOperationCompleted(object arg) {
            if ((this.GetCustomViewByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomViewByIdCompleted(this, new GetCustomViewByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search over a project's models that returns a DataTable, so the column set
        /// comes from the schema the service sends with the data rather than from a typed class
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/SearchProjectModels", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchProjectModels(string sessionId, string host, string projectId, string searchString) {
            // Arguments go out as session, host, projectId, then searchString.
            object[] results = this.Invoke("SearchProjectModels", new object[] {
                        sessionId,
                        host,
                        projectId,
                        searchString});
            // The deserialized table is cast from element 0; callers read columns by name, so a
            // renamed column on the service side shows up only at run time.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SearchProjectModelsAsync(string sessionId, string host, string projectId, string searchString) {
            this.SearchProjectModelsAsync(sessionId, host, projectId, searchString, null);
        }
        
        /// <summary>
        /// Asynchronous model search; the table is delivered through SearchProjectModelsCompleted.
        /// </summary>
        public void SearchProjectModelsAsync(string sessionId, string host, string projectId, string searchString, object userState) {
            // Callback cached on first use.
            if ((this.SearchProjectModelsOperationCompleted == null)) {
                this.SearchProjectModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchProjectModelsOperationCompleted);
            }
            this.InvokeAsync("SearchProjectModels", new object[] {
                        sessionId,
                        host,
                        projectId,
                        searchString}, this.SearchProjectModelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchProjectModelsCompleted with the wrapped results.
        /// </summary>
        private void OnSearchProjectModelsOperationCompleted(object arg) {
            if ((this.SearchProjectModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchProjectModelsCompleted(this, new SearchProjectModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of all records for a project, returned as a DataTable; no filter string
        /// is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetRecordsPerProject", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRecordsPerProject(string sessionId, string host, string projectId) {
            // Three arguments in parameter order.
            object[] results = this.Invoke("GetRecordsPerProject", new object[] {
                        sessionId,
                        host,
                        projectId});
            // Element 0 cast to DataTable; a table with zero rows and a null value are different
            // outcomes for callers.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetRecordsPerProjectAsync(string sessionId, string host, string projectId) {
            this.GetRecordsPerProjectAsync(sessionId, host, projectId, null);
        }
        
        /// <summary>
        /// Asynchronous form of the per-project record fetch.
        /// </summary>
        public void GetRecordsPerProjectAsync(string sessionId, string host, string projectId, object userState) {
            // One delegate per operation, created lazily.
            if ((this.GetRecordsPerProjectOperationCompleted == null)) {
                this.GetRecordsPerProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordsPerProjectOperationCompleted);
            }
            this.InvokeAsync("GetRecordsPerProject", new object[] {
                        sessionId,
                        host,
                        projectId}, this.GetRecordsPerProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRecordsPerProjectCompleted with the outcome copied from the base class.
        /// </summary>
        private void OnGetRecordsPerProjectOperationCompleted(object arg) {
            if ((this.GetRecordsPerProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordsPerProjectCompleted(this, new GetRecordsPerProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking search of a project's records by stringToSearch; matching rules live on the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/SearchRecordsPerProject", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchRecordsPerProject(string sessionId, string host, string projectId, string stringToSearch) {
            // Four arguments: session, host, projectId and the search text, in that order.
            object[] results = this.Invoke("SearchRecordsPerProject", new object[] {
                        sessionId,
                        host,
                        projectId,
                        stringToSearch});
            // The matching rows as a DataTable taken from element 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SearchRecordsPerProjectAsync(string sessionId, string host, string projectId, string stringToSearch) {
            this.SearchRecordsPerProjectAsync(sessionId, host, projectId, stringToSearch, null);
        }
        
        /// <summary>
        /// Asynchronous record search within a project.
        /// </summary>
        public void SearchRecordsPerProjectAsync(string sessionId, string host, string projectId, string stringToSearch, object userState) {
            // Callback built once and reused.
            if ((this.SearchRecordsPerProjectOperationCompleted == null)) {
                this.SearchRecordsPerProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRecordsPerProjectOperationCompleted);
            }
            this.InvokeAsync("SearchRecordsPerProject", new object[] {
                        sessionId,
                        host,
                        projectId,
                        stringToSearch}, this.SearchRecordsPerProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the search result and raises SearchRecordsPerProjectCompleted.
        /// </summary>
        private void OnSearchRecordsPerProjectOperationCompleted(object arg) {
            if ((this.SearchRecordsPerProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchRecordsPerProjectCompleted(this, new SearchRecordsPerProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking record search limited to one model, identified by modelId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/SearchRecordsForModel", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchRecordsForModel(string sessionId, string host, string modelId, string stringToSearch) {
            // Argument order follows the parameter list exactly.
            object[] results = this.Invoke("SearchRecordsForModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        stringToSearch});
            // Rows from element 0 of the response, cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SearchRecordsForModelAsync(string sessionId, string host, string modelId, string stringToSearch) {
            this.SearchRecordsForModelAsync(sessionId, host, modelId, stringToSearch, null);
        }
        
        /// <summary>
        /// Asynchronous form of the per-model search.
        /// </summary>
        public void SearchRecordsForModelAsync(string sessionId, string host, string modelId, string stringToSearch, object userState) {
            // Lazy creation of the completion callback.
            if ((this.SearchRecordsForModelOperationCompleted == null)) {
                this.SearchRecordsForModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchRecordsForModelOperationCompleted);
            }
            this.InvokeAsync("SearchRecordsForModel", new object[] {
                        sessionId,
                        host,
                        modelId,
                        stringToSearch}, this.SearchRecordsForModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchRecordsForModelCompleted with the typed outcome.
        /// </summary>
        private void OnSearchRecordsForModelOperationCompleted(object arg) {
            if ((this.SearchRecordsForModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchRecordsForModelCompleted(this, new SearchRecordsForModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of every record for a model, keyed here by fileId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetRecordsPerModel", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRecordsPerModel(string sessionId, string host, string fileId) {
            // Three arguments in parameter order.
            object[] results = this.Invoke("GetRecordsPerModel", new object[] {
                        sessionId,
                        host,
                        fileId});
            // The record rows as a DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetRecordsPerModelAsync(string sessionId, string host, string fileId) {
            this.GetRecordsPerModelAsync(sessionId, host, fileId, null);
        }
        
        /// <summary>
        /// Asynchronous form of the per-model record fetch.
        /// </summary>
        public void GetRecordsPerModelAsync(string sessionId, string host, string fileId, object userState) {
            // Delegate created on first call only.
            if ((this.GetRecordsPerModelOperationCompleted == null)) {
                this.GetRecordsPerModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordsPerModelOperationCompleted);
            }
            this.InvokeAsync("GetRecordsPerModel", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetRecordsPerModelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRecordsPerModelCompleted with the copied results, error, cancel flag and
        /// state.
        /// </summary>
        private void OnGetRecordsPerModelOperationCompleted(object arg) {
            if ((this.GetRecordsPerModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordsPerModelCompleted(this, new GetRecordsPerModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of a record by recordId; GerRecordById is the exact operation name in the
        /// SOAP action and in the Invoke string, and both must match what the service exposes, so
        /// the spelling is kept as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GerRecordById", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GerRecordById(string sessionId, string host, string recordId) {
            // The operation name passed here must equal this method's name so Invoke finds this
            // attribute.
            object[] results = this.Invoke("GerRecordById", new object[] {
                        sessionId,
                        host,
                        recordId});
            // The record as a DataTable, so a single record still comes back as rows and columns.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GerRecordByIdAsync(string sessionId, string host, string recordId) {
            this.GerRecordByIdAsync(sessionId, host, recordId, null);
        }
        
        /// <summary>
        /// Asynchronous form; the operation string matches the blocking method's name so its
        /// metadata is reused.
        /// </summary>
        public void GerRecordByIdAsync(string sessionId, string host, string recordId, object userState) {
            // Callback cached on first use.
            if ((this.GerRecordByIdOperationCompleted == null)) {
                this.GerRecordByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGerRecordByIdOperationCompleted);
            }
            this.InvokeAsync("GerRecordById", new object[] {
                        sessionId,
                        host,
                        recordId}, this.GerRecordByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GerRecordByIdCompleted with the wrapped outcome.
        /// </summary>
        private void OnGerRecordByIdOperationCompleted(object arg) {
            if ((this.GerRecordByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GerRecordByIdCompleted(this, new GerRecordByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup of the latest record matching value for a given RecordType; the enum is
        /// written into the request by its member name, so renaming an enum member changes what is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetLatestRecordByValue", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetLatestRecordByValue(string sessionId, string host, string value, RecordType recordType) {
            // Four arguments, the enum last, in parameter order.
            object[] results = this.Invoke("GetLatestRecordByValue", new object[] {
                        sessionId,
                        host,
                        value,
                        recordType});
            // The result rows as a DataTable; which record counts as latest is decided by the
            // service.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetLatestRecordByValueAsync(string sessionId, string host, string value, RecordType recordType) {
            this.GetLatestRecordByValueAsync(sessionId, host, value, recordType, null);
        }
        
        /// <summary>
        /// Asynchronous form of the latest-record lookup.
        /// </summary>
        public void GetLatestRecordByValueAsync(string sessionId, string host, string value, RecordType recordType, object userState) {
            // One-time creation of the delegate.
            if ((this.GetLatestRecordByValueOperationCompleted == null)) {
                this.GetLatestRecordByValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestRecordByValueOperationCompleted);
            }
            this.InvokeAsync("GetLatestRecordByValue", new object[] {
                        sessionId,
                        host,
                        value,
                        recordType}, this.GetLatestRecordByValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLatestRecordByValueCompleted with the typed outcome.
        /// </summary>
        private void OnGetLatestRecordByValueOperationCompleted(object arg) {
            if ((this.GetLatestRecordByValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestRecordByValueCompleted(this, new GetLatestRecordByValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking delete of an attachment from an object; nothing is returned, so failure is seen
        /// only as an exception thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/DeleteObjectAttachment", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteObjectAttachment(string sessionId, string host, string attachmentId, string attachmentName, string object_guid) {
            // The results array is discarded because the operation has no return value; the five
            // arguments still go in parameter order.
            this.Invoke("DeleteObjectAttachment", new object[] {
                        sessionId,
                        host,
                        attachmentId,
                        attachmentName,
                        object_guid});
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void DeleteObjectAttachmentAsync(string sessionId, string host, string attachmentId, string attachmentName, string object_guid) {
            this.DeleteObjectAttachmentAsync(sessionId, host, attachmentId, attachmentName, object_guid, null);
        }
        
        /// <summary>
        /// Asynchronous delete; completion is reported through DeleteObjectAttachmentCompleted.
        /// </summary>
        public void DeleteObjectAttachmentAsync(string sessionId, string host, string attachmentId, string attachmentName, string object_guid, object userState) {
            // Delegate built on first use.
            if ((this.DeleteObjectAttachmentOperationCompleted == null)) {
                this.DeleteObjectAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteObjectAttachmentOperationCompleted);
            }
            this.InvokeAsync("DeleteObjectAttachment", new object[] {
                        sessionId,
                        host,
                        attachmentId,
                        attachmentName,
                        object_guid}, this.DeleteObjectAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no result to carry, the plain AsyncCompletedEventArgs is used and
        /// invokeArgs.Results is ignored; handlers learn of success only from a null Error and a
        /// false Cancelled.
        /// </summary>
        private void OnDeleteObjectAttachmentOperationCompleted(object arg) {
            if ((this.DeleteObjectAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteObjectAttachmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of attachments for several objects at once; each id in objectIds becomes
        /// one entry in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetObjectAttachmentsByObjectIds", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetObjectAttachmentsByObjectIds(string sessionId, string host, string[] objectIds) {
            // Three arguments, the id array last.
            object[] results = this.Invoke("GetObjectAttachmentsByObjectIds", new object[] {
                        sessionId,
                        host,
                        objectIds});
            // All attachments for the listed objects in one DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetObjectAttachmentsByObjectIdsAsync(string sessionId, string host, string[] objectIds) {
            this.GetObjectAttachmentsByObjectIdsAsync(sessionId, host, objectIds, null);
        }
        
        /// <summary>
        /// Asynchronous form of the multi-object attachment fetch.
        /// </summary>
        public void GetObjectAttachmentsByObjectIdsAsync(string sessionId, string host, string[] objectIds, object userState) {
            // Callback cached after first creation.
            if ((this.GetObjectAttachmentsByObjectIdsOperationCompleted == null)) {
                this.GetObjectAttachmentsByObjectIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectAttachmentsByObjectIdsOperationCompleted);
            }
            this.InvokeAsync("GetObjectAttachmentsByObjectIds", new object[] {
                        sessionId,
                        host,
                        objectIds}, this.GetObjectAttachmentsByObjectIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetObjectAttachmentsByObjectIdsCompleted with the wrapped table.
        /// </summary>
        private void OnGetObjectAttachmentsByObjectIdsOperationCompleted(object arg) {
            if ((this.GetObjectAttachmentsByObjectIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectAttachmentsByObjectIdsCompleted(this, new GetObjectAttachmentsByObjectIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of an earlier attachment version, looked up by project id and attachment
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/GetPreviousAttachmentVersion", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPreviousAttachmentVersion(string sessionId, string host, string project_id, string attachmentName) {
            // Four arguments in parameter order, project id before the name.
            object[] results = this.Invoke("GetPreviousAttachmentVersion", new object[] {
                        sessionId,
                        host,
                        project_id,
                        attachmentName});
            // The version data as a DataTable; which version counts as previous is decided by the
            // service.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetPreviousAttachmentVersionAsync(string sessionId, string host, string project_id, string attachmentName) {
            this.GetPreviousAttachmentVersionAsync(sessionId, host, project_id, attachmentName, null);
        }
        
        /// <summary>
        /// Asynchronous form of the previous-version lookup.
        /// </summary>
        public void GetPreviousAttachmentVersionAsync(string sessionId, string host, string project_id, string attachmentName, object userState) {
            // Delegate created lazily and reused.
            if ((this.GetPreviousAttachmentVersionOperationCompleted == null)) {
                this.GetPreviousAttachmentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPreviousAttachmentVersionOperationCompleted);
            }
            this.InvokeAsync("GetPreviousAttachmentVersion", new object[] {
                        sessionId,
                        host,
                        project_id,
                        attachmentName}, this.GetPreviousAttachmentVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPreviousAttachmentVersionCompleted with the typed outcome.
        /// </summary>
        private void OnGetPreviousAttachmentVersionOperationCompleted(object arg) {
            if ((this.GetPreviousAttachmentVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPreviousAttachmentVersionCompleted(this, new GetPreviousAttachmentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking upload of an attachment chunk with its metadata; data is marked base64Binary,
        /// so the bytes travel as base64 text, and a chunk of 3,000 bytes takes 4,000 characters in
        /// the request body. The Guid is written in its text form, and chunkIndex and chunkSize are
        /// sent exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-ns.example/UploadLastAttachmentChunk", RequestNamespace="http://service-ns.example", ResponseNamespace="http://service-ns.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadLastAttachmentChunk(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string[] selectedObjects, string projectId, string versionId, int versionCount, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, int chunkSize) {
            // Eleven arguments in parameter order; the operation returns nothing, so the results
            // array is not kept and a fault is seen only as an exception.
            this.Invoke("UploadLastAttachmentChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        selectedObjects,
                        projectId,
                        versionId,
                        versionCount,
                        data,
                        chunkIndex,
                        chunkSize});
        }
        
        /// <summary>
        /// Null-state overload of the asynchronous upload.
        /// </summary>
        public void UploadLastAttachmentChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string[] selectedObjects, string projectId, string versionId, int versionCount, byte[] data, int chunkIndex, int chunkSize) {
            this.UploadLastAttachmentChunkAsync(sessionId, host, attachmentName, attachmentIdGuid, selectedObjects, projectId, versionId, versionCount, data, chunkIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Asynchronous form of the upload; the data array is read when the request is written, so
        /// the caller should not reuse the buffer until the upload completes.
        /// </summary>
        public void UploadLastAttachmentChunkAsync(string sessionId, string host, string attachmentName, System.Guid attachmentIdGuid, string[] selectedObjects, string projectId, string versionId, int versionCount, byte[] data, int chunkIndex, int chunkSize, object userState) {
            // Callback created on first use and cached in its field.
            if ((this.UploadLastAttachmentChunkOperationCompleted == null)) {
                this.UploadLastAttachmentChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLastAttachmentChunkOperationCompleted);
            }
            // Same name and argument order as the blocking upload, whose attribute also supplies
            // the base64 encoding for data.
            this.InvokeAsync("UploadLastAttachmentChunk", new object[] {
                        sessionId,
                        host,
                        attachmentName,
                        attachmentIdGuid,
                        selectedObjects,
                        projectId,
                        versionId,
                        versionCount,
                        data,
                        chunkIndex,
                        chunkSize}, this.UploadLastAttachmentChunkOperationCompleted, userState);
        }
    }
}
