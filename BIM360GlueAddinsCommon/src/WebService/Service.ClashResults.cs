namespace BIM360GlueAddinsCommon.WebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action and both namespaces must match the service contract exactly. With Wrapped
        /// style, the arguments travel inside an element named after the method in that namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetAllClashTests", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAllClashTests(string sessionId, string host, string modelVersionId) {
            // Invoke finds the call by this name, so the string must equal the C# method name. The
            // array must follow the parameter order. The call blocks until the reply or the client
            // Timeout (100 000 ms unless changed), and a server fault is thrown as SoapException.
            object[] results = this.Invoke("GetAllClashTests", new object[] {
                        sessionId,
                        host,
                        modelVersionId});
            // results[0] holds the return value; any out values follow in declaration order.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so overlapping calls made through this overload cannot be told
        /// apart in the completed event.
        /// </summary>
        public void GetAllClashTestsAsync(string sessionId, string host, string modelVersionId) {
            this.GetAllClashTestsAsync(sessionId, host, modelVersionId, null);
        }
        
        public void GetAllClashTestsAsync(string sessionId, string host, string modelVersionId, object userState) {
            // The callback delegate is built on the first async call and reused for every later
            // one.
            if ((this.GetAllClashTestsOperationCompleted == null)) {
                this.GetAllClashTestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllClashTestsOperationCompleted);
            }
            // Returns at once. Completion is posted through the SynchronizationContext current at
            // this call, so a call from the UI thread gets its event there.
            this.InvokeAsync("GetAllClashTests", new object[] {
                        sessionId,
                        host,
                        modelVersionId}, this.GetAllClashTestsOperationCompleted, userState);
        }
        
        private void OnGetAllClashTestsOperationCompleted(object arg) {
            // With no handler attached, the reply is dropped, including any error.
            if ((this.GetAllClashTestsCompleted != null)) {
                // Error, Cancelled and UserState pass through unchanged, so a failed call shows up
                // only in the event args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllClashTestsCompleted(this, new GetAllClashTestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetOneClashTest", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOneClashTest(string sessionId, string host, string testId) {
            // Same shape as GetAllClashTests, keyed by one test id instead of a model version.
            object[] results = this.Invoke("GetOneClashTest", new object[] {
                        sessionId,
                        host,
                        testId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetOneClashTestAsync(string sessionId, string host, string testId) {
            this.GetOneClashTestAsync(sessionId, host, testId, null);
        }
        
        public void GetOneClashTestAsync(string sessionId, string host, string testId, object userState) {
            if ((this.GetOneClashTestOperationCompleted == null)) {
                this.GetOneClashTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOneClashTestOperationCompleted);
            }
            this.InvokeAsync("GetOneClashTest", new object[] {
                        sessionId,
                        host,
                        testId}, this.GetOneClashTestOperationCompleted, userState);
        }
        
        private void OnGetOneClashTestOperationCompleted(object arg) {
            if ((this.GetOneClashTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOneClashTestCompleted(this, new GetOneClashTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three reply values: the bool return plus two out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetModelData", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetModelData(string sessionId, string host, string modelId, out int versionNumber, out string modelVersionId) {
            // Only the three in-parameters are sent; out parameters are not part of the request.
            object[] results = this.Invoke("GetModelData", new object[] {
                        sessionId,
                        host,
                        modelId});
            // Reply order is results[0] bool, results[1] versionNumber, results[2] modelVersionId.
            // A null in the int slot throws on unboxing.
            versionNumber = ((int)(results[1]));
            modelVersionId = ((string)(results[2]));
            // Both out values are assigned before the return is read, so a failed cast leaves the
            // method without a result.
            return ((bool)(results[0]));
        }
        
        public void GetModelDataAsync(string sessionId, string host, string modelId) {
            this.GetModelDataAsync(sessionId, host, modelId, null);
        }
        
        public void GetModelDataAsync(string sessionId, string host, string modelId, object userState) {
            if ((this.GetModelDataOperationCompleted == null)) {
                this.GetModelDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelDataOperationCompleted);
            }
            this.InvokeAsync("GetModelData", new object[] {
                        sessionId,
                        host,
                        modelId}, this.GetModelDataOperationCompleted, userState);
        }
        
        private void OnGetModelDataOperationCompleted(object arg) {
            if ((this.GetModelDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole results array, so they see the same slot order
                // as the synchronous call.
                this.GetModelDataCompleted(this, new GetModelDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataTable argument needs a TableName to be serialized; an unnamed table fails before
        /// the request is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/SaveClashResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SaveClashResults(string sessionId, string host, System.Data.DataTable clashResults) {
            // The whole table is sent in one request, so its size bounds the message size.
            object[] results = this.Invoke("SaveClashResults", new object[] {
                        sessionId,
                        host,
                        clashResults});
            // A null reply passes through this cast as null.
            return ((string[])(results[0]));
        }
        
        public void SaveClashResultsAsync(string sessionId, string host, System.Data.DataTable clashResults) {
            this.SaveClashResultsAsync(sessionId, host, clashResults, null);
        }
        
        public void SaveClashResultsAsync(string sessionId, string host, System.Data.DataTable clashResults, object userState) {
            if ((this.SaveClashResultsOperationCompleted == null)) {
                this.SaveClashResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClashResultsOperationCompleted);
            }
            this.InvokeAsync("SaveClashResults", new object[] {
                        sessionId,
                        host,
                        clashResults}, this.SaveClashResultsOperationCompleted, userState);
        }
        
        private void OnSaveClashResultsOperationCompleted(object arg) {
            if ((this.SaveClashResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveClashResultsCompleted(this, new SaveClashResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as SaveClashResults, including the TableName rule for the table; only
        /// the action differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/SaveMigratedClashResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SaveMigratedClashResults(string sessionId, string host, System.Data.DataTable clashResults) {
            object[] results = this.Invoke("SaveMigratedClashResults", new object[] {
                        sessionId,
                        host,
                        clashResults});
            return ((string[])(results[0]));
        }
        
        public void SaveMigratedClashResultsAsync(string sessionId, string host, System.Data.DataTable clashResults) {
            this.SaveMigratedClashResultsAsync(sessionId, host, clashResults, null);
        }
        
        public void SaveMigratedClashResultsAsync(string sessionId, string host, System.Data.DataTable clashResults, object userState) {
            if ((this.SaveMigratedClashResultsOperationCompleted == null)) {
                this.SaveMigratedClashResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveMigratedClashResultsOperationCompleted);
            }
            this.InvokeAsync("SaveMigratedClashResults", new object[] {
                        sessionId,
                        host,
                        clashResults}, this.SaveMigratedClashResultsOperationCompleted, userState);
        }
        
        private void OnSaveMigratedClashResultsOperationCompleted(object arg) {
            if ((this.SaveMigratedClashResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveMigratedClashResultsCompleted(this, new SaveMigratedClashResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// userToIds and resultIds are both string arrays, so swapping them still compiles; the
        /// array below must keep this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/NotifyOfClashResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime NotifyOfClashResults(string sessionId, string host, string[] userToIds, string[] resultIds, string userFromId, out string[] names) {
            object[] results = this.Invoke("NotifyOfClashResults", new object[] {
                        sessionId,
                        host,
                        userToIds,
                        resultIds,
                        userFromId});
            // names comes back in results[1]; results[0] is the DateTime return.
            names = ((string[])(results[1]));
            // Unboxing a null reply into DateTime throws.
            return ((System.DateTime)(results[0]));
        }
        
        public void NotifyOfClashResultsAsync(string sessionId, string host, string[] userToIds, string[] resultIds, string userFromId) {
            this.NotifyOfClashResultsAsync(sessionId, host, userToIds, resultIds, userFromId, null);
        }
        
        /// <summary>
        /// Each argument must sit in the same slot as in the synchronous call above.
        /// </summary>
        public void NotifyOfClashResultsAsync(string sessionId, string host, string[] userToIds, string[] resultIds, string userFromId, object userState) {
            if ((this.NotifyOfClashResultsOperationCompleted == null)) {
                this.NotifyOfClashResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotifyOfClashResultsOperationCompleted);
            }
            this.InvokeAsync("NotifyOfClashResults", new object[] {
                        sessionId,
                        host,
                        userToIds,
                        resultIds,
                        userFromId}, this.NotifyOfClashResultsOperationCompleted, userState);
        }
        
        private void OnNotifyOfClashResultsOperationCompleted(object arg) {
            if ((this.NotifyOfClashResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NotifyOfClashResultsCompleted(this, new NotifyOfClashResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six arguments go out. The reply holds a string array in results[0] and createdDate in
        /// results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/AddCommentToResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] AddCommentToResults(string sessionId, string host, string userId, string[] resultIds, string commentText, bool wipeOld, out System.DateTime createdDate) {
            // wipeOld is sent as a plain bool; its effect is decided by the service.
            object[] results = this.Invoke("AddCommentToResults", new object[] {
                        sessionId,
                        host,
                        userId,
                        resultIds,
                        commentText,
                        wipeOld});
            // A null in the DateTime slot throws on unboxing before the ids are returned.
            createdDate = ((System.DateTime)(results[1]));
            return ((string[])(results[0]));
        }
        
        public void AddCommentToResultsAsync(string sessionId, string host, string userId, string[] resultIds, string commentText, bool wipeOld) {
            this.AddCommentToResultsAsync(sessionId, host, userId, resultIds, commentText, wipeOld, null);
        }
        
        public void AddCommentToResultsAsync(string sessionId, string host, string userId, string[] resultIds, string commentText, bool wipeOld, object userState) {
            if ((this.AddCommentToResultsOperationCompleted == null)) {
                this.AddCommentToResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCommentToResultsOperationCompleted);
            }
            this.InvokeAsync("AddCommentToResults", new object[] {
                        sessionId,
                        host,
                        userId,
                        resultIds,
                        commentText,
                        wipeOld}, this.AddCommentToResultsOperationCompleted, userState);
        }
        
        private void OnAddCommentToResultsOperationCompleted(object arg) {
            if ((this.AddCommentToResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCommentToResultsCompleted(this, new AddCommentToResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two tables come back: the return value and notifies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetResultsForClashVersion", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetResultsForClashVersion(string sessionId, string host, string clashVersionId, string userId, out System.Data.DataTable notifies) {
            object[] results = this.Invoke("GetResultsForClashVersion", new object[] {
                        sessionId,
                        host,
                        clashVersionId,
                        userId});
            // notifies arrives second; the main table is results[0].
            notifies = ((System.Data.DataTable)(results[1]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetResultsForClashVersionAsync(string sessionId, string host, string clashVersionId, string userId) {
            this.GetResultsForClashVersionAsync(sessionId, host, clashVersionId, userId, null);
        }
        
        public void GetResultsForClashVersionAsync(string sessionId, string host, string clashVersionId, string userId, object userState) {
            if ((this.GetResultsForClashVersionOperationCompleted == null)) {
                this.GetResultsForClashVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResultsForClashVersionOperationCompleted);
            }
            this.InvokeAsync("GetResultsForClashVersion", new object[] {
                        sessionId,
                        host,
                        clashVersionId,
                        userId}, this.GetResultsForClashVersionOperationCompleted, userState);
        }
        
        private void OnGetResultsForClashVersionOperationCompleted(object arg) {
            if ((this.GetResultsForClashVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResultsForClashVersionCompleted(this, new GetResultsForClashVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string return is results[0] and versionNumber is results[1].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetLatestModelForVersion", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestModelForVersion(string sessionId, string host, string modelVersionId, out int versionNumber) {
            object[] results = this.Invoke("GetLatestModelForVersion", new object[] {
                        sessionId,
                        host,
                        modelVersionId});
            // Unboxing a null into int throws here, before the string is returned.
            versionNumber = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetLatestModelForVersionAsync(string sessionId, string host, string modelVersionId) {
            this.GetLatestModelForVersionAsync(sessionId, host, modelVersionId, null);
        }
        
        public void GetLatestModelForVersionAsync(string sessionId, string host, string modelVersionId, object userState) {
            if ((this.GetLatestModelForVersionOperationCompleted == null)) {
                this.GetLatestModelForVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestModelForVersionOperationCompleted);
            }
            this.InvokeAsync("GetLatestModelForVersion", new object[] {
                        sessionId,
                        host,
                        modelVersionId}, this.GetLatestModelForVersionOperationCompleted, userState);
        }
        
        private void OnGetLatestModelForVersionOperationCompleted(object arg) {
            if ((this.GetLatestModelForVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestModelForVersionCompleted(this, new GetLatestModelForVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All seven arguments are strings, so a swapped pair still compiles. The array order must
        /// match the parameter list exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/DeleteClashTest", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteClashTest(string sessionId, string host, string testId, string modelId, string testName, string userName, string projectId) {
            // No return value, so the results array is not read.
            this.Invoke("DeleteClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        modelId,
                        testName,
                        userName,
                        projectId});
        }
        
        public void DeleteClashTestAsync(string sessionId, string host, string testId, string modelId, string testName, string userName, string projectId) {
            this.DeleteClashTestAsync(sessionId, host, testId, modelId, testName, userName, projectId, null);
        }
        
        /// <summary>
        /// Same argument order as the synchronous call; userState goes last and is not sent.
        /// </summary>
        public void DeleteClashTestAsync(string sessionId, string host, string testId, string modelId, string testName, string userName, string projectId, object userState) {
            if ((this.DeleteClashTestOperationCompleted == null)) {
                this.DeleteClashTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteClashTestOperationCompleted);
            }
            this.InvokeAsync("DeleteClashTest", new object[] {
                        sessionId,
                        host,
                        testId,
                        modelId,
                        testName,
                        userName,
                        projectId}, this.DeleteClashTestOperationCompleted, userState);
        }
        
        private void OnDeleteClashTestOperationCompleted(object arg) {
            if ((this.DeleteClashTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, completion uses plain AsyncCompletedEventArgs.
                this.DeleteClashTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by project id rather than model version, unlike GetAllClashTests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetAllClashTestVersionsForProject", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAllClashTestVersionsForProject(string sessionId, string host, string projectId) {
            object[] results = this.Invoke("GetAllClashTestVersionsForProject", new object[] {
                        sessionId,
                        host,
                        projectId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetAllClashTestVersionsForProjectAsync(string sessionId, string host, string projectId) {
            this.GetAllClashTestVersionsForProjectAsync(sessionId, host, projectId, null);
        }
        
        public void GetAllClashTestVersionsForProjectAsync(string sessionId, string host, string projectId, object userState) {
            if ((this.GetAllClashTestVersionsForProjectOperationCompleted == null)) {
                this.GetAllClashTestVersionsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllClashTestVersionsForProjectOperationCompleted);
            }
            this.InvokeAsync("GetAllClashTestVersionsForProject", new object[] {
                        sessionId,
                        host,
                        projectId}, this.GetAllClashTestVersionsForProjectOperationCompleted, userState);
        }
        
        private void OnGetAllClashTestVersionsForProjectOperationCompleted(object arg) {
            if ((this.GetAllClashTestVersionsForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllClashTestVersionsForProjectCompleted(this, new GetAllClashTestVersionsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// versionId is sent under that element name; the parameter name is part of the wire
        /// contract under Wrapped style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetPinpointResultsForResultSet", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPinpointResultsForResultSet(string sessionId, string host, string versionId) {
            object[] results = this.Invoke("GetPinpointResultsForResultSet", new object[] {
                        sessionId,
                        host,
                        versionId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPinpointResultsForResultSetAsync(string sessionId, string host, string versionId) {
            this.GetPinpointResultsForResultSetAsync(sessionId, host, versionId, null);
        }
        
        public void GetPinpointResultsForResultSetAsync(string sessionId, string host, string versionId, object userState) {
            if ((this.GetPinpointResultsForResultSetOperationCompleted == null)) {
                this.GetPinpointResultsForResultSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPinpointResultsForResultSetOperationCompleted);
            }
            this.InvokeAsync("GetPinpointResultsForResultSet", new object[] {
                        sessionId,
                        host,
                        versionId}, this.GetPinpointResultsForResultSetOperationCompleted, userState);
        }
        
        private void OnGetPinpointResultsForResultSetOperationCompleted(object arg) {
            if ((this.GetPinpointResultsForResultSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPinpointResultsForResultSetCompleted(this, new GetPinpointResultsForResultSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// resultIds goes out as one array argument in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetClashCommentsForResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetClashCommentsForResults(string sessionId, string host, string[] resultIds) {
            object[] results = this.Invoke("GetClashCommentsForResults", new object[] {
                        sessionId,
                        host,
                        resultIds});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetClashCommentsForResultsAsync(string sessionId, string host, string[] resultIds) {
            this.GetClashCommentsForResultsAsync(sessionId, host, resultIds, null);
        }
        
        public void GetClashCommentsForResultsAsync(string sessionId, string host, string[] resultIds, object userState) {
            if ((this.GetClashCommentsForResultsOperationCompleted == null)) {
                this.GetClashCommentsForResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClashCommentsForResultsOperationCompleted);
            }
            this.InvokeAsync("GetClashCommentsForResults", new object[] {
                        sessionId,
                        host,
                        resultIds}, this.GetClashCommentsForResultsOperationCompleted, userState);
        }
        
        private void OnGetClashCommentsForResultsOperationCompleted(object arg) {
            if ((this.GetClashCommentsForResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClashCommentsForResultsCompleted(this, new GetClashCommentsForResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetClashCommentsForResults; only the action and the returned table
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetClashNotificationsForResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetClashNotificationsForResults(string sessionId, string host, string[] resultIds) {
            object[] results = this.Invoke("GetClashNotificationsForResults", new object[] {
                        sessionId,
                        host,
                        resultIds});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetClashNotificationsForResultsAsync(string sessionId, string host, string[] resultIds) {
            this.GetClashNotificationsForResultsAsync(sessionId, host, resultIds, null);
        }
        
        public void GetClashNotificationsForResultsAsync(string sessionId, string host, string[] resultIds, object userState) {
            if ((this.GetClashNotificationsForResultsOperationCompleted == null)) {
                this.GetClashNotificationsForResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClashNotificationsForResultsOperationCompleted);
            }
            this.InvokeAsync("GetClashNotificationsForResults", new object[] {
                        sessionId,
                        host,
                        resultIds}, this.GetClashNotificationsForResultsOperationCompleted, userState);
        }
        
        private void OnGetClashNotificationsForResultsOperationCompleted(object arg) {
            if ((this.GetClashNotificationsForResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClashNotificationsForResultsCompleted(this, new GetClashNotificationsForResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single int comes back in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetMaxModelVersionNumber", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxModelVersionNumber(string sessionId, string host, string modelVersionId) {
            object[] results = this.Invoke("GetMaxModelVersionNumber", new object[] {
                        sessionId,
                        host,
                        modelVersionId});
            // A null reply throws on unboxing.
            return ((int)(results[0]));
        }
        
        public void GetMaxModelVersionNumberAsync(string sessionId, string host, string modelVersionId) {
            this.GetMaxModelVersionNumberAsync(sessionId, host, modelVersionId, null);
        }
        
        public void GetMaxModelVersionNumberAsync(string sessionId, string host, string modelVersionId, object userState) {
            if ((this.GetMaxModelVersionNumberOperationCompleted == null)) {
                this.GetMaxModelVersionNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxModelVersionNumberOperationCompleted);
            }
            this.InvokeAsync("GetMaxModelVersionNumber", new object[] {
                        sessionId,
                        host,
                        modelVersionId}, this.GetMaxModelVersionNumberOperationCompleted, userState);
        }
        
        private void OnGetMaxModelVersionNumberOperationCompleted(object arg) {
            if ((this.GetMaxModelVersionNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxModelVersionNumberCompleted(this, new GetMaxModelVersionNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// status is sent as free text; the shown code does not check it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/SetStatusToResults", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime SetStatusToResults(string sessionId, string host, string[] resultIds, string status) {
            object[] results = this.Invoke("SetStatusToResults", new object[] {
                        sessionId,
                        host,
                        resultIds,
                        status});
            // results[0] must be a DateTime; a null throws on unboxing.
            return ((System.DateTime)(results[0]));
        }
        
        public void SetStatusToResultsAsync(string sessionId, string host, string[] resultIds, string status) {
            this.SetStatusToResultsAsync(sessionId, host, resultIds, status, null);
        }
        
        public void SetStatusToResultsAsync(string sessionId, string host, string[] resultIds, string status, object userState) {
            if ((this.SetStatusToResultsOperationCompleted == null)) {
                this.SetStatusToResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetStatusToResultsOperationCompleted);
            }
            this.InvokeAsync("SetStatusToResults", new object[] {
                        sessionId,
                        host,
                        resultIds,
                        status}, this.SetStatusToResultsOperationCompleted, userState);
        }
        
        private void OnSetStatusToResultsOperationCompleted(object arg) {
            if ((this.SetStatusToResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetStatusToResultsCompleted(this, new SetStatusToResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// modelId and viewId are both strings and must stay in this order in the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/GetClashItemByViewId", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetClashItemByViewId(string sessionId, string host, string modelId, string viewId) {
            object[] results = this.Invoke("GetClashItemByViewId", new object[] {
                        sessionId,
                        host,
                        modelId,
                        viewId});
            return ((string[])(results[0]));
        }
        
        public void GetClashItemByViewIdAsync(string sessionId, string host, string modelId, string viewId) {
            this.GetClashItemByViewIdAsync(sessionId, host, modelId, viewId, null);
        }
        
        public void GetClashItemByViewIdAsync(string sessionId, string host, string modelId, string viewId, object userState) {
            if ((this.GetClashItemByViewIdOperationCompleted == null)) {
                this.GetClashItemByViewIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClashItemByViewIdOperationCompleted);
            }
            this.InvokeAsync("GetClashItemByViewId", new object[] {
                        sessionId,
                        host,
                        modelId,
                        viewId}, this.GetClashItemByViewIdOperationCompleted, userState);
        }
        
        private void OnGetClashItemByViewIdOperationCompleted(object arg) {
            if ((this.GetClashItemByViewIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClashItemByViewIdCompleted(this, new GetClashItemByViewIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a project id, like GetAllClashTestVersionsForProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://clash-service.example/ListCMiCRFIs", RequestNamespace="http://clash-service.example", ResponseNamespace="http://clash-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ListCMiCRFIs(string sessionId, string host, string projectId) {
            object[] results = this.Invoke("ListCMiCRFIs", new object[] {
                        sessionId,
                        host,
                        projectId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void ListCMiCRFIsAsync(string sessionId, string host, string projectId) {
            this.ListCMiCRFIsAsync(sessionId, host, projectId, null);
        }
        
        public void ListCMiCRFIsAsync(string sessionId, string host, string projectId, object userState) {
            // The completion delegate points at OnListCMiCRFIsOperationCompleted and is built
            // once, like the others.
            if ((this.ListCMiCRFIsOperationCompleted == null)) {
                this.ListCMiCRFIsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListCMiCRFIsOperationCompleted);
            }
            // Returns at once; the reply arrives only through the completion delegate above.
            this.InvokeAsync("ListCMiCRFIs", new object[] {
                        sessionId,
                        host,
                        projectId}, this.ListCMiCRFIsOperationCompleted, userState);
        }
    }
}
