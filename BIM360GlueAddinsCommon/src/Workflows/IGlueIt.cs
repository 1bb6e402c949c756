using System.Collections.Generic;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.ViewModels;

namespace BIM360GlueAddinsCommon.Workflows
{
    /// <summary>
    /// What the host add-in supplies to GlueItWorkflow: its views, and the files exported for
    /// the chosen ones.
    /// </summary>
    public interface IGlueIt
    {
        IList<FileViewModelBase> GetAllFileViews();

        IList<UploadingFile> ConvertToUploadingFiles(IList<FileViewModel> vmFiles);
    }
}
