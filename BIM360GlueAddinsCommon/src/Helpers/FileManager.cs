/*
 * Runs the upload-then-parse workflow over files chosen for upload, keeping its bookkeeping in
 * PluginData's selected, uploaded, failed, canceled, parsed and not-parsed collections. UploadFile
 * takes each file in turn. When a model with the same name exists, it asks whether to update it or
 * save a copy, then uploads through a modal progress dialog whose worker records the outcome. Once
 * uploaded, failed and canceled add up to the selected count, a parse wait is started for each
 * uploaded model. The wait callbacks sort models into parsed or not parsed, retry a failed parse
 * once, keep polling models still parsing, and show the finish window when every model is
 * accounted for.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Web.Services.Protocols;
using System.Windows.Threading;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Upload;
using BIM360GlueAddinsCommon.Windows;
using Autodesk.Bim360.Support;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class FileManager
    {
        #region Private variables

        /// <summary>
        /// Captured from the constructing thread and used to show the server-error box and the
        /// finish window on that thread.
        /// </summary>
        private Dispatcher dispatcher;
        #endregion

        #region Constructors

        public FileManager()
        {
            dispatcher = Dispatcher.CurrentDispatcher;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Uploads files to BIM360 
        /// </summary>
        /// <param name="files"></param>
        public void UploadFile(params UploadingFile[] files)
        {
            // Cleared when no model uploads or when all parsing completes; the catch blocks below
            // reset the glue state instead.
            PluginData.IsGluing = true;
            try
            {
                #region upload

                foreach (UploadingFile file in files)
                {
                    // Once the totals have been reached, any further file in this call is counted
                    // as canceled without being uploaded.
                    if (PluginData.IsUploadFinished)
                    {
                        PluginData.CanceledViews.Add(file);
                    }
                    else
                    {
                        // Defaults to no upload, so closing the dialog without choosing update or
                        // save skips the file, which then counts as canceled.
                        file.UploadedType = UploadedModelType.DoNotUpload;
                        // The name and the export format are joined with no separator added, so
                        // the format string supplies any dot.
                        string name = file.Name + file.ExportFormat;
                        string parentFolderId = string.Empty;
                        string oldFileVersionFolderId = string.Empty;
                        string existingGlue = string.Empty;

                        PluginData.CreateClient();
                        file.UploadFileName = name;

                        // Blocks on the REST lookup by the full upload name, extension included.
                        var existingModel = RestUtility.GetSingleModelInfoByName(name).Result;
                        if (existingModel != null)
                        {
                            // Kept so that an update can target the existing model's folder, which
                            // is copied into ParentFolderId below.
                            file.OldFileVersionFolderId = existingModel.ParentFolderId.ToString();
                            UploadFileMessageBox uploadFileMessageBox = new UploadFileMessageBox(file);
                            uploadFileMessageBox.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                            uploadFileMessageBox.OnUpdate += new RoutedEventHandler(UploadFileMessageBox_OnUpdate);
                            uploadFileMessageBox.OnSave += new RoutedEventHandler(UploadFileMessageBox_OnSave);

                            if (uploadFileMessageBox != null)
                            {
                                // Shown modally on the window's own dispatcher. The OnUpdate and
                                // OnSave handlers set UploadedType before closing it, so its value
                                // is final when ShowDialog returns.
                                uploadFileMessageBox.Dispatcher.Invoke(delegate
                                {
                                    uploadFileMessageBox.ShowDialog();
                                }, DispatcherPriority.Normal);
                            }
                        }
                        else
                        {
                            // No name clash, so the file uploads as new into whatever
                            // ParentFolderId it already carries.
                            file.UploadedType = UploadedModelType.UploadNew;
                        }
                        if (file.UploadedType != UploadedModelType.DoNotUpload)
                        {
                            if (file.UploadedType == UploadedModelType.UpdateExisting)
                                file.ParentFolderId = file.OldFileVersionFolderId;
                            // Returns only after the progress dialog closes. By then
                            // ProgressUploadFile has added the file to the uploaded or the failed
                            // list.
                            Upload(file);
                        }
                        else if (!PluginData.CanceledViews.Contains(file))
                        {
                            // The check keeps a file from being counted twice, since it may
                            // already be in the canceled list.
                            PluginData.CanceledViews.Add(file);
                        }
                    }
                   
                    Logger.DebugFormat("Upload result: all '{0}', uploaded '{1}', upload failed '{2}', canceled '{3}'.", PluginData.SelectedViews.Count, PluginData.UploadedViews.Count, PluginData.UploadFailedViews.Count, PluginData.CanceledViews.Count);


                    #region parse
                    // Runs after every file. Finished means selected equals failed plus uploaded
                    // plus canceled, e.g. 3 selected with 2 uploaded and 1 failed.
                    if (PluginData.SelectedViews.Count() == PluginData.UploadFailedViews.Count() + PluginData.UploadedViews.Count() + PluginData.CanceledViews.Count())
                    {
                        PluginData.IsUploadFinished = true;

                        if (PluginData.UploadedViews.Count() != 0)
                        {
                            // if any file uploaded successfully, start to parse.
                            Logger.Debug("Uploading complets and start to parse models.");

                            // Each ID here is the model version id stored on success in
                            // ProgressUploadFile.
                            foreach (var tempFile in PluginData.UploadedViews)
                            {
                                StartToParse(tempFile.ID);
                            }

                            // Closed again by the parse callback once all parsing ends.
                            GluingInProgress.ShowGluingInProgress();
                        }
                        else
                        {
                            Logger.Debug("No models uploaded. GlueIt workflow completes.");
                            PluginData.IsGluing = false;
                        }
                    }
                    #endregion
                }

                #endregion
            }
            catch (SoapException se)
            {
                // A session fault also marks the session as closed or timed out before the state
                // is reset.
                if (Utility.IsSessionException(se))
                {
                    PluginData.IsSessionClosedOrTimedOut = true;
                }
                PluginData.ResetGlueInfoBeforeGlue();
                GlueMessageBox.Show2(se.Message, Resources.Bim360Glue);
            }
            catch (Exception ex)
            {
                PluginData.ResetGlueInfoBeforeGlue();
                GlueMessageBox.Show2(ex.Message, Resources.Bim360Glue);
            }
        }

        private void Upload(UploadingFile file)
        {
            Logger.DebugFormat("Start to upload file: {0}.", file.Name);

            // The dialog runs ProgressUploadFile with this file as its context.
            var progressDialog = new ProgressDialog(file, ProgressUploadFile, true);
            string dataText = file.Name;
            progressDialog.DialogText = "Uploading " + dataText;
            progressDialog.ShowDialog();
        }
        /// <summary>
        /// Marks the file for update and closes the dialog, which lets the modal ShowDialog in
        /// UploadFile return.
        /// </summary>
        public void UploadFileMessageBox_OnUpdate(object sender, RoutedEventArgs e)
        {
            UploadFileMessageBox messageBox = (UploadFileMessageBox)sender;
            messageBox.UploadFile.UploadedType = UploadedModelType.UpdateExisting;
            messageBox.Close();
        }

        /// <summary>
        /// Builds the new name from file.Name and the extension of the earlier upload name. For
        /// example, upload name 'Floor.nwc' with Name 'Floor2' gives 'Floor2.nwc'. If that name is
        /// also taken, the dialog is told and stays open; otherwise the file becomes SaveAsNew
        /// under that name.
        /// </summary>
        public void UploadFileMessageBox_OnSave(object sender, RoutedEventArgs e)
        {
            UploadFileMessageBox messageBox = (UploadFileMessageBox)sender;
            UploadingFile file = messageBox.UploadFile;
            string fileName = file.UploadFileName;
            string nameWithoutExtension = file.Name;
            string name = file.Name;
            string parentFolderId = file.ParentFolderId;

            string extension = Path.GetExtension(fileName);
            fileName = name + extension;
            var existingModel = RestUtility.GetSingleModelInfoByName(fileName).Result;

            if (existingModel != null)
            {
                messageBox.FileExists(name);
            }
            else
            {
                file.UploadFileName = fileName;
                file.UploadedType = UploadedModelType.SaveAsNew;
                messageBox.Close();
            }
        }

        /// <summary>
        /// Worker for the progress dialog. Each path adds the file to at most one of the uploaded
        /// or failed lists, so UploadFile's totals can still reach the selected count. Finish runs
        /// in every case.
        /// </summary>
        private void ProgressUploadFile(IProgressContext progressContext)
        {
            try
            {
                Logger.DebugFormat("Begin the progress of uploading model {0}", progressContext.FileForUpload.Name);

                // A file another process holds open cannot be read, so it is reported as locked
                // and counted as failed, so the totals in UploadFile still reach the selected count.
                if (IsFileLocked(progressContext.FileForUpload.FilePath))
                {
                    progressContext.FileForUpload.UploadResult = UploadResult.FileLocked;
                    PluginData.UploadFailedViews.Add(progressContext.FileForUpload);
                    progressContext.InterruptProgress(progressContext.FileForUpload.Name + Resources.Utilites_Alert_Locked_File);
                }
                else
                {

                    // A client is created for each upload.
                    var client = PluginData.CreateClient();
                    using (var file = File.OpenRead(progressContext.FileForUpload.FilePath))
                    {
                        Autodesk.Bim360.Glue.Entities.V3.single_model_info_detailed modelVersion = null;
                        try
                        {
                            // An update passes no folder. A new model or saved copy goes to
                            // ParentFolderId, which must parse as a Guid; if it does not, the
                            // outer catch counts the file as failed. Percent updates are forwarded
                            // to the dialog.
                            if (progressContext.FileForUpload.UploadedType == UploadedModelType.UpdateExisting)
                                modelVersion = UpdateSingleModelUploadManager.UpdateSingleModel(
                                    client,
                                    new Guid(PluginData.SelectedProject.ProjectId),
                                    progressContext.FileForUpload.UploadFileName,
                                    null,
                                    file,
                                    (percent) => { progressContext.UpdateProgress(percent); }).Result;
                            else
                                modelVersion = CreateSingleModelUploadManager.CreateSingleModel(
                                    client,
                                    new Guid(PluginData.SelectedProject.ProjectId),
                                    progressContext.FileForUpload.UploadFileName,
                                    new Guid(progressContext.FileForUpload.ParentFolderId),
                                    file,
                                    (percent) => { progressContext.UpdateProgress(percent); }).Result;
                        }
                        catch (Exception serverEx)
                        {
                            Logger.Debug("Server upload error file: " + progressContext.FileForUpload.Name + " ERROR "+serverEx.Message);
                            progressContext.FileForUpload.UploadResult = UploadResult.ServerError;
                            PluginData.UploadFailedViews.Add(progressContext.FileForUpload);
                            // Shown through the captured dispatcher, and Invoke waits until the
                            // box is handled.
                            dispatcher.Invoke(new Action(() => GlueMessageBox.Show2(serverEx.Message, Resources.BIM360_caption)));
                        }
                        finally
                        {
                            // Closes the stream before the outcome is recorded; the using block
                            // still disposes it afterwards.
                            file.Close();
                        }
                        if (modelVersion != null)
                        {
                            progressContext.FileForUpload.UploadResult = UploadResult.Succeeded;
                            // Stores the version id, which the parse step later waits on as the
                            // file id.
                            progressContext.FileForUpload.ID = modelVersion.model_version_id.ToString();
                            PluginData.UploadedViews.Add(progressContext.FileForUpload);

                            // Deletes a file at the path given by Name, not by FilePath.
                            DeleteFileIfExists(progressContext.FileForUpload.Name);

                            Logger.DebugFormat("Succssfully uploaded model {0}", progressContext.FileForUpload.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.ErrorException(ex, "Error occured in uploading model {0}", progressContext.FileForUpload.Name);
                // A file not yet counted is counted as failed, so the totals in UploadFile still
                // reach the selected count.
                if (!PluginData.UploadedViews.Contains(progressContext.FileForUpload) && !PluginData.UploadFailedViews.Contains(progressContext.FileForUpload))
                {
                    progressContext.FileForUpload.UploadResult = UploadResult.ServerError;
                    PluginData.UploadFailedViews.Add(progressContext.FileForUpload);
                }
            }
            finally
            {
                // Signals the progress dialog that the work is over, on every path.
                progressContext.Finish();
            }
        }
        #endregion

        #region Parse

        private void StartToParse(string modelId)
        {
            string missingOEinfo = string.Empty;
            // A first parse skips the xref check and has no missing-xref data.
            ParseFileById(false, modelId, null, missingOEinfo);
        }

        /// <summary>
        /// Starts a wait with a new service instance. The handler captures fileId, and the session
        /// id is passed as user state so the callback can discard results from another session.
        /// Only FaultException is caught here; other exceptions reach the caller.
        /// </summary>
        public void ParseFileById(bool checkForXrefs, string fileId, System.Data.DataTable missingXRefsInformation, string missingOEinfo)
        {
            try
            {
                Logger.DebugFormat("Wait model to parse {0}", fileId);
                var srv = PluginData.CreateService();
                srv.WaitFileToParseCompleted += (s, e) => srv_WaitFileToParseCompleted(s, e, fileId);
                srv.WaitFileToParseAsync(PluginData.CurrentAccount.SessionId,
                    PluginData.SelectedHost,
                    PluginData.SelectedProject.ProjectName,
                    fileId,
                    checkForXrefs, PluginData.CurrentAccount.SessionId);
            }
            catch (System.ServiceModel.FaultException fex)
            {
                GlueMessageBox.Show2(fex.Message, Resources.Bim360Glue);
            }
        }
        /// <summary>
        /// Resets ReparseFinished and raises TryParse for each not-parsed model, so the callback
        /// treats the next result as a final retry.
        /// </summary>
        public void ReparseFiles()
        {
            foreach (var file in PluginData.NotParsedViews)
            {
                file.ReparseFinished = false;
                string missingOEinfo = string.Empty;
                ParseFileById(false, file.ID, null, missingOEinfo);
                file.TryParse++;
            }
        }

        /// <summary>
        /// Looks the model up among uploads by ID, adds it to parsed if absent, and removes it from
        /// not-parsed. A retry that succeeds therefore moves the model across lists and leaves the
        /// finish count right.
        /// </summary>
        private UploadingFile addParsedViews(string fileId)
        {
            var parsedView = PluginData.UploadedViews.Where(vw => fileId.Equals(vw.ID)).FirstOrDefault();
            if (PluginData.ParsedViews.Where(e => fileId.Equals(e.ID)).Count() == 0)
                PluginData.ParsedViews.Add(parsedView);
            if (PluginData.NotParsedViews.Where(e => fileId.Equals(e.ID)).Count() != 0)
                PluginData.NotParsedViews.Remove(parsedView);
            return parsedView;
        }
        /// <summary>
        /// Adds the uploaded model with this ID to not-parsed once, with no duplicates, and returns
        /// it.
        /// </summary>
        private UploadingFile addNotParsedViews(string fileId)
        {
            var failedView = PluginData.UploadedViews.Where(vw => fileId.Equals(vw.ID)).FirstOrDefault();
            if (PluginData.NotParsedViews.Where(e => fileId.Equals(e.ID)).Count() == 0)
                PluginData.NotParsedViews.Add(failedView);
            return failedView;
        }

        /// <summary>
        /// Callback for one parse wait. Each call uses a new service instance, which is disposed
        /// here. fileId is the file waited for, which e cannot give when the wait failed.
        /// </summary>
        void srv_WaitFileToParseCompleted(object sender, WaitFileToParseCompletedEventArgs e, string fileId)
        {
            (sender as Service).Dispose();
            // Results are dropped when no project is selected or the session has changed since the
            // wait began.
            if (PluginData.SelectedProject != null && Object.Equals(PluginData.CurrentAccount.SessionId, e.UserState))
            {
                if (e.Error == null)
                {
                    Logger.DebugFormat("Parse callback: {0}", e.fileId);

                    // A false Result means the model is still parsing; the else branch polls
                    // again.
                    if (e.Result)
                    {
                        Logger.DebugFormat("Model '{0}' is parsed!", e.fileId);

                        System.Data.DataTable parsedInfors = null;
                        string link = string.Empty;
                        if (e.parsedStatus)
                        {
                            Logger.DebugFormat("Model '{0}' is parsed successfully!", e.fileId);

                            parsedInfors = e.missingXRefsInformation;
                            var parsedView = addParsedViews(e.fileId);
                            // A positive TryParse means this result answers a retry, so the retry
                            // is marked finished.
                            if (parsedView.TryParse > 0)
                            {
                                parsedView.ReparseFinished = true;
                            }
                        }
                        else
                        {
                            Logger.DebugFormat("Model '{0}' is parsed but failed!", e.fileId);
                            var notParsedFile = addNotParsedViews(e.fileId);
                            // Retry rule: on a first failure TryParse is 0, so the parse is
                            // retried and TryParse becomes 1. A second failure sets
                            // ReparseFinished, which lets checkAllReparsed pass.
                            if (notParsedFile.TryParse > 0)
                            {
                                notParsedFile.ReparseFinished = true;
                            }
                            else
                            {
                                string missingOEinfo = string.Empty;
                                ParseFileById(false, notParsedFile.ID, null, missingOEinfo);
                                notParsedFile.TryParse++;
                            }
                        }

                        if (!string.IsNullOrEmpty(e.missingOEinfo))
                        {
                            link = string.Empty;
                        }
                    }
                    else
                    {
                        Logger.DebugFormat("Model '{0}' is still parsing and polling again.", e.fileId);
                        // Polling uses a new service as well and carries the original fileId into
                        // the next handler.
                        var srv = PluginData.CreateService();
                        srv.WaitFileToParseCompleted += (s, args) => srv_WaitFileToParseCompleted(s, args, fileId);
                        srv.WaitFileToParseAsync(PluginData.CurrentAccount.SessionId,
                            PluginData.SelectedHost,
                            PluginData.SelectedProject.ProjectName,
                            e.fileId, e.checkForXrefs, PluginData.CurrentAccount.SessionId);
                    }

                }
                else
                {
                    Logger.ErrorFormat("Model failed to parse. Error: {0}", e.Error.Message);
                    GlueMessageBox.Show2(e.Error.Message, Resources.Bim360Glue);
                    // A transport or server error counts as a failed parse, with the same one
                    // retry, so the finish check below still completes.
                    var notParsedFile = addNotParsedViews(fileId);
                    if (notParsedFile.TryParse > 0)
                    {
                        notParsedFile.ReparseFinished = true;
                    }
                    else
                    {
                        ParseFileById(false, fileId, null, string.Empty);
                        notParsedFile.TryParse++;
                    }
                }

                Logger.DebugFormat("Parsing result: all '{0}', parsed '{1}', failed '{2}'", PluginData.UploadedViews.Count, PluginData.ParsedViews.Count, PluginData.NotParsedViews.Count);

                // Every uploaded model must be in exactly one list. For example, 3 uploaded with 2
                // parsed and 1 not parsed meets the check.
                if (PluginData.ParsedViews.Count + PluginData.NotParsedViews.Count == PluginData.UploadedViews.Count)
                {
                    Logger.Debug("All the models are parsed - check the status.");

                    if (PluginData.NotParsedViews.Count > 0)
                    {
                        Logger.Debug("There are failed parsing - check whether reparse is needed.");
                        bool allTried = checkAllReparsed();
                        if (!allTried)
                        {
                            Logger.Debug("There are models that need reparsing.");
                            // A retry is still pending, so the work ends here and waits for the
                            // retry's callback.
                            return;
                        }
                        else
                        {
                            Logger.Debug("Some parsing still failed after reparsing.");
                        }
                    }
                    //Finish
                    Logger.Debug("All the parsings are done.");
                    // Ends the workflow: clears the gluing flag, closes the progress window and
                    // shows the modal finish window on the captured dispatcher.
                    PluginData.IsGluing = false;

                    GluingInProgress.CloseGluingInProgress();
                    dispatcher.Invoke(new Action(() =>
                    {
                        ShowGluingFinishWindow();
                    }));
                }
                else
                {
                    Logger.Debug("Not all parsings complete. Wait for the next callback to check.");
                }
            }
        }
        private void ShowGluingFinishWindow()
        {
            var gluingFinish = new GluingFinish();
            gluingFinish.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            gluingFinish.ShowDialog();
        }
        /// <summary>
        /// Returns true only when every not-parsed model has been retried at least once and its
        /// retry has finished. An empty list also returns true.
        /// </summary>
        private bool checkAllReparsed()
        {
            foreach (var file in PluginData.NotParsedViews)
            {
                if (file.TryParse < 1 || !file.ReparseFinished)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region File methods

        /// <summary>
        /// Opens the file for reading and closes it at once, and any exception counts as locked. A
        /// missing file is reported as not locked, so the later OpenRead throws and the file is
        /// counted as failed.
        /// </summary>
        public bool IsFileLocked(string fileName)
        {
            bool locked = false;
            if (File.Exists(fileName))
            {
                try
                {
                    File.Open(fileName, FileMode.Open, FileAccess.Read).Close();
                }
                catch
                {
                    locked = true;
                }
            }
            return locked;
        }

        public void DeleteFileIfExists(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }
        #endregion
    }
}
