/*
 * Sets up the add-in when Revit starts and holds the state the commands share. OnStartup
 * initializes logging and version info and calls CreateHorizontalRibbonPanel. It then creates the
 * RevitGlue instance and stores it and this object in static properties that every command class
 * reads. It hooks ApplicationInitialized to check for a newer add-in version and
 * ApplicationClosing to log out. OnShutdown unhooks the closing handler and disposes RevitApp.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360RevitAddin.Application;
using BIM360RevitAddin.Properties;
using System;
using System.IO;
using System.Reflection;

namespace BIM360RevitAddin
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    public partial class HorizontalRibbon // Handles UI creation: buttons and the panel
        : IExternalApplication
    {
        #region Variables
        /// <summary>
        /// Location of the add-in assembly. Button icons are taken from a Resources folder beside
        /// it.
        /// </summary>
        static string AddInPath = typeof(HorizontalRibbon).Assembly.Location;
        static string ButtonIconsFolder = Path.Combine(Path.GetDirectoryName(AddInPath), "Resources");
        private static String ID_Glueit = "cmd_BIM360Addin.Revit.ID_GlueIt";
        private static String ID_Pinpoint = "cmd_BIM360Addin.Revit.ID_Pinpoint";
        private static String ID_Equipment = "cmd_BIM360Addin.Revit.ID_Equipment";
        #endregion

        #region Properties
        public static RevitGlue RevitApp
        {
            get;
            private set;
        }

        public static HorizontalRibbon RevitExternalApplication
        {
            get;
            private set;
        }

        #endregion

        #region IExternalApplication Members

        public Result OnStartup(UIControlledApplication application)
        {
            try
            {
                Logger.Initialize(RevitUtility.ProductName + RevitUtility.GetProductVersion());

                PluginInformation.SetPluginVersion(System.Reflection.Assembly.GetExecutingAssembly(), RevitUtility.ProductName, RevitUtility.GetProductVersion());

                CreateHorizontalRibbonPanel(application);
                // Until this runs, RevitApp and RevitExternalApplication are null, and all three
                // commands read both of them.
                CreateRevitGlueApplication(application);

                application.ControlledApplication.ApplicationInitialized += application_ApplicationInitialized;
                application.ApplicationClosing += application_ApplicationClosing;

                Logger.Info("Plugin initialized.");

                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                // Any startup failure is shown with the full exception text, and Failed is
                // returned to Revit.
                GlueMessageBox.Show2(ex.ToString(), ResourceString.BIM360_Caption);
                return Result.Failed;
            }
        }

        void application_ApplicationInitialized(object sender, ApplicationInitializedEventArgs e)
        {
            RevitUtility.CheckAddinNewVersion();
        }

        private void CreateRevitGlueApplication(UIControlledApplication application)
        {
            RevitApp = new RevitGlue(application);
            RevitExternalApplication = this;
        }

        void application_ApplicationClosing(object sender, ApplicationClosingEventArgs e)
        {
            // Logs out only when the shared flag says a session is active.
            if (PluginData.IsGlueLogin)
            {
                BIM360GlueAddinsCommon.Commands.Logout(null);
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            application.ApplicationClosing -= application_ApplicationClosing;
            // The null-conditional call covers a startup that failed before RevitApp was assigned.
            RevitApp?.Dispose();
            return Result.Succeeded;
        }

        #endregion

        #region Methods
               
        #region UI Methods        

        /// <summary>
        /// Each button is null-checked, so a button that was never created is skipped while the
        /// others still change.
        /// </summary>
        public void EnableCommandButtons(bool enabled)
        {
            if (this._glueitBtn != null)
            {
                _glueitBtn.Enabled = enabled;
            }
            if (this._pinpointBtn != null)
            {
                _pinpointBtn.Enabled = enabled;
            }
            if (this._equipmentBtn != null)
            {
                _equipmentBtn.Enabled = enabled;
            }
        }
        #endregion

        #endregion
        #region Variables
        private RibbonButton _pinpointBtn;
        private RibbonButton _glueitBtn;
        private RibbonButton _equipmentBtn;       
        #endregion
    }
}
