/*
 * Keeps the Revit controlled application and builds the Glue It, Pinpoint and Equipment workflows
 * lazily, each on the first call to its Verify method. The constructor publishes this instance's
 * single sign-on provider to PluginData so shared code reaches the same object. The workflow
 * properties return null until the matching Verify method has run, so callers must verify before
 * using them. Building the Glue It workflow also fills its view model with exporter flags and
 * attaches an options control bound to the RevitGlueIt options. Dispose releases only the sign-on
 * provider.
 */
using System;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Workflows;
using BIM360GlueAddinsCommon.ViewModels;
using Autodesk.Revit.DB;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360RevitAddin.UIControls;

namespace BIM360RevitAddin.Application
{
    /// <summary>
    /// Handles easier interaction between Revit and Core Glue project.
    /// </summary>
    public class RevitGlue : IDisposable
    {
        private UIControlledApplication _revitApp;
        private GlueItWorkflow _glueitWF;
        private GluePinpointWorkflow _pinpointWF;
        private GlueEquipmentWorkflow _equipmentWF;
        /// <summary>
        /// Created before the constructor body runs; the constructor publishes it and Dispose
        /// releases it.
        /// </summary>
        private ISSOProvider _ssoProvider = new RevitSSOProvider();

        /// <summary>
        /// Initializes a new instance of the <see cref="RevitGlue"/> class.
        /// </summary>
        /// <param name="uiApplication">The ui application.</param>
        public RevitGlue(UIControlledApplication uiApplication)
        {
            _revitApp = uiApplication;
            // The property returns _ssoProvider, which the field initializer has already set, so a
            // non-null provider is published.
            PluginData.SSOProvider = RVTSSOProvider;
        }
        
        /// <summary>
        /// Check if current Revit version support Pinpoint function.
        /// </summary>
        /// <returns></returns>
        public bool VerifyPinpointSupported()
        {
            // The first call builds the workflow and later calls reuse it; because the block
            // assigns a new object, every call that does not throw returns true.
            if (_pinpointWF == null)
            {
                // The same RevitPinpoint instance is handed to both the workflow and its forms
                // view model.
                RevitPinpoint app = new RevitPinpoint(_revitApp);
                _pinpointWF = new GluePinpointWorkflow(app, new RVTPluginFormsContainerVM(app));                           
            }

            return (_pinpointWF != null);
        }

        public bool VerifyEquipmentSupported()
        {
            // Same lazy pattern as Pinpoint: built once, then reused, and true whenever
            // construction does not throw.
            if(_equipmentWF == null)
            {
                RevitEquipment app = new RevitEquipment(_revitApp);
                _equipmentWF = new GlueEquipmentWorkflow(app, new EquipmentPluginFormsContainerVM(app));
            }

            return (_equipmentWF != null);
        }

        /// <summary>
        /// Check if current Revit version support Glue It function.
        /// </summary>
        /// <returns></returns>
        public bool VerifyGlueItSupported()
        {
            if (_glueitWF == null)
            {
                // The exporter flags are read only when the workflow is first built; later calls
                // do not refresh them.
                PluginFormsContainerVM vm = new PluginFormsContainerVM();
                vm.IsNavisworksExporterInstalled = NavisworksExporterInstalled();
                vm.IsRevitNWCExportSupported = NWCExportSupported();

                _glueitWF = new GlueItWorkflow(new RevitGlueIt(_revitApp), vm);
                // Must run after _glueitWF is assigned, since AddGlueOptionControl reads it.
                AddGlueOptionControl();
                
            }
            return (_glueitWF != null);
        }

        private void AddGlueOptionControl()
        {
            // The control's DataContext is the Options object of the RevitGlueIt created in
            // VerifyGlueItSupported, so edits in the control change the settings that export
            // reads.
            _glueitWF.SetGlueOptionControl(new GlueItOptionsControl
            {
                DataContext = (_glueitWF.GlueItInterface as RevitGlueIt).Options
            });            
        }

        /// <summary>
        /// Returns shared single sign-on provider.
        /// </summary>
        public ISSOProvider RVTSSOProvider
        {
            get { return this._ssoProvider; }
        }

        /// <summary>
        /// Returns shared Glue Workflow handler.
        /// </summary>
        public GlueItWorkflow GlueViewsWorkflow
        {
            // Null until VerifyGlueItSupported has run.
            get { return _glueitWF; }
        }

        /// <summary>
        /// Returns shared Pinpoint Workflow handler.
        /// </summary>
        public GluePinpointWorkflow PinpointWorkflow
        {
            // Null until VerifyPinpointSupported has run.
            get { return this._pinpointWF; }
        }

        public GlueEquipmentWorkflow EquipmentWorkflow
        {
            // Null until VerifyEquipmentSupported has run.
            get { return this._equipmentWF; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Only the sign-on provider is disposed here; the workflows are not.
            if (_ssoProvider is RevitSSOProvider)
                (_ssoProvider as RevitSSOProvider).Dispose();
        }

        #endregion
        
        private bool NavisworksExporterInstalled()
        {
            //Revit 2019 uses<Autodesk.Revit.DB.OptionalFunctionalityUtils>
            bool installed = Autodesk.Revit.DB.OptionalFunctionalityUtils.IsNavisworksExporterAvailable();
            return installed;
        }

        /// <summary>
        /// Returns true unconditionally, so the view model flag is always set.
        /// </summary>
        private bool NWCExportSupported()
        {
            //NWC export is always supported
            return true;
        }
    }
}
