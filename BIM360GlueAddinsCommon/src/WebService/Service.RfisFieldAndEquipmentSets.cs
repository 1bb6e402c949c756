/*
 * Wraps remote SOAP operations for RFI and change-order URLs and records, model lookups, field
 * properties and equipment sets, each as a blocking call plus an event-based asynchronous pair.
 * The blocking form packs its arguments into an object array in signature order, passes it to the
 * inherited Invoke, and casts the first element of the returned array to the declared type. The
 * asynchronous form creates one SendOrPostCallback per operation on first use, keeps it in a field
 * reused by later calls, and hands it to InvokeAsync with an optional caller token. When the call
 * ends, that callback unpacks the InvokeCompletedEventArgs and raises the matching Completed event
 * with typed arguments, or does nothing if no handler is attached.
 */
namespace BIM360GlueAddinsCommon.WebService {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the ListCMiCRFIs asynchronous call. The base class passes it an
        /// InvokeCompletedEventArgs, so the cast below holds as long as this method is only used as
        /// an InvokeAsync callback.
        /// </summary>
        private void OnListCMiCRFIsOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped here, including any error, so a
            // failed asynchronous call goes unnoticed rather than throwing.
            if ((this.ListCMiCRFIsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args so a
                // handler can read the list without casting the raw result array itself.
                this.ListCMiCRFIsCompleted(this, new ListCMiCRFIsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction and namespaces must match the service contract. Literal use with Wrapped
        /// style sends the parameters as child elements of one element named after the operation,
        /// in the order of this C# signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetCmicBaseShowRFIUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCmicBaseShowRFIUrl(string sessionId, string host) {
            // Invoke finds this method by the string name to read its SOAP attributes, so the
            // string must equal the C# method name. Server faults are thrown to the caller as
            // SoapException and transport failures as WebException.
            object[] results = this.Invoke("GetCmicBaseShowRFIUrl", new object[] {
                        sessionId,
                        host});
            // results[0] holds the operation's return value; a missing or nil element comes back
            // as null, and the string cast lets that null through to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so the Completed event reports a null UserState and several
        /// of these calls running at once cannot be told apart by one shared handler.
        /// </summary>
        public void GetCmicBaseShowRFIUrlAsync(string sessionId, string host) {
            this.GetCmicBaseShowRFIUrlAsync(sessionId, host, null);
        }
        
        /// <summary>
        /// userState travels unchanged to the completion event and is the key
        /// HttpWebClientProtocol.CancelAsync uses, so giving each pending call its own token lets
        /// it be matched or cancelled alone.
        /// </summary>
        public void GetCmicBaseShowRFIUrlAsync(string sessionId, string host, object userState) {
            // The delegate is built only on the first asynchronous call and then kept, so every
            // later call of this operation reuses the same callback instance.
            if ((this.GetCmicBaseShowRFIUrlOperationCompleted == null)) {
                this.GetCmicBaseShowRFIUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCmicBaseShowRFIUrlOperationCompleted);
            }
            // InvokeAsync returns at once; the callback runs later through the synchronization
            // context captured here, for example the UI thread when the call is started from one.
            this.InvokeAsync("GetCmicBaseShowRFIUrl", new object[] {
                        sessionId,
                        host}, this.GetCmicBaseShowRFIUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same unpack-and-raise step as the other completion callbacks; the typed args give the
        /// handler the returned URL string for the show-RFI operation.
        /// </summary>
        private void OnGetCmicBaseShowRFIUrlOperationCompleted(object arg) {
            if ((this.GetCmicBaseShowRFIUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed along rather than thrown, so a handler should check it before
                // reading the result.
                this.GetCmicBaseShowRFIUrlCompleted(this, new GetCmicBaseShowRFIUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetCmicBaseShowRFIUrl, this operation also takes a projectId, sent as the third
        /// wrapped parameter after sessionId and host.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetCmicBaseCreateRFIUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCmicBaseCreateRFIUrl(string sessionId, string host, string projectId) {
            // The three strings are matched by position; swapping two of them still compiles but
            // sends the wrong values under the wrong element names.
            object[] results = this.Invoke("GetCmicBaseCreateRFIUrl", new object[] {
                        sessionId,
                        host,
                        projectId});
            // The reply is returned as it arrives, with no check here for null or empty before the
            // caller uses it as a URL.
            return ((string)(results[0]));
        }
        
        public void GetCmicBaseCreateRFIUrlAsync(string sessionId, string host, string projectId) {
            // Delegates with a null token, the same as the other parameterless overloads.
            this.GetCmicBaseCreateRFIUrlAsync(sessionId, host, projectId, null);
        }
        
        public void GetCmicBaseCreateRFIUrlAsync(string sessionId, string host, string projectId, object userState) {
            // The callback field is set once per client instance, so a second call reuses the
            // delegate from the first.
            if ((this.GetCmicBaseCreateRFIUrlOperationCompleted == null)) {
                this.GetCmicBaseCreateRFIUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCmicBaseCreateRFIUrlOperationCompleted);
            }
            // projectId must stay third here as well, matching the blocking call's array, since
            // both go through the same method description.
            this.InvokeAsync("GetCmicBaseCreateRFIUrl", new object[] {
                        sessionId,
                        host,
                        projectId}, this.GetCmicBaseCreateRFIUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCmicBaseCreateRFIUrlCompleted with the returned URL; when no handler is
        /// attached the response is ignored.
        /// </summary>
        private void OnGetCmicBaseCreateRFIUrlOperationCompleted(object arg) {
            if ((this.GetCmicBaseCreateRFIUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCmicBaseCreateRFIUrlCompleted(this, new GetCmicBaseCreateRFIUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-argument shape as GetCmicBaseShowRFIUrl but a separate SOAPAction, so the
        /// server dispatches on the action and wrapper name rather than on the arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetCmicBaseShowCOUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCmicBaseShowCOUrl(string sessionId, string host) {
            // Only sessionId and host are sent; no project or record id travels with this request.
            object[] results = this.Invoke("GetCmicBaseShowCOUrl", new object[] {
                        sessionId,
                        host});
            return ((string)(results[0]));
        }
        
        public void GetCmicBaseShowCOUrlAsync(string sessionId, string host) {
            this.GetCmicBaseShowCOUrlAsync(sessionId, host, null);
        }
        
        public void GetCmicBaseShowCOUrlAsync(string sessionId, string host, object userState) {
            // Lazy creation of the shared callback, as for the other operations.
            if ((this.GetCmicBaseShowCOUrlOperationCompleted == null)) {
                this.GetCmicBaseShowCOUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCmicBaseShowCOUrlOperationCompleted);
            }
            // Starts the show-CO request without blocking; the result arrives through
            // GetCmicBaseShowCOUrlCompleted.
            this.InvokeAsync("GetCmicBaseShowCOUrl", new object[] {
                        sessionId,
                        host}, this.GetCmicBaseShowCOUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed args expose the URL string; Cancelled is true when the call was cancelled through
        /// its userState.
        /// </summary>
        private void OnGetCmicBaseShowCOUrlOperationCompleted(object arg) {
            if ((this.GetCmicBaseShowCOUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCmicBaseShowCOUrlCompleted(this, new GetCmicBaseShowCOUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no projectId, unlike GetCmicBaseCreateRFIUrl, so the two create-URL calls are not
        /// interchangeable even though both return a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetCmicBaseCreateCOUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCmicBaseCreateCOUrl(string sessionId, string host) {
            // Arguments go in signature order: sessionId then host.
            object[] results = this.Invoke("GetCmicBaseCreateCOUrl", new object[] {
                        sessionId,
                        host});
            return ((string)(results[0]));
        }
        
        public void GetCmicBaseCreateCOUrlAsync(string sessionId, string host) {
            this.GetCmicBaseCreateCOUrlAsync(sessionId, host, null);
        }
        
        public void GetCmicBaseCreateCOUrlAsync(string sessionId, string host, object userState) {
            if ((this.GetCmicBaseCreateCOUrlOperationCompleted == null)) {
                this.GetCmicBaseCreateCOUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCmicBaseCreateCOUrlOperationCompleted);
            }
            // The async overload sends the same two parameters and routes completion to
            // OnGetCmicBaseCreateCOUrlOperationCompleted.
            this.InvokeAsync("GetCmicBaseCreateCOUrl", new object[] {
                        sessionId,
                        host}, this.GetCmicBaseCreateCOUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks and raises GetCmicBaseCreateCOUrlCompleted; nothing is raised if no handler is
        /// attached.
        /// </summary>
        private void OnGetCmicBaseCreateCOUrlOperationCompleted(object arg) {
            if ((this.GetCmicBaseCreateCOUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCmicBaseCreateCOUrlCompleted(this, new GetCmicBaseCreateCOUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven strings by position. subject, question, answer and docNote sit next to each
        /// other, so a reordering compiles but stores text in the wrong fields; no value is checked
        /// on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CreateCMiCRFI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCMiCRFI(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            // The array order must match the signature exactly, since it is serialized against
            // this method's parameter list.
            object[] results = this.Invoke("CreateCMiCRFI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId});
            // Returns the server's string reply to the create request unchanged.
            return ((string)(results[0]));
        }
        
        public void CreateCMiCRFIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            // Forwards all seven arguments with a null token.
            this.CreateCMiCRFIAsync(sessionId, host, subject, question, answer, docNote, projectId, null);
        }
        
        public void CreateCMiCRFIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId, object userState) {
            if ((this.CreateCMiCRFIOperationCompleted == null)) {
                this.CreateCMiCRFIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCMiCRFIOperationCompleted);
            }
            // Same seven values in the same order as the blocking call; changing one array without
            // the other makes the two paths send different requests.
            this.InvokeAsync("CreateCMiCRFI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId}, this.CreateCMiCRFIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateCMiCRFICompleted with the reply string, or discards it when no handler is
        /// attached.
        /// </summary>
        private void OnCreateCMiCRFIOperationCompleted(object arg) {
            if ((this.CreateCMiCRFICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCMiCRFICompleted(this, new CreateCMiCRFICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataTable, deserialized from the response XML, so each call hands the caller a
        /// new table instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/ListCMiCCOs", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ListCMiCCOs(string sessionId, string host, string projectId) {
            object[] results = this.Invoke("ListCMiCCOs", new object[] {
                        sessionId,
                        host,
                        projectId});
            // A nil response element yields null instead of an empty table, so callers should
            // check for null before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ListCMiCCOsAsync(string sessionId, string host, string projectId) {
            this.ListCMiCCOsAsync(sessionId, host, projectId, null);
        }
        
        /// <summary>
        /// The async form takes projectId as the third argument, as in the blocking form.
        /// </summary>
        public void ListCMiCCOsAsync(string sessionId, string host, string projectId, object userState) {
            if ((this.ListCMiCCOsOperationCompleted == null)) {
                this.ListCMiCCOsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCMiCCOsOperationCompleted);
            }
            this.InvokeAsync("ListCMiCCOs", new object[] {
                        sessionId,
                        host,
                        projectId}, this.ListCMiCCOsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed args give the handler the DataTable; reading it when Error is set is not
        /// meaningful.
        /// </summary>
        private void OnListCMiCCOsOperationCompleted(object arg) {
            if ((this.ListCMiCCOsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListCMiCCOsCompleted(this, new ListCMiCCOsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list as CreateCMiCRFI, differing only in operation name and SOAPAction,
        /// so copying a call between the two silently changes which operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CreateCMiCPCI", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCMiCPCI(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            // Arguments go in the same positional order as CreateCMiCRFI.
            object[] results = this.Invoke("CreateCMiCPCI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId});
            return ((string)(results[0]));
        }
        
        public void CreateCMiCPCIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId) {
            this.CreateCMiCPCIAsync(sessionId, host, subject, question, answer, docNote, projectId, null);
        }
        
        /// <summary>
        /// Shares no state with CreateCMiCRFIAsync; each operation has its own callback field and
        /// Completed event.
        /// </summary>
        public void CreateCMiCPCIAsync(string sessionId, string host, string subject, string question, string answer, string docNote, string projectId, object userState) {
            if ((this.CreateCMiCPCIOperationCompleted == null)) {
                this.CreateCMiCPCIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCMiCPCIOperationCompleted);
            }
            this.InvokeAsync("CreateCMiCPCI", new object[] {
                        sessionId,
                        host,
                        subject,
                        question,
                        answer,
                        docNote,
                        projectId}, this.CreateCMiCPCIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateCMiCPCICompleted with the reply string.
        /// </summary>
        private void OnCreateCMiCPCIOperationCompleted(object arg) {
            if ((this.CreateCMiCPCICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCMiCPCICompleted(this, new CreateCMiCPCICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a URL string for the given session and host, with the same argument pair as the
        /// other URL getters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetGlueWebUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGlueWebUrl(string sessionId, string host) {
            // Any fault is thrown to the caller; the string is not checked here.
            object[] results = this.Invoke("GetGlueWebUrl", new object[] {
                        sessionId,
                        host});
            return ((string)(results[0]));
        }
        
        public void GetGlueWebUrlAsync(string sessionId, string host) {
            this.GetGlueWebUrlAsync(sessionId, host, null);
        }
        
        /// <summary>
        /// Lazily creates the callback, then starts the request without blocking.
        /// </summary>
        public void GetGlueWebUrlAsync(string sessionId, string host, object userState) {
            if ((this.GetGlueWebUrlOperationCompleted == null)) {
                this.GetGlueWebUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGlueWebUrlOperationCompleted);
            }
            this.InvokeAsync("GetGlueWebUrl", new object[] {
                        sessionId,
                        host}, this.GetGlueWebUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetGlueWebUrlCompleted when a handler is attached.
        /// </summary>
        private void OnGetGlueWebUrlOperationCompleted(object arg) {
            if ((this.GetGlueWebUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGlueWebUrlCompleted(this, new GetGlueWebUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation from GetGlueWebUrl with an identical signature, so only the
        /// operation name decides which URL the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetApplicationUrl", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetApplicationUrl(string sessionId, string host) {
            object[] results = this.Invoke("GetApplicationUrl", new object[] {
                        sessionId,
                        host});
            return ((string)(results[0]));
        }
        
        public void GetApplicationUrlAsync(string sessionId, string host) {
            this.GetApplicationUrlAsync(sessionId, host, null);
        }
        
        /// <summary>
        /// The userState token is handed to InvokeAsync and returned unchanged in the completion
        /// args.
        /// </summary>
        public void GetApplicationUrlAsync(string sessionId, string host, object userState) {
            if ((this.GetApplicationUrlOperationCompleted == null)) {
                this.GetApplicationUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationUrlOperationCompleted);
            }
            this.InvokeAsync("GetApplicationUrl", new object[] {
                        sessionId,
                        host}, this.GetApplicationUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetApplicationUrlCompleted with the returned string.
        /// </summary>
        private void OnGetApplicationUrlOperationCompleted(object arg) {
            if ((this.GetApplicationUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetApplicationUrlCompleted(this, new GetApplicationUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends rfiId as the third parameter and returns the model id as a string; a null reply
        /// reaches the caller as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetModelIdFromRFIId", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetModelIdFromRFIId(string sessionId, string host, string rfiId) {
            object[] results = this.Invoke("GetModelIdFromRFIId", new object[] {
                        sessionId,
                        host,
                        rfiId});
            return ((string)(results[0]));
        }
        
        public void GetModelIdFromRFIIdAsync(string sessionId, string host, string rfiId) {
            this.GetModelIdFromRFIIdAsync(sessionId, host, rfiId, null);
        }
        
        /// <summary>
        /// Same order, sessionId, host, rfiId, as in the blocking call.
        /// </summary>
        public void GetModelIdFromRFIIdAsync(string sessionId, string host, string rfiId, object userState) {
            if ((this.GetModelIdFromRFIIdOperationCompleted == null)) {
                this.GetModelIdFromRFIIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelIdFromRFIIdOperationCompleted);
            }
            this.InvokeAsync("GetModelIdFromRFIId", new object[] {
                        sessionId,
                        host,
                        rfiId}, this.GetModelIdFromRFIIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetModelIdFromRFIIdCompleted with the returned id.
        /// </summary>
        private void OnGetModelIdFromRFIIdOperationCompleted(object arg) {
            if ((this.GetModelIdFromRFIIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModelIdFromRFIIdCompleted(this, new GetModelIdFromRFIIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eight values, six strings then limit and offset as ints. No range check is made
        /// here, so zero or negative limit and offset reach the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/FieldGetPropertiesDesktop", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public field_properties_response_v1[] FieldGetPropertiesDesktop(string sessionId, string host, string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset) {
            // limit and offset are boxed ints in the array and serialized as XML integers in
            // positions seven and eight.
            object[] results = this.Invoke("FieldGetPropertiesDesktop", new object[] {
                        sessionId,
                        host,
                        autodeskId,
                        modelCommonVersionId,
                        modelSpecificId,
                        modelLocations,
                        limit,
                        offset});
            // The array cast yields null when the response has no array element; callers should
            // handle that as well as an empty array.
            return ((field_properties_response_v1[])(results[0]));
        }
        
        public void FieldGetPropertiesDesktopAsync(string sessionId, string host, string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset) {
            this.FieldGetPropertiesDesktopAsync(sessionId, host, autodeskId, modelCommonVersionId, modelSpecificId, modelLocations, limit, offset, null);
        }
        
        /// <summary>
        /// Async form with the same eight values, in the same order as the blocking call.
        /// </summary>
        public void FieldGetPropertiesDesktopAsync(string sessionId, string host, string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset, object userState) {
            if ((this.FieldGetPropertiesDesktopOperationCompleted == null)) {
                this.FieldGetPropertiesDesktopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFieldGetPropertiesDesktopOperationCompleted);
            }
            this.InvokeAsync("FieldGetPropertiesDesktop", new object[] {
                        sessionId,
                        host,
                        autodeskId,
                        modelCommonVersionId,
                        modelSpecificId,
                        modelLocations,
                        limit,
                        offset}, this.FieldGetPropertiesDesktopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FieldGetPropertiesDesktopCompleted with the typed array result.
        /// </summary>
        private void OnFieldGetPropertiesDesktopOperationCompleted(object arg) {
            if ((this.FieldGetPropertiesDesktopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FieldGetPropertiesDesktopCompleted(this, new FieldGetPropertiesDesktopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends no sessionId or host, unlike FieldGetPropertiesDesktop; the other six values keep
        /// the same order as there, and the result type is the same array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/FieldGetProperties", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public field_properties_response_v1[] FieldGetProperties(string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset) {
            // autodeskId is first here because the session and host parameters are absent.
            object[] results = this.Invoke("FieldGetProperties", new object[] {
                        autodeskId,
                        modelCommonVersionId,
                        modelSpecificId,
                        modelLocations,
                        limit,
                        offset});
            return ((field_properties_response_v1[])(results[0]));
        }
        
        public void FieldGetPropertiesAsync(string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset) {
            this.FieldGetPropertiesAsync(autodeskId, modelCommonVersionId, modelSpecificId, modelLocations, limit, offset, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the Desktop variant's, so completions of the
        /// two never cross.
        /// </summary>
        public void FieldGetPropertiesAsync(string autodeskId, string modelCommonVersionId, string modelSpecificId, string modelLocations, int limit, int offset, object userState) {
            if ((this.FieldGetPropertiesOperationCompleted == null)) {
                this.FieldGetPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFieldGetPropertiesOperationCompleted);
            }
            this.InvokeAsync("FieldGetProperties", new object[] {
                        autodeskId,
                        modelCommonVersionId,
                        modelSpecificId,
                        modelLocations,
                        limit,
                        offset}, this.FieldGetPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FieldGetPropertiesCompleted with the result array.
        /// </summary>
        private void OnFieldGetPropertiesOperationCompleted(object arg) {
            if ((this.FieldGetPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FieldGetPropertiesCompleted(this, new FieldGetPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes userId and notifyField but no host. selectionCount goes as an int and notifyField
        /// as a bool, each serialized as an XML schema value at its position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/CreateEquipmentSet", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EquipmentSet CreateEquipmentSet(string sessionId, string userId, string name, string modelId, string selectionPathIds, string selectionQuery, int selectionCount, string companyName, bool notifyField) {
            // Nine values in signature order; selectionPathIds and selectionQuery are adjacent
            // strings, so a swap compiles silently.
            object[] results = this.Invoke("CreateEquipmentSet", new object[] {
                        sessionId,
                        userId,
                        name,
                        modelId,
                        selectionPathIds,
                        selectionQuery,
                        selectionCount,
                        companyName,
                        notifyField});
            // Returns the EquipmentSet the server sends back, deserialized into a new object.
            return ((EquipmentSet)(results[0]));
        }
        
        public void CreateEquipmentSetAsync(string sessionId, string userId, string name, string modelId, string selectionPathIds, string selectionQuery, int selectionCount, string companyName, bool notifyField) {
            this.CreateEquipmentSetAsync(sessionId, userId, name, modelId, selectionPathIds, selectionQuery, selectionCount, companyName, notifyField, null);
        }
        
        /// <summary>
        /// Same nine values plus the token; completion arrives through CreateEquipmentSetCompleted.
        /// </summary>
        public void CreateEquipmentSetAsync(string sessionId, string userId, string name, string modelId, string selectionPathIds, string selectionQuery, int selectionCount, string companyName, bool notifyField, object userState) {
            if ((this.CreateEquipmentSetOperationCompleted == null)) {
                this.CreateEquipmentSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEquipmentSetOperationCompleted);
            }
            this.InvokeAsync("CreateEquipmentSet", new object[] {
                        sessionId,
                        userId,
                        name,
                        modelId,
                        selectionPathIds,
                        selectionQuery,
                        selectionCount,
                        companyName,
                        notifyField}, this.CreateEquipmentSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateEquipmentSetCompleted with the returned set.
        /// </summary>
        private void OnCreateEquipmentSetOperationCompleted(object arg) {
            if ((this.CreateEquipmentSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEquipmentSetCompleted(this, new CreateEquipmentSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// attachSelectionPathIds is passed to the server as a bool; what it changes in the reply
        /// is decided on the server side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetEquipmentSetsByModelId", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EquipmentSet[] GetEquipmentSetsByModelId(string sessionId, string host, string modelId, bool attachSelectionPathIds) {
            object[] results = this.Invoke("GetEquipmentSetsByModelId", new object[] {
                        sessionId,
                        host,
                        modelId,
                        attachSelectionPathIds});
            // Returns an array of sets, or null if the response carries no array.
            return ((EquipmentSet[])(results[0]));
        }
        
        public void GetEquipmentSetsByModelIdAsync(string sessionId, string host, string modelId, bool attachSelectionPathIds) {
            this.GetEquipmentSetsByModelIdAsync(sessionId, host, modelId, attachSelectionPathIds, null);
        }
        
        /// <summary>
        /// Async form with the same four values and order.
        /// </summary>
        public void GetEquipmentSetsByModelIdAsync(string sessionId, string host, string modelId, bool attachSelectionPathIds, object userState) {
            if ((this.GetEquipmentSetsByModelIdOperationCompleted == null)) {
                this.GetEquipmentSetsByModelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEquipmentSetsByModelIdOperationCompleted);
            }
            this.InvokeAsync("GetEquipmentSetsByModelId", new object[] {
                        sessionId,
                        host,
                        modelId,
                        attachSelectionPathIds}, this.GetEquipmentSetsByModelIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEquipmentSetsByModelIdCompleted with the array.
        /// </summary>
        private void OnGetEquipmentSetsByModelIdOperationCompleted(object arg) {
            if ((this.GetEquipmentSetsByModelIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEquipmentSetsByModelIdCompleted(this, new GetEquipmentSetsByModelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the set id, the new name and companyName, with no host, and returns the set as the
        /// server reports it after the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/RenameEquipmentSet", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EquipmentSet RenameEquipmentSet(string sessionId, string equipmentId, string equipmentName, string companyName) {
            object[] results = this.Invoke("RenameEquipmentSet", new object[] {
                        sessionId,
                        equipmentId,
                        equipmentName,
                        companyName});
            return ((EquipmentSet)(results[0]));
        }
        
        public void RenameEquipmentSetAsync(string sessionId, string equipmentId, string equipmentName, string companyName) {
            this.RenameEquipmentSetAsync(sessionId, equipmentId, equipmentName, companyName, null);
        }
        
        /// <summary>
        /// Starts the rename without blocking; the result arrives through
        /// RenameEquipmentSetCompleted.
        /// </summary>
        public void RenameEquipmentSetAsync(string sessionId, string equipmentId, string equipmentName, string companyName, object userState) {
            if ((this.RenameEquipmentSetOperationCompleted == null)) {
                this.RenameEquipmentSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRenameEquipmentSetOperationCompleted);
            }
            this.InvokeAsync("RenameEquipmentSet", new object[] {
                        sessionId,
                        equipmentId,
                        equipmentName,
                        companyName}, this.RenameEquipmentSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RenameEquipmentSetCompleted with the returned set.
        /// </summary>
        private void OnRenameEquipmentSetOperationCompleted(object arg) {
            if ((this.RenameEquipmentSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RenameEquipmentSetCompleted(this, new RenameEquipmentSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return value: the array Invoke returns is not used, but faults are still thrown
        /// to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/DeleteEquipmentSet", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteEquipmentSet(string sessionId, string equipmentId, string companyName) {
            this.Invoke("DeleteEquipmentSet", new object[] {
                        sessionId,
                        equipmentId,
                        companyName});
        }
        
        public void DeleteEquipmentSetAsync(string sessionId, string equipmentId, string companyName) {
            this.DeleteEquipmentSetAsync(sessionId, equipmentId, companyName, null);
        }
        
        /// <summary>
        /// Async delete with the same three values; success shows up only as a completion event
        /// with Error null.
        /// </summary>
        public void DeleteEquipmentSetAsync(string sessionId, string equipmentId, string companyName, object userState) {
            if ((this.DeleteEquipmentSetOperationCompleted == null)) {
                this.DeleteEquipmentSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteEquipmentSetOperationCompleted);
            }
            this.InvokeAsync("DeleteEquipmentSet", new object[] {
                        sessionId,
                        equipmentId,
                        companyName}, this.DeleteEquipmentSetOperationCompleted, userState);
        }
        
        private void OnDeleteEquipmentSetOperationCompleted(object arg) {
            if ((this.DeleteEquipmentSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, plain AsyncCompletedEventArgs pass only the error, the
                // cancellation flag and the token.
                this.DeleteEquipmentSetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the selection path ids of one equipment set as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://raldelor.com/GetEquipmentSetSelectionPathIds", RequestNamespace="http://raldelor.com", ResponseNamespace="http://raldelor.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEquipmentSetSelectionPathIds(string sessionId, string host, string equipmentId) {
            object[] results = this.Invoke("GetEquipmentSetSelectionPathIds", new object[] {
                        sessionId,
                        host,
                        equipmentId});
            return ((string)(results[0]));
        }
        
        public void GetEquipmentSetSelectionPathIdsAsync(string sessionId, string host, string equipmentId) {
            this.GetEquipmentSetSelectionPathIdsAsync(sessionId, host, equipmentId, null);
        }
        
        /// <summary>
        /// Lazily creates the callback field, then starts the request; completion goes to
        /// OnGetEquipmentSetSelectionPathIdsOperationCompleted.
        /// </summary>
        public void GetEquipmentSetSelectionPathIdsAsync(string sessionId, string host, string equipmentId, object userState) {
            if ((this.GetEquipmentSetSelectionPathIdsOperationCompleted == null)) {
                this.GetEquipmentSetSelectionPathIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEquipmentSetSelectionPathIdsOperationCompleted);
            }
            this.InvokeAsync("GetEquipmentSetSelectionPathIds", new object[] {
                        sessionId,
                        host,
                        equipmentId}, this.GetEquipmentSetSelectionPathIdsOperationCompleted, userState);
        }
    }
}
