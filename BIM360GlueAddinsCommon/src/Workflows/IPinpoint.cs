using System.Collections.Generic;
using BIM360GlueAddinsCommon.Entities;

namespace BIM360GlueAddinsCommon.Workflows
{
    /// <summary>
    /// What the host add-in supplies to GluePinpointWorkflow: finding and showing clash items in
    /// its model.
    /// </summary>
    public interface IPinpoint
    {
        void ShowCurrentModel();

        bool ShowClashes(IEnumerable<Clash> clashes);

        void SaveContextBeforePinpoint();

        /// <summary>
        /// Fits ViewModels.IsExistDelegate.
        /// </summary>
        bool ExistInModel(string uidString);

        /// <summary>
        /// Fits Helpers.PinPointHelper.ConvertWithUN.
        /// </summary>
        string ConvertWithUnit(string magnitude);
    }
}
