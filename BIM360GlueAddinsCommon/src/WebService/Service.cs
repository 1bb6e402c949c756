namespace BIM360GlueAddinsCommon.WebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://soap-namespace.example")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IRecent))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ReadNwdFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileLengthAndLastWriteTimeOperationCompleted;
        private System.Threading.SendOrPostCallback ReadFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetRowFormatFileLengthOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelsFileLengthOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileIdOperationCompleted;
        private System.Threading.SendOrPostCallback CheckFileExistInDBOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestVersionFileIdOperationCompleted;
        private System.Threading.SendOrPostCallback CancelParsingOperationCompleted;
        private System.Threading.SendOrPostCallback getColorsByUserForModelsOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecentModelByIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecentPublishDetailsByIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecentSingleModelsUnderFolderOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileVersionByFileIdOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadModelThumbnailOperationCompleted;
        private System.Threading.SendOrPostCallback PublishModelForFieldOperationCompleted;
        private System.Threading.SendOrPostCallback CheckModelIsPublishedOperationCompleted;
        private System.Threading.SendOrPostCallback SetFileUnitsOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserNotificationIndicatorForProjectOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserNotificationIndicatorForProjectOperationCompleted;
        private System.Threading.SendOrPostCallback GetVersionIdByFileIDOperationCompleted;
        private System.Threading.SendOrPostCallback ShrinkURLOperationCompleted;
        private System.Threading.SendOrPostCallback ExpandURLOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectsByUsernameOperationCompleted;
        private System.Threading.SendOrPostCallback CheckProjectFolderExistsOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecentProjectsOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadProjectThumbnailOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectThumbnailModifiedDateOperationCompleted;
        private System.Threading.SendOrPostCallback CreateProlianceRFIOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateProlianceRFIOperationCompleted;
        private System.Threading.SendOrPostCallback ReadProlianceRFIOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateAccountAIDOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateAccountAIDReturnHostsOperationCompleted;
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        private System.Threading.SendOrPostCallback CloseActiveConnectionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetActiveConnectionsByRestAuthNTokenOperationCompleted;
        private System.Threading.SendOrPostCallback AuthenticateUserByRestAuthNTokenOperationCompleted;
        private System.Threading.SendOrPostCallback IsDataIntegrationEnabledOperationCompleted;
        private System.Threading.SendOrPostCallback GetFirstAdminEmailForHostOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserBySessionIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetUsersProjectListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectNameByIdIfMappedOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserCountLimitOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserHostsByUsernameOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserProfileByUsernameOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateUserLockedGlobalStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllUsersHaveModifiedModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetDaysLeftForFreeTrialOperationCompleted;
        private System.Threading.SendOrPostCallback GetHostSettingsValueOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserByIdOperationCompleted;
        private System.Threading.SendOrPostCallback AddViewOperationCompleted;
        private System.Threading.SendOrPostCallback PublishCustomViewOperationCompleted;
        private System.Threading.SendOrPostCallback MoveCustomViewOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateViewByIdOperationCompleted;
        private System.Threading.SendOrPostCallback UpdatePublishViewByIdOperationCompleted;
        private System.Threading.SendOrPostCallback RenameViewOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteViewOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteMainMarkupOperationCompleted;
        private System.Threading.SendOrPostCallback AddNewMarkupOperationCompleted;
        private System.Threading.SendOrPostCallback AddRecordByFileIdOperationCompleted;
        private System.Threading.SendOrPostCallback AddMarkUpToViewOperationCompleted;
        private System.Threading.SendOrPostCallback RenameMarkupGroupOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveMarkUpOperationCompleted;
        private System.Threading.SendOrPostCallback FindViewByFormatStringOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormatStringByViewIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetViewNameByIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetMatchedCustomViewsForModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetMatchedCustomViewsForMergedModelsOperationCompleted;
        private System.Threading.SendOrPostCallback GetMatchedViewsForProjectOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomViewsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomViewFormatStringOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomViewByIdOperationCompleted;
        private System.Threading.SendOrPostCallback SearchProjectModelsOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecordsPerProjectOperationCompleted;
        private System.Threading.SendOrPostCallback SearchRecordsPerProjectOperationCompleted;
        private System.Threading.SendOrPostCallback SearchRecordsForModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetRecordsPerModelOperationCompleted;
        private System.Threading.SendOrPostCallback GerRecordByIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestRecordByValueOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteObjectAttachmentOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjectAttachmentsByObjectIdsOperationCompleted;
        private System.Threading.SendOrPostCallback GetPreviousAttachmentVersionOperationCompleted;
        private System.Threading.SendOrPostCallback UploadLastAttachmentChunkOperationCompleted;
        private System.Threading.SendOrPostCallback UploadNextAttachmentChunkOperationCompleted;
        private System.Threading.SendOrPostCallback AddUrlToObjectsOperationCompleted;
        private System.Threading.SendOrPostCallback AttachExistingAttachmentToObjectsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjectsAttachmentsOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadAttachmentNextFileChunkOperationCompleted;
        private System.Threading.SendOrPostCallback AttachPreviousModelVersionAttachmentsOperationCompleted;
        private System.Threading.SendOrPostCallback CreateClashTestOperationCompleted;
        private System.Threading.SendOrPostCallback CreateClashTestVersionOperationCompleted;
        private System.Threading.SendOrPostCallback SaveTestVersionOverviewOperationCompleted;
        private System.Threading.SendOrPostCallback CountTestsForModelVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllVersionsForClashTestOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestVersionForClashTestOperationCompleted;
        private System.Threading.SendOrPostCallback GetClashTestVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetLastVersionsOfAllClashTestsByModelVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetOverviewForTestVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllClashTestsOperationCompleted;
        private System.Threading.SendOrPostCallback GetOneClashTestOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelDataOperationCompleted;
        private System.Threading.SendOrPostCallback SaveClashResultsOperationCompleted;
        private System.Threading.SendOrPostCallback SaveMigratedClashResultsOperationCompleted;
        private System.Threading.SendOrPostCallback NotifyOfClashResultsOperationCompleted;
        private System.Threading.SendOrPostCallback AddCommentToResultsOperationCompleted;
        private System.Threading.SendOrPostCallback GetResultsForClashVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetLatestModelForVersionOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteClashTestOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllClashTestVersionsForProjectOperationCompleted;
        private System.Threading.SendOrPostCallback GetPinpointResultsForResultSetOperationCompleted;
        private System.Threading.SendOrPostCallback GetClashCommentsForResultsOperationCompleted;
        private System.Threading.SendOrPostCallback GetClashNotificationsForResultsOperationCompleted;
        private System.Threading.SendOrPostCallback GetMaxModelVersionNumberOperationCompleted;
        private System.Threading.SendOrPostCallback SetStatusToResultsOperationCompleted;
        private System.Threading.SendOrPostCallback GetClashItemByViewIdOperationCompleted;
        private System.Threading.SendOrPostCallback ListCMiCRFIsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCmicBaseShowRFIUrlOperationCompleted;
        private System.Threading.SendOrPostCallback GetCmicBaseCreateRFIUrlOperationCompleted;
        private System.Threading.SendOrPostCallback GetCmicBaseShowCOUrlOperationCompleted;
        private System.Threading.SendOrPostCallback GetCmicBaseCreateCOUrlOperationCompleted;
        private System.Threading.SendOrPostCallback CreateCMiCRFIOperationCompleted;
        private System.Threading.SendOrPostCallback ListCMiCCOsOperationCompleted;
        private System.Threading.SendOrPostCallback CreateCMiCPCIOperationCompleted;
        private System.Threading.SendOrPostCallback GetGlueWebUrlOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicationUrlOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelIdFromRFIIdOperationCompleted;
        private System.Threading.SendOrPostCallback FieldGetPropertiesDesktopOperationCompleted;
        private System.Threading.SendOrPostCallback FieldGetPropertiesOperationCompleted;
        private System.Threading.SendOrPostCallback CreateEquipmentSetOperationCompleted;
        private System.Threading.SendOrPostCallback GetEquipmentSetsByModelIdOperationCompleted;
        private System.Threading.SendOrPostCallback RenameEquipmentSetOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteEquipmentSetOperationCompleted;
        private System.Threading.SendOrPostCallback GetEquipmentSetSelectionPathIdsOperationCompleted;
        private System.Threading.SendOrPostCallback GetEqupmentSetsForLastShareVersionOperationCompleted;
        private System.Threading.SendOrPostCallback CheckEquipmentSetNameExistsOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelStructureOnlyLastModelVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetLastModelVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetSingleModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelsByModelIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelByModelIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetMergedModelLessDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelsByModelNameOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllVersionModelOrFolderUnderFolderOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllFoldersUnderFolderOperationCompleted;
        private System.Threading.SendOrPostCallback GetRootFolderIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllFileVersionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetNFileVersionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetFolderStructureOperationCompleted;
        private System.Threading.SendOrPostCallback AddFolderOperationCompleted;
        private System.Threading.SendOrPostCallback RenameFolderOperationCompleted;
        private System.Threading.SendOrPostCallback RenameMergedModelOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteAllFilesByIdsOperationCompleted;
        private System.Threading.SendOrPostCallback ModelDeletePermissionOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        private System.Threading.SendOrPostCallback MoveFileOperationCompleted;
        private System.Threading.SendOrPostCallback GetHiddenTransparentByModelIdOperationCompleted;
        private System.Threading.SendOrPostCallback SearchVariationsForSingleModelOperationCompleted;
        private System.Threading.SendOrPostCallback SearchVariationsForMergedModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetVariationDataByIdOperationCompleted;
        private System.Threading.SendOrPostCallback GetGlobalHiddenTransparentDataOperationCompleted;
        private System.Threading.SendOrPostCallback AddHiddenTransparentOperationCompleted;
        private System.Threading.SendOrPostCallback GetHiddenTransparentIdByNameOperationCompleted;
        private System.Threading.SendOrPostCallback RenameHiddenTransparentOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteHiddenTransparentOperationCompleted;
        private System.Threading.SendOrPostCallback CreateMergedFileOperationCompleted;
        private System.Threading.SendOrPostCallback CheckForOldMergedVersionOperationCompleted;
        private System.Threading.SendOrPostCallback IsAllSubModelInMergedModelProcessedSuccessOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteMergedSubModelsOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateMergedFileOperationCompleted;
        private System.Threading.SendOrPostCallback UploadThumbnailOperationCompleted;
        private System.Threading.SendOrPostCallback GetLastVersionMergedModelsNamesBySingleModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetMergedModelsNamesBySingleModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetModelsNamesInMergeModelOperationCompleted;
        private System.Threading.SendOrPostCallback GetUploadFilePathOperationCompleted;
        private System.Threading.SendOrPostCallback UploadNextChunkWithOutParseOperationCompleted;
        private System.Threading.SendOrPostCallback AutoUpdateModelsOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileStatusOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateFileParsingStatusOperationCompleted;
        private System.Threading.SendOrPostCallback AddFileToParsingQueueOperationCompleted;
        private System.Threading.SendOrPostCallback WaitFileToParseOperationCompleted;
        private System.Threading.SendOrPostCallback DownloadNextFileChunkOperationCompleted;
        private System.Threading.SendOrPostCallback GetFileLengthOperationCompleted;
        private System.Threading.SendOrPostCallback GetNwdFileLengthAndLastWriteTimeOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::BIM360GlueAddinsCommon.Properties.Settings.Default.BIM360GlueAddinsCommon_WebService_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ReadNwdFileCompletedEventHandler ReadNwdFileCompleted;
        
        public event GetFileLengthAndLastWriteTimeCompletedEventHandler GetFileLengthAndLastWriteTimeCompleted;
        
        public event ReadFileCompletedEventHandler ReadFileCompleted;
        
        public event GetRowFormatFileLengthCompletedEventHandler GetRowFormatFileLengthCompleted;
        
        public event GetModelsFileLengthCompletedEventHandler GetModelsFileLengthCompleted;
        
        public event GetFileIdCompletedEventHandler GetFileIdCompleted;
        
        public event CheckFileExistInDBCompletedEventHandler CheckFileExistInDBCompleted;
        
        public event GetLatestVersionFileIdCompletedEventHandler GetLatestVersionFileIdCompleted;
        
        public event CancelParsingCompletedEventHandler CancelParsingCompleted;
        
        public event getColorsByUserForModelsCompletedEventHandler getColorsByUserForModelsCompleted;
        
        public event GetRecentModelByIdCompletedEventHandler GetRecentModelByIdCompleted;
        
        public event GetRecentPublishDetailsByIdCompletedEventHandler GetRecentPublishDetailsByIdCompleted;
        
        public event GetRecentSingleModelsUnderFolderCompletedEventHandler GetRecentSingleModelsUnderFolderCompleted;
        
        public event GetFileVersionByFileIdCompletedEventHandler GetFileVersionByFileIdCompleted;
        
        public event DownloadModelThumbnailCompletedEventHandler DownloadModelThumbnailCompleted;
        
        public event PublishModelForFieldCompletedEventHandler PublishModelForFieldCompleted;
        
        public event CheckModelIsPublishedCompletedEventHandler CheckModelIsPublishedCompleted;
        
        public event SetFileUnitsCompletedEventHandler SetFileUnitsCompleted;
        
        public event GetUserNotificationIndicatorForProjectCompletedEventHandler GetUserNotificationIndicatorForProjectCompleted;
        
        public event SetUserNotificationIndicatorForProjectCompletedEventHandler SetUserNotificationIndicatorForProjectCompleted;
        
        public event GetVersionIdByFileIDCompletedEventHandler GetVersionIdByFileIDCompleted;
        
        public event ShrinkURLCompletedEventHandler ShrinkURLCompleted;
        
        public event ExpandURLCompletedEventHandler ExpandURLCompleted;
        
        public event GetProjectsByUsernameCompletedEventHandler GetProjectsByUsernameCompleted;
        
        public event CheckProjectFolderExistsCompletedEventHandler CheckProjectFolderExistsCompleted;
        
        public event GetRecentProjectsCompletedEventHandler GetRecentProjectsCompleted;
        
        public event DownloadProjectThumbnailCompletedEventHandler DownloadProjectThumbnailCompleted;
        
        public event GetProjectThumbnailModifiedDateCompletedEventHandler GetProjectThumbnailModifiedDateCompleted;
        
        public event CreateProlianceRFICompletedEventHandler CreateProlianceRFICompleted;
        
        public event UpdateProlianceRFICompletedEventHandler UpdateProlianceRFICompleted;
        
        public event ReadProlianceRFICompletedEventHandler ReadProlianceRFICompleted;
        
        public event ValidateAccountAIDCompletedEventHandler ValidateAccountAIDCompleted;
        
        public event ValidateAccountAIDReturnHostsCompletedEventHandler ValidateAccountAIDReturnHostsCompleted;
        
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        public event CloseActiveConnectionsCompletedEventHandler CloseActiveConnectionsCompleted;
        
        public event GetActiveConnectionsByRestAuthNTokenCompletedEventHandler GetActiveConnectionsByRestAuthNTokenCompleted;
        
        public event AuthenticateUserByRestAuthNTokenCompletedEventHandler AuthenticateUserByRestAuthNTokenCompleted;
        
        public event IsDataIntegrationEnabledCompletedEventHandler IsDataIntegrationEnabledCompleted;
        
        public event GetFirstAdminEmailForHostCompletedEventHandler GetFirstAdminEmailForHostCompleted;
        
        public event GetUserBySessionIdCompletedEventHandler GetUserBySessionIdCompleted;
        
        public event GetUsersProjectListCompletedEventHandler GetUsersProjectListCompleted;
        
        public event GetProjectNameByIdIfMappedCompletedEventHandler GetProjectNameByIdIfMappedCompleted;
        
        public event GetUserCountLimitCompletedEventHandler GetUserCountLimitCompleted;
        
        public event GetUserHostsByUsernameCompletedEventHandler GetUserHostsByUsernameCompleted;
        
        public event GetUserProfileByUsernameCompletedEventHandler GetUserProfileByUsernameCompleted;
        
        public event UpdateUserLockedGlobalStatusCompletedEventHandler UpdateUserLockedGlobalStatusCompleted;
        
        public event GetAllUsersHaveModifiedModelCompletedEventHandler GetAllUsersHaveModifiedModelCompleted;
        
        public event GetDaysLeftForFreeTrialCompletedEventHandler GetDaysLeftForFreeTrialCompleted;
        
        public event GetHostSettingsValueCompletedEventHandler GetHostSettingsValueCompleted;
        
        public event GetUserIdCompletedEventHandler GetUserIdCompleted;
        
        public event GetUserByIdCompletedEventHandler GetUserByIdCompleted;
        
        public event AddViewCompletedEventHandler AddViewCompleted;
        
        public event PublishCustomViewCompletedEventHandler PublishCustomViewCompleted;
        
        public event MoveCustomViewCompletedEventHandler MoveCustomViewCompleted;
        
        public event UpdateViewByIdCompletedEventHandler UpdateViewByIdCompleted;
        
        public event UpdatePublishViewByIdCompletedEventHandler UpdatePublishViewByIdCompleted;
        
        public event RenameViewCompletedEventHandler RenameViewCompleted;
        
        public event DeleteViewCompletedEventHandler DeleteViewCompleted;
        
        public event DeleteMainMarkupCompletedEventHandler DeleteMainMarkupCompleted;
        
        public event AddNewMarkupCompletedEventHandler AddNewMarkupCompleted;
        
        public event AddRecordByFileIdCompletedEventHandler AddRecordByFileIdCompleted;
        
        public event AddMarkUpToViewCompletedEventHandler AddMarkUpToViewCompleted;
        
        public event RenameMarkupGroupCompletedEventHandler RenameMarkupGroupCompleted;
        
        public event RemoveMarkUpCompletedEventHandler RemoveMarkUpCompleted;
        
        public event FindViewByFormatStringCompletedEventHandler FindViewByFormatStringCompleted;
        
        public event GetFormatStringByViewIdCompletedEventHandler GetFormatStringByViewIdCompleted;
        
        public event GetViewNameByIDCompletedEventHandler GetViewNameByIDCompleted;
        
        public event GetMatchedCustomViewsForModelCompletedEventHandler GetMatchedCustomViewsForModelCompleted;
        
        public event GetMatchedCustomViewsForMergedModelsCompletedEventHandler GetMatchedCustomViewsForMergedModelsCompleted;
        
        public event GetMatchedViewsForProjectCompletedEventHandler GetMatchedViewsForProjectCompleted;
        
        public event GetCustomViewsCompletedEventHandler GetCustomViewsCompleted;
        
        public event GetCustomViewFormatStringCompletedEventHandler GetCustomViewFormatStringCompleted;
        
        public event GetCustomViewByIdCompletedEventHandler GetCustomViewByIdCompleted;
        
        public event SearchProjectModelsCompletedEventHandler SearchProjectModelsCompleted;
        
        public event GetRecordsPerProjectCompletedEventHandler GetRecordsPerProjectCompleted;
        
        public event SearchRecordsPerProjectCompletedEventHandler SearchRecordsPerProjectCompleted;
        
        public event SearchRecordsForModelCompletedEventHandler SearchRecordsForModelCompleted;
        
        public event GetRecordsPerModelCompletedEventHandler GetRecordsPerModelCompleted;
        
        public event GerRecordByIdCompletedEventHandler GerRecordByIdCompleted;
        
        public event GetLatestRecordByValueCompletedEventHandler GetLatestRecordByValueCompleted;
        
        public event DeleteObjectAttachmentCompletedEventHandler DeleteObjectAttachmentCompleted;
        
        public event GetObjectAttachmentsByObjectIdsCompletedEventHandler GetObjectAttachmentsByObjectIdsCompleted;
        
        public event GetPreviousAttachmentVersionCompletedEventHandler GetPreviousAttachmentVersionCompleted;
        
        public event UploadLastAttachmentChunkCompletedEventHandler UploadLastAttachmentChunkCompleted;
        
        public event UploadNextAttachmentChunkCompletedEventHandler UploadNextAttachmentChunkCompleted;
        
        public event AddUrlToObjectsCompletedEventHandler AddUrlToObjectsCompleted;
        
        public event AttachExistingAttachmentToObjectsCompletedEventHandler AttachExistingAttachmentToObjectsCompleted;
        
        public event GetObjectsAttachmentsCompletedEventHandler GetObjectsAttachmentsCompleted;
        
        public event DownloadAttachmentNextFileChunkCompletedEventHandler DownloadAttachmentNextFileChunkCompleted;
        
        public event AttachPreviousModelVersionAttachmentsCompletedEventHandler AttachPreviousModelVersionAttachmentsCompleted;
        
        public event CreateClashTestCompletedEventHandler CreateClashTestCompleted;
        
        public event CreateClashTestVersionCompletedEventHandler CreateClashTestVersionCompleted;
        
        public event SaveTestVersionOverviewCompletedEventHandler SaveTestVersionOverviewCompleted;
        
        public event CountTestsForModelVersionCompletedEventHandler CountTestsForModelVersionCompleted;
        
        public event GetAllVersionsForClashTestCompletedEventHandler GetAllVersionsForClashTestCompleted;
        
        public event GetLatestVersionForClashTestCompletedEventHandler GetLatestVersionForClashTestCompleted;
        
        public event GetClashTestVersionCompletedEventHandler GetClashTestVersionCompleted;
        
        public event GetLastVersionsOfAllClashTestsByModelVersionCompletedEventHandler GetLastVersionsOfAllClashTestsByModelVersionCompleted;
        
        public event GetOverviewForTestVersionCompletedEventHandler GetOverviewForTestVersionCompleted;
        
        public event GetAllClashTestsCompletedEventHandler GetAllClashTestsCompleted;
        
        public event GetOneClashTestCompletedEventHandler GetOneClashTestCompleted;
        
        public event GetModelDataCompletedEventHandler GetModelDataCompleted;
        
        public event SaveClashResultsCompletedEventHandler SaveClashResultsCompleted;
        
        public event SaveMigratedClashResultsCompletedEventHandler SaveMigratedClashResultsCompleted;
        
        public event NotifyOfClashResultsCompletedEventHandler NotifyOfClashResultsCompleted;
        
        public event AddCommentToResultsCompletedEventHandler AddCommentToResultsCompleted;
        
        public event GetResultsForClashVersionCompletedEventHandler GetResultsForClashVersionCompleted;
        
        public event GetLatestModelForVersionCompletedEventHandler GetLatestModelForVersionCompleted;
        
        public event DeleteClashTestCompletedEventHandler DeleteClashTestCompleted;
        
        public event GetAllClashTestVersionsForProjectCompletedEventHandler GetAllClashTestVersionsForProjectCompleted;
        
        public event GetPinpointResultsForResultSetCompletedEventHandler GetPinpointResultsForResultSetCompleted;
        
        public event GetClashCommentsForResultsCompletedEventHandler GetClashCommentsForResultsCompleted;
        
        public event GetClashNotificationsForResultsCompletedEventHandler GetClashNotificationsForResultsCompleted;
        
        public event GetMaxModelVersionNumberCompletedEventHandler GetMaxModelVersionNumberCompleted;
        
        public event SetStatusToResultsCompletedEventHandler SetStatusToResultsCompleted;
        
        public event GetClashItemByViewIdCompletedEventHandler GetClashItemByViewIdCompleted;
        
        public event ListCMiCRFIsCompletedEventHandler ListCMiCRFIsCompleted;
        
        public event GetCmicBaseShowRFIUrlCompletedEventHandler GetCmicBaseShowRFIUrlCompleted;
        
        public event GetCmicBaseCreateRFIUrlCompletedEventHandler GetCmicBaseCreateRFIUrlCompleted;
        
        public event GetCmicBaseShowCOUrlCompletedEventHandler GetCmicBaseShowCOUrlCompleted;
        
        public event GetCmicBaseCreateCOUrlCompletedEventHandler GetCmicBaseCreateCOUrlCompleted;
        
        public event CreateCMiCRFICompletedEventHandler CreateCMiCRFICompleted;
        
        public event ListCMiCCOsCompletedEventHandler ListCMiCCOsCompleted;
        
        public event CreateCMiCPCICompletedEventHandler CreateCMiCPCICompleted;
        
        public event GetGlueWebUrlCompletedEventHandler GetGlueWebUrlCompleted;
        
        public event GetApplicationUrlCompletedEventHandler GetApplicationUrlCompleted;
        
        public event GetModelIdFromRFIIdCompletedEventHandler GetModelIdFromRFIIdCompleted;
        
        public event FieldGetPropertiesDesktopCompletedEventHandler FieldGetPropertiesDesktopCompleted;
        
        public event FieldGetPropertiesCompletedEventHandler FieldGetPropertiesCompleted;
        
        public event CreateEquipmentSetCompletedEventHandler CreateEquipmentSetCompleted;
        
        public event GetEquipmentSetsByModelIdCompletedEventHandler GetEquipmentSetsByModelIdCompleted;
        
        public event RenameEquipmentSetCompletedEventHandler RenameEquipmentSetCompleted;
        
        public event DeleteEquipmentSetCompletedEventHandler DeleteEquipmentSetCompleted;
        
        public event GetEquipmentSetSelectionPathIdsCompletedEventHandler GetEquipmentSetSelectionPathIdsCompleted;
        
        public event GetEqupmentSetsForLastShareVersionCompletedEventHandler GetEqupmentSetsForLastShareVersionCompleted;
        
        public event CheckEquipmentSetNameExistsCompletedEventHandler CheckEquipmentSetNameExistsCompleted;
        
        public event GetModelStructureOnlyLastModelVersionCompletedEventHandler GetModelStructureOnlyLastModelVersionCompleted;
        
        public event GetLastModelVersionCompletedEventHandler GetLastModelVersionCompleted;
        
        public event GetSingleModelCompletedEventHandler GetSingleModelCompleted;
        
        public event GetModelsByModelIdCompletedEventHandler GetModelsByModelIdCompleted;
        
        public event GetModelByModelIdCompletedEventHandler GetModelByModelIdCompleted;
        
        public event GetMergedModelLessDetailsCompletedEventHandler GetMergedModelLessDetailsCompleted;
        
        public event GetModelsByModelNameCompletedEventHandler GetModelsByModelNameCompleted;
        
        public event GetAllVersionModelOrFolderUnderFolderCompletedEventHandler GetAllVersionModelOrFolderUnderFolderCompleted;
        
        public event GetAllFoldersUnderFolderCompletedEventHandler GetAllFoldersUnderFolderCompleted;
        
        public event GetRootFolderIdCompletedEventHandler GetRootFolderIdCompleted;
        
        public event GetAllFileVersionsCompletedEventHandler GetAllFileVersionsCompleted;
        
        public event GetNFileVersionsCompletedEventHandler GetNFileVersionsCompleted;
        
        public event GetFolderStructureCompletedEventHandler GetFolderStructureCompleted;
        
        public event AddFolderCompletedEventHandler AddFolderCompleted;
        
        public event RenameFolderCompletedEventHandler RenameFolderCompleted;
        
        public event RenameMergedModelCompletedEventHandler RenameMergedModelCompleted;
        
        public event DeleteAllFilesByIdsCompletedEventHandler DeleteAllFilesByIdsCompleted;
        
        public event ModelDeletePermissionCompletedEventHandler ModelDeletePermissionCompleted;
        
        public event DeleteFileCompletedEventHandler DeleteFileCompleted;
        
        public event MoveFileCompletedEventHandler MoveFileCompleted;
        
        public event GetHiddenTransparentByModelIdCompletedEventHandler GetHiddenTransparentByModelIdCompleted;
        
        public event SearchVariationsForSingleModelCompletedEventHandler SearchVariationsForSingleModelCompleted;
        
        public event SearchVariationsForMergedModelCompletedEventHandler SearchVariationsForMergedModelCompleted;
        
        public event GetVariationDataByIdCompletedEventHandler GetVariationDataByIdCompleted;
        
        public event GetGlobalHiddenTransparentDataCompletedEventHandler GetGlobalHiddenTransparentDataCompleted;
        
        public event AddHiddenTransparentCompletedEventHandler AddHiddenTransparentCompleted;
        
        public event GetHiddenTransparentIdByNameCompletedEventHandler GetHiddenTransparentIdByNameCompleted;
        
        public event RenameHiddenTransparentCompletedEventHandler RenameHiddenTransparentCompleted;
        
        public event DeleteHiddenTransparentCompletedEventHandler DeleteHiddenTransparentCompleted;
        
        public event CreateMergedFileCompletedEventHandler CreateMergedFileCompleted;
        
        public event CheckForOldMergedVersionCompletedEventHandler CheckForOldMergedVersionCompleted;
        
        public event IsAllSubModelInMergedModelProcessedSuccessCompletedEventHandler IsAllSubModelInMergedModelProcessedSuccessCompleted;
        
        public event DeleteMergedSubModelsCompletedEventHandler DeleteMergedSubModelsCompleted;
        
        public event UpdateMergedFileCompletedEventHandler UpdateMergedFileCompleted;
        
        public event UploadThumbnailCompletedEventHandler UploadThumbnailCompleted;
        
        public event GetLastVersionMergedModelsNamesBySingleModelCompletedEventHandler GetLastVersionMergedModelsNamesBySingleModelCompleted;
        
        public event GetMergedModelsNamesBySingleModelCompletedEventHandler GetMergedModelsNamesBySingleModelCompleted;
        
        public event GetModelsNamesInMergeModelCompletedEventHandler GetModelsNamesInMergeModelCompleted;
        
        public event GetUploadFilePathCompletedEventHandler GetUploadFilePathCompleted;
        
        public event UploadNextChunkWithOutParseCompletedEventHandler UploadNextChunkWithOutParseCompleted;
        
        public event AutoUpdateModelsCompletedEventHandler AutoUpdateModelsCompleted;
        
        public event GetFileStatusCompletedEventHandler GetFileStatusCompleted;
        
        public event UpdateFileParsingStatusCompletedEventHandler UpdateFileParsingStatusCompleted;
        
        public event AddFileToParsingQueueCompletedEventHandler AddFileToParsingQueueCompleted;
        
        public event WaitFileToParseCompletedEventHandler WaitFileToParseCompleted;
        
        public event DownloadNextFileChunkCompletedEventHandler DownloadNextFileChunkCompleted;
        
        public event GetFileLengthCompletedEventHandler GetFileLengthCompleted;
        
        public event GetNwdFileLengthAndLastWriteTimeCompletedEventHandler GetNwdFileLengthAndLastWriteTimeCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-namespace.example/GetFileId", RequestNamespace="http://soap-namespace.example", ResponseNamespace="http://soap-namespace.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetFileId(string sessionId, string host, string projectName, string fileName) {
            object[] results = this.Invoke("GetFileId", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileName});
            return ((System.Guid)(results[0]));
        }
        
        public void GetFileIdAsync(string sessionId, string host, string projectName, string fileName) {
            this.GetFileIdAsync(sessionId, host, projectName, fileName, null);
        }
        
        public void GetFileIdAsync(string sessionId, string host, string projectName, string fileName, object userState) {
            if ((this.GetFileIdOperationCompleted == null)) {
                this.GetFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileIdOperationCompleted);
            }
            this.InvokeAsync("GetFileId", new object[] {
                        sessionId,
                        host,
                        projectName,
                        fileName}, this.GetFileIdOperationCompleted, userState);
        }
        
        private void OnGetFileIdOperationCompleted(object arg) {
            if ((this.GetFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileIdCompleted(this, new GetFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-namespace.example/GetLatestVersionFileId", RequestNamespace="http://soap-namespace.example", ResponseNamespace="http://soap-namespace.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLatestVersionFileId(string sessionId, string host, string currentVersionFileId) {
            object[] results = this.Invoke("GetLatestVersionFileId", new object[] {
                        sessionId,
                        host,
                        currentVersionFileId});
            return ((string)(results[0]));
        }
        
        public void GetLatestVersionFileIdAsync(string sessionId, string host, string currentVersionFileId) {
            this.GetLatestVersionFileIdAsync(sessionId, host, currentVersionFileId, null);
        }
        
        public void GetLatestVersionFileIdAsync(string sessionId, string host, string currentVersionFileId, object userState) {
            if ((this.GetLatestVersionFileIdOperationCompleted == null)) {
                this.GetLatestVersionFileIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestVersionFileIdOperationCompleted);
            }
            this.InvokeAsync("GetLatestVersionFileId", new object[] {
                        sessionId,
                        host,
                        currentVersionFileId}, this.GetLatestVersionFileIdOperationCompleted, userState);
        }
        
        private void OnGetLatestVersionFileIdOperationCompleted(object arg) {
            if ((this.GetLatestVersionFileIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestVersionFileIdCompleted(this, new GetLatestVersionFileIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-namespace.example/CancelParsing", RequestNamespace="http://soap-namespace.example", ResponseNamespace="http://soap-namespace.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelParsing(string sessionId, string host, string fileId, string projectId) {
            object[] results = this.Invoke("CancelParsing", new object[] {
                        sessionId,
                        host,
                        fileId,
                        projectId});
            return ((bool)(results[0]));
        }
        
        public void CancelParsingAsync(string sessionId, string host, string fileId, string projectId) {
            this.CancelParsingAsync(sessionId, host, fileId, projectId, null);
        }
        
        public void CancelParsingAsync(string sessionId, string host, string fileId, string projectId, object userState) {
            if ((this.CancelParsingOperationCompleted == null)) {
                this.CancelParsingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelParsingOperationCompleted);
            }
            this.InvokeAsync("CancelParsing", new object[] {
                        sessionId,
                        host,
                        fileId,
                        projectId}, this.CancelParsingOperationCompleted, userState);
        }
        
        private void OnCancelParsingOperationCompleted(object arg) {
            if ((this.CancelParsingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelParsingCompleted(this, new CancelParsingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap-namespace.example/GetRecentPublishDetailsById", RequestNamespace="http://soap-namespace.example", ResponseNamespace="http://soap-namespace.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecentPublish GetRecentPublishDetailsById(string sessionId, string host, string fileId) {
            object[] results = this.Invoke("GetRecentPublishDetailsById", new object[] {
                        sessionId,
                        host,
                        fileId});
            return ((RecentPublish)(results[0]));
        }
        
        public void GetRecentPublishDetailsByIdAsync(string sessionId, string host, string fileId) {
            this.GetRecentPublishDetailsByIdAsync(sessionId, host, fileId, null);
        }
        
        public void GetRecentPublishDetailsByIdAsync(string sessionId, string host, string fileId, object userState) {
            if ((this.GetRecentPublishDetailsByIdOperationCompleted == null)) {
                this.GetRecentPublishDetailsByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPublishDetailsByIdOperationCompleted);
            }
            this.InvokeAsync("GetRecentPublishDetailsById", new object[] {
                        sessionId,
                        host,
                        fileId}, this.GetRecentPublishDetailsByIdOperationCompleted, userState);
        }
        
        private void OnGetRecentPublishDetailsByIdOperationCompleted(object arg) {
            if ((this.GetRecentPublishDetailsByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentPublishDetailsByIdCompleted(this, new GetRecentPublishDetailsByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
