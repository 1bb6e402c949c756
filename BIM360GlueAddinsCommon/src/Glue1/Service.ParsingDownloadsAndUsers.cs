namespace BIM360GlueAddinsCommon.Glue1 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://service-host.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IRecent))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private void OnParseFileByIDOperationCompleted(object arg) {
            if ((this.ParseFileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParseFileByIDCompleted(this, new ParseFileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/UpdateFileParsingStatus", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFileParsingStatus(string sessionId, string fileId, short parsedStatus) {
            this.Invoke("UpdateFileParsingStatus", new object[] {
                        sessionId,
                        fileId,
                        parsedStatus});
        }
        
        public void UpdateFileParsingStatusAsync(string sessionId, string fileId, short parsedStatus) {
            this.UpdateFileParsingStatusAsync(sessionId, fileId, parsedStatus, null);
        }
        
        public void UpdateFileParsingStatusAsync(string sessionId, string fileId, short parsedStatus, object userState) {
            if ((this.UpdateFileParsingStatusOperationCompleted == null)) {
                this.UpdateFileParsingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFileParsingStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateFileParsingStatus", new object[] {
                        sessionId,
                        fileId,
                        parsedStatus}, this.UpdateFileParsingStatusOperationCompleted, userState);
        }
        
        private void OnUpdateFileParsingStatusOperationCompleted(object arg) {
            if ((this.UpdateFileParsingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFileParsingStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/AddFileToParsingQueue", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddFileToParsingQueue(string sessionId, string projectName, string fileId, System.Data.DataTable missingXRefsInformation) {
            this.Invoke("AddFileToParsingQueue", new object[] {
                        sessionId,
                        projectName,
                        fileId,
                        missingXRefsInformation});
        }
        
        public void AddFileToParsingQueueAsync(string sessionId, string projectName, string fileId, System.Data.DataTable missingXRefsInformation) {
            this.AddFileToParsingQueueAsync(sessionId, projectName, fileId, missingXRefsInformation, null);
        }
        
        public void AddFileToParsingQueueAsync(string sessionId, string projectName, string fileId, System.Data.DataTable missingXRefsInformation, object userState) {
            if ((this.AddFileToParsingQueueOperationCompleted == null)) {
                this.AddFileToParsingQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFileToParsingQueueOperationCompleted);
            }
            this.InvokeAsync("AddFileToParsingQueue", new object[] {
                        sessionId,
                        projectName,
                        fileId,
                        missingXRefsInformation}, this.AddFileToParsingQueueOperationCompleted, userState);
        }
        
        private void OnAddFileToParsingQueueOperationCompleted(object arg) {
            if ((this.AddFileToParsingQueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFileToParsingQueueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/WaitFileToParse", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WaitFileToParse(string sessionId, string projectName, ref string fileId, ref bool checkForXrefs, out bool parsedStatus, out System.Data.DataTable missingXRefsInformation, out string missingOEinfo) {
            object[] results = this.Invoke("WaitFileToParse", new object[] {
                        sessionId,
                        projectName,
                        fileId,
                        checkForXrefs});
            fileId = ((string)(results[1]));
            checkForXrefs = ((bool)(results[2]));
            parsedStatus = ((bool)(results[3]));
            missingXRefsInformation = ((System.Data.DataTable)(results[4]));
            missingOEinfo = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void WaitFileToParseAsync(string sessionId, string projectName, string fileId, bool checkForXrefs) {
            this.WaitFileToParseAsync(sessionId, projectName, fileId, checkForXrefs, null);
        }
        
        public void WaitFileToParseAsync(string sessionId, string projectName, string fileId, bool checkForXrefs, object userState) {
            if ((this.WaitFileToParseOperationCompleted == null)) {
                this.WaitFileToParseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWaitFileToParseOperationCompleted);
            }
            this.InvokeAsync("WaitFileToParse", new object[] {
                        sessionId,
                        projectName,
                        fileId,
                        checkForXrefs}, this.WaitFileToParseOperationCompleted, userState);
        }
        
        private void OnWaitFileToParseOperationCompleted(object arg) {
            if ((this.WaitFileToParseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WaitFileToParseCompleted(this, new WaitFileToParseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/DownloadGluFile", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadGluFile(string sessionId, string filePath, int chunckIndex, int chunkSize, out int readBytes) {
            object[] results = this.Invoke("DownloadGluFile", new object[] {
                        sessionId,
                        filePath,
                        chunckIndex,
                        chunkSize});
            readBytes = ((int)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void DownloadGluFileAsync(string sessionId, string filePath, int chunckIndex, int chunkSize) {
            this.DownloadGluFileAsync(sessionId, filePath, chunckIndex, chunkSize, null);
        }
        
        public void DownloadGluFileAsync(string sessionId, string filePath, int chunckIndex, int chunkSize, object userState) {
            if ((this.DownloadGluFileOperationCompleted == null)) {
                this.DownloadGluFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadGluFileOperationCompleted);
            }
            this.InvokeAsync("DownloadGluFile", new object[] {
                        sessionId,
                        filePath,
                        chunckIndex,
                        chunkSize}, this.DownloadGluFileOperationCompleted, userState);
        }
        
        private void OnDownloadGluFileOperationCompleted(object arg) {
            if ((this.DownloadGluFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadGluFileCompleted(this, new DownloadGluFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/DownloadNextFileChunk", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadNextFileChunk(string sessionId, string fileId, string relativeFilePath, int chunckIndex, int chunkSize, out int readBytes) {
            object[] results = this.Invoke("DownloadNextFileChunk", new object[] {
                        sessionId,
                        fileId,
                        relativeFilePath,
                        chunckIndex,
                        chunkSize});
            readBytes = ((int)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void DownloadNextFileChunkAsync(string sessionId, string fileId, string relativeFilePath, int chunckIndex, int chunkSize) {
            this.DownloadNextFileChunkAsync(sessionId, fileId, relativeFilePath, chunckIndex, chunkSize, null);
        }
        
        public void DownloadNextFileChunkAsync(string sessionId, string fileId, string relativeFilePath, int chunckIndex, int chunkSize, object userState) {
            if ((this.DownloadNextFileChunkOperationCompleted == null)) {
                this.DownloadNextFileChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadNextFileChunkOperationCompleted);
            }
            this.InvokeAsync("DownloadNextFileChunk", new object[] {
                        sessionId,
                        fileId,
                        relativeFilePath,
                        chunckIndex,
                        chunkSize}, this.DownloadNextFileChunkOperationCompleted, userState);
        }
        
        private void OnDownloadNextFileChunkOperationCompleted(object arg) {
            if ((this.DownloadNextFileChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadNextFileChunkCompleted(this, new DownloadNextFileChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetFileLength", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetFileLength(string sessionId, string projectName, string fileId, out string relativeFilePath, out string originalFileName) {
            object[] results = this.Invoke("GetFileLength", new object[] {
                        sessionId,
                        projectName,
                        fileId});
            relativeFilePath = ((string)(results[1]));
            originalFileName = ((string)(results[2]));
            return ((long)(results[0]));
        }
        
        public void GetFileLengthAsync(string sessionId, string projectName, string fileId) {
            this.GetFileLengthAsync(sessionId, projectName, fileId, null);
        }
        
        public void GetFileLengthAsync(string sessionId, string projectName, string fileId, object userState) {
            if ((this.GetFileLengthOperationCompleted == null)) {
                this.GetFileLengthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileLengthOperationCompleted);
            }
            this.InvokeAsync("GetFileLength", new object[] {
                        sessionId,
                        projectName,
                        fileId}, this.GetFileLengthOperationCompleted, userState);
        }
        
        private void OnGetFileLengthOperationCompleted(object arg) {
            if ((this.GetFileLengthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileLengthCompleted(this, new GetFileLengthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetRowFormatFileLength", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetRowFormatFileLength(string sessionId, string projectName, string fileId, out string relativeFilePath) {
            object[] results = this.Invoke("GetRowFormatFileLength", new object[] {
                        sessionId,
                        projectName,
                        fileId});
            relativeFilePath = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        public void GetRowFormatFileLengthAsync(string sessionId, string projectName, string fileId) {
            this.GetRowFormatFileLengthAsync(sessionId, projectName, fileId, null);
        }
        
        public void GetRowFormatFileLengthAsync(string sessionId, string projectName, string fileId, object userState) {
            if ((this.GetRowFormatFileLengthOperationCompleted == null)) {
                this.GetRowFormatFileLengthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRowFormatFileLengthOperationCompleted);
            }
            this.InvokeAsync("GetRowFormatFileLength", new object[] {
                        sessionId,
                        projectName,
                        fileId}, this.GetRowFormatFileLengthOperationCompleted, userState);
        }
        
        private void OnGetRowFormatFileLengthOperationCompleted(object arg) {
            if ((this.GetRowFormatFileLengthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRowFormatFileLengthCompleted(this, new GetRowFormatFileLengthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetFileId", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetFileId(string sessionId, string projectName, string fileName) {
            object[] results = this.Invoke("GetFileId", new object[] {
                        sessionId,
                        projectName,
                        fileName});
            return ((System.Guid)(results[0]));
        }
        
        public void GetFileIdAsync(string sessionId, string projectName, string fileName) {
            this.GetFileIdAsync(sessionId, projectName, fileName, null);
        }
        
        public void GetFileIdAsync(string sessionId, string projectName, string fileName, object userState) {
            if ((this.GetFileIdOperationCompleted == null)) {
                this.GetFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileIdOperationCompleted);
            }
            this.InvokeAsync("GetFileId", new object[] {
                        sessionId,
                        projectName,
                        fileName}, this.GetFileIdOperationCompleted, userState);
        }
        
        private void OnGetFileIdOperationCompleted(object arg) {
            if ((this.GetFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileIdCompleted(this, new GetFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/CheckFileExistInDB", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckFileExistInDB(string sessionId, string projectId, string fillName) {
            object[] results = this.Invoke("CheckFileExistInDB", new object[] {
                        sessionId,
                        projectId,
                        fillName});
            return ((bool)(results[0]));
        }
        
        public void CheckFileExistInDBAsync(string sessionId, string projectId, string fillName) {
            this.CheckFileExistInDBAsync(sessionId, projectId, fillName, null);
        }
        
        public void CheckFileExistInDBAsync(string sessionId, string projectId, string fillName, object userState) {
            if ((this.CheckFileExistInDBOperationCompleted == null)) {
                this.CheckFileExistInDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckFileExistInDBOperationCompleted);
            }
            this.InvokeAsync("CheckFileExistInDB", new object[] {
                        sessionId,
                        projectId,
                        fillName}, this.CheckFileExistInDBOperationCompleted, userState);
        }
        
        private void OnCheckFileExistInDBOperationCompleted(object arg) {
            if ((this.CheckFileExistInDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckFileExistInDBCompleted(this, new CheckFileExistInDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetLatestVersionFileId", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestVersionFileId(string sessionId, string currentVersionFileId) {
            object[] results = this.Invoke("GetLatestVersionFileId", new object[] {
                        sessionId,
                        currentVersionFileId});
            return ((string)(results[0]));
        }
        
        public void GetLatestVersionFileIdAsync(string sessionId, string currentVersionFileId) {
            this.GetLatestVersionFileIdAsync(sessionId, currentVersionFileId, null);
        }
        
        public void GetLatestVersionFileIdAsync(string sessionId, string currentVersionFileId, object userState) {
            if ((this.GetLatestVersionFileIdOperationCompleted == null)) {
                this.GetLatestVersionFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionFileIdOperationCompleted);
            }
            this.InvokeAsync("GetLatestVersionFileId", new object[] {
                        sessionId,
                        currentVersionFileId}, this.GetLatestVersionFileIdOperationCompleted, userState);
        }
        
        private void OnGetLatestVersionFileIdOperationCompleted(object arg) {
            if ((this.GetLatestVersionFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestVersionFileIdCompleted(this, new GetLatestVersionFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetUploadFileNumberLimit", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUploadFileNumberLimit(string sessionId) {
            object[] results = this.Invoke("GetUploadFileNumberLimit", new object[] {
                        sessionId});
            return ((int)(results[0]));
        }
        
        public void GetUploadFileNumberLimitAsync(string sessionId) {
            this.GetUploadFileNumberLimitAsync(sessionId, null);
        }
        
        public void GetUploadFileNumberLimitAsync(string sessionId, object userState) {
            if ((this.GetUploadFileNumberLimitOperationCompleted == null)) {
                this.GetUploadFileNumberLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadFileNumberLimitOperationCompleted);
            }
            this.InvokeAsync("GetUploadFileNumberLimit", new object[] {
                        sessionId}, this.GetUploadFileNumberLimitOperationCompleted, userState);
        }
        
        private void OnGetUploadFileNumberLimitOperationCompleted(object arg) {
            if ((this.GetUploadFileNumberLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadFileNumberLimitCompleted(this, new GetUploadFileNumberLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetUploadFileSizeLimit", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUploadFileSizeLimit(string sessionId) {
            object[] results = this.Invoke("GetUploadFileSizeLimit", new object[] {
                        sessionId});
            return ((int)(results[0]));
        }
        
        public void GetUploadFileSizeLimitAsync(string sessionId) {
            this.GetUploadFileSizeLimitAsync(sessionId, null);
        }
        
        public void GetUploadFileSizeLimitAsync(string sessionId, object userState) {
            if ((this.GetUploadFileSizeLimitOperationCompleted == null)) {
                this.GetUploadFileSizeLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUploadFileSizeLimitOperationCompleted);
            }
            this.InvokeAsync("GetUploadFileSizeLimit", new object[] {
                        sessionId}, this.GetUploadFileSizeLimitOperationCompleted, userState);
        }
        
        private void OnGetUploadFileSizeLimitOperationCompleted(object arg) {
            if ((this.GetUploadFileSizeLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUploadFileSizeLimitCompleted(this, new GetUploadFileSizeLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/CreateUser", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateUser(string sessionId, string name, string company, string email, string password, bool locked, bool promptPassChange, int sessionsLimit, int userType, string[] projectIds, string prolianceOrganization, string prolianceUsername, string proliancePassword, string cmicUsername, string cmicPassword, string cwOrganization, string cwUsername, string cwPassword) {
            this.Invoke("CreateUser", new object[] {
                        sessionId,
                        name,
                        company,
                        email,
                        password,
                        locked,
                        promptPassChange,
                        sessionsLimit,
                        userType,
                        projectIds,
                        prolianceOrganization,
                        prolianceUsername,
                        proliancePassword,
                        cmicUsername,
                        cmicPassword,
                        cwOrganization,
                        cwUsername,
                        cwPassword});
        }
        
        public void CreateUserAsync(string sessionId, string name, string company, string email, string password, bool locked, bool promptPassChange, int sessionsLimit, int userType, string[] projectIds, string prolianceOrganization, string prolianceUsername, string proliancePassword, string cmicUsername, string cmicPassword, string cwOrganization, string cwUsername, string cwPassword) {
            this.CreateUserAsync(sessionId, name, company, email, password, locked, promptPassChange, sessionsLimit, userType, projectIds, prolianceOrganization, prolianceUsername, proliancePassword, cmicUsername, cmicPassword, cwOrganization, cwUsername, cwPassword, null);
        }
        
        public void CreateUserAsync(string sessionId, string name, string company, string email, string password, bool locked, bool promptPassChange, int sessionsLimit, int userType, string[] projectIds, string prolianceOrganization, string prolianceUsername, string proliancePassword, string cmicUsername, string cmicPassword, string cwOrganization, string cwUsername, string cwPassword, object userState) {
            if ((this.CreateUserOperationCompleted == null)) {
                this.CreateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUserOperationCompleted);
            }
            this.InvokeAsync("CreateUser", new object[] {
                        sessionId,
                        name,
                        company,
                        email,
                        password,
                        locked,
                        promptPassChange,
                        sessionsLimit,
                        userType,
                        projectIds,
                        prolianceOrganization,
                        prolianceUsername,
                        proliancePassword,
                        cmicUsername,
                        cmicPassword,
                        cwOrganization,
                        cwUsername,
                        cwPassword}, this.CreateUserOperationCompleted, userState);
        }
        
        private void OnCreateUserOperationCompleted(object arg) {
            if ((this.CreateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetRSAParameters", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRSAParameters(string sessionId) {
            object[] results = this.Invoke("GetRSAParameters", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        public void GetRSAParametersAsync(string sessionId) {
            this.GetRSAParametersAsync(sessionId, null);
        }
        
        public void GetRSAParametersAsync(string sessionId, object userState) {
            if ((this.GetRSAParametersOperationCompleted == null)) {
                this.GetRSAParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRSAParametersOperationCompleted);
            }
            this.InvokeAsync("GetRSAParameters", new object[] {
                        sessionId}, this.GetRSAParametersOperationCompleted, userState);
        }
        
        private void OnGetRSAParametersOperationCompleted(object arg) {
            if ((this.GetRSAParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRSAParametersCompleted(this, new GetRSAParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/SendInvitationEmail", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendInvitationEmail(string sessionId, string userCompany, string userEmail, string inviteUrl, string invitationAcountType) {
            this.Invoke("SendInvitationEmail", new object[] {
                        sessionId,
                        userCompany,
                        userEmail,
                        inviteUrl,
                        invitationAcountType});
        }
        
        public void SendInvitationEmailAsync(string sessionId, string userCompany, string userEmail, string inviteUrl, string invitationAcountType) {
            this.SendInvitationEmailAsync(sessionId, userCompany, userEmail, inviteUrl, invitationAcountType, null);
        }
        
        public void SendInvitationEmailAsync(string sessionId, string userCompany, string userEmail, string inviteUrl, string invitationAcountType, object userState) {
            if ((this.SendInvitationEmailOperationCompleted == null)) {
                this.SendInvitationEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendInvitationEmailOperationCompleted);
            }
            this.InvokeAsync("SendInvitationEmail", new object[] {
                        sessionId,
                        userCompany,
                        userEmail,
                        inviteUrl,
                        invitationAcountType}, this.SendInvitationEmailOperationCompleted, userState);
        }
        
        private void OnSendInvitationEmailOperationCompleted(object arg) {
            if ((this.SendInvitationEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendInvitationEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/SendHostAdminInvitationEmail", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendHostAdminInvitationEmail(string hostName, string userEmail, string startdate, string inviteUrl, string glueWikiUrl) {
            this.Invoke("SendHostAdminInvitationEmail", new object[] {
                        hostName,
                        userEmail,
                        startdate,
                        inviteUrl,
                        glueWikiUrl});
        }
        
        public void SendHostAdminInvitationEmailAsync(string hostName, string userEmail, string startdate, string inviteUrl, string glueWikiUrl) {
            this.SendHostAdminInvitationEmailAsync(hostName, userEmail, startdate, inviteUrl, glueWikiUrl, null);
        }
        
        public void SendHostAdminInvitationEmailAsync(string hostName, string userEmail, string startdate, string inviteUrl, string glueWikiUrl, object userState) {
            if ((this.SendHostAdminInvitationEmailOperationCompleted == null)) {
                this.SendHostAdminInvitationEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendHostAdminInvitationEmailOperationCompleted);
            }
            this.InvokeAsync("SendHostAdminInvitationEmail", new object[] {
                        hostName,
                        userEmail,
                        startdate,
                        inviteUrl,
                        glueWikiUrl}, this.SendHostAdminInvitationEmailOperationCompleted, userState);
        }
        
        private void OnSendHostAdminInvitationEmailOperationCompleted(object arg) {
            if ((this.SendHostAdminInvitationEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendHostAdminInvitationEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/SendHostAmdinEditNotificationEmail", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendHostAmdinEditNotificationEmail(string hostName, string userEmail, string activityText, string glueWikiUrl) {
            this.Invoke("SendHostAmdinEditNotificationEmail", new object[] {
                        hostName,
                        userEmail,
                        activityText,
                        glueWikiUrl});
        }
        
        public void SendHostAmdinEditNotificationEmailAsync(string hostName, string userEmail, string activityText, string glueWikiUrl) {
            this.SendHostAmdinEditNotificationEmailAsync(hostName, userEmail, activityText, glueWikiUrl, null);
        }
        
        public void SendHostAmdinEditNotificationEmailAsync(string hostName, string userEmail, string activityText, string glueWikiUrl, object userState) {
            if ((this.SendHostAmdinEditNotificationEmailOperationCompleted == null)) {
                this.SendHostAmdinEditNotificationEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendHostAmdinEditNotificationEmailOperationCompleted);
            }
            this.InvokeAsync("SendHostAmdinEditNotificationEmail", new object[] {
                        hostName,
                        userEmail,
                        activityText,
                        glueWikiUrl}, this.SendHostAmdinEditNotificationEmailOperationCompleted, userState);
        }
        
        private void OnSendHostAmdinEditNotificationEmailOperationCompleted(object arg) {
            if ((this.SendHostAmdinEditNotificationEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendHostAmdinEditNotificationEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service-host.example/GetFullNameBySessionId", RequestNamespace="http://service-host.example", ResponseNamespace="http://service-host.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFullNameBySessionId(string sessionId) {
            object[] results = this.Invoke("GetFullNameBySessionId", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
    }
}
