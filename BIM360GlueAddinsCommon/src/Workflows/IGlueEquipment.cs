using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;

namespace BIM360GlueAddinsCommon.Workflows
{
    /// <summary>
    /// What the host add-in supplies to GlueEquipmentWorkflow: loading the equipment properties
    /// of the chosen models into its model, reporting the end through PropertyUpdateCompleted.
    /// </summary>
    public interface IGlueEquipment
    {
        event Action<UpdateResult> PropertyUpdateCompleted;

        Task<LoadStatus> RetrieveEquipmentPropertiesAsync(IEnumerable<Model> models, CancellationToken token);
    }
}
