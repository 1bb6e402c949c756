/*
 * Serves AutoCAD's Navisworks file protocol for models addressed by BIM 360 URIs, answering
 * file-info, open and byte-read requests from the Glue web service. GetAggregateInfo logs in from
 * the URI and classifies it as a merged aggregate or a single database. It also records the model
 * in the static MergeModel or LoadingModel. GetFileInfo takes the ids from that pending state, or
 * else from the URI, fetches the download header, and caches the info under a new numeric handle.
 * OpenFile returns that handle for the lowercased name, and ReadFile uses the handle's stored id
 * to download byte ranges.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities.Json;
using Autodesk.AutoCAD.Internal;

using Autodesk.Bim360.Entities.Viewer.V1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BIM360GlueAutoCADAddin.Utilities
{
    internal class NavisworksFileProtocolHandler : INavisworksFileProtocol
    {
        /// <summary>
        /// Maps each handle to the revision id used for byte reads; handles are never removed, so
        /// the next handle value is simply the count plus one.
        /// </summary>
        private static Dictionary<IntPtr, Guid> handles = new Dictionary<IntPtr, Guid>();

        /// <summary>
        /// Keyed by lowercased filename, so lookups here and in OpenFile ignore case. Each entry
        /// pairs the issued handle with its file info.
        /// </summary>
        private static Dictionary<string, Tuple<IntPtr, NavisworksFileInfo>> fileInfoDictionary = new Dictionary<string, Tuple<IntPtr, NavisworksFileInfo>>();

        /// <summary>
        /// The single model chosen by GetAggregateInfo; GetFileInfo consumes it once and sets it
        /// back to null.
        /// </summary>
        public static Model LoadingModel
        {
            get;
            set;
        }

        /// <summary>
        /// The aggregate chosen by GetAggregateInfo; GetFileInfo removes each child model as it is
        /// served and clears this once none remain.
        /// </summary>
        public static AggregateModelDefinition MergeModel
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing is released, so a handle stays usable for ReadFile after closing.
        /// </summary>
        public void CloseFile(IntPtr filehandle)
        {
        }

        public NavisworksFileInfo GetFileInfo(string filename)
        {
            string key = filename.ToLower();
            // A cached answer is returned without contacting the server or touching the pending
            // model state.
            if (fileInfoDictionary.ContainsKey(key))
            {
                return fileInfoDictionary[key].Item2;
            }
            NavisworksFileInfo navisworksFileInfo = new NavisworksFileInfo();
            // Without a Glue login, an empty info is returned and nothing is cached, so a later
            // call can try again.
            if (PluginData.IsGlueLogin)
            {
                Tuple<Guid, Guid> tuple = null;
                if (LoadingModel != null)
                {
                    tuple = new Tuple<Guid, Guid>(Guid.Parse(LoadingModel.VersionId), Guid.Parse(LoadingModel.ID));
                    LoadingModel = null;
                }
                else if (MergeModel != null)
                {
                    string[] mediaPathParts = MergeModel.Models.First((ModelInstance x) => string.Compare(x.Media, filename, StringComparison.OrdinalIgnoreCase) == 0).Media.Replace("bim360://", "").Replace(".nwd", "").Split('/');
                    Guid id = Guid.Parse(mediaPathParts[2]);
                    Guid versionId = Guid.Parse(mediaPathParts[3]);
                    tuple = new Tuple<Guid, Guid>(id, versionId);
                    // The served child is dropped so that the next call for another child does not
                    // match it again.
                    MergeModel.Models = (from x in MergeModel.Models
                                         where string.Compare(x.Media, filename, StringComparison.OrdinalIgnoreCase) != 0
                                         select x).ToList();
                    if (MergeModel.Models.Count == 0)
                    {
                        MergeModel = null;
                    }
                }
                else
                {
                    Model modelFromUri = Bim360UriHelper.GetModelFromUri(filename);
                    if (modelFromUri != null)
                    {
                        tuple = new Tuple<Guid, Guid>(Guid.Parse(modelFromUri.VersionId), Guid.Parse(modelFromUri.ID));
                    }
                }
                if (tuple != null)
                {
                    // .Result blocks the calling thread until the header request finishes.
                    ModelDownloadHeader nwdModelDownloadHeader = RestUtility.GetNwdModelDownloadHeader(tuple.Item1, tuple.Item2).Result;
                    if (nwdModelDownloadHeader != null)
                    {
                        navisworksFileInfo.fileSize = (ulong)nwdModelDownloadHeader.ContentLength;
                        navisworksFileInfo.hasModificationTime = true;
                        navisworksFileInfo.modificationTime = nwdModelDownloadHeader.LastModified;
                        // Item2 of the tuple is recorded as the revision id and is also the id
                        // that ReadFile later reads bytes for.
                        navisworksFileInfo.revisionId = tuple.Item2.ToString();
                        // Handles start at 1, since IntPtr.Zero is what OpenFile returns for an
                        // unknown name.
                        IntPtr intPtr = new IntPtr(handles.Count + 1);
                        fileInfoDictionary.Add(filename.ToLower(), new Tuple<IntPtr, NavisworksFileInfo>(intPtr, navisworksFileInfo));
                        handles.Add(intPtr, tuple.Item2);
                    }
                }
            }
            return navisworksFileInfo;
        }

        public IntPtr OpenFile(string filename)
        {
            string key = filename.ToLower();
            if (fileInfoDictionary.ContainsKey(key))
            {
                return fileInfoDictionary[key].Item1;
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns false for any handle that GetFileInfo did not issue, including IntPtr.Zero.
        /// </summary>
        public bool ReadFile(IntPtr filehandle, ulong offset, ulong numbytes, byte[] bytes)
        {
            Guid modelRevisionId;
            if (handles.ContainsKey(filehandle))
            {
                modelRevisionId = handles[filehandle];
            }
            else
            {
                return false;
            }
            bool result = false;
            try
            {
                // Wait blocks until the range is copied into the caller's buffer. Any failure,
                // including one wrapped by the task, is caught below and returned as false.
                RestUtility.ReadBytes(modelRevisionId, (long)offset, (int)numbytes, bytes, "nwd").Wait();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public NavisworksFileType GetAggregateInfo(string filename, ref string aggregateJson)
        {
            // Only the name-to-handle cache is cleared. Issued handles and any pending MergeModel
            // or LoadingModel survive, so a file asked for again gets a fresh handle.
            Reset();
            PluginData.SSOProvider = AutoCADSSOProvider.Instance;
            AccountHelper.LoginByUri(filename, PluginData.SSOProvider);
            if (PluginData.IsGlueLogin)
            {
                // A pending aggregate or model from an earlier call is reported again before the
                // URI is examined.
                if (MergeModel != null)
                {
                    aggregateJson = JsonConverter.SerializeObject(MergeModel);
                    return NavisworksFileType.Aggregate;
                }
                if (LoadingModel != null)
                {
                    return NavisworksFileType.Database;
                }
                Model modelFromUri = Bim360UriHelper.GetModelFromUri(filename);
                if (modelFromUri == null)
                {
                    return NavisworksFileType.Unknown;
                }
                if (modelFromUri.IsMerged)
                {
                    // .Result blocks while the aggregate definition is fetched. GetFileInfo later
                    // consumes it child by child.
                    MergeModel = RestUtility.GetAggregateModelDefinition(Guid.Parse(modelFromUri.ID), Guid.Parse(modelFromUri.VersionId)).Result;
                    aggregateJson = JsonConverter.SerializeObject(MergeModel);
                    return NavisworksFileType.Aggregate;
                }
                LoadingModel = modelFromUri;
                return NavisworksFileType.Database;
            }
            return NavisworksFileType.Unknown;
        }

        private void Reset()
        {
            fileInfoDictionary.Clear();
        }
        /// <summary>
        /// The explicit interface members just forward to the public methods, so both call paths
        /// share the same static state.
        /// </summary>
        NavisworksFileInfo Autodesk.AutoCAD.Internal.INavisworksFileProtocol.GetFileInfo(string filename)
        {
            return GetFileInfo(filename);
        }

        IntPtr Autodesk.AutoCAD.Internal.INavisworksFileProtocol.OpenFile(string filename)
        {
            return OpenFile(filename);
        }

        NavisworksFileType Autodesk.AutoCAD.Internal.INavisworksFileProtocol.GetAggregateInfo(string filename, ref string aggregateJson)
        {
            return GetAggregateInfo(filename, ref aggregateJson);
        }
    }
}
