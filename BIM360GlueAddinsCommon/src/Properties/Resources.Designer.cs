//------------------------------------------------------------------------------
// Strongly-typed access to Resources.resx (public: the add-ins read it too).
//------------------------------------------------------------------------------

namespace BIM360GlueAddinsCommon.Properties {
    using System;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BIM360GlueAddinsCommon.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to collection.
        /// </summary>
        public static string AddToCollection {
            get {
                return ResourceManager.GetString("AddToCollection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Views.
        /// </summary>
        public static string AddViews {
            get {
                return ResourceManager.GetString("AddViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append.
        /// </summary>
        public static string Append {
            get {
                return ResourceManager.GetString("Append", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attach.
        /// </summary>
        public static string Attach {
            get {
                return ResourceManager.GetString("Attach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Author.
        /// </summary>
        public static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID or e-mail address.
        /// </summary>
        public static string AutodeskIDOrEmailAddres {
            get {
                return ResourceManager.GetString("AutodeskIDOrEmailAddres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string BIM360_User_Caption {
            get {
                return ResourceManager.GetString("BIM360_User_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BIM 360.
        /// </summary>
        public static string BIM360_caption {
            get {
                return ResourceManager.GetString("BIM360_caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BIM 360 Glue.
        /// </summary>
        public static string Bim360Glue {
            get {
                return ResourceManager.GetString("Bim360Glue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelled.
        /// </summary>
        public static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The clash set contains no clashes..
        /// </summary>
        public static string Clash_Set_Not_Contain_Clash {
            get {
                return ResourceManager.GetString("Clash_Set_Not_Contain_Clash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The collection name cannot be empty..
        /// </summary>
        public static string CollectionNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("CollectionNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The collection name is not valid. A name cannot contain any of these characters: \ / : * ? " &lt; &gt; |.
        /// </summary>
        public static string CollectionNameIsNotValid {
            get {
                return ResourceManager.GetString("CollectionNameIsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collections (optional).
        /// </summary>
        public static string CollectionsOptional {
            get {
                return ResourceManager.GetString("CollectionsOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment.
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot connect to the server. Check your network connection and try again..
        /// </summary>
        public static string Connection_Error {
            get {
                return ResourceManager.GetString("Connection_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Activity.
        /// </summary>
        public static string Data_Grid_Column_LastTime_Activity_Header {
            get {
                return ResourceManager.GetString("Data_Grid_Column_LastTime_Activity_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Time.
        /// </summary>
        public static string Data_Grid_Column_LoginTime_Header {
            get {
                return ResourceManager.GetString("Data_Grid_Column_LoginTime_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Glued.
        /// </summary>
        public static string DateGlued {
            get {
                return ResourceManager.GetString("DateGlued", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A new version of the add-in is available..
        /// </summary>
        public static string DownloadPluginNewVersionMessage {
            get {
                return ResourceManager.GetString("DownloadPluginNewVersionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: close {0} before you install the new version..
        /// </summary>
        public static string DownloadPluginNoteText {
            get {
                return ResourceManager.GetString("DownloadPluginNoteText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We recommend that you download and install version.
        /// </summary>
        public static string DownloadPluginTextTwo {
            get {
                return ResourceManager.GetString("DownloadPluginTextTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What's new.
        /// </summary>
        public static string DownloadPluginWhatNewText {
            get {
                return ResourceManager.GetString("DownloadPluginWhatNewText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading of equipment properties was cancelled..
        /// </summary>
        public static string Equipment_Workflow_Cancel_Msg {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Cancel_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Properties Cancelled.
        /// </summary>
        public static string Equipment_Workflow_Cancel_Title {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Cancel_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected models do not match the current {0} model..
        /// </summary>
        public static string Equipment_Workflow_Error_Content {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Error_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No equipment properties were written to the model..
        /// </summary>
        public static string Equipment_Workflow_Error_Message {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Error_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Mismatch.
        /// </summary>
        public static string Equipment_Workflow_Error_Title {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment properties could not be loaded. Try again later..
        /// </summary>
        public static string Equipment_Workflow_Fail_Msg {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Fail_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Properties Failed.
        /// </summary>
        public static string Equipment_Workflow_Fail_Title {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Fail_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment properties were written to the model..
        /// </summary>
        public static string Equipment_Workflow_Success_Msg {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Success_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Properties Loaded.
        /// </summary>
        public static string Equipment_Workflow_Success_Title {
            get {
                return ResourceManager.GetString("Equipment_Workflow_Success_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to already exists.
        /// </summary>
        public static string Exists {
            get {
                return ResourceManager.GetString("Exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Type.
        /// </summary>
        public static string ExportType {
            get {
                return ResourceManager.GetString("ExportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign-in failed. Sign in again and retry..
        /// </summary>
        public static string Fail_To_Login_By_OAuth {
            get {
                return ResourceManager.GetString("Fail_To_Login_By_OAuth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file is in use and cannot be deleted:.
        /// </summary>
        public static string FileInUseThatCannotBeDeleted {
            get {
                return ResourceManager.GetString("FileInUseThatCannotBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The collection name has reached the maximum number of characters..
        /// </summary>
        public static string FolderNameHasReachedMaximumCharacterLimit {
            get {
                return ResourceManager.GetString("FolderNameHasReachedMaximumCharacterLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glue It.
        /// </summary>
        public static string GlueIt {
            get {
                return ResourceManager.GetString("GlueIt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No, thanks.
        /// </summary>
        public static string Gluing_Comple_No_thanks_btn {
            get {
                return ResourceManager.GetString("Gluing_Comple_No_thanks_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model could not be processed..
        /// </summary>
        public static string Gluing_Complete_Failed_Message {
            get {
                return ResourceManager.GetString("Gluing_Complete_Failed_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your model has been glued..
        /// </summary>
        public static string Gluing_Complete_Message_1 {
            get {
                return ResourceManager.GetString("Gluing_Complete_Message_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your models have been glued..
        /// </summary>
        public static string Gluing_Complete_Message_1_complex {
            get {
                return ResourceManager.GetString("Gluing_Complete_Message_1_complex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some models could not be glued..
        /// </summary>
        public static string Gluing_Complete_Not_Complete_Message {
            get {
                return ResourceManager.GetString("Gluing_Complete_Not_Complete_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gluing Complete.
        /// </summary>
        public static string Gluing_Complete_Title {
            get {
                return ResourceManager.GetString("Gluing_Complete_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gluing Incomplete.
        /// </summary>
        public static string Gluing_Incomplete_Title {
            get {
                return ResourceManager.GetString("Gluing_Incomplete_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The models could not be processed after a retry..
        /// </summary>
        public static string Gluing_Retry_Fail_Message {
            get {
                return ResourceManager.GetString("Gluing_Retry_Fail_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Green Model.
        /// </summary>
        public static string GreenModel {
            get {
                return ResourceManager.GetString("GreenModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Green Object.
        /// </summary>
        public static string GreenObject {
            get {
                return ResourceManager.GetString("GreenObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a company..
        /// </summary>
        public static string Host_Form_SelectHost {
            get {
                return ResourceManager.GetString("Host_Form_SelectHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Company.
        /// </summary>
        public static string Host_Form_Window_Title {
            get {
                return ResourceManager.GetString("Host_Form_Window_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a company.
        /// </summary>
        public static string Host_Title_ComboBox {
            get {
                return ResourceManager.GetString("Host_Title_ComboBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep me signed in.
        /// </summary>
        public static string KeepMeSignedIn {
            get {
                return ResourceManager.GetString("KeepMeSignedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading....
        /// </summary>
        public static string LoadingMessage {
            get {
                return ResourceManager.GetString("LoadingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign In.
        /// </summary>
        public static string LoginControlTitle {
            get {
                return ResourceManager.GetString("LoginControlTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a user name..
        /// </summary>
        public static string Login_Username_Type {
            get {
                return ResourceManager.GetString("Login_Username_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magnitude.
        /// </summary>
        public static string Magnitude {
            get {
                return ResourceManager.GetString("Magnitude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merged Model.
        /// </summary>
        public static string MergedModel {
            get {
                return ResourceManager.GetString("MergedModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select at least one view..
        /// </summary>
        public static string Message_No_Views_Selected {
            get {
                return ResourceManager.GetString("Message_No_Views_Selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some view names are not valid. Rename them and try again..
        /// </summary>
        public static string Message_Rename_Views {
            get {
                return ResourceManager.GetString("Message_Rename_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The previous gluing is still in progress. Wait until it finishes..
        /// </summary>
        public static string Message_Wait_Previous_Gluing {
            get {
                return ResourceManager.GetString("Message_Wait_Previous_Gluing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model name cannot be empty..
        /// </summary>
        public static string ModelNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("ModelNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model name is not valid. A name cannot contain any of these characters: \ / : * ? " &lt; &gt; |.
        /// </summary>
        public static string ModelNameIsNotValid {
            get {
                return ResourceManager.GetString("ModelNameIsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model was not found..
        /// </summary>
        public static string ModelNotFound {
            get {
                return ResourceManager.GetString("ModelNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not a member of any company in the {0} region..
        /// </summary>
        public static string No_Hosts_Text {
            get {
                return ResourceManager.GetString("No_Hosts_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please choose another name..
        /// </summary>
        public static string PleaseChooseAnotherName {
            get {
                return ResourceManager.GetString("PleaseChooseAnotherName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not assigned to any project..
        /// </summary>
        public static string Projects_Control_Not_Assigned_User {
            get {
                return ResourceManager.GetString("Projects_Control_Not_Assigned_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Red Model.
        /// </summary>
        public static string RedModel {
            get {
                return ResourceManager.GetString("RedModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Red Object.
        /// </summary>
        public static string RedObject {
            get {
                return ResourceManager.GetString("RedObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a region.
        /// </summary>
        public static string Region_Title_ComboBox {
            get {
                return ResourceManager.GetString("Region_Title_ComboBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember me.
        /// </summary>
        public static string RememberMe {
            get {
                return ResourceManager.GetString("RememberMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Review and Confirm.
        /// </summary>
        public static string ReviewAndConfirmTitle {
            get {
                return ResourceManager.GetString("ReviewAndConfirmTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as New.
        /// </summary>
        public static string SaveNew {
            get {
                return ResourceManager.GetString("SaveNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Collection.
        /// </summary>
        public static string SelectCollectionTitle {
            get {
                return ResourceManager.GetString("SelectCollectionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select models to append.
        /// </summary>
        public static string SelectModelsToAppend {
            get {
                return ResourceManager.GetString("SelectModelsToAppend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select models to attach.
        /// </summary>
        public static string SelectModelsToAttach {
            get {
                return ResourceManager.GetString("SelectModelsToAttach", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the parent collection.
        /// </summary>
        public static string SelectParentCollection {
            get {
                return ResourceManager.GetString("SelectParentCollection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a project.
        /// </summary>
        public static string SelectProject {
            get {
                return ResourceManager.GetString("SelectProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Project.
        /// </summary>
        public static string SelectProjectTitle {
            get {
                return ResourceManager.GetString("SelectProjectTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Views.
        /// </summary>
        public static string SelectViewsTitle {
            get {
                return ResourceManager.GetString("SelectViewsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select additional views.
        /// </summary>
        public static string Select_Additional_Views {
            get {
                return ResourceManager.GetString("Select_Additional_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Views.
        /// </summary>
        public static string Select_Views {
            get {
                return ResourceManager.GetString("Select_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Model.
        /// </summary>
        public static string ShowModel {
            get {
                return ResourceManager.GetString("ShowModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign In.
        /// </summary>
        public static string SignIn {
            get {
                return ResourceManager.GetString("SignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model name.
        /// </summary>
        public static string TheModelName {
            get {
                return ResourceManager.GetString("TheModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Views Selected.
        /// </summary>
        public static string Title_No_Views_Selected {
            get {
                return ResourceManager.GetString("Title_No_Views_Selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Views.
        /// </summary>
        public static string Title_Rename_Views {
            get {
                return ResourceManager.GetString("Title_Rename_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Clashes.
        /// </summary>
        public static string Title_Select_Clash {
            get {
                return ResourceManager.GetString("Title_Select_Clash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Clash Report.
        /// </summary>
        public static string Title_Select_Clash_Report {
            get {
                return ResourceManager.GetString("Title_Select_Clash_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try again later..
        /// </summary>
        public static string TryAgainLaterMessage {
            get {
                return ResourceManager.GetString("TryAgainLaterMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Model.
        /// </summary>
        public static string UpdateModelTitle {
            get {
                return ResourceManager.GetString("UpdateModelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New model name:.
        /// </summary>
        public static string Upload_File_Message_TextBlock_NewFileName {
            get {
                return ResourceManager.GetString("Upload_File_Message_TextBlock_NewFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your account is locked. Contact your administrator..
        /// </summary>
        public static string User_Account_Locked_Message {
            get {
                return ResourceManager.GetString("User_Account_Locked_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user name or password is incorrect..
        /// </summary>
        public static string User_Wrong_Credentials_Message {
            get {
                return ResourceManager.GetString("User_Wrong_Credentials_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is open in another program and cannot be uploaded..
        /// </summary>
        public static string Utilites_Alert_Locked_File {
            get {
                return ResourceManager.GetString("Utilites_Alert_Locked_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
    }
}
