using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;

namespace BIM360GlueFabricationAddin.Windows
{
    /// <summary>
    /// Host view model of the Fabrication publish wizard: after company and project, the file the
    /// host handed over goes straight to review (PluginData.SelectedViews).
    /// </summary>
    public class FABPluginFormsContainerVM : PluginFormsContainerVM
    {
        public override bool ShowWorkflow()
        {
            if (base.ShowWorkflow())
                return true;

            switch (PluginInformation.CurrentWorkflow)
            {
                case PluginInformation.Workflow.FabricationPlugin:
                    ShowReviewAndConfirmControl();
                    break;
                default:
                    return false;
            }
            return true;
        }
    }
}
