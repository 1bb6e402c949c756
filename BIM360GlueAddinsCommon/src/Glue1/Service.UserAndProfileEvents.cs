/*
 * Declares the public completion events of the SOAP client class Service, one per user, project,
 * profile and account operation, 27 in all. Service derives from SoapHttpClientProtocol, so its
 * calls go out as SOAP messages over HTTP. Each event has its own delegate type, and that type
 * fixes the signature a handler must have. Any code holding a Service instance can subscribe.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BIM360GlueAddinsCommon.Glue1 {
	public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        #region Events

        /// <summary>
        /// Field-like event: while no handler is attached, its backing delegate is null, so
        /// whatever raises it has to check for null first. The default add and remove accessors
        /// update that delegate atomically.
        /// </summary>
        public event MakeUserToChangePasswordCompletedEventHandler MakeUserToChangePasswordCompleted;

        public event UnmakeUserToChangePasswordCompletedEventHandler UnmakeUserToChangePasswordCompleted;

        public event GetUserByNameCompletedEventHandler GetUserByNameCompleted;

        public event GetUserByIdCompletedEventHandler GetUserByIdCompleted;

        public event GetUsernameByIdCompletedEventHandler GetUsernameByIdCompleted;

        public event GetUserFullNameByUsernameCompletedEventHandler GetUserFullNameByUsernameCompleted;

        public event GetUserFullNameByUserIdCompletedEventHandler GetUserFullNameByUserIdCompleted;

        public event GetPasswordHashByUsernameCompletedEventHandler GetPasswordHashByUsernameCompleted;

        public event GetUserBySessionIdCompletedEventHandler GetUserBySessionIdCompleted;

        /// <summary>
        /// A handler attached here stays referenced by this Service instance until it is removed,
        /// so a long-lived client keeps its subscribers alive.
        /// </summary>
        public event GetUsersCompletedEventHandler GetUsersCompleted;

        public event GetUsersProjectListCompletedEventHandler GetUsersProjectListCompleted;

        public event GetProjectNameByIdCompletedEventHandler GetProjectNameByIdCompleted;

        public event GetProjectIdByNameCompletedEventHandler GetProjectIdByNameCompleted;

        public event GetProjectNameByIdIfMappedCompletedEventHandler GetProjectNameByIdIfMappedCompleted;

        public event GetUserNoticesCompletedEventHandler GetUserNoticesCompleted;

        public event UploadUserXMLProfileCompletedEventHandler UploadUserXMLProfileCompleted;

        public event DownloadUserXMLProfileCompletedEventHandler DownloadUserXMLProfileCompleted;

        public event CheckXmlProfileExistsCompletedEventHandler CheckXmlProfileExistsCompleted;

        public event ProfileVersionUpdatedCompletedEventHandler ProfileVersionUpdatedCompleted;

        public event GetUserProfileVersionCompletedEventHandler GetUserProfileVersionCompleted;

        public event GetUserCountLimitCompletedEventHandler GetUserCountLimitCompleted;

        public event SetUserCountLimitCompletedEventHandler SetUserCountLimitCompleted;

        public event GetUserHostsByUsernameCompletedEventHandler GetUserHostsByUsernameCompleted;

        public event UpdateGlobalUserNameCompletedEventHandler UpdateGlobalUserNameCompleted;

        public event DeleteAccountFromGlobalListCompletedEventHandler DeleteAccountFromGlobalListCompleted;

        public event LoginFromActivationEmailCompletedEventHandler LoginFromActivationEmailCompleted;

        /// <summary>
        /// If the same handler is added twice, it runs twice per raise, and one removal takes away
        /// only one copy.
        /// </summary>
        public event InviteUserCompletedEventHandler InviteUserCompleted;

        #endregion
    }

}
