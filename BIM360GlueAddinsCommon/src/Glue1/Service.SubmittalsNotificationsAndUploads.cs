namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Data;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://glue-service.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IRecent))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void AddSubmittalAsync(string sessionId, string projectId, string[] modelIds, string[] modelNames, object userState) {
            if ((this.AddSubmittalOperationCompleted == null)) {
                this.AddSubmittalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSubmittalOperationCompleted);
            }
            this.InvokeAsync("AddSubmittal", new object[] {
                        sessionId,
                        projectId,
                        modelIds,
                        modelNames}, this.AddSubmittalOperationCompleted, userState);
        }
        
        private void OnAddSubmittalOperationCompleted(object arg) {
            if ((this.AddSubmittalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSubmittalCompleted(this, new AddSubmittalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ReadProlianceSubmittal", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProlianceSubmittal ReadProlianceSubmittal(string sessionId, string projectId, string docGuid) {
            object[] results = this.Invoke("ReadProlianceSubmittal", new object[] {
                        sessionId,
                        projectId,
                        docGuid});
            return ((ProlianceSubmittal)(results[0]));
        }
        
        /// <remarks/>
        public void ReadProlianceSubmittalAsync(string sessionId, string projectId, string docGuid) {
            this.ReadProlianceSubmittalAsync(sessionId, projectId, docGuid, null);
        }
        
        /// <remarks/>
        public void ReadProlianceSubmittalAsync(string sessionId, string projectId, string docGuid, object userState) {
            if ((this.ReadProlianceSubmittalOperationCompleted == null)) {
                this.ReadProlianceSubmittalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadProlianceSubmittalOperationCompleted);
            }
            this.InvokeAsync("ReadProlianceSubmittal", new object[] {
                        sessionId,
                        projectId,
                        docGuid}, this.ReadProlianceSubmittalOperationCompleted, userState);
        }
        
        private void OnReadProlianceSubmittalOperationCompleted(object arg) {
            if ((this.ReadProlianceSubmittalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadProlianceSubmittalCompleted(this, new ReadProlianceSubmittalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ListProlianceSubmittals", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ListProlianceSubmittals(string sessionId, string projectId) {
            object[] results = this.Invoke("ListProlianceSubmittals", new object[] {
                        sessionId,
                        projectId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void ListProlianceSubmittalsAsync(string sessionId, string projectId) {
            this.ListProlianceSubmittalsAsync(sessionId, projectId, null);
        }
        
        /// <remarks/>
        public void ListProlianceSubmittalsAsync(string sessionId, string projectId, object userState) {
            if ((this.ListProlianceSubmittalsOperationCompleted == null)) {
                this.ListProlianceSubmittalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListProlianceSubmittalsOperationCompleted);
            }
            this.InvokeAsync("ListProlianceSubmittals", new object[] {
                        sessionId,
                        projectId}, this.ListProlianceSubmittalsOperationCompleted, userState);
        }
        
        private void OnListProlianceSubmittalsOperationCompleted(object arg) {
            if ((this.ListProlianceSubmittalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListProlianceSubmittalsCompleted(this, new ListProlianceSubmittalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ListProlianceProjects", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        public string[][] ListProlianceProjects(string sessionId) {
            object[] results = this.Invoke("ListProlianceProjects", new object[] {
                        sessionId});
            return ((string[][])(results[0]));
        }
        
        /// <remarks/>
        public void ListProlianceProjectsAsync(string sessionId) {
            this.ListProlianceProjectsAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void ListProlianceProjectsAsync(string sessionId, object userState) {
            if ((this.ListProlianceProjectsOperationCompleted == null)) {
                this.ListProlianceProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListProlianceProjectsOperationCompleted);
            }
            this.InvokeAsync("ListProlianceProjects", new object[] {
                        sessionId}, this.ListProlianceProjectsOperationCompleted, userState);
        }
        
        private void OnListProlianceProjectsOperationCompleted(object arg) {
            if ((this.ListProlianceProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListProlianceProjectsCompleted(this, new ListProlianceProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/GetWebServiceAssemblyVersion", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebServiceAssemblyVersion() {
            object[] results = this.Invoke("GetWebServiceAssemblyVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceAssemblyVersionAsync() {
            this.GetWebServiceAssemblyVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetWebServiceAssemblyVersionAsync(object userState) {
            if ((this.GetWebServiceAssemblyVersionOperationCompleted == null)) {
                this.GetWebServiceAssemblyVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceAssemblyVersionOperationCompleted);
            }
            this.InvokeAsync("GetWebServiceAssemblyVersion", new object[0], this.GetWebServiceAssemblyVersionOperationCompleted, userState);
        }
        
        private void OnGetWebServiceAssemblyVersionOperationCompleted(object arg) {
            if ((this.GetWebServiceAssemblyVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServiceAssemblyVersionCompleted(this, new GetWebServiceAssemblyVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/AddProjectMigrationRequest", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProjectMigrationRequest(string sessionId, string migration_options, string glue_company_id, string glue_project_id, string glue_project_name, string glue_requesting_user, string glue_requesting_user_email) {
            this.Invoke("AddProjectMigrationRequest", new object[] {
                        sessionId,
                        migration_options,
                        glue_company_id,
                        glue_project_id,
                        glue_project_name,
                        glue_requesting_user,
                        glue_requesting_user_email});
        }
        
        /// <remarks/>
        public void AddProjectMigrationRequestAsync(string sessionId, string migration_options, string glue_company_id, string glue_project_id, string glue_project_name, string glue_requesting_user, string glue_requesting_user_email) {
            this.AddProjectMigrationRequestAsync(sessionId, migration_options, glue_company_id, glue_project_id, glue_project_name, glue_requesting_user, glue_requesting_user_email, null);
        }
        
        /// <remarks/>
        public void AddProjectMigrationRequestAsync(string sessionId, string migration_options, string glue_company_id, string glue_project_id, string glue_project_name, string glue_requesting_user, string glue_requesting_user_email, object userState) {
            if ((this.AddProjectMigrationRequestOperationCompleted == null)) {
                this.AddProjectMigrationRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProjectMigrationRequestOperationCompleted);
            }
            this.InvokeAsync("AddProjectMigrationRequest", new object[] {
                        sessionId,
                        migration_options,
                        glue_company_id,
                        glue_project_id,
                        glue_project_name,
                        glue_requesting_user,
                        glue_requesting_user_email}, this.AddProjectMigrationRequestOperationCompleted, userState);
        }
        
        private void OnAddProjectMigrationRequestOperationCompleted(object arg) {
            if ((this.AddProjectMigrationRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddProjectMigrationRequestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/GetProjectMigrationStatus", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProjectMigrationStatus(string sessionId, string glue_project_id) {
            object[] results = this.Invoke("GetProjectMigrationStatus", new object[] {
                        sessionId,
                        glue_project_id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectMigrationStatusAsync(string sessionId, string glue_project_id) {
            this.GetProjectMigrationStatusAsync(sessionId, glue_project_id, null);
        }
        
        /// <remarks/>
        public void GetProjectMigrationStatusAsync(string sessionId, string glue_project_id, object userState) {
            if ((this.GetProjectMigrationStatusOperationCompleted == null)) {
                this.GetProjectMigrationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMigrationStatusOperationCompleted);
            }
            this.InvokeAsync("GetProjectMigrationStatus", new object[] {
                        sessionId,
                        glue_project_id}, this.GetProjectMigrationStatusOperationCompleted, userState);
        }
        
        private void OnGetProjectMigrationStatusOperationCompleted(object arg) {
            if ((this.GetProjectMigrationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectMigrationStatusCompleted(this, new GetProjectMigrationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/GetUserNotificationIndicatorForProject", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserNotificationIndicatorForProject(string sessionId, string userId, string projectId) {
            object[] results = this.Invoke("GetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        userId,
                        projectId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserNotificationIndicatorForProjectAsync(string sessionId, string userId, string projectId) {
            this.GetUserNotificationIndicatorForProjectAsync(sessionId, userId, projectId, null);
        }
        
        /// <remarks/>
        public void GetUserNotificationIndicatorForProjectAsync(string sessionId, string userId, string projectId, object userState) {
            if ((this.GetUserNotificationIndicatorForProjectOperationCompleted == null)) {
                this.GetUserNotificationIndicatorForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserNotificationIndicatorForProjectOperationCompleted);
            }
            this.InvokeAsync("GetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        userId,
                        projectId}, this.GetUserNotificationIndicatorForProjectOperationCompleted, userState);
        }
        
        private void OnGetUserNotificationIndicatorForProjectOperationCompleted(object arg) {
            if ((this.GetUserNotificationIndicatorForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserNotificationIndicatorForProjectCompleted(this, new GetUserNotificationIndicatorForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/SetUserNotificationIndicatorForProject", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserNotificationIndicatorForProject(string sessionId, string userId, string projectId, int indicator) {
            this.Invoke("SetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        userId,
                        projectId,
                        indicator});
        }
        
        /// <remarks/>
        public void SetUserNotificationIndicatorForProjectAsync(string sessionId, string userId, string projectId, int indicator) {
            this.SetUserNotificationIndicatorForProjectAsync(sessionId, userId, projectId, indicator, null);
        }
        
        /// <remarks/>
        public void SetUserNotificationIndicatorForProjectAsync(string sessionId, string userId, string projectId, int indicator, object userState) {
            if ((this.SetUserNotificationIndicatorForProjectOperationCompleted == null)) {
                this.SetUserNotificationIndicatorForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserNotificationIndicatorForProjectOperationCompleted);
            }
            this.InvokeAsync("SetUserNotificationIndicatorForProject", new object[] {
                        sessionId,
                        userId,
                        projectId,
                        indicator}, this.SetUserNotificationIndicatorForProjectOperationCompleted, userState);
        }
        
        private void OnSetUserNotificationIndicatorForProjectOperationCompleted(object arg) {
            if ((this.SetUserNotificationIndicatorForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserNotificationIndicatorForProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/SendNotifications", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendNotifications(string sessionId, string projectId, string[] selectedRecords, string[] recordDescritpions, string[] recordCreators, string[] selectedUsersEmail, string[] selectedUsersNames, string[] additionalEmails, string customizedText) {
            this.Invoke("SendNotifications", new object[] {
                        sessionId,
                        projectId,
                        selectedRecords,
                        recordDescritpions,
                        recordCreators,
                        selectedUsersEmail,
                        selectedUsersNames,
                        additionalEmails,
                        customizedText});
        }
        
        /// <remarks/>
        public void SendNotificationsAsync(string sessionId, string projectId, string[] selectedRecords, string[] recordDescritpions, string[] recordCreators, string[] selectedUsersEmail, string[] selectedUsersNames, string[] additionalEmails, string customizedText) {
            this.SendNotificationsAsync(sessionId, projectId, selectedRecords, recordDescritpions, recordCreators, selectedUsersEmail, selectedUsersNames, additionalEmails, customizedText, null);
        }
        
        /// <remarks/>
        public void SendNotificationsAsync(string sessionId, string projectId, string[] selectedRecords, string[] recordDescritpions, string[] recordCreators, string[] selectedUsersEmail, string[] selectedUsersNames, string[] additionalEmails, string customizedText, object userState) {
            if ((this.SendNotificationsOperationCompleted == null)) {
                this.SendNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNotificationsOperationCompleted);
            }
            this.InvokeAsync("SendNotifications", new object[] {
                        sessionId,
                        projectId,
                        selectedRecords,
                        recordDescritpions,
                        recordCreators,
                        selectedUsersEmail,
                        selectedUsersNames,
                        additionalEmails,
                        customizedText}, this.SendNotificationsOperationCompleted, userState);
        }
        
        private void OnSendNotificationsOperationCompleted(object arg) {
            if ((this.SendNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNotificationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ShrinkURL", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShrinkURL(string sessionId, string url) {
            object[] results = this.Invoke("ShrinkURL", new object[] {
                        sessionId,
                        url});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ShrinkURLAsync(string sessionId, string url) {
            this.ShrinkURLAsync(sessionId, url, null);
        }
        
        /// <remarks/>
        public void ShrinkURLAsync(string sessionId, string url, object userState) {
            if ((this.ShrinkURLOperationCompleted == null)) {
                this.ShrinkURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShrinkURLOperationCompleted);
            }
            this.InvokeAsync("ShrinkURL", new object[] {
                        sessionId,
                        url}, this.ShrinkURLOperationCompleted, userState);
        }
        
        private void OnShrinkURLOperationCompleted(object arg) {
            if ((this.ShrinkURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShrinkURLCompleted(this, new ShrinkURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ExpandURL", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExpandURL(string sessionId, string url) {
            object[] results = this.Invoke("ExpandURL", new object[] {
                        sessionId,
                        url});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExpandURLAsync(string sessionId, string url) {
            this.ExpandURLAsync(sessionId, url, null);
        }
        
        /// <remarks/>
        public void ExpandURLAsync(string sessionId, string url, object userState) {
            if ((this.ExpandURLOperationCompleted == null)) {
                this.ExpandURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpandURLOperationCompleted);
            }
            this.InvokeAsync("ExpandURL", new object[] {
                        sessionId,
                        url}, this.ExpandURLOperationCompleted, userState);
        }
        
        private void OnExpandURLOperationCompleted(object arg) {
            if ((this.ExpandURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpandURLCompleted(this, new ExpandURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/GetUploadFilePath", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUploadFilePath(string sessionId, string projectId, string projectName, string parentFolderId, string fileName, out bool fileExists, out string oldFileFolderId, out string oldFileFolderPath) {
            object[] results = this.Invoke("GetUploadFilePath", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        parentFolderId,
                        fileName});
            fileExists = ((bool)(results[1]));
            oldFileFolderId = ((string)(results[2]));
            oldFileFolderPath = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUploadFilePathAsync(string sessionId, string projectId, string projectName, string parentFolderId, string fileName) {
            this.GetUploadFilePathAsync(sessionId, projectId, projectName, parentFolderId, fileName, null);
        }
        
        /// <remarks/>
        public void GetUploadFilePathAsync(string sessionId, string projectId, string projectName, string parentFolderId, string fileName, object userState) {
            if ((this.GetUploadFilePathOperationCompleted == null)) {
                this.GetUploadFilePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadFilePathOperationCompleted);
            }
            this.InvokeAsync("GetUploadFilePath", new object[] {
                        sessionId,
                        projectId,
                        projectName,
                        parentFolderId,
                        fileName}, this.GetUploadFilePathOperationCompleted, userState);
        }
        
        private void OnGetUploadFilePathOperationCompleted(object arg) {
            if ((this.GetUploadFilePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadFilePathCompleted(this, new GetUploadFilePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/UploadNextFileChunk", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadNextFileChunk(string sessionId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, string filePath, int chunkSize) {
            this.Invoke("UploadNextFileChunk", new object[] {
                        sessionId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize});
        }
        
        /// <remarks/>
        public void UploadNextFileChunkAsync(string sessionId, byte[] data, int chunkIndex, string filePath, int chunkSize) {
            this.UploadNextFileChunkAsync(sessionId, data, chunkIndex, filePath, chunkSize, null);
        }
        
        /// <remarks/>
        public void UploadNextFileChunkAsync(string sessionId, byte[] data, int chunkIndex, string filePath, int chunkSize, object userState) {
            if ((this.UploadNextFileChunkOperationCompleted == null)) {
                this.UploadNextFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextFileChunkOperationCompleted);
            }
            this.InvokeAsync("UploadNextFileChunk", new object[] {
                        sessionId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize}, this.UploadNextFileChunkOperationCompleted, userState);
        }
        
        private void OnUploadNextFileChunkOperationCompleted(object arg) {
            if ((this.UploadNextFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNextFileChunkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/UploadNextChunkWithOutParse", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadNextChunkWithOutParse(string sessionId, string projectId, string fileName, string parentId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            object[] results = this.Invoke("UploadNextChunkWithOutParse", new object[] {
                        sessionId,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadNextChunkWithOutParseAsync(string sessionId, string projectId, string fileName, string parentId, byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            this.UploadNextChunkWithOutParseAsync(sessionId, projectId, fileName, parentId, data, chunkIndex, filePath, chunkSize, lastChunk, null);
        }
        
        /// <remarks/>
        public void UploadNextChunkWithOutParseAsync(string sessionId, string projectId, string fileName, string parentId, byte[] data, long chunkIndex, string filePath, int chunkSize, bool lastChunk, object userState) {
            if ((this.UploadNextChunkWithOutParseOperationCompleted == null)) {
                this.UploadNextChunkWithOutParseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextChunkWithOutParseOperationCompleted);
            }
            this.InvokeAsync("UploadNextChunkWithOutParse", new object[] {
                        sessionId,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk}, this.UploadNextChunkWithOutParseOperationCompleted, userState);
        }
        
        private void OnUploadNextChunkWithOutParseOperationCompleted(object arg) {
            if ((this.UploadNextChunkWithOutParseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNextChunkWithOutParseCompleted(this, new UploadNextChunkWithOutParseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/UploadNextChunk", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadNextChunk(string sessionId, string projectId, string fileName, string parentId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, int chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            object[] results = this.Invoke("UploadNextChunk", new object[] {
                        sessionId,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadNextChunkAsync(string sessionId, string projectId, string fileName, string parentId, byte[] data, int chunkIndex, string filePath, int chunkSize, bool lastChunk) {
            this.UploadNextChunkAsync(sessionId, projectId, fileName, parentId, data, chunkIndex, filePath, chunkSize, lastChunk, null);
        }
        
        /// <remarks/>
        public void UploadNextChunkAsync(string sessionId, string projectId, string fileName, string parentId, byte[] data, int chunkIndex, string filePath, int chunkSize, bool lastChunk, object userState) {
            if ((this.UploadNextChunkOperationCompleted == null)) {
                this.UploadNextChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadNextChunkOperationCompleted);
            }
            this.InvokeAsync("UploadNextChunk", new object[] {
                        sessionId,
                        projectId,
                        fileName,
                        parentId,
                        data,
                        chunkIndex,
                        filePath,
                        chunkSize,
                        lastChunk}, this.UploadNextChunkOperationCompleted, userState);
        }
        
        private void OnUploadNextChunkOperationCompleted(object arg) {
            if ((this.UploadNextChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadNextChunkCompleted(this, new UploadNextChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/GetFileStatus", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFileStatus(string sessionId, string projectName, string fileId) {
            object[] results = this.Invoke("GetFileStatus", new object[] {
                        sessionId,
                        projectName,
                        fileId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileStatusAsync(string sessionId, string projectName, string fileId) {
            this.GetFileStatusAsync(sessionId, projectName, fileId, null);
        }
        
        /// <remarks/>
        public void GetFileStatusAsync(string sessionId, string projectName, string fileId, object userState) {
            if ((this.GetFileStatusOperationCompleted == null)) {
                this.GetFileStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileStatusOperationCompleted);
            }
            this.InvokeAsync("GetFileStatus", new object[] {
                        sessionId,
                        projectName,
                        fileId}, this.GetFileStatusOperationCompleted, userState);
        }
        
        private void OnGetFileStatusOperationCompleted(object arg) {
            if ((this.GetFileStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileStatusCompleted(this, new GetFileStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://glue-service.example/ParseFileByID", RequestNamespace="http://glue-service.example", ResponseNamespace="http://glue-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ParseFileByID(string sessionId, string projectName, bool checkForXrefs, ref string fileId, ref System.Data.DataTable missingXRefsInformation, ref string missingOEinfo) {
            object[] results = this.Invoke("ParseFileByID", new object[] {
                        sessionId,
                        projectName,
                        checkForXrefs,
                        fileId,
                        missingXRefsInformation,
                        missingOEinfo});
            fileId = ((string)(results[1]));
            missingXRefsInformation = ((System.Data.DataTable)(results[2]));
            missingOEinfo = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ParseFileByIDAsync(string sessionId, string projectName, bool checkForXrefs, string fileId, System.Data.DataTable missingXRefsInformation, string missingOEinfo) {
            this.ParseFileByIDAsync(sessionId, projectName, checkForXrefs, fileId, missingXRefsInformation, missingOEinfo, null);
        }
        
        /// <remarks/>
        public void ParseFileByIDAsync(string sessionId, string projectName, bool checkForXrefs, string fileId, System.Data.DataTable missingXRefsInformation, string missingOEinfo, object userState) {
            if ((this.ParseFileByIDOperationCompleted == null)) {
                this.ParseFileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParseFileByIDOperationCompleted);
            }
            this.InvokeAsync("ParseFileByID", new object[] {
                        sessionId,
                        projectName,
                        checkForXrefs,
                        fileId,
                        missingXRefsInformation,
                        missingOEinfo}, this.ParseFileByIDOperationCompleted, userState);
        }
    }
}
