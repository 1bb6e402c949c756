/*
 * Declares the completion events of a SOAP web-service client class, which gets its SOAP-over-HTTP
 * request machinery from the .NET SoapHttpClientProtocol base. Each event is public and typed by
 * its own delegate, so callers subscribe per operation. This part of the partial class holds only
 * these declarations.
 */
namespace BIM360GlueAddinsCommon.Glue1
{
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Merged-model and project markup lookups are separate events, so a handler attached to
        /// one is not attached to the other.
        /// </summary>
        public event GetMatchedMarkupsForMergedModelsCompletedEventHandler GetMatchedMarkupsForMergedModelsCompleted;

        public event GetMatchedMarkupsForProjectCompletedEventHandler GetMatchedMarkupsForProjectCompleted;

        public event GetModelObjectCompletedEventHandler GetModelObjectCompleted;

        /// <summary>
        /// The lowercase name matches its delegate type, so subscribers must use this exact casing.
        /// </summary>
        public event getCompanyMigrationStatusCompletedEventHandler getCompanyMigrationStatusCompleted;

        /// <summary>
        /// Each of the six animation events is named after its operation plus Completed, and its
        /// delegate type adds EventHandler to that name.
        /// </summary>
        public event AddAnimationCompletedEventHandler AddAnimationCompleted;

        public event RenameAnimationCompletedEventHandler RenameAnimationCompleted;

        public event DeleteAnimationCompletedEventHandler DeleteAnimationCompleted;

        public event PublishAnimationCompletedEventHandler PublishAnimationCompleted;

        public event UnpublishAnimationCompletedEventHandler UnpublishAnimationCompleted;

        public event GetAnimationDataCompletedEventHandler GetAnimationDataCompleted;

        public event GetAnimationsCompletedEventHandler GetAnimationsCompleted;

        public event GetUserIdCompletedEventHandler GetUserIdCompleted;

        /// <summary>
        /// Each x64 variant is a separate event from its unsuffixed counterpart, so a caller
        /// wanting both must subscribe to each.
        /// </summary>
        public event GetRevit2010PluginVersionCompletedEventHandler GetRevit2010PluginVersionCompleted;

        public event GetRevit2010x64PluginVersionCompletedEventHandler GetRevit2010x64PluginVersionCompleted;

        public event GetRevit2009PluginVersionCompletedEventHandler GetRevit2009PluginVersionCompleted;

        public event GetExcelAddInVersionCompletedEventHandler GetExcelAddInVersionCompleted;

        public event GetAutocad2010PluginVersionCompletedEventHandler GetAutocad2010PluginVersionCompleted;

        public event GetAutocad2010x64PluginVersionCompletedEventHandler GetAutocad2010x64PluginVersionCompleted;

        public event GetCivil3D2010PluginVersionCompletedEventHandler GetCivil3D2010PluginVersionCompleted;

        public event GetCivil3D2010x64PluginVersionCompletedEventHandler GetCivil3D2010x64PluginVersionCompleted;

        public event GetAutocadArchitecture2010PluginVersionCompletedEventHandler GetAutocadArchitecture2010PluginVersionCompleted;

        public event GetAutocadArchitecture2010x64PluginVersionCompletedEventHandler GetAutocadArchitecture2010x64PluginVersionCompleted;

        public event GetAutocadMEP2010PluginVersionCompletedEventHandler GetAutocadMEP2010PluginVersionCompleted;

        public event GetAutocadMEP2010x64PluginVersionCompletedEventHandler GetAutocadMEP2010x64PluginVersionCompleted;

        /// <summary>
        /// The two MSProject events are distinct, so a handler for one does not receive the other.
        /// </summary>
        public event GetMSProject2007PluginVersionCompletedEventHandler GetMSProject2007PluginVersionCompleted;

        public event GetMSProject2003PluginVersionCompletedEventHandler GetMSProject2003PluginVersionCompleted;
    }
}
