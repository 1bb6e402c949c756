/*
 * Describes one local file queued for upload: its local path, the name to upload it under, target
 * folder, size text and the outcome fields filled in as uploading proceeds. The constructors fill
 * different subsets of the properties. UpdatingExistingFile compares the current Name against the
 * local file name to decide whether an upload is a new version or a renamed copy.
 */
using System.IO;
using BIM360GlueAddinsCommon.Helpers;
using Autodesk.Bim360.Glue.Rest.Client;

namespace BIM360GlueAddinsCommon.Entities
{
    public class UploadingFile
    {
        public string UploadFileName { get; set; }
        
        public string Name { get; set; }
        
        public string ID { get; set; }

        public string FileSize { get; set; }

        public string FilePath { get; set; }

        public string ParentFolderId { get; set; }

        public bool FileExists { get; set; }

        #region Uploading File Status Info

        public string OldFileVersionFolderId { get; set; }

        public string OldFileVersionFolderName { get; set; }

        public string ExportFormat { get; set; }

        public string DateGlued { get; set; }

        /// <summary>
        /// Count kept as an int; this class never changes it.
        /// </summary>
        public int TryParse { get; set; }
        
        public bool ReparseFinished { get; set; }

        /// <summary>
        /// File is uploaded on server or canceled by user
        /// </summary>
        public UploadedModelType UploadedType { get; set; }

        /// <summary>
        /// Result of the uploading:
        /// | Succeeded
        /// | FileLocked
        /// | Canceled
        /// | ServerError
        /// | FileNameTooLong
        /// </summary>
        public UploadResult UploadResult { get; set; }

        /// <summary>
        /// The user is trying to uptade an existing file
        /// </summary>
        public bool UpdatingExistingFile
        {
            // True only when the server reports the file exists and Name still matches the local
            // file name. For example, FilePath "C:\m\A.rvt" with Name "A.rvt" gives true; renaming
            // Name to "B.rvt" gives false.
            get { return FileExists && Path.GetFileName(FilePath) == Name; }
        }

        #endregion

        #region ctr

        /// <summary>
        /// Sets the string fields to empty instead of null; FileSize, DateGlued and TryParse keep
        /// their defaults.
        /// </summary>
        public UploadingFile()
        {
            UploadFileName = string.Empty;
            FilePath = string.Empty;
            ParentFolderId = string.Empty;
            OldFileVersionFolderName = string.Empty;
            OldFileVersionFolderId = string.Empty;
            OldFileVersionFolderName = string.Empty;
            Name = string.Empty;
            ID = string.Empty;
            ExportFormat = string.Empty;
            FileExists = false;
        }

        public UploadingFile(string uploadFilePath, string filePath, string parentFolderId)
        {
            UploadFileName = uploadFilePath;
            FilePath = filePath;
            // FileInfo here only supplies the last path segment as Name; the other optional fields
            // stay null.
            var file = new FileInfo(filePath);
            Name = file.Name;
            ParentFolderId = parentFolderId;
            FileExists = false;
        }

        public UploadingFile(string filePath)
        {
            FilePath = filePath;
            var file = new FileInfo(filePath);
            Name = file.Name;
            // FileInfo.Length throws if the file is missing. Integer division truncates, so 2047
            // bytes gives "1Kb" and 500 bytes gives "0Kb".
            FileSize = (file.Length/1024) + "Kb";
            FileExists = false;
        }
        #endregion
    }
}
