namespace BIM360GlueAddinsCommon.Glue1 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://horizontal-llc.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecentDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IRecent))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CancelParsingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getColorsByUserForModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNewReparsedVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadModelThumbnailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadProjectThumbnailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileListFromFTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFilesFromFTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFileUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAssemblyCodeByIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchProjectModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordsPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNRecordsPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordsPerModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebMethodOnlyForReferenceRecordTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GerRecordByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCSVFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCSVFile2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadCSVFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadTakeOffNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTakeOffUriOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGlueTakeOffDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTakeOffDocsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportTakeOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCSVFilesAddInOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTakeOffNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProccessZipPackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProccessUpdateSaveFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZipFileIfExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZipFileIfExists2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadNextZipFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHiddenTransparentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHiddenTransparentByModelIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalHiddenTransparentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHiddenTransparentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameHiddenTransparentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHiddenTransparentOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveHiddenTransparentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ABusLookupProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ABusLookupFilesystemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ABusGetTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ABusGlueModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ABusMergeModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstAssemblyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssemblyFromRsMeansOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchedValueDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRsMeansAssemblyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRsMeansFileCodeSortedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateMergedFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForOldMergedVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMergedFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllMergedFilesAndOldVersionsByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMergedSubModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMergedFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadThumbnailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrologRFIsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePrologRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrologRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrologRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrologRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPrologSubmittalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrologSubmittalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleDateIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleListPerModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleListPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindScheduleToModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSelectionSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSelectionSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNextSheduleChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckScheduleExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChartDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCostDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCostDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCostDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadExcelDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadMetadataByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSelectionSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectionSetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectionSetByModelIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalSelectionSetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSelectionSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSelectionSetNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveSelectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListProlianceRFIsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateProlianceRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProlianceRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProlianceRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProlianceRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadScopeDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadScopeDocumentWithTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteScopeDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListScopeDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBudgetDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSubmittalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProlianceSubmittalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListProlianceSubmittalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListProlianceProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceAssemblyVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProjectMigrationRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectMigrationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserNotificationIndicatorForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserNotificationIndicatorForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShrinkURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExpandURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploadFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNextChunkWithOutParseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNextChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParseFileByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFileParsingStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFileToParsingQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitFileToParseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadGluFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileLengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRowFormatFileLengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFileExistInDBOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestVersionFileIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploadFileNumberLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploadFileSizeLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRSAParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendInvitationEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendHostAdminInvitationEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendHostAmdinEditNotificationEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullNameBySessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocsUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserFromDB_NUnitOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserColorOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPromptChangePassOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback LinkUserToProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlinkUserFromProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsPerUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChangePassBySessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChangePassByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLegalAcceptByUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetPasswordByUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetPasswordByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback OnlyOneUserWithSuchEmailExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CountUsersByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UsernameExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIdByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIdByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetUserPasswordAndSendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeUserToChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnmakeUserToChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsernameByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFullNameByUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFullNameByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPasswordHashByUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserBySessionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersProjectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectNameByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectIdByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectNameByIdIfMappedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserNoticesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadUserXMLProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadUserXMLProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckXmlProfileExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProfileVersionUpdatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProfileVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCountLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserCountLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserHostsByUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGlobalUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAccountFromGlobalListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginFromActivationEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback InviteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserActivationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserActivationStatus_2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvitationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserLockedGlobalStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginWithApplicationVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAccountAIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateAccountAIDReturnHostsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAccountAIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DisableLegalAgreementNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Login3OperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveConnectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseActiveConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLastActionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarmUpServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginForPluginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadLastAttachmentChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadNextAttachmentChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUrlToObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachExistingAttachmentToObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectsAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForModelsAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectAttachments2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttachmentAbsolutePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadAttachmentNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachPreviousModelVersionAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishCustomViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveCustomViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateViewByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePublishViewByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewsWithMarkupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMarkUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRecordByFileIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMarkUpToViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameMarkUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameMarkupGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewIdByMarkupGroulIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveMarkUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarkupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarkupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindViewByFormatStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormatStringByViewIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewNameByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedViewsForModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedViewsForMergedModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedViewsForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedMarkupsForModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedMarkupsForMergedModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchedMarkupsForProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompanyMigrationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnpublishAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnimationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnimationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2010x64PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2009PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExcelAddInVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocad2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocad2010x64PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCivil3D2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCivil3D2010x64PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocadArchitecture2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocadArchitecture2010x64PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocadMEP2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutocadMEP2010x64PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMSProject2007PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMSProject2003PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNavis2010PluginVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2009x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2009x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2010x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2010x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2011x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2011x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2011x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2011x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIxbetorGlueRevit2011x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIxbetorGlueRevit2011x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2012x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2012x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2013x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoCAD2013x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2012x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2012x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2013x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRevit2013x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNavisworks2012x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNavisworks2012x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNavisworks2013x32AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNavisworks2013x64AdapterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectNameByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectUsersListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsByUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserActivitiesByProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalActivitiesByProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckProjectFolderExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectNameAndIdFromActionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameProjectDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProjectArchiveRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckActiveArchiveByProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddClashReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClashReportFormatStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPinPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePinPointFormatStringOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClashCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClashReportsPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClashReportsPerModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPinPointReportsPerProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClashesStringByPinPointIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClashReportByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteClashReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSubsetPairOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadSubsetPairsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportSubsetPairToProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSubsetPairsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubsetPairsFromOtherProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadBrowserTreeNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadAssemblyTreeNextFileChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCWEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCWRFIsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCWRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCWBaseShowRFIUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCWBaseCreateRFIUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCWIssuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCWIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCMiCRFIsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCmicBaseShowRFIUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCmicBaseCreateRFIUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCmicBaseShowCOUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCmicBaseCreateCOUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCMiCRFIOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListCMiCCOsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCMiCPCIOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplicationUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelIdFromRFIIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelStructureOnlyLastModelVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllFileVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenameMergedModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllFilesByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllFilesAndOldVersionsByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelDetailsSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMetadataOfFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDotGluFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteObjectAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteObjectAttachmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectAttachmentsByObjectIds2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPreviousAttachmentVersionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private CancelParsingCompletedEventHandler CancelParsingCompletedHandler;
        
        private getColorsByUserForModelsCompletedEventHandler getColorsByUserForModelsCompletedHandler;
        
        private CreateNewReparsedVersionCompletedEventHandler CreateNewReparsedVersionCompletedHandler;
        
        private GetRecentModelsCompletedEventHandler GetRecentModelsCompletedHandler;
        
        private DownloadModelThumbnailCompletedEventHandler DownloadModelThumbnailCompletedHandler;
        
        private DownloadProjectThumbnailCompletedEventHandler DownloadProjectThumbnailCompletedHandler;
        
        private GetFileListFromFTPCompletedEventHandler GetFileListFromFTPCompletedHandler;
        
        private DeleteFilesFromFTPCompletedEventHandler DeleteFilesFromFTPCompletedHandler;
        
        private SetFileUnitsCompletedEventHandler SetFileUnitsCompletedHandler;
        
        private GetFileUnitsCompletedEventHandler GetFileUnitsCompletedHandler;
        
        private UpdateAssemblyCodeByIndexCompletedEventHandler UpdateAssemblyCodeByIndexCompletedHandler;
        
        private SearchProjectModelsCompletedEventHandler SearchProjectModelsCompletedHandler;
        
        private GetRecordsPerProjectCompletedEventHandler GetRecordsPerProjectCompletedHandler;
        
        private GetNRecordsPerProjectCompletedEventHandler GetNRecordsPerProjectCompletedHandler;
        
        private GetRecordsPerModelCompletedEventHandler GetRecordsPerModelCompletedHandler;
        
        private WebMethodOnlyForReferenceRecordTypeCompletedEventHandler WebMethodOnlyForReferenceRecordTypeCompletedHandler;
        
        private GerRecordByIdCompletedEventHandler GerRecordByIdCompletedHandler;
        
        private ListCSVFilesCompletedEventHandler ListCSVFilesCompletedHandler;
        
        private CreateCSVFile2CompletedEventHandler CreateCSVFile2CompletedHandler;
        
        private DownloadCSVFileCompletedEventHandler DownloadCSVFileCompletedHandler;
        
        private DownloadTakeOffNextFileChunkCompletedEventHandler DownloadTakeOffNextFileChunkCompletedHandler;
        
        private GetTakeOffUriCompletedEventHandler GetTakeOffUriCompletedHandler;
        
        private DeleteGlueTakeOffDocumentCompletedEventHandler DeleteGlueTakeOffDocumentCompletedHandler;
        
        private GetTakeOffDocsCompletedEventHandler GetTakeOffDocsCompletedHandler;
        
        private ExportTakeOffCompletedEventHandler ExportTakeOffCompletedHandler;
        
        private ListCSVFilesAddInCompletedEventHandler ListCSVFilesAddInCompletedHandler;
        
        private UpdateTakeOffNameCompletedEventHandler UpdateTakeOffNameCompletedHandler;
        
        private ProccessZipPackageCompletedEventHandler ProccessZipPackageCompletedHandler;
        
        private ProccessUpdateSaveFilesCompletedEventHandler ProccessUpdateSaveFilesCompletedHandler;
        
        private DeleteZipFileIfExistsCompletedEventHandler DeleteZipFileIfExistsCompletedHandler;
        
        private DeleteZipFileIfExists2CompletedEventHandler DeleteZipFileIfExists2CompletedHandler;
        
        private DownloadNextZipFileChunkCompletedEventHandler DownloadNextZipFileChunkCompletedHandler;
        
        private GetHiddenTransparentListCompletedEventHandler GetHiddenTransparentListCompletedHandler;
        
        private GetHiddenTransparentByModelIdCompletedEventHandler GetHiddenTransparentByModelIdCompletedHandler;
        
        private GetGlobalHiddenTransparentDataCompletedEventHandler GetGlobalHiddenTransparentDataCompletedHandler;
        
        private AddHiddenTransparentCompletedEventHandler AddHiddenTransparentCompletedHandler;
        
        private RenameHiddenTransparentCompletedEventHandler RenameHiddenTransparentCompletedHandler;
        
        private DeleteHiddenTransparentCompletedEventHandler DeleteHiddenTransparentCompletedHandler;
        
        private MoveHiddenTransparentCompletedEventHandler MoveHiddenTransparentCompletedHandler;
        
        private ABusLookupProjectsCompletedEventHandler ABusLookupProjectsCompletedHandler;
        
        private ABusLookupFilesystemsCompletedEventHandler ABusLookupFilesystemsCompletedHandler;
        
        private ABusGetTreeCompletedEventHandler ABusGetTreeCompletedHandler;
        
        private ABusGlueModelCompletedEventHandler ABusGlueModelCompletedHandler;
        
        private ABusMergeModelsCompletedEventHandler ABusMergeModelsCompletedHandler;
        
        private GetFirstAssemblyCategoryCompletedEventHandler GetFirstAssemblyCategoryCompletedHandler;
        
        private GetAssemblyFromRsMeansCompletedEventHandler GetAssemblyFromRsMeansCompletedHandler;
        
        private GetSearchedValueDataCompletedEventHandler GetSearchedValueDataCompletedHandler;
        
        private GetRsMeansAssemblyCompletedEventHandler GetRsMeansAssemblyCompletedHandler;
        
        private GetRsMeansFileCodeSortedCompletedEventHandler GetRsMeansFileCodeSortedCompletedHandler;
        
        private CreateMergedFileCompletedEventHandler CreateMergedFileCompletedHandler;
        
        private CheckForOldMergedVersionCompletedEventHandler CheckForOldMergedVersionCompletedHandler;
        
        private DeleteMergedFileCompletedEventHandler DeleteMergedFileCompletedHandler;
        
        private DeleteAllMergedFilesAndOldVersionsByIdsCompletedEventHandler DeleteAllMergedFilesAndOldVersionsByIdsCompletedHandler;
        
        private DeleteMergedSubModelsCompletedEventHandler DeleteMergedSubModelsCompletedHandler;
        
        private UpdateMergedFileCompletedEventHandler UpdateMergedFileCompletedHandler;
        
        private UploadThumbnailCompletedEventHandler UploadThumbnailCompletedHandler;
        
        private ListPrologRFIsCompletedEventHandler ListPrologRFIsCompletedHandler;
        
        private CreatePrologRFICompletedEventHandler CreatePrologRFICompletedHandler;
        
        private UpdatePrologRFICompletedEventHandler UpdatePrologRFICompletedHandler;
        
        private DeletePrologRFICompletedEventHandler DeletePrologRFICompletedHandler;
        
        private ReadPrologRFICompletedEventHandler ReadPrologRFICompletedHandler;
        
        private ListPrologSubmittalsCompletedEventHandler ListPrologSubmittalsCompletedHandler;
        
        private ReadPrologSubmittalCompletedEventHandler ReadPrologSubmittalCompletedHandler;
        
        private AddSheduleCompletedEventHandler AddSheduleCompletedHandler;
        
        private GetScheduleCompletedEventHandler GetScheduleCompletedHandler;
        
        private GetScheduleTableCompletedEventHandler GetScheduleTableCompletedHandler;
        
        private GetScheduleDateIntervalCompletedEventHandler GetScheduleDateIntervalCompletedHandler;
        
        private GetScheduleTaskCompletedEventHandler GetScheduleTaskCompletedHandler;
        
        private GetScheduleListPerModelCompletedEventHandler GetScheduleListPerModelCompletedHandler;
        
        private GetScheduleListPerProjectCompletedEventHandler GetScheduleListPerProjectCompletedHandler;
        
        private BindScheduleToModelCompletedEventHandler BindScheduleToModelCompletedHandler;
        
        private AddSelectionSetCompletedEventHandler AddSelectionSetCompletedHandler;
        
        private RemoveSelectionSetCompletedEventHandler RemoveSelectionSetCompletedHandler;
        
        private UploadNextSheduleChunkCompletedEventHandler UploadNextSheduleChunkCompletedHandler;
        
        private DeleteScheduleCompletedEventHandler DeleteScheduleCompletedHandler;
        
        private CheckScheduleExistsCompletedEventHandler CheckScheduleExistsCompletedHandler;
        
        private GetChartDataCompletedEventHandler GetChartDataCompletedHandler;
        
        private AddCostDataCompletedEventHandler AddCostDataCompletedHandler;
        
        private ModifyCostDataCompletedEventHandler ModifyCostDataCompletedHandler;
        
        private DeleteCostDataCompletedEventHandler DeleteCostDataCompletedHandler;
        
        private ReadExcelDataCompletedEventHandler ReadExcelDataCompletedHandler;
        
        private LoadMetadataByIdCompletedEventHandler LoadMetadataByIdCompletedHandler;
        
        private GetScheduleListCompletedEventHandler GetScheduleListCompletedHandler;
        
        private SaveSelectionSetCompletedEventHandler SaveSelectionSetCompletedHandler;
        
        private GetSelectionSetListCompletedEventHandler GetSelectionSetListCompletedHandler;
        
        private GetSelectionSetByModelIdCompletedEventHandler GetSelectionSetByModelIdCompletedHandler;
        
        private GetGlobalSelectionSetDataCompletedEventHandler GetGlobalSelectionSetDataCompletedHandler;
        
        private DeleteSelectionSetCompletedEventHandler DeleteSelectionSetCompletedHandler;
        
        private UpdateSelectionSetNameCompletedEventHandler UpdateSelectionSetNameCompletedHandler;
        
        private MoveSelectionCompletedEventHandler MoveSelectionCompletedHandler;
        
        private ListProlianceRFIsCompletedEventHandler ListProlianceRFIsCompletedHandler;
        
        private CreateProlianceRFICompletedEventHandler CreateProlianceRFICompletedHandler;
        
        private UpdateProlianceRFICompletedEventHandler UpdateProlianceRFICompletedHandler;
        
        private ReadProlianceRFICompletedEventHandler ReadProlianceRFICompletedHandler;
        
        private DeleteProlianceRFICompletedEventHandler DeleteProlianceRFICompletedHandler;
        
        private ReadScopeDocumentCompletedEventHandler ReadScopeDocumentCompletedHandler;
        
        private ReadScopeDocumentWithTitleCompletedEventHandler ReadScopeDocumentWithTitleCompletedHandler;
        
        private DeleteScopeDocumentCompletedEventHandler DeleteScopeDocumentCompletedHandler;
        
        private ListScopeDocumentsCompletedEventHandler ListScopeDocumentsCompletedHandler;
        
        private SaveBudgetDocumentCompletedEventHandler SaveBudgetDocumentCompletedHandler;
        
        private AddSubmittalCompletedEventHandler AddSubmittalCompletedHandler;
        
        private ReadProlianceSubmittalCompletedEventHandler ReadProlianceSubmittalCompletedHandler;
        
        private ListProlianceSubmittalsCompletedEventHandler ListProlianceSubmittalsCompletedHandler;
        
        private ListProlianceProjectsCompletedEventHandler ListProlianceProjectsCompletedHandler;
        
        private GetWebServiceAssemblyVersionCompletedEventHandler GetWebServiceAssemblyVersionCompletedHandler;
        
        private AddProjectMigrationRequestCompletedEventHandler AddProjectMigrationRequestCompletedHandler;
        
        private GetProjectMigrationStatusCompletedEventHandler GetProjectMigrationStatusCompletedHandler;
        
        private GetUserNotificationIndicatorForProjectCompletedEventHandler GetUserNotificationIndicatorForProjectCompletedHandler;
        
        private SetUserNotificationIndicatorForProjectCompletedEventHandler SetUserNotificationIndicatorForProjectCompletedHandler;
        
        private SendNotificationsCompletedEventHandler SendNotificationsCompletedHandler;
        
        private ShrinkURLCompletedEventHandler ShrinkURLCompletedHandler;
        
        private ExpandURLCompletedEventHandler ExpandURLCompletedHandler;
        
        private GetUploadFilePathCompletedEventHandler GetUploadFilePathCompletedHandler;
        
        private UploadNextFileChunkCompletedEventHandler UploadNextFileChunkCompletedHandler;
        
        private UploadNextChunkWithOutParseCompletedEventHandler UploadNextChunkWithOutParseCompletedHandler;
        
        private UploadNextChunkCompletedEventHandler UploadNextChunkCompletedHandler;
        
        private GetFileStatusCompletedEventHandler GetFileStatusCompletedHandler;
        
        private ParseFileByIDCompletedEventHandler ParseFileByIDCompletedHandler;
        
        private UpdateFileParsingStatusCompletedEventHandler UpdateFileParsingStatusCompletedHandler;
        
        private AddFileToParsingQueueCompletedEventHandler AddFileToParsingQueueCompletedHandler;
        
        private WaitFileToParseCompletedEventHandler WaitFileToParseCompletedHandler;
        
        private DownloadGluFileCompletedEventHandler DownloadGluFileCompletedHandler;
        
        private DownloadNextFileChunkCompletedEventHandler DownloadNextFileChunkCompletedHandler;
        
        private GetFileLengthCompletedEventHandler GetFileLengthCompletedHandler;
        
        private GetRowFormatFileLengthCompletedEventHandler GetRowFormatFileLengthCompletedHandler;
        
        private GetFileIdCompletedEventHandler GetFileIdCompletedHandler;
        
        private CheckFileExistInDBCompletedEventHandler CheckFileExistInDBCompletedHandler;
        
        private GetLatestVersionFileIdCompletedEventHandler GetLatestVersionFileIdCompletedHandler;
        
        private GetUploadFileNumberLimitCompletedEventHandler GetUploadFileNumberLimitCompletedHandler;
        
        private GetUploadFileSizeLimitCompletedEventHandler GetUploadFileSizeLimitCompletedHandler;
        
        private CreateUserCompletedEventHandler CreateUserCompletedHandler;
        
        private GetRSAParametersCompletedEventHandler GetRSAParametersCompletedHandler;
        
        private SendInvitationEmailCompletedEventHandler SendInvitationEmailCompletedHandler;
        
        private SendHostAdminInvitationEmailCompletedEventHandler SendHostAdminInvitationEmailCompletedHandler;
        
        private SendHostAmdinEditNotificationEmailCompletedEventHandler SendHostAmdinEditNotificationEmailCompletedHandler;
        
        private GetFullNameBySessionIdCompletedEventHandler GetFullNameBySessionIdCompletedHandler;
        
        private GetDocsUrlCompletedEventHandler GetDocsUrlCompletedHandler;
        
        private DeleteUserCompletedEventHandler DeleteUserCompletedHandler;
        
        private DeleteUserFromDB_NUnitOnlyCompletedEventHandler DeleteUserFromDB_NUnitOnlyCompletedHandler;
        
        private UpdateUserCompletedEventHandler UpdateUserCompletedHandler;
        
        private UpdateUserProjectsCompletedEventHandler UpdateUserProjectsCompletedHandler;
        
        private UpdateUserPasswordCompletedEventHandler UpdateUserPasswordCompletedHandler;
        
        private UpdateUserColorCompletedEventHandler UpdateUserColorCompletedHandler;
        
        private UpdateUserPromptChangePassCompletedEventHandler UpdateUserPromptChangePassCompletedHandler;
        
        private UpdateFromUserCompletedEventHandler UpdateFromUserCompletedHandler;
        
        private UpdateUserEmailCompletedEventHandler UpdateUserEmailCompletedHandler;
        
        private LinkUserToProjectCompletedEventHandler LinkUserToProjectCompletedHandler;
        
        private UnlinkUserFromProjectCompletedEventHandler UnlinkUserFromProjectCompletedHandler;
        
        private GetProjectsPerUserCompletedEventHandler GetProjectsPerUserCompletedHandler;
        
        private getChangePassBySessionIdCompletedEventHandler getChangePassBySessionIdCompletedHandler;
        
        private getChangePassByIdCompletedEventHandler getChangePassByIdCompletedHandler;
        
        private getLegalAcceptByUserNameCompletedEventHandler getLegalAcceptByUserNameCompletedHandler;
        
        private GetUsersPerProjectCompletedEventHandler GetUsersPerProjectCompletedHandler;
        
        private ResetPasswordByUsernameCompletedEventHandler ResetPasswordByUsernameCompletedHandler;
        
        private ResetPasswordByEmailCompletedEventHandler ResetPasswordByEmailCompletedHandler;
        
        private OnlyOneUserWithSuchEmailExistsCompletedEventHandler OnlyOneUserWithSuchEmailExistsCompletedHandler;
        
        private CountUsersByEmailCompletedEventHandler CountUsersByEmailCompletedHandler;
        
        private UsernameExistsCompletedEventHandler UsernameExistsCompletedHandler;
        
        private GetUserIdByEmailCompletedEventHandler GetUserIdByEmailCompletedHandler;
        
        private GetUserIdByNameCompletedEventHandler GetUserIdByNameCompletedHandler;
        
        private ResetUserPasswordAndSendEmailCompletedEventHandler ResetUserPasswordAndSendEmailCompletedHandler;
        
        private MakeUserToChangePasswordCompletedEventHandler MakeUserToChangePasswordCompletedHandler;
        
        private UnmakeUserToChangePasswordCompletedEventHandler UnmakeUserToChangePasswordCompletedHandler;
        
        private GetUserByNameCompletedEventHandler GetUserByNameCompletedHandler;
        
        private GetUserByIdCompletedEventHandler GetUserByIdCompletedHandler;
        
        private GetUsernameByIdCompletedEventHandler GetUsernameByIdCompletedHandler;
        
        private GetUserFullNameByUsernameCompletedEventHandler GetUserFullNameByUsernameCompletedHandler;
        
        private GetUserFullNameByUserIdCompletedEventHandler GetUserFullNameByUserIdCompletedHandler;
        
        private GetPasswordHashByUsernameCompletedEventHandler GetPasswordHashByUsernameCompletedHandler;
        
        private GetUserBySessionIdCompletedEventHandler GetUserBySessionIdCompletedHandler;
        
        private GetUsersCompletedEventHandler GetUsersCompletedHandler;
        
        private GetUsersProjectListCompletedEventHandler GetUsersProjectListCompletedHandler;
        
        private GetProjectNameByIdCompletedEventHandler GetProjectNameByIdCompletedHandler;
        
        private GetProjectIdByNameCompletedEventHandler GetProjectIdByNameCompletedHandler;
        
        private GetProjectNameByIdIfMappedCompletedEventHandler GetProjectNameByIdIfMappedCompletedHandler;
        
        private GetUserNoticesCompletedEventHandler GetUserNoticesCompletedHandler;
        
        private UploadUserXMLProfileCompletedEventHandler UploadUserXMLProfileCompletedHandler;
        
        private DownloadUserXMLProfileCompletedEventHandler DownloadUserXMLProfileCompletedHandler;
        
        private CheckXmlProfileExistsCompletedEventHandler CheckXmlProfileExistsCompletedHandler;
        
        private ProfileVersionUpdatedCompletedEventHandler ProfileVersionUpdatedCompletedHandler;
        
        private GetUserProfileVersionCompletedEventHandler GetUserProfileVersionCompletedHandler;
        
        private GetUserCountLimitCompletedEventHandler GetUserCountLimitCompletedHandler;
        
        private SetUserCountLimitCompletedEventHandler SetUserCountLimitCompletedHandler;
        
        private GetUserHostsByUsernameCompletedEventHandler GetUserHostsByUsernameCompletedHandler;
        
        private UpdateGlobalUserNameCompletedEventHandler UpdateGlobalUserNameCompletedHandler;
        
        private DeleteAccountFromGlobalListCompletedEventHandler DeleteAccountFromGlobalListCompletedHandler;
        
        private LoginFromActivationEmailCompletedEventHandler LoginFromActivationEmailCompletedHandler;
        
        private InviteUserCompletedEventHandler InviteUserCompletedHandler;
        
        private CheckUserActivationStatusCompletedEventHandler CheckUserActivationStatusCompletedHandler;
        
        private CheckUserActivationStatus_2CompletedEventHandler CheckUserActivationStatus_2CompletedHandler;
        
        private GetUserProfileCompletedEventHandler GetUserProfileCompletedHandler;
        
        private GetUsersProfileCompletedEventHandler GetUsersProfileCompletedHandler;
        
        private GetInvitationIDCompletedEventHandler GetInvitationIDCompletedHandler;
        
        private UpdateUserLockedGlobalStatusCompletedEventHandler UpdateUserLockedGlobalStatusCompletedHandler;
        
        private LoginWithApplicationVersionCompletedEventHandler LoginWithApplicationVersionCompletedHandler;
        
        private ValidateAccountAIDCompletedEventHandler ValidateAccountAIDCompletedHandler;
        
        private ValidateAccountAIDReturnHostsCompletedEventHandler ValidateAccountAIDReturnHostsCompletedHandler;
        
        private CreateAccountAIDCompletedEventHandler CreateAccountAIDCompletedHandler;
        
        private DisableLegalAgreementNoticeCompletedEventHandler DisableLegalAgreementNoticeCompletedHandler;
        
        private Login3CompletedEventHandler Login3CompletedHandler;
        
        private LoginCompletedEventHandler LoginCompletedHandler;
        
        private LogoutCompletedEventHandler LogoutCompletedHandler;
        
        private GetActiveConnectionsCompletedEventHandler GetActiveConnectionsCompletedHandler;
        
        private CloseActiveConnectionCompletedEventHandler CloseActiveConnectionCompletedHandler;
        
        private UpdateLastActionTimeCompletedEventHandler UpdateLastActionTimeCompletedHandler;
        
        private WarmUpServiceCompletedEventHandler WarmUpServiceCompletedHandler;
        
        private LoginForPluginCompletedEventHandler LoginForPluginCompletedHandler;
        
        private UploadLastAttachmentChunkCompletedEventHandler UploadLastAttachmentChunkCompletedHandler;
        
        private UploadNextAttachmentChunkCompletedEventHandler UploadNextAttachmentChunkCompletedHandler;
        
        private AddUrlToObjectsCompletedEventHandler AddUrlToObjectsCompletedHandler;
        
        private AttachExistingAttachmentToObjectsCompletedEventHandler AttachExistingAttachmentToObjectsCompletedHandler;
        
        private GetObjectsAttachmentsCompletedEventHandler GetObjectsAttachmentsCompletedHandler;
        
        private CheckForModelsAttachmentsCompletedEventHandler CheckForModelsAttachmentsCompletedHandler;
        
        private GetProjectAttachments2CompletedEventHandler GetProjectAttachments2CompletedHandler;
        
        private GetAttachmentAbsolutePathCompletedEventHandler GetAttachmentAbsolutePathCompletedHandler;
        
        private DownloadAttachmentNextFileChunkCompletedEventHandler DownloadAttachmentNextFileChunkCompletedHandler;
        
        private AttachPreviousModelVersionAttachmentsCompletedEventHandler AttachPreviousModelVersionAttachmentsCompletedHandler;
        
        private AddViewCompletedEventHandler AddViewCompletedHandler;
        
        private PublishCustomViewCompletedEventHandler PublishCustomViewCompletedHandler;
        
        private MoveCustomViewCompletedEventHandler MoveCustomViewCompletedHandler;
        
        private UpdateViewByIdCompletedEventHandler UpdateViewByIdCompletedHandler;
        
        private UpdatePublishViewByIdCompletedEventHandler UpdatePublishViewByIdCompletedHandler;
        
        private RenameViewCompletedEventHandler RenameViewCompletedHandler;
        
        private RemoveViewCompletedEventHandler RemoveViewCompletedHandler;
        
        private GetViewsCompletedEventHandler GetViewsCompletedHandler;
        
        private GetViewsWithMarkupsCompletedEventHandler GetViewsWithMarkupsCompletedHandler;
        
        private AddMarkUpCompletedEventHandler AddMarkUpCompletedHandler;
        
        private AddRecordByFileIdCompletedEventHandler AddRecordByFileIdCompletedHandler;
        
        private AddMarkUpToViewCompletedEventHandler AddMarkUpToViewCompletedHandler;
        
        private RenameMarkUpCompletedEventHandler RenameMarkUpCompletedHandler;
        
        private RenameMarkupGroupCompletedEventHandler RenameMarkupGroupCompletedHandler;
        
        private GetViewIdByMarkupGroulIdCompletedEventHandler GetViewIdByMarkupGroulIdCompletedHandler;
        
        private RemoveMarkUpCompletedEventHandler RemoveMarkUpCompletedHandler;
        
        private GetMarkupDataCompletedEventHandler GetMarkupDataCompletedHandler;
        
        private GetMarkupsCompletedEventHandler GetMarkupsCompletedHandler;
        
        private FindViewByFormatStringCompletedEventHandler FindViewByFormatStringCompletedHandler;
        
        private GetFormatStringByViewIdCompletedEventHandler GetFormatStringByViewIdCompletedHandler;
        
        private GetViewNameByIDCompletedEventHandler GetViewNameByIDCompletedHandler;
        
        private GetMatchedViewsForModelCompletedEventHandler GetMatchedViewsForModelCompletedHandler;
        
        private GetMatchedViewsForMergedModelsCompletedEventHandler GetMatchedViewsForMergedModelsCompletedHandler;
        
        private GetMatchedViewsForProjectCompletedEventHandler GetMatchedViewsForProjectCompletedHandler;
        
        private GetMatchedMarkupsForModelCompletedEventHandler GetMatchedMarkupsForModelCompletedHandler;
        
        private GetMatchedMarkupsForMergedModelsCompletedEventHandler GetMatchedMarkupsForMergedModelsCompletedHandler;
        
        private GetMatchedMarkupsForProjectCompletedEventHandler GetMatchedMarkupsForProjectCompletedHandler;
        
        private GetModelObjectCompletedEventHandler GetModelObjectCompletedHandler;
        
        private getCompanyMigrationStatusCompletedEventHandler getCompanyMigrationStatusCompletedHandler;
        
        private AddAnimationCompletedEventHandler AddAnimationCompletedHandler;
        
        private RenameAnimationCompletedEventHandler RenameAnimationCompletedHandler;
        
        private DeleteAnimationCompletedEventHandler DeleteAnimationCompletedHandler;
        
        private PublishAnimationCompletedEventHandler PublishAnimationCompletedHandler;
        
        private UnpublishAnimationCompletedEventHandler UnpublishAnimationCompletedHandler;
        
        private GetAnimationDataCompletedEventHandler GetAnimationDataCompletedHandler;
        
        private GetAnimationsCompletedEventHandler GetAnimationsCompletedHandler;
        
        private GetUserIdCompletedEventHandler GetUserIdCompletedHandler;
        
        private GetRevit2010PluginVersionCompletedEventHandler GetRevit2010PluginVersionCompletedHandler;
        
        private GetRevit2010x64PluginVersionCompletedEventHandler GetRevit2010x64PluginVersionCompletedHandler;
        
        private GetRevit2009PluginVersionCompletedEventHandler GetRevit2009PluginVersionCompletedHandler;
        
        private GetExcelAddInVersionCompletedEventHandler GetExcelAddInVersionCompletedHandler;
        
        private GetAutocad2010PluginVersionCompletedEventHandler GetAutocad2010PluginVersionCompletedHandler;
        
        private GetAutocad2010x64PluginVersionCompletedEventHandler GetAutocad2010x64PluginVersionCompletedHandler;
        
        private GetCivil3D2010PluginVersionCompletedEventHandler GetCivil3D2010PluginVersionCompletedHandler;
        
        private GetCivil3D2010x64PluginVersionCompletedEventHandler GetCivil3D2010x64PluginVersionCompletedHandler;
        
        private GetAutocadArchitecture2010PluginVersionCompletedEventHandler GetAutocadArchitecture2010PluginVersionCompletedHandler;
        
        private GetAutocadArchitecture2010x64PluginVersionCompletedEventHandler GetAutocadArchitecture2010x64PluginVersionCompletedHandler;
        
        private GetAutocadMEP2010PluginVersionCompletedEventHandler GetAutocadMEP2010PluginVersionCompletedHandler;
        
        private GetAutocadMEP2010x64PluginVersionCompletedEventHandler GetAutocadMEP2010x64PluginVersionCompletedHandler;
        
        private GetMSProject2007PluginVersionCompletedEventHandler GetMSProject2007PluginVersionCompletedHandler;
        
        private GetMSProject2003PluginVersionCompletedEventHandler GetMSProject2003PluginVersionCompletedHandler;
        
        private GetNavis2010PluginVersionCompletedEventHandler GetNavis2010PluginVersionCompletedHandler;
        
        private GetAutoCAD2009x32AdapterVersionCompletedEventHandler GetAutoCAD2009x32AdapterVersionCompletedHandler;
        
        private GetAutoCAD2009x64AdapterVersionCompletedEventHandler GetAutoCAD2009x64AdapterVersionCompletedHandler;
        
        private GetAutoCAD2010x32AdapterVersionCompletedEventHandler GetAutoCAD2010x32AdapterVersionCompletedHandler;
        
        private GetAutoCAD2010x64AdapterVersionCompletedEventHandler GetAutoCAD2010x64AdapterVersionCompletedHandler;
        
        private GetRevit2011x32AdapterVersionCompletedEventHandler GetRevit2011x32AdapterVersionCompletedHandler;
        
        private GetRevit2011x64AdapterVersionCompletedEventHandler GetRevit2011x64AdapterVersionCompletedHandler;
        
        private GetAutoCAD2011x32AdapterVersionCompletedEventHandler GetAutoCAD2011x32AdapterVersionCompletedHandler;
        
        private GetAutoCAD2011x64AdapterVersionCompletedEventHandler GetAutoCAD2011x64AdapterVersionCompletedHandler;
        
        private GetIxbetorGlueRevit2011x32AdapterVersionCompletedEventHandler GetIxbetorGlueRevit2011x32AdapterVersionCompletedHandler;
        
        private GetIxbetorGlueRevit2011x64AdapterVersionCompletedEventHandler GetIxbetorGlueRevit2011x64AdapterVersionCompletedHandler;
        
        private GetAutoCAD2012x32AdapterVersionCompletedEventHandler GetAutoCAD2012x32AdapterVersionCompletedHandler;
        
        private GetAutoCAD2012x64AdapterVersionCompletedEventHandler GetAutoCAD2012x64AdapterVersionCompletedHandler;
        
        private GetAutoCAD2013x32AdapterVersionCompletedEventHandler GetAutoCAD2013x32AdapterVersionCompletedHandler;
        
        private GetAutoCAD2013x64AdapterVersionCompletedEventHandler GetAutoCAD2013x64AdapterVersionCompletedHandler;
        
        private GetRevit2012x32AdapterVersionCompletedEventHandler GetRevit2012x32AdapterVersionCompletedHandler;
        
        private GetRevit2012x64AdapterVersionCompletedEventHandler GetRevit2012x64AdapterVersionCompletedHandler;
        
        private GetRevit2013x32AdapterVersionCompletedEventHandler GetRevit2013x32AdapterVersionCompletedHandler;
        
        private GetRevit2013x64AdapterVersionCompletedEventHandler GetRevit2013x64AdapterVersionCompletedHandler;
        
        private GetNavisworks2012x32AdapterVersionCompletedEventHandler GetNavisworks2012x32AdapterVersionCompletedHandler;
        
        private GetNavisworks2012x64AdapterVersionCompletedEventHandler GetNavisworks2012x64AdapterVersionCompletedHandler;
        
        private GetNavisworks2013x32AdapterVersionCompletedEventHandler GetNavisworks2013x32AdapterVersionCompletedHandler;
        
        private GetNavisworks2013x64AdapterVersionCompletedEventHandler GetNavisworks2013x64AdapterVersionCompletedHandler;
        
        private DeleteProjectCompletedEventHandler DeleteProjectCompletedHandler;
        
        private UpdateProjectCompletedEventHandler UpdateProjectCompletedHandler;
        
        private UpdateProjectNameByIdCompletedEventHandler UpdateProjectNameByIdCompletedHandler;
        
        private GetProjectUsersListCompletedEventHandler GetProjectUsersListCompletedHandler;
        
        private GetProjectsCompletedEventHandler GetProjectsCompletedHandler;
        
        private CreateProjectCompletedEventHandler CreateProjectCompletedHandler;
        
        private GetProjectsByUsernameCompletedEventHandler GetProjectsByUsernameCompletedHandler;
        
        private GetUserActivitiesByProjectCompletedEventHandler GetUserActivitiesByProjectCompletedHandler;
        
        private GetGlobalActivitiesByProjectCompletedEventHandler GetGlobalActivitiesByProjectCompletedHandler;
        
        private CheckProjectFolderExistsCompletedEventHandler CheckProjectFolderExistsCompletedHandler;
        
        private GetProjectNameAndIdFromActionIdCompletedEventHandler GetProjectNameAndIdFromActionIdCompletedHandler;
        
        private GetRecentProjectsCompletedEventHandler GetRecentProjectsCompletedHandler;
        
        private RenameProjectDirectoryCompletedEventHandler RenameProjectDirectoryCompletedHandler;
        
        private AddProjectArchiveRequestCompletedEventHandler AddProjectArchiveRequestCompletedHandler;
        
        private CheckActiveArchiveByProjectCompletedEventHandler CheckActiveArchiveByProjectCompletedHandler;
        
        private AddClashReportCompletedEventHandler AddClashReportCompletedHandler;
        
        private UpdateClashReportFormatStringCompletedEventHandler UpdateClashReportFormatStringCompletedHandler;
        
        private AddPinPointCompletedEventHandler AddPinPointCompletedHandler;
        
        private UpdatePinPointFormatStringCompletedEventHandler UpdatePinPointFormatStringCompletedHandler;
        
        private UpdateClashCommentsCompletedEventHandler UpdateClashCommentsCompletedHandler;
        
        private GetClashReportsPerProjectCompletedEventHandler GetClashReportsPerProjectCompletedHandler;
        
        private GetClashReportsPerModelCompletedEventHandler GetClashReportsPerModelCompletedHandler;
        
        private GetPinPointReportsPerProjectCompletedEventHandler GetPinPointReportsPerProjectCompletedHandler;
        
        private GetClashesStringByPinPointIDCompletedEventHandler GetClashesStringByPinPointIDCompletedHandler;
        
        private GetClashReportByIdCompletedEventHandler GetClashReportByIdCompletedHandler;
        
        private DeleteClashReportCompletedEventHandler DeleteClashReportCompletedHandler;
        
        private AddSubsetPairCompletedEventHandler AddSubsetPairCompletedHandler;
        
        private LoadSubsetPairsCompletedEventHandler LoadSubsetPairsCompletedHandler;
        
        private ExportSubsetPairToProjectCompletedEventHandler ExportSubsetPairToProjectCompletedHandler;
        
        private DeleteSubsetPairsCompletedEventHandler DeleteSubsetPairsCompletedHandler;
        
        private GetSubsetPairsFromOtherProjectsCompletedEventHandler GetSubsetPairsFromOtherProjectsCompletedHandler;
        
        private DownloadBrowserTreeNextFileChunkCompletedEventHandler DownloadBrowserTreeNextFileChunkCompletedHandler;
        
        private DownloadAssemblyTreeNextFileChunkCompletedEventHandler DownloadAssemblyTreeNextFileChunkCompletedHandler;
        
        private GetCWEnabledCompletedEventHandler GetCWEnabledCompletedHandler;
        
        private ListCWRFIsCompletedEventHandler ListCWRFIsCompletedHandler;
        
        private CreateCWRFICompletedEventHandler CreateCWRFICompletedHandler;
        
        private GetCWBaseShowRFIUrlCompletedEventHandler GetCWBaseShowRFIUrlCompletedHandler;
        
        private GetCWBaseCreateRFIUrlCompletedEventHandler GetCWBaseCreateRFIUrlCompletedHandler;
        
        private ListCWIssuesCompletedEventHandler ListCWIssuesCompletedHandler;
        
        private CreateCWIssueCompletedEventHandler CreateCWIssueCompletedHandler;
        
        private ListCMiCRFIsCompletedEventHandler ListCMiCRFIsCompletedHandler;
        
        private GetCmicBaseShowRFIUrlCompletedEventHandler GetCmicBaseShowRFIUrlCompletedHandler;
        
        private GetCmicBaseCreateRFIUrlCompletedEventHandler GetCmicBaseCreateRFIUrlCompletedHandler;
        
        private GetCmicBaseShowCOUrlCompletedEventHandler GetCmicBaseShowCOUrlCompletedHandler;
        
        private GetCmicBaseCreateCOUrlCompletedEventHandler GetCmicBaseCreateCOUrlCompletedHandler;
        
        private CreateCMiCRFICompletedEventHandler CreateCMiCRFICompletedHandler;
        
        private ListCMiCCOsCompletedEventHandler ListCMiCCOsCompletedHandler;
        
        private CreateCMiCPCICompletedEventHandler CreateCMiCPCICompletedHandler;
        
        private GetApplicationUrlCompletedEventHandler GetApplicationUrlCompletedHandler;
        
        private GetModelIdFromRFIIdCompletedEventHandler GetModelIdFromRFIIdCompletedHandler;
        
        private WriteCompletedEventHandler WriteCompletedHandler;
        
        private GetModelStructureCompletedEventHandler GetModelStructureCompletedHandler;
        
        private GetModelStructureOnlyLastModelVersionCompletedEventHandler GetModelStructureOnlyLastModelVersionCompletedHandler;
        
        private GetAllFileVersionsCompletedEventHandler GetAllFileVersionsCompletedHandler;
        
        private GetFolderStructureCompletedEventHandler GetFolderStructureCompletedHandler;
        
        private AddFolderCompletedEventHandler AddFolderCompletedHandler;
        
        private RenameFolderCompletedEventHandler RenameFolderCompletedHandler;
        
        private RenameMergedModelCompletedEventHandler RenameMergedModelCompletedHandler;
        
        private DeleteAllFilesByIdsCompletedEventHandler DeleteAllFilesByIdsCompletedHandler;
        
        private DeleteAllFilesAndOldVersionsByIdsCompletedEventHandler DeleteAllFilesAndOldVersionsByIdsCompletedHandler;
        
        private DeleteFileCompletedEventHandler DeleteFileCompletedHandler;
        
        private GetModelDetailsSizeCompletedEventHandler GetModelDetailsSizeCompletedHandler;
        
        private DeleteMetadataOfFileCompletedEventHandler DeleteMetadataOfFileCompletedHandler;
        
        private DeleteDotGluFileCompletedEventHandler DeleteDotGluFileCompletedHandler;
        
        private MoveFileCompletedEventHandler MoveFileCompletedHandler;
        
        private DeleteObjectAttachmentCompletedEventHandler DeleteObjectAttachmentCompletedHandler;
        
        private DeleteObjectAttachmentsCompletedEventHandler DeleteObjectAttachmentsCompletedHandler;
        
        private GetObjectAttachmentsByObjectIds2CompletedEventHandler GetObjectAttachmentsByObjectIds2CompletedHandler;
        
        private GetPreviousAttachmentVersionCompletedEventHandler GetPreviousAttachmentVersionCompletedHandler;
    }
}
