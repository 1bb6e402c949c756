/*
 * Holds the pinpoint interface and the forms container for the pinpoint workflow. Start returns
 * only whether PluginData.MakeLoginReady succeeded; no other step runs here.
 */
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Workflows
{
    public class GluePinpointWorkflow
    {
        public GluePinpointWorkflow(IPinpoint pinpoint, PluginFormsContainerVM containerVM)
        {
            Pinpoint = pinpoint;
            FormsContainerVM = containerVM;
        }

        public PluginFormsContainerVM FormsContainerVM { get; private set; }
        public IPinpoint Pinpoint { get; private set; }

        public bool Start()
        {
            if (!PluginData.MakeLoginReady())
            {
                return false;
            }

            return true;
        }
    }
}
