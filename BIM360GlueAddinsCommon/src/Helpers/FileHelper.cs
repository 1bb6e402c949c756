/*
 * Fills FileViewModel entries for local documents with server details (folder, glued date, model
 * id, extension) by matching them against models already on the server. The server list comes from
 * GetLatestModels, which joins merged and single models, formats their creation dates as text and
 * keeps only entries whose parent folder is known. It is fetched on first need and cached in the
 * models field for the rest of the instance's life. Matching is by name ignoring case, and the
 * Revit paths also require the DWF or NWC extension. Documents with no match get placeholder
 * values that mark them as new.
 */
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class FileHelper
    {
        /// <summary>
        /// Cache of the server model list. GetModelInfoByName, CopyFileInfoFromServer and
        /// GetFileInfoDependingOnExportOption load it only while it is null, so later server
        /// changes are not seen by this instance, and an empty list is kept rather than fetched
        /// again.
        /// </summary>
        IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> models;

        /// <summary>
        /// Server details come from GetModelInfoByName, then the upload's ID, Name and check state
        /// are applied on top. OriginalName is the file name of FilePath without its extension,
        /// e.g. a path ending in Tower.rvt gives Tower.
        /// </summary>
        public BIM360GlueAddinsCommon.ViewModels.FileViewModel GetModelWithInfo(UploadingFile document, bool isChecked)
        {
            BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo = GetModelInfoByName(document.Name);
            modelInfo.File = document;
            modelInfo.OriginalName = System.IO.Path.GetFileNameWithoutExtension(document.FilePath);
            modelInfo.ID = document.ID;
            modelInfo.Name = document.Name;
            modelInfo.Checked = isChecked;
            return modelInfo;
        }

        /// <summary>
        /// Matches by name only, ignoring case and extension, and takes the first hit;
        /// ModelExtension and ModelExportOption are not set on this path. Checked starts true, and
        /// only GetModelWithInfo changes it.
        /// </summary>
        public BIM360GlueAddinsCommon.ViewModels.FileViewModel GetModelInfoByName(string documentName)
        {
            BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo = new BIM360GlueAddinsCommon.ViewModels.FileViewModel();
            modelInfo.Name = documentName;

            modelInfo.Checked = true;
            if (models == null)
            {
                models = GetLatestModels();
            }
            if (models != null && models.Count() > 0)
            {
                BIM360GlueAddinsCommon.ViewModels.FileViewModel model = models.FirstOrDefault(m => m.Name.Equals(documentName, StringComparison.CurrentCultureIgnoreCase));
                if (model != null)
                {
                    modelInfo.FileFolder = model.FileFolder;
                    modelInfo.DateGlued = model.DateGlued;
                    modelInfo.ModelId = model.ModelId;
                    return modelInfo;
                }
            }
            SetNewFileModel(modelInfo);
            return modelInfo;
        }

        /// <summary>
        /// Picks one of three matching rules. With NWC export supported and the Navisworks exporter
        /// installed, an existing DWF or NWC model may match, and a new file defaults to NWC. With
        /// NWC supported but no exporter, only DWF models match. Otherwise the name alone decides
        /// and no export option is set.
        /// </summary>
        public void CopyFileInfoFromServer(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, bool isRevitNWCExportSupported, bool isNavisworksExporterInstalled)
        {
            if (models == null)
            {
                models = GetLatestModels();
            }

            if (isRevitNWCExportSupported)
            {
                if (isNavisworksExporterInstalled)
                {
                    PopulateRevitModelPropertiesAccordingToExportLogic(models, modelInfo);
                }
                else
                {
                    PopulateRevitModelProperties(models, modelInfo, ExportOptions.DWF);
                }
            }
            else
            {
                PopulateModelProperties(models, modelInfo);
            }
        }

        /// <summary>
        /// Used when the export option is chosen explicitly, so only a server model with that
        /// option's extension counts as existing.
        /// </summary>
        public void GetFileInfoDependingOnExportOption(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, ExportOptions exportOption)
        {
            if (models == null)
            {
                models = GetLatestModels();
            }
            PopulateRevitModelProperties(models, modelInfo, exportOption);
        }

        /// <summary>
        /// One name can have both a DWF and an NWC model on the server. A single match is used
        /// directly; with several, the one with the latest DateGlued wins. No match, or an empty
        /// server list, marks the file new with NWC as its export option.
        /// </summary>
        private void PopulateRevitModelPropertiesAccordingToExportLogic(IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> models, BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo)
        {
            if (models != null && models.Count() > 0)
            {
                IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> existingModels = models.Select(m => m)
                                                                                                    .Where(m => m.Name.Equals(modelInfo.Name, StringComparison.CurrentCultureIgnoreCase)
                                                                                                            && (m.ModelExtension == Constants.DWF_EXTENSION
                                                                                                            || m.ModelExtension == Constants.NWC_EXTENSION));
                if (existingModels.Any())
                {
                    if (existingModels.Count() == 1)
                    {
                        BIM360GlueAddinsCommon.ViewModels.FileViewModel model = existingModels.First();
                        SetExistingModelViewProperties(modelInfo, model);
                    }
                    else
                    {
                        BIM360GlueAddinsCommon.ViewModels.FileViewModel latestUpdatedModel = GetLatestUpdatedModel(existingModels);
                        SetExistingModelViewProperties(modelInfo, latestUpdatedModel);
                    }
                }
                else
                {
                    SetNewModelViewProperties(modelInfo, ExportOptions.NWC);
                }
            }
            else
            {
                SetNewModelViewProperties(modelInfo, ExportOptions.NWC);
            }
        }

        /// <summary>
        /// Both the name (ignoring case) and the extension for exportOption must match, and the
        /// first such model supplies the details. Otherwise the file is marked new with the
        /// requested option, so the user's choice is kept.
        /// </summary>
        public void PopulateRevitModelProperties(IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> models, BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, ExportOptions exportOption)
        {
            if (models != null && models.Count() > 0)
            {
                string searchModelExtension = GetModelExtensionByExportOption(exportOption);
                BIM360GlueAddinsCommon.ViewModels.FileViewModel model = models.FirstOrDefault(m => m.Name.Equals(modelInfo.Name, StringComparison.CurrentCultureIgnoreCase)
                                                                                                        && m.ModelExtension == searchModelExtension);
                if (model != null)
                {
                    SetExistingModelViewProperties(modelInfo, model);
                    return;
                }
                else
                {
                    SetNewModelViewProperties(modelInfo, exportOption);
                }
            }
            else
            {
                SetNewModelViewProperties(modelInfo, exportOption);
            }
        }

        private string GetModelExtensionByExportOption(ExportOptions exportOption)
        {
            string searchModelExtension = string.Empty;
            switch (exportOption)
            {
                case ExportOptions.DWF:
                    searchModelExtension = Constants.DWF_EXTENSION;
                    break;
                case ExportOptions.NWC:
                    searchModelExtension = Constants.NWC_EXTENSION;
                    break;
                default:
                    break;
            }
            return searchModelExtension;
        }

        /// <summary>
        /// Copies the server model's details and derives ModelExportOption from its extension; an
        /// extension other than NWC or DWF leaves the previous option in place.
        /// </summary>
        private void SetExistingModelViewProperties(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, BIM360GlueAddinsCommon.ViewModels.FileViewModel existingModel)
        {
            modelInfo.FileFolder = existingModel.FileFolder;
            modelInfo.DateGlued = existingModel.DateGlued;
            modelInfo.ModelId = existingModel.ModelId;
            modelInfo.ModelExtension = existingModel.ModelExtension;
            if (existingModel.ModelExtension == Constants.NWC_EXTENSION)
            {
                modelInfo.ModelExportOption = ExportOptions.NWC;
            }
            else if (existingModel.ModelExtension == Constants.DWF_EXTENSION)
            {
                modelInfo.ModelExportOption = ExportOptions.DWF;
            }
        }

        /// <summary>
        /// Placeholder values for a file not yet on the server: an empty ModelId and a folder view
        /// model built from FolderHelper.FakeFolder. ModelExtension is left untouched.
        /// </summary>
        private void SetNewModelViewProperties(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, ExportOptions exportOptions)
        {
            modelInfo.DateGlued = Resources.New;
            modelInfo.FileFolder = new FolderViewModel(BIM360GlueAddinsCommon.Helpers.FolderHelper.FakeFolder);
            modelInfo.ModelId = string.Empty;
            modelInfo.ModelExportOption = exportOptions;
        }

        /// <summary>
        /// Name-only match used when NWC export is unsupported; unlike the Revit paths it ignores
        /// the extension and does not touch ModelExportOption.
        /// </summary>
        private void PopulateModelProperties(IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> models, BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo)
        {
            if (models != null && models.Count() > 0)
            {
                BIM360GlueAddinsCommon.ViewModels.FileViewModel model = models.FirstOrDefault(m => m.Name.Equals(modelInfo.Name, StringComparison.CurrentCultureIgnoreCase));
                if (model != null)
                {
                    SetExistingFileModel(modelInfo, model);
                }
                else
                {
                    SetNewFileModel(modelInfo);
                }
            }
            else
            {
                SetNewFileModel(modelInfo);
            }
        }

        private void SetExistingFileModel(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo, BIM360GlueAddinsCommon.ViewModels.FileViewModel existingModel)
        {
            modelInfo.FileFolder = existingModel.FileFolder;
            modelInfo.DateGlued = existingModel.DateGlued;
            modelInfo.ModelId = existingModel.ModelId;
            modelInfo.ModelExtension = existingModel.ModelExtension;
        }

        /// <summary>
        /// Same placeholders as SetNewModelViewProperties, but no export option is set.
        /// </summary>
        private void SetNewFileModel(BIM360GlueAddinsCommon.ViewModels.FileViewModel modelInfo)
        {
            modelInfo.DateGlued = Resources.New;
            modelInfo.FileFolder = new FolderViewModel(BIM360GlueAddinsCommon.Helpers.FolderHelper.FakeFolder);
            modelInfo.ModelId = string.Empty;
        }

        /// <summary>
        /// Keeps the model whose parsed date is strictly later than the best so far, so on equal
        /// timestamps the earlier entry in the list stays. For example, a DWF glued at 09:15 AM and
        /// an NWC glued at 02:30 PM on the same day give the NWC model.
        /// </summary>
        private BIM360GlueAddinsCommon.ViewModels.FileViewModel GetLatestUpdatedModel(IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> existingModels)
        {
            DateTime latestGluedDate = DateTime.MinValue;
            BIM360GlueAddinsCommon.ViewModels.FileViewModel latestUpdatedModel = existingModels.First();
            foreach (BIM360GlueAddinsCommon.ViewModels.FileViewModel existingModel in existingModels)
            {
                // DateGlued is text made in GetLatestModels; parsing uses that exact format under
                // the invariant culture, so it must match it or this throws.
                DateTime gluedDate = DateTime.ParseExact(existingModel.DateGlued, "MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
                if ((DateTime.Compare(gluedDate, latestGluedDate) > 0))
                {
                    latestGluedDate = gluedDate;
                    latestUpdatedModel = existingModel;
                }
            }
            return latestUpdatedModel;
        }

        /// <summary>
        /// Blocks on both REST calls through Result, so their failures surface here. Any exception
        /// is passed to Utility.HandleServiceException and then rethrown, so callers never get a
        /// partial list. FolderHelper.FillFoldersList runs before SingleModelFolders is read.
        /// </summary>
        public IEnumerable<BIM360GlueAddinsCommon.ViewModels.FileViewModel> GetLatestModels()
        {
            List<BIM360GlueAddinsCommon.ViewModels.FileViewModel> result = new List<BIM360GlueAddinsCommon.ViewModels.FileViewModel>();
            try
            {
                FolderHelper.FillFoldersList();
                List<Model> models = new List<Model>();
                List<Model> mergedModels = RestUtility.GetMergedModels().Result;
                List<Model> singleModels = RestUtility.GetSingleModels().Result;
                models.AddRange(mergedModels);
                models.AddRange(singleModels);
                List<BIM360GlueAddinsCommon.Entities.Folder> getFolders = FolderHelper.SingleModelFolders;
                foreach (Model model in models)
                {
                    BIM360GlueAddinsCommon.ViewModels.FileViewModel info = new BIM360GlueAddinsCommon.ViewModels.FileViewModel();
                    info.Name = model.Name;
                    info.OriginalName = model.Name;
                    // The 12-hour pattern with tt round-trips under the invariant culture. A model
                    // with no CreatedDate value throws InvalidOperationException here, which the
                    // catch rethrows.
                    info.DateGlued = model.CreatedDate.Value.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
                    info.ModelExtension = model.Extension;
                    info.ModelId = model.ID;
                    string folderId = model.ParentId;
                    // Folder entries are skipped. Every other model, merged or single, is kept
                    // only if its ParentId matches a folder in SingleModelFolders, and the rest
                    // are dropped without notice; an IsFolder with no value throws.
                    if (!model.IsFolder.Value)
                    {
                        BIM360GlueAddinsCommon.Entities.Folder modelFolder = getFolders
                                                            .Where((folder) => folder.Id == folderId)
                                                            .FirstOrDefault();
                        if (modelFolder != null)
                        {
                            info.FileFolder = new FolderViewModel(modelFolder);
                            result.Add(info);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.HandleServiceException(ex);
                throw;
            }
            return result;
        }
    }
}
