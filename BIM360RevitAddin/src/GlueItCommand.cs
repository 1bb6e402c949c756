/*
 * Runs the glue-it workflow as a Revit command. It disables the ribbon buttons, checks support,
 * passes the command data to the shared workflow's RevitGlueIt, starts the workflow and shows its
 * forms container modally. The result is Succeeded only when the dialog returns true, after
 * EndOnSucceeded has run. A failed check, a failed start or a dismissed dialog returns Failed.
 * Exceptions are logged at debug level and shown with their message, and finally re-enables the
 * buttons on every path.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Workflows;
using Result = Autodesk.Revit.UI.Result;
using System;
using System.Windows;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360RevitAddin.Application;
using BIM360RevitAddin.Properties;

namespace BIM360RevitAddin
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    class GlueItCommand // receives the command from external event (button click) and calls method to execute the command
        : IExternalCommand
    {
        private static GlueItWorkflow _workflow;

        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            try
            {
                HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(false);

                if (!HorizontalRibbon.RevitApp.VerifyGlueItSupported())
                {
                    return Result.Failed;
                }

                _workflow = HorizontalRibbon.RevitApp.GlueViewsWorkflow;
                // The as cast yields null if GlueItInterface is not a RevitGlueIt. The next call
                // would then throw, and the catch block would handle it.
                var revitGlueIt = _workflow.GlueItInterface as RevitGlueIt;
                revitGlueIt.UpdateCommandData(revit);

                if (!_workflow.Start())
                {
                    return Result.Failed;
                }
                else
                {
                    var plfC = new PluginFormsContainer(_workflow.FormsContainerVM);
                    // Both null (window closed without a result) and false fall through to Failed.
                    bool? dialogResults = plfC.ShowDialog();
                    if (dialogResults == true)
                    {
                        _workflow.EndOnSucceeded();
                        return Result.Succeeded;
                    }
                        return Result.Failed;
                }
            }
            catch (Exception ex)
            {
                Logger.DebugException(ex, "Error occured in gluing.");
                GlueMessageBox.Show(ex.Message, "Error occured when gluing models. Please try again.", ResourceString.BIM360_Caption, MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.None, null);
                return Result.Failed;
            }
            finally
            {
                HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(true);
            }
        }
    }
}
