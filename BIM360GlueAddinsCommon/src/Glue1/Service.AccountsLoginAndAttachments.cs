/*
 * Wraps SOAP operations of a remote collaboration service as proxy methods on a
 * SoapHttpClientProtocol subclass: account validation and creation, several login variants, logout
 * and connection management, service warm-up, and attachment upload and linking. Each operation
 * follows the same pattern: a blocking method sends the call through Invoke and copies the
 * returned object array back into its return value and ref parameters. A pair of Async overloads
 * starts the same call through InvokeAsync, creating a cached SendOrPostCallback on first use. A
 * private handler turns the finished call into a typed Completed event. The Async paths hand
 * results only to event subscribers, never back through parameters.
 */
namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Convenience overload that starts the call with no caller token; the values that the
        /// blocking form would treat as ref parameters are sent here by value only as request
        /// inputs.
        /// </summary>
        public void LoginWithApplicationVersionAsync(string company, string username, string password, string applicationVersion, string connection_id, string return_message, int user_type) {
            // A null userState means the completion event cannot tell this call apart from others
            // started the same way on this instance.
            this.LoginWithApplicationVersionAsync(company, username, password, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Starts the login call without blocking and returns at once; the outcome, including any
        /// error or cancellation, arrives only through the LoginWithApplicationVersionCompleted
        /// event, raised from the handler below.
        /// </summary>
        public void LoginWithApplicationVersionAsync(string company, string username, string password, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // Creates the completion callback once and reuses it on later calls, so repeated async
            // calls do not allocate a new delegate each time.
            if ((this.LoginWithApplicationVersionOperationCompleted == null)) {
                this.LoginWithApplicationVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginWithApplicationVersionOperationCompleted);
            }
            // The operation name string must match the proxy method that carries the SOAP
            // metadata, because InvokeAsync looks that method up by name to serialize the request;
            // the array order must match that method's parameter order.
            this.InvokeAsync("LoginWithApplicationVersion", new object[] {
                        company,
                        username,
                        password,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type}, this.LoginWithApplicationVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes; the framework posts it through the synchronization
        /// context captured when the call started, so handlers run there, for example on a UI
        /// thread if the call began on one.
        /// </summary>
        private void OnLoginWithApplicationVersionOperationCompleted(object arg) {
            // With no subscriber the result, and any error, is silently dropped; nothing is thrown
            // to the caller.
            if ((this.LoginWithApplicationVersionCompleted != null)) {
                // The framework passes the completion data as object, so it is cast back to
                // InvokeCompletedEventArgs to reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed whole; the typed event args class is what maps
                // its positions to named values.
                this.LoginWithApplicationVersionCompleted(this, new LoginWithApplicationVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the parameters are sent as child elements of one
        /// element named after the operation, in the given request namespace, and the first
        /// argument is used as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/ValidateAccountAID", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateAccountAID(string company, string UserID, ref string userName, string invitationId, string password, string applicationVersion, ref string connection_id, ref string return_message, ref int user_type) {
            // Blocks until the reply arrives; a SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException, and in either case the ref parameters keep
            // their old values.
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
            // With a void return, Results holds only the ref values in signature order: index 0 is
            // userName, 1 connection_id, 2 return_message, 3 user_type.
            userName = ((string)(results[0]));
            connection_id = ((string)(results[1]));
            return_message = ((string)(results[2]));
            // The int result is unboxed from object, so it must come back as a boxed int for this
            // cast to succeed.
            user_type = ((int)(results[3]));
        }
        
        /// <summary>
        /// By-value counterpart of ValidateAccountAID; the four values that are ref in the blocking
        /// form are only sent here, and their replies must be read from the Completed event args.
        /// </summary>
        public void ValidateAccountAIDAsync(string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type) {
            this.ValidateAccountAIDAsync(company, UserID, userName, invitationId, password, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Same async pattern as the login call above: lazily create the callback, then queue the
        /// request with the caller's userState.
        /// </summary>
        public void ValidateAccountAIDAsync(string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // The callback field is checked for null, so it is created on the first async
            // validation and then reused.
            if ((this.ValidateAccountAIDOperationCompleted == null)) {
                this.ValidateAccountAIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAccountAIDOperationCompleted);
            }
            // Order of this array mirrors the ValidateAccountAID signature; reordering it would
            // send values under the wrong element names.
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
        /// Forwards the completed validation to ValidateAccountAIDCompleted, or drops it if nobody
        /// is subscribed.
        /// </summary>
        private void OnValidateAccountAIDOperationCompleted(object arg) {
            if ((this.ValidateAccountAIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAccountAIDCompleted(this, new ValidateAccountAIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same validation operation as ValidateAccountAID but under its own action URI, with an
        /// extra leading userHosts array that is both sent and returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/ValidateAccountAIDReturnHosts", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ValidateAccountAIDReturnHosts(ref string[] userHosts, string company, string UserID, ref string userName, string invitationId, string password, string applicationVersion, ref string connection_id, ref string return_message, ref int user_type) {
            // Blocks for the reply; the userHosts value passed in is serialized as part of the
            // request before being overwritten.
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
            // Reply layout traced by position: 0 userHosts, 1 userName, 2 connection_id, 3
            // return_message, 4 user_type; every other index shifts up by one compared with
            // ValidateAccountAID.
            userHosts = ((string[])(results[0]));
            userName = ((string)(results[1]));
            connection_id = ((string)(results[2]));
            return_message = ((string)(results[3]));
            user_type = ((int)(results[4]));
        }
        
        /// <summary>
        /// By-value form of ValidateAccountAIDReturnHosts; the host list is sent but only the
        /// Completed event carries the returned list.
        /// </summary>
        public void ValidateAccountAIDReturnHostsAsync(string[] userHosts, string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type) {
            this.ValidateAccountAIDReturnHostsAsync(userHosts, company, UserID, userName, invitationId, password, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Queues the call with the same ten inputs in signature order and the cached completion
        /// callback.
        /// </summary>
        public void ValidateAccountAIDReturnHostsAsync(string[] userHosts, string company, string UserID, string userName, string invitationId, string password, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // First use creates the callback for this operation; later calls reuse it.
            if ((this.ValidateAccountAIDReturnHostsOperationCompleted == null)) {
                this.ValidateAccountAIDReturnHostsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateAccountAIDReturnHostsOperationCompleted);
            }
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
        /// Wraps the raw Results into ValidateAccountAIDReturnHostsCompletedEventArgs when a
        /// subscriber exists.
        /// </summary>
        private void OnValidateAccountAIDReturnHostsOperationCompleted(object arg) {
            if ((this.ValidateAccountAIDReturnHostsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateAccountAIDReturnHostsCompleted(this, new ValidateAccountAIDReturnHostsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an account on the service and returns the account record; connection_id and
        /// user_type are sent and then overwritten from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/CreateAccountAID", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AccountView CreateAccountAID(string company, string username, string firstName, string lastName, string email, string invitationId, string password, string applicationVersion, ref string connection_id, ref int user_type) {
            // Blocking call; faults and transport errors propagate as exceptions before any ref
            // value is touched.
            object[] results = this.Invoke("CreateAccountAID", new object[] {
                        company,
                        username,
                        firstName,
                        lastName,
                        email,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        user_type});
            // When the method has a return value it takes index 0, so the ref values start at 1:
            // connection_id is 1 and user_type is 2.
            connection_id = ((string)(results[1]));
            user_type = ((int)(results[2]));
            // The AccountView is cast from index 0 last, after the ref parameters are set; the
            // order of these assignments does not change the result.
            return ((AccountView)(results[0]));
        }
        
        /// <summary>
        /// By-value overload with a null token; the created account is reachable only through the
        /// Completed event.
        /// </summary>
        public void CreateAccountAIDAsync(string company, string username, string firstName, string lastName, string email, string invitationId, string password, string applicationVersion, string connection_id, int user_type) {
            this.CreateAccountAIDAsync(company, username, firstName, lastName, email, invitationId, password, applicationVersion, connection_id, user_type, null);
        }
        
        /// <summary>
        /// Queues account creation without blocking, passing userState through unchanged to the
        /// event args.
        /// </summary>
        public void CreateAccountAIDAsync(string company, string username, string firstName, string lastName, string email, string invitationId, string password, string applicationVersion, string connection_id, int user_type, object userState) {
            // Lazily creates the completion callback shared by every async account creation on
            // this instance.
            if ((this.CreateAccountAIDOperationCompleted == null)) {
                this.CreateAccountAIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAccountAIDOperationCompleted);
            }
            this.InvokeAsync("CreateAccountAID", new object[] {
                        company,
                        username,
                        firstName,
                        lastName,
                        email,
                        invitationId,
                        password,
                        applicationVersion,
                        connection_id,
                        user_type}, this.CreateAccountAIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateAccountAIDCompleted with the raw results, where index 0 is the account
        /// record.
        /// </summary>
        private void OnCreateAccountAIDOperationCompleted(object arg) {
            if ((this.CreateAccountAIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAccountAIDCompleted(this, new CreateAccountAIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single user_id and expects nothing back; only a fault or transport error can
        /// report failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/DisableLegalAgreementNotice", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisableLegalAgreementNotice(string user_id) {
            // The reply is discarded, since the operation has neither a return value nor ref
            // parameters.
            this.Invoke("DisableLegalAgreementNotice", new object[] {
                        user_id});
        }
        
        /// <summary>
        /// Fire-and-forget overload; with no subscriber and no userState, any failure goes
        /// unnoticed.
        /// </summary>
        public void DisableLegalAgreementNoticeAsync(string user_id) {
            this.DisableLegalAgreementNoticeAsync(user_id, null);
        }
        
        /// <summary>
        /// Queues the notice change and routes completion to the handler below.
        /// </summary>
        public void DisableLegalAgreementNoticeAsync(string user_id, object userState) {
            if ((this.DisableLegalAgreementNoticeOperationCompleted == null)) {
                this.DisableLegalAgreementNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableLegalAgreementNoticeOperationCompleted);
            }
            this.InvokeAsync("DisableLegalAgreementNotice", new object[] {
                        user_id}, this.DisableLegalAgreementNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DisableLegalAgreementNoticeCompleted when subscribed.
        /// </summary>
        private void OnDisableLegalAgreementNoticeOperationCompleted(object arg) {
            if ((this.DisableLegalAgreementNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation returns no data;
                // only Error, Cancelled and UserState are reported.
                this.DisableLegalAgreementNoticeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login variant without an application version: company, username and password go in, and
        /// connection_id, return_message and user_type are sent and then replaced from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/Login3", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Login3(string company, string username, string password, ref string connection_id, ref string return_message, ref int user_type) {
            // Blocks until the service replies; the current ref values travel with the request.
            object[] results = this.Invoke("Login3", new object[] {
                        company,
                        username,
                        password,
                        connection_id,
                        return_message,
                        user_type});
            // Reply positions: 0 connection_id, 1 return_message, 2 user_type, matching the ref
            // parameters in signature order.
            connection_id = ((string)(results[0]));
            return_message = ((string)(results[1]));
            user_type = ((int)(results[2]));
        }
        
        /// <summary>
        /// By-value form of Login3; the three ref-style values are request inputs only.
        /// </summary>
        public void Login3Async(string company, string username, string password, string connection_id, string return_message, int user_type) {
            this.Login3Async(company, username, password, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Queues Login3 and delivers its reply through Login3Completed.
        /// </summary>
        public void Login3Async(string company, string username, string password, string connection_id, string return_message, int user_type, object userState) {
            // Creates the Login3 callback on first use only.
            if ((this.Login3OperationCompleted == null)) {
                this.Login3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogin3OperationCompleted);
            }
            this.InvokeAsync("Login3", new object[] {
                        company,
                        username,
                        password,
                        connection_id,
                        return_message,
                        user_type}, this.Login3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw three-element result to Login3CompletedEventArgs if a handler is
        /// attached.
        /// </summary>
        private void OnLogin3OperationCompleted(object arg) {
            if ((this.Login3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Login3Completed(this, new Login3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Simplest login call, taking three strings and returning one string with no ref
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/Login", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login(string company, string username, string password) {
            // Blocking call; the single returned string is at index 0 of the reply.
            object[] results = this.Invoke("Login", new object[] {
                        company,
                        username,
                        password});
            // Cast to string; a missing element yields null rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts Login without blocking and without a caller token.
        /// </summary>
        public void LoginAsync(string company, string username, string password) {
            this.LoginAsync(company, username, password, null);
        }
        
        /// <summary>
        /// Queues Login; its string result reaches the caller only through LoginCompleted.
        /// </summary>
        public void LoginAsync(string company, string username, string password, object userState) {
            // Callback is created lazily and kept for later LoginAsync calls.
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        company,
                        username,
                        password}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoginCompleted with the raw result array when subscribed.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ends a connection identified by connection_id; return_message is sent and then replaced
        /// by the service's reply text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/Logout", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(string connection_id, ref string return_message) {
            // Blocks for the reply; return_message is serialized as an input as well.
            object[] results = this.Invoke("Logout", new object[] {
                        connection_id,
                        return_message});
            // The only reply value, so it sits at index 0.
            return_message = ((string)(results[0]));
        }
        
        /// <summary>
        /// By-value overload; the returned message is read from LogoutCompleted instead of the
        /// parameter.
        /// </summary>
        public void LogoutAsync(string connection_id, string return_message) {
            this.LogoutAsync(connection_id, return_message, null);
        }
        
        /// <summary>
        /// Queues the logout and routes completion to the handler below.
        /// </summary>
        public void LogoutAsync(string connection_id, string return_message, object userState) {
            // Lazily creates the logout callback on first use.
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        connection_id,
                        return_message}, this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogoutCompleted with the one-element result array when a handler exists.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the connections for a username as a DataTable deserialized from the XML reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/GetActiveConnections", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetActiveConnections(string username) {
            // Blocking call; the table is the sole reply element at index 0.
            object[] results = this.Invoke("GetActiveConnections", new object[] {
                        username});
            // A cast rather than a conversion, so a reply of another type throws
            // InvalidCastException here.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the query without a caller token; the table arrives only through
        /// GetActiveConnectionsCompleted.
        /// </summary>
        public void GetActiveConnectionsAsync(string username) {
            this.GetActiveConnectionsAsync(username, null);
        }
        
        /// <summary>
        /// Queues the query and passes userState through to the completion event.
        /// </summary>
        public void GetActiveConnectionsAsync(string username, object userState) {
            // Creates the callback once per instance for this operation.
            if ((this.GetActiveConnectionsOperationCompleted == null)) {
                this.GetActiveConnectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveConnectionsOperationCompleted);
            }
            this.InvokeAsync("GetActiveConnections", new object[] {
                        username}, this.GetActiveConnectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results, whose index 0 is the DataTable, into the typed event args.
        /// </summary>
        private void OnGetActiveConnectionsOperationCompleted(object arg) {
            if ((this.GetActiveConnectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActiveConnectionsCompleted(this, new GetActiveConnectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Closes one connection by id, with the same request and reply shape as Logout:
        /// connection_id in, return_message sent and replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/CloseActiveConnection", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloseActiveConnection(string connection_id, ref string return_message) {
            // Blocks until the reply; return_message is sent along as an input.
            object[] results = this.Invoke("CloseActiveConnection", new object[] {
                        connection_id,
                        return_message});
            // return_message is the only reply value, at index 0.
            return_message = ((string)(results[0]));
        }
        
        /// <summary>
        /// By-value overload; the reply text is available only from CloseActiveConnectionCompleted.
        /// </summary>
        public void CloseActiveConnectionAsync(string connection_id, string return_message) {
            this.CloseActiveConnectionAsync(connection_id, return_message, null);
        }
        
        /// <summary>
        /// Queues the close request with the caller's token.
        /// </summary>
        public void CloseActiveConnectionAsync(string connection_id, string return_message, object userState) {
            // Creates the close-connection callback lazily on first use.
            if ((this.CloseActiveConnectionOperationCompleted == null)) {
                this.CloseActiveConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseActiveConnectionOperationCompleted);
            }
            this.InvokeAsync("CloseActiveConnection", new object[] {
                        connection_id,
                        return_message}, this.CloseActiveConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CloseActiveConnectionCompleted when subscribed, carrying the one-element result.
        /// </summary>
        private void OnCloseActiveConnectionOperationCompleted(object arg) {
            if ((this.CloseActiveConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseActiveConnectionCompleted(this, new CloseActiveConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only a connection_id and returns the service's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/UpdateLastActionTime", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateLastActionTime(string connection_id) {
            // Blocking call; the string result is at index 0.
            object[] results = this.Invoke("UpdateLastActionTime", new object[] {
                        connection_id});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without blocking and without a token.
        /// </summary>
        public void UpdateLastActionTimeAsync(string connection_id) {
            this.UpdateLastActionTimeAsync(connection_id, null);
        }
        
        /// <summary>
        /// Queues the update; the returned string reaches callers only through
        /// UpdateLastActionTimeCompleted.
        /// </summary>
        public void UpdateLastActionTimeAsync(string connection_id, object userState) {
            // Callback created once and reused for later updates.
            if ((this.UpdateLastActionTimeOperationCompleted == null)) {
                this.UpdateLastActionTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLastActionTimeOperationCompleted);
            }
            this.InvokeAsync("UpdateLastActionTime", new object[] {
                        connection_id}, this.UpdateLastActionTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateLastActionTimeCompleted with the raw result when a handler is attached.
        /// </summary>
        private void OnUpdateLastActionTimeOperationCompleted(object arg) {
            if ((this.UpdateLastActionTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLastActionTimeCompleted(this, new UpdateLastActionTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; it is a plain round trip to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/WarmUpService", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WarmUpService() {
            // An empty array is passed because the operation has no parameters; a null array is
            // not used here.
            this.Invoke("WarmUpService", new object[0]);
        }
        
        /// <summary>
        /// Async warm-up with no caller token; if there is no subscriber, even a failed call is
        /// ignored.
        /// </summary>
        public void WarmUpServiceAsync() {
            this.WarmUpServiceAsync(null);
        }
        
        /// <summary>
        /// Queues the warm-up call with the given token and the cached callback.
        /// </summary>
        public void WarmUpServiceAsync(object userState) {
            if ((this.WarmUpServiceOperationCompleted == null)) {
                this.WarmUpServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWarmUpServiceOperationCompleted);
            }
            // Uses the same empty argument array as the blocking form.
            this.InvokeAsync("WarmUpService", new object[0], this.WarmUpServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises WarmUpServiceCompleted when subscribed.
        /// </summary>
        private void OnWarmUpServiceOperationCompleted(object arg) {
            if ((this.WarmUpServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because the operation returns no data; only error,
                // cancellation and token are reported.
                this.WarmUpServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Login variant that takes a user id and a separate password string plus an application
        /// version; connection_id, return_message and user_type are sent and replaced from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/LoginForPlugin", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LoginForPlugin(string company, string UserID, string aidPassword, string applicationVersion, ref string connection_id, ref string return_message, ref int user_type) {
            // Blocks for the reply; the seven values are serialized in signature order.
            object[] results = this.Invoke("LoginForPlugin", new object[] {
                        company,
                        UserID,
                        aidPassword,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type});
            // Reply layout matches Login3: 0 connection_id, 1 return_message, 2 user_type.
            connection_id = ((string)(results[0]));
            return_message = ((string)(results[1]));
            user_type = ((int)(results[2]));
        }
        
        /// <summary>
        /// By-value overload without a token; results come only through LoginForPluginCompleted.
        /// </summary>
        public void LoginForPluginAsync(string company, string UserID, string aidPassword, string applicationVersion, string connection_id, string return_message, int user_type) {
            this.LoginForPluginAsync(company, UserID, aidPassword, applicationVersion, connection_id, return_message, user_type, null);
        }
        
        /// <summary>
        /// Queues the login and hands completion to the handler below.
        /// </summary>
        public void LoginForPluginAsync(string company, string UserID, string aidPassword, string applicationVersion, string connection_id, string return_message, int user_type, object userState) {
            // Creates the login callback on first use only.
            if ((this.LoginForPluginOperationCompleted == null)) {
                this.LoginForPluginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginForPluginOperationCompleted);
            }
            this.InvokeAsync("LoginForPlugin", new object[] {
                        company,
                        UserID,
                        aidPassword,
                        applicationVersion,
                        connection_id,
                        return_message,
                        user_type}, this.LoginForPluginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the three-element result to LoginForPluginCompletedEventArgs when subscribed.
        /// </summary>
        private void OnLoginForPluginOperationCompleted(object arg) {
            if ((this.LoginForPluginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginForPluginCompleted(this, new LoginForPluginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one chunk of attachment bytes together with session, selection, project and
        /// version details; nothing comes back except a possible fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/UploadLastAttachmentChunk", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadLastAttachmentChunk(string sessionId, string attachmentName, string fileId, string attachmentId, string[] selectedObjects, string projectId, string projectName, string versionId, int versionCount, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, int chunkSize) {
            // The reply is discarded because the operation returns nothing.
            this.Invoke("UploadLastAttachmentChunk", new object[] {
                        sessionId,
                        attachmentName,
                        fileId,
                        attachmentId,
                        selectedObjects,
                        projectId,
                        projectName,
                        versionId,
                        versionCount,
                        data,
                        chunkIndex,
                        chunkSize});
        }
        
        /// <summary>
        /// Async upload with a null token; callers that start several chunk uploads this way cannot
        /// tell their completions apart.
        /// </summary>
        public void UploadLastAttachmentChunkAsync(string sessionId, string attachmentName, string fileId, string attachmentId, string[] selectedObjects, string projectId, string projectName, string versionId, int versionCount, byte[] data, int chunkIndex, int chunkSize) {
            this.UploadLastAttachmentChunkAsync(sessionId, attachmentName, fileId, attachmentId, selectedObjects, projectId, projectName, versionId, versionCount, data, chunkIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Queues the chunk upload; this client does not order or wait between chunks, so callers
        /// must sequence them themselves.
        /// </summary>
        public void UploadLastAttachmentChunkAsync(string sessionId, string attachmentName, string fileId, string attachmentId, string[] selectedObjects, string projectId, string projectName, string versionId, int versionCount, byte[] data, int chunkIndex, int chunkSize, object userState) {
            // Lazily creates the callback for this upload operation.
            if ((this.UploadLastAttachmentChunkOperationCompleted == null)) {
                this.UploadLastAttachmentChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLastAttachmentChunkOperationCompleted);
            }
            this.InvokeAsync("UploadLastAttachmentChunk", new object[] {
                        sessionId,
                        attachmentName,
                        fileId,
                        attachmentId,
                        selectedObjects,
                        projectId,
                        projectName,
                        versionId,
                        versionCount,
                        data,
                        chunkIndex,
                        chunkSize}, this.UploadLastAttachmentChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadLastAttachmentChunkCompleted when subscribed; failures appear only in its
        /// Error property.
        /// </summary>
        private void OnUploadLastAttachmentChunkOperationCompleted(object arg) {
            if ((this.UploadLastAttachmentChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because the operation has no result.
                this.UploadLastAttachmentChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Chunk upload that carries only the attachment name, file and attachment ids, project
        /// name, the bytes and the chunk position, without session, selection or version details.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/UploadNextAttachmentChunk", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadNextAttachmentChunk(string attachmentName, string fileId, string attachmentId, string projectName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, int chunkSize) {
            // Blocking call with no reply values; errors surface as exceptions.
            this.Invoke("UploadNextAttachmentChunk", new object[] {
                        attachmentName,
                        fileId,
                        attachmentId,
                        projectName,
                        data,
                        chunkIndex,
                        chunkSize});
        }
        
        /// <summary>
        /// Starts the upload of one chunk without a token.
        /// </summary>
        public void UploadNextAttachmentChunkAsync(string attachmentName, string fileId, string attachmentId, string projectName, byte[] data, int chunkIndex, int chunkSize) {
            this.UploadNextAttachmentChunkAsync(attachmentName, fileId, attachmentId, projectName, data, chunkIndex, chunkSize, null);
        }
        
        /// <summary>
        /// Queues the chunk upload; completion is routed to the handler below, and no ordering with
        /// other chunks is enforced here.
        /// </summary>
        public void UploadNextAttachmentChunkAsync(string attachmentName, string fileId, string attachmentId, string projectName, byte[] data, int chunkIndex, int chunkSize, object userState) {
            // Creates the callback once and reuses it for later chunk uploads.
            if ((this.UploadNextAttachmentChunkOperationCompleted == null)) {
                this.UploadNextAttachmentChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextAttachmentChunkOperationCompleted);
            }
            this.InvokeAsync("UploadNextAttachmentChunk", new object[] {
                        attachmentName,
                        fileId,
                        attachmentId,
                        projectName,
                        data,
                        chunkIndex,
                        chunkSize}, this.UploadNextAttachmentChunkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadNextAttachmentChunkCompleted with error, cancellation and token only.
        /// </summary>
        private void OnUploadNextAttachmentChunkOperationCompleted(object arg) {
            if ((this.UploadNextAttachmentChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNextAttachmentChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links a URL string to the selected objects under the given session, project and version;
        /// returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/AddUrlToObjects", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUrlToObjects(string sessionId, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount) {
            // Blocking call; the seven inputs are serialized in signature order and the reply is
            // ignored.
            this.Invoke("AddUrlToObjects", new object[] {
                        sessionId,
                        urlString,
                        attachmentId,
                        projectId,
                        selectedObjects,
                        versionId,
                        versionCount});
        }
        
        /// <summary>
        /// Async form without a token.
        /// </summary>
        public void AddUrlToObjectsAsync(string sessionId, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount) {
            this.AddUrlToObjectsAsync(sessionId, urlString, attachmentId, projectId, selectedObjects, versionId, versionCount, null);
        }
        
        /// <summary>
        /// Queues the link request with the caller's token.
        /// </summary>
        public void AddUrlToObjectsAsync(string sessionId, string urlString, string attachmentId, string projectId, string[] selectedObjects, string versionId, int versionCount, object userState) {
            // Creates the callback for this operation on first use.
            if ((this.AddUrlToObjectsOperationCompleted == null)) {
                this.AddUrlToObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUrlToObjectsOperationCompleted);
            }
            this.InvokeAsync("AddUrlToObjects", new object[] {
                        sessionId,
                        urlString,
                        attachmentId,
                        projectId,
                        selectedObjects,
                        versionId,
                        versionCount}, this.AddUrlToObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUrlToObjectsCompleted when subscribed, with no result data.
        /// </summary>
        private void OnAddUrlToObjectsOperationCompleted(object arg) {
            if ((this.AddUrlToObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUrlToObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links an existing attachment id to the selected objects within a session; returns
        /// nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/AttachExistingAttachmentToObjects", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachExistingAttachmentToObjects(string sessionId, string[] selectedObjects, string attachmentId) {
            // Blocking call whose reply is discarded; a fault surfaces as an exception.
            this.Invoke("AttachExistingAttachmentToObjects", new object[] {
                        sessionId,
                        selectedObjects,
                        attachmentId});
        }
        
        /// <summary>
        /// Async form without a token.
        /// </summary>
        public void AttachExistingAttachmentToObjectsAsync(string sessionId, string[] selectedObjects, string attachmentId) {
            this.AttachExistingAttachmentToObjectsAsync(sessionId, selectedObjects, attachmentId, null);
        }
        
        /// <summary>
        /// Queues the link request and passes userState to the completion event.
        /// </summary>
        public void AttachExistingAttachmentToObjectsAsync(string sessionId, string[] selectedObjects, string attachmentId, object userState) {
            // Callback created lazily and kept for later calls.
            if ((this.AttachExistingAttachmentToObjectsOperationCompleted == null)) {
                this.AttachExistingAttachmentToObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachExistingAttachmentToObjectsOperationCompleted);
            }
            this.InvokeAsync("AttachExistingAttachmentToObjects", new object[] {
                        sessionId,
                        selectedObjects,
                        attachmentId}, this.AttachExistingAttachmentToObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AttachExistingAttachmentToObjectsCompleted with error, cancellation and token
        /// only.
        /// </summary>
        private void OnAttachExistingAttachmentToObjectsOperationCompleted(object arg) {
            if ((this.AttachExistingAttachmentToObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachExistingAttachmentToObjectsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a DataTable of attachments for a session and file id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://collab-service.example/GetObjectsAttachments", RequestNamespace="http://collab-service.example", ResponseNamespace="http://collab-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetObjectsAttachments(string sessionId, string fileId) {
            // Blocking call; the table is the only reply value, at index 0.
            object[] results = this.Invoke("GetObjectsAttachments", new object[] {
                        sessionId,
                        fileId});
            // Direct cast, so an unexpected reply type throws InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the fetch without blocking and without a token.
        /// </summary>
        public void GetObjectsAttachmentsAsync(string sessionId, string fileId) {
            this.GetObjectsAttachmentsAsync(sessionId, fileId, null);
        }
        
        /// <summary>
        /// Queues the fetch; the table reaches the caller only through
        /// GetObjectsAttachmentsCompleted.
        /// </summary>
        public void GetObjectsAttachmentsAsync(string sessionId, string fileId, object userState) {
            // Creates this operation's callback on first use.
            if ((this.GetObjectsAttachmentsOperationCompleted == null)) {
                this.GetObjectsAttachmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectsAttachmentsOperationCompleted);
            }
            this.InvokeAsync("GetObjectsAttachments", new object[] {
                        sessionId,
                        fileId}, this.GetObjectsAttachmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured at the start of the call.
        /// </summary>
        private void OnGetObjectsAttachmentsOperationCompleted(object arg) {
            if ((this.GetObjectsAttachmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, whose index 0 is the DataTable, when a handler is
                // attached.
                this.GetObjectsAttachmentsCompleted(this, new GetObjectsAttachmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
