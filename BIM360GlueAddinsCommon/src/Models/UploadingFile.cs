using System.IO;
using BIM360GlueAddinsCommon.Helpers;

namespace BIM360GlueAddinsCommon.Models
{
    /// <summary>
    /// A file queued for upload, with its server-side state and results.
    /// </summary>
    public class UploadingFile : BIM360GlueAddinsCommon.Interfaces.IFile
    {
        /// <summary>
        /// path and name of file to upload.
        /// </summary>
        public string UploadFilePath { get; set; }

        /// <summary>
        /// name of the uploading file, it may be different with the file on disk
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// if the uploaded file already exists, returned file id from server.
        /// </summary>
        public string ID { get; set; }

        public string FileSize { get; set; }

        /// <summary>
        /// File path of the file on disk
        /// </summary>
        public string FilePath { get; set; }

        public string ParentFolderId { get; set; }

        /// <summary>
        /// defines whether a file already exists or not.
        /// </summary>
        public bool FileExists { get; set; }

        /// <summary>
        /// id of the old file version folder on the server.
        /// </summary>
        public string OldFileVersionFolderId { get; set; }

        /// <summary>
        /// path of the old file version folder on the server
        /// </summary>
        public string OldFileVersionFolderPath { get; set; }

        /// <summary>
        /// name of the old file version folder on the server
        /// </summary>
        public string OldFileVersionFolderName { get; set; }

        /// <summary>
        /// format of end visualization
        /// </summary>
        public string ExportFormat { get; set; }

        public string FileNameGuid { get; set; }
        public string DateGlued { get; set; }
        public int TryParse { get; set; }
        public bool ReparseFinished { get; set; }

        public UploadedModelType UploadedType { get; set; }
        public UploadResult UploadResult { get; set; }
        
        /// <summary>
        /// Whether or not the file path of the file being uploaded is the same as the chosen remote file path.
        /// </summary>
        public bool UpdatingExistingFile
        {
            get
            {
                // True only when the server copy exists and the local file name equals the chosen
                // name. The comparison is case-sensitive.
                return this.FileExists && Path.GetFileName(this.FilePath) == this.Name;
            }
        }

        /// <summary>
        /// Starts with empty strings so callers can compare fields without null checks. FileSize
        /// and FileNameGuid stay null.
        /// </summary>
        public UploadingFile()
        {
            this.UploadFilePath = string.Empty;
            this.FilePath = string.Empty;
            this.ParentFolderId = string.Empty;
            this.OldFileVersionFolderName = string.Empty;
            this.OldFileVersionFolderId = string.Empty;
            this.OldFileVersionFolderName = string.Empty;
            this.Name = string.Empty;
            this.ID = string.Empty;
            this.ExportFormat = string.Empty;
            this.FileExists = false;
        }

        public UploadingFile(string uploadFilePath, string filePath, string parentFolderId)
        {
            this.UploadFilePath = uploadFilePath;
            this.FilePath = filePath;
            // The name comes from the local path. FileInfo throws on an invalid path but not on a
            // missing file.
            FileInfo fileInfo = new FileInfo(filePath);
            this.Name = fileInfo.Name;
            this.ParentFolderId = parentFolderId;
            this.FileExists = false;
        }

        public UploadingFile(string filePath)
        {
            this.FilePath = filePath;
            FileInfo fileInfo = new FileInfo(filePath);
            this.Name = fileInfo.Name;
            // Whole kilobytes, rounded down: 1500 bytes gives "1Kb". Reading Length throws if the
            // file does not exist.
            this.FileSize = (fileInfo.Length / 1024) + "Kb";
            this.FileExists = false;
        }
    }
}
