namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://horizontal-llc.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IRecent))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetUserNotificationIndicatorForProjectCompletedEventHandler GetUserNotificationIndicatorForProjectCompleted;
        
        public event SetUserNotificationIndicatorForProjectCompletedEventHandler SetUserNotificationIndicatorForProjectCompleted;
        
        public event SendNotificationsCompletedEventHandler SendNotificationsCompleted;
        
        public event ShrinkURLCompletedEventHandler ShrinkURLCompleted;
        
        public event ExpandURLCompletedEventHandler ExpandURLCompleted;
        
        public event GetUploadFilePathCompletedEventHandler GetUploadFilePathCompleted;
        
        public event UploadNextFileChunkCompletedEventHandler UploadNextFileChunkCompleted;
        
        public event UploadNextChunkWithOutParseCompletedEventHandler UploadNextChunkWithOutParseCompleted;
        
        public event UploadNextChunkCompletedEventHandler UploadNextChunkCompleted;
        
        public event GetFileStatusCompletedEventHandler GetFileStatusCompleted;
        
        public event ParseFileByIDCompletedEventHandler ParseFileByIDCompleted;
        
        public event UpdateFileParsingStatusCompletedEventHandler UpdateFileParsingStatusCompleted;
        
        public event AddFileToParsingQueueCompletedEventHandler AddFileToParsingQueueCompleted;
        
        public event WaitFileToParseCompletedEventHandler WaitFileToParseCompleted;
        
        public event DownloadGluFileCompletedEventHandler DownloadGluFileCompleted;
        
        public event DownloadNextFileChunkCompletedEventHandler DownloadNextFileChunkCompleted;
        
        public event GetFileLengthCompletedEventHandler GetFileLengthCompleted;
        
        public event GetRowFormatFileLengthCompletedEventHandler GetRowFormatFileLengthCompleted;
        
        public event GetFileIdCompletedEventHandler GetFileIdCompleted;
        
        public event CheckFileExistInDBCompletedEventHandler CheckFileExistInDBCompleted;
        
        public event GetLatestVersionFileIdCompletedEventHandler GetLatestVersionFileIdCompleted;
        
        public event GetUploadFileNumberLimitCompletedEventHandler GetUploadFileNumberLimitCompleted;
        
        public event GetUploadFileSizeLimitCompletedEventHandler GetUploadFileSizeLimitCompleted;
        
        public event CreateUserCompletedEventHandler CreateUserCompleted;
        
        public event GetRSAParametersCompletedEventHandler GetRSAParametersCompleted;
        
        public event SendInvitationEmailCompletedEventHandler SendInvitationEmailCompleted;
        
        public event SendHostAdminInvitationEmailCompletedEventHandler SendHostAdminInvitationEmailCompleted;
    }
}
