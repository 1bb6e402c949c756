/*
 * Caches the selected project's folder tree in static lists and answers lookups from them.
 * FillFoldersList fetches a DataTable from the service, turns each row into a Folder in
 * _folderStructure, and then sorts the top-level folders. Every root not named "Merged Models"
 * goes with its descendants into the single-model list, and every root not named "Models" goes
 * into the merged list. The lookup methods call FillFoldersList when the list they need is empty,
 * and each fill clears and refetches all lists at once. The state is static, so every caller in
 * the process shares it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.WebService;
using Autodesk.Bim360.Glue.Entities.V3;
using BIM360GlueAddinsCommon.Properties;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class FolderHelper
    {
        /// <summary>
        /// Holds the descendants of each root not named "Merged Models", followed by that root. The
        /// same Folder instances also sit in _folderStructure.
        /// </summary>
        private static List<Folder> _modelFolderList = new List<Folder>();
        private static List<Folder> _mergedModelFolderList = new List<Folder>();
        /// <summary>
        /// A flat copy of every row from the last fetch. AddFolderChildren scans it to find
        /// children.
        /// </summary>
        private static List<Folder> _folderStructure = new List<Folder>();
        /// <summary>
        /// These are copies of the roots named "Models" and "Merged Models". A fill sets them only
        /// when it finds such a root and never resets them, so they keep their last value if a
        /// later fill does not find one.
        /// </summary>
        private static Folder _modelFolder;
        private static Folder _mergedModelFolder;
        /// <summary>
        /// One shared instance: every read of FakeFolder rewrites its Id and Name and hands out
        /// this same object.
        /// </summary>
        private static Folder _collectionFolder = new Folder();

        /// <summary>
        /// Its id is Guid.Empty as a string, the same value that GetFoldersToRootFromCurrent treats
        /// as the end of a path.
        /// </summary>
        public static Folder FakeFolder
        {
            get
            {
                _collectionFolder.Id = Guid.Empty.ToString();
                _collectionFolder.Name = Resources.AddToCollection;
                return _collectionFolder;
            }
        }

        public static Folder RootSingleModelFolder
        {
            get
            {
                // Only a null cache triggers a fetch. After the fill the value can still be null
                // if the fetch failed or no root is named "Models".
                if (_modelFolder != null)
                {
                    return _modelFolder;
                }

                FillFoldersList();

                return _modelFolder;
            }
        }

        public static Folder RootMergedModelFolder
        {
            get
            {
                if (_mergedModelFolder != null)
                {
                    return _mergedModelFolder;
                }

                FillFoldersList();

                return _mergedModelFolder;
            }
        }

        public static List<Folder> SingleModelFolders
        {
            get
            {
                // Refetches the whole structure on every read, not only when the list is empty.
                FillFoldersList();
                return _modelFolderList;
            }
        }

        public static ObservableCollection<FolderViewModel> ModelFoldersObservableCollection
        {
            get
            {
                // Wraps the top-level single-model folders, those whose parent id is an empty
                // string, in new view models. The result is a new collection on each read, so
                // changes to it do not reach the cached lists.
                return new ObservableCollection<FolderViewModel>(
                    GetFoldersByParent(string.Empty, true).Select(f => new FolderViewModel(f)));
            }
        }

        public static ObservableCollection<FolderViewModel> MergedModelFoldersObservableCollection
        {
            get
            {
                return new ObservableCollection<FolderViewModel>(
                    GetFoldersByParent(string.Empty, false).Select(f => new FolderViewModel(f)));
            }
        }

        /// <summary>
        /// Creates the folder through the REST client, blocking on .Result, and then refills the
        /// lists so the new folder shows up in lookups. On any exception, the exception goes to
        /// Utility.HandleServiceException and the caller gets a Folder with an empty Name and Id
        /// and a null ParentId. A parentFolderId that does not parse as a Guid throws inside the
        /// try and ends up in the general catch.
        /// </summary>
        public static Folder AddNewFolder(string folderName, string parentFolderId)
        {
            var res = new Folder();
            try
            {
                var client = PluginData.CreateClient();
                var rawFolder = new create_folder
                {
                    name = folderName,
                    parent_folder_id = System.Guid.Parse(parentFolderId)
                };

                var folderInfo =
                    client.v3_folder_create(new Guid(PluginData.SelectedProject.ProjectId), rawFolder)
                        .Result;

                res.Name = folderName;
                res.Id = folderInfo.id.ToString();
                res.ParentId = parentFolderId;

                FillFoldersList();
            }
            catch (SoapException sEx)
            {
              if (Utility.IsSessionException(sEx))
              {
                // Sets the flag before handling the exception. GlueItWorkflow.Start reads this
                // flag after loading its controls and logs the user out.
                PluginData.IsSessionClosedOrTimedOut = true;
                Utility.HandleServiceException(sEx);
              }
              else
              {
                Utility.HandleServiceException(sEx);
              }
            }
            catch (Exception exc)
            {
            	Utility.HandleServiceException( exc );
            }

            return res;
        }

        /// <summary>
        /// Returns null when the call fails, and FillFoldersList treats null as an empty structure.
        /// A session fault sets the closed flag, another SOAP fault resets the glue info, and any
        /// other exception is dropped without a message.
        /// </summary>
        private static DataTable GetFolderStructure()
        {
            DataTable dsTable = null;

            try
            {
                using (var service = PluginData.CreateService())
                {
                    dsTable = service.GetFolderStructure(PluginData.CurrentAccount.SessionId,
                        PluginData.SelectedHost, PluginData.SelectedProject.ProjectId);
                }
            }
            catch (SoapException sEx)
            {
                if (Utility.IsSessionException(sEx))
                {
                    PluginData.IsSessionClosedOrTimedOut = true;
                    Utility.HandleServiceException(sEx);
                }
                else
                {
                    PluginData.ResetGlueInfoBeforeGlue();
                }
            }
            catch (Exception)
            {
            }

            return dsTable;
        }

        /// <summary>
        /// Walks the children depth-first: each child is added before its own children, and item
        /// itself is not added. Example: root R has child A, and A has child B; folders gets A and
        /// then B, and the caller appends R afterwards.
        /// </summary>
        private static void AddFolderChildren(Folder item, List<Folder> folders)
        {
            foreach (var folder in _folderStructure)
            {
                if (string.Compare(item.Id, folder.ParentId) == 0)
                {
                    folders.Add(folder);
                    AddFolderChildren(folder, folders);
                }
            }
        }

        public static void FillFoldersList()
        {
            // Clearing before the fetch means a failed fetch leaves every list empty, so the next
            // lookup tries again.
            _modelFolderList.Clear();
            _mergedModelFolderList.Clear();
            _folderStructure.Clear();

            var dsTable = GetFolderStructure();
            if (dsTable != null)
            {
                var dr = dsTable.Select();
                foreach (DataRow row in dr)
                {
                    Folder item = new Folder();
                    // The table must contain the FolderName, FolderId and ParentId columns, or the
                    // indexer throws.
                    item.Name = row["FolderName"].ToString();
                    item.Id = row["FolderId"].ToString();
                    item.ParentId = row["ParentId"].ToString();
                    _folderStructure.Add(item);
                }
            }

            foreach (var folder in _folderStructure)
            {
                // A root named neither "Models" nor "Merged Models" passes both checks and joins
                // both lists. Example: with the roots "Models", "Merged Models" and "Shared", the
                // single-model list gets the Models and Shared trees, and the merged list gets the
                // Merged Models and Shared trees.
                if (string.IsNullOrEmpty(folder.ParentId) && string.Compare(folder.Name, "Merged Models") != 0)
                {

                    if (string.Compare(folder.Name, "Models") == 0)
                    {
                        _modelFolder = new Folder();
                        _modelFolder.Id = folder.Id.ToString();
                        _modelFolder.Name = folder.Name;
                        _modelFolder.ParentId = folder.ParentId;
                    }

                    AddFolderChildren(folder, _modelFolderList);
                    _modelFolderList.Add(folder);
                }

                if (string.IsNullOrEmpty(folder.ParentId) && string.Compare(folder.Name, "Models") != 0)
                {
                    if (string.Compare(folder.Name, "Merged Models") == 0)
                    {
                        _mergedModelFolder = new Folder();
                        _mergedModelFolder.Id = folder.Id.ToString();
                        _mergedModelFolder.Name = folder.Name;
                        _mergedModelFolder.ParentId = folder.ParentId;
                    }

                    AddFolderChildren(folder, _mergedModelFolderList);
                    _mergedModelFolderList.Add(folder);
                }
            }
        }

        /// <summary>
        /// Returns a deferred query over the chosen list. It runs when enumerated, so it sees
        /// whatever the list holds at that time, including contents replaced by a later fill. The
        /// == comparison is ordinal, so ids must match exactly, including case.
        /// </summary>
        public static IEnumerable<Folder> GetFoldersByParent(string parentId, bool isSingleModelFolder)
        {
            List<Folder> containingFolderList;

            if (isSingleModelFolder)
            {
                containingFolderList = _modelFolderList;
            }
            else
            {
                containingFolderList = _mergedModelFolderList;
            }

            if (containingFolderList.Count == 0)
            {
                FillFoldersList();
            }

            var sortedFolders = from folder in containingFolderList
                where folder.ParentId == parentId
                select folder;

            return sortedFolders;
        }

        /// <summary>
        /// Returns the children found in either list. If both lists match, for example under a
        /// root shared by both, the matches of both are combined without duplicates.
        /// </summary>
        public static IEnumerable<Folder> GetFoldersByParent(string parentId)
        {
            // A fill runs when either list is empty. If the project has roots for only one list,
            // the other list stays empty and every call refetches.
            if (_modelFolderList.Count == 0 || _mergedModelFolderList.Count == 0)
            {
                FillFoldersList();
            }

            var singleModelFolders = from folder in _modelFolderList
                where folder.ParentId == parentId
                select folder;

            var mergedModelFolders = from folder in _mergedModelFolderList
                where folder.ParentId == parentId
                select folder;

            // The single-source branches return the deferred queries themselves, while the
            // combined branch returns a built list. When neither query matches, the Union yields
            // an empty list.
            if (singleModelFolders.Count() == 0 && mergedModelFolders.Count() > 0)
            {
                return mergedModelFolders;
            }

            if (mergedModelFolders.Count() == 0 && singleModelFolders.Count() > 0)
            {
                return singleModelFolders;
            }

            return singleModelFolders.Union(mergedModelFolders).ToList();
        }

        /// <summary>
        /// Builds the chain from the given folder up to its top-level ancestor, with the folder
        /// first. Example: C has parent B, and B has parent A with an empty parent id; the result
        /// is [C, B, A]. Each level recurses once and concatenates into a new list.
        /// </summary>
        public static List<FolderViewModel> GetFoldersToRootFromCurrent(string parentId, bool isSingleModelFolder)
        {
            //cancel recursion situation
            var folders = new List<FolderViewModel>();
            // The chain stops at an empty id and at Guid.Empty, the id FakeFolder carries.
            if (string.IsNullOrEmpty(parentId) || parentId == Guid.Empty.ToString())
            {
                return folders;
            }

            var current = GetFolderById(parentId, isSingleModelFolder);

            // On a miss, clears the chosen list so that GetFolderById refetches it once before
            // trying again. If the second lookup also misses, the path ends there.
            if (current == null)
            {
                if (isSingleModelFolder)
                {
                    _modelFolderList.Clear();
                }
                else
                {
                    _mergedModelFolderList.Clear();
                }

                current = GetFolderById(parentId, isSingleModelFolder);
                if (current == null)
                {
                    return folders;
                }
            }

            folders.Add(new FolderViewModel(current));
            return folders.Concat(GetFoldersToRootFromCurrent(current.ParentId, isSingleModelFolder)).ToList();
        }

        /// <summary>
        /// Searches linearly and returns the first folder with an exactly matching id, or null. It
        /// fills all lists first when the chosen one is empty.
        /// </summary>
        public static Folder GetFolderById(string folderId, bool isSingleModelFolder)
        {
            List<Folder> containningFolderList = new List<Folder>();

            if (isSingleModelFolder)
            {
                containningFolderList = _modelFolderList;
            }
            else
            {
                containningFolderList = _mergedModelFolderList;
            }

            if (containningFolderList.Count == 0)
            {
                FillFoldersList();
            }

            return (from f in containningFolderList where f.Id == folderId select f).FirstOrDefault();
        }
    }
}
