using System;
using System.IO;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class Bim360UriHelper
    {
        private const string Bim360Prefix = @"bim360://";

        /// <summary>
        /// Returns null when the segment count is neither 3 nor 4, or when no model matches.
        /// Failures in the three-segment branch are logged and shown to the user; the four-segment
        /// branch does not catch them.
        /// </summary>
        public static BIM360GlueAddinsCommon.Entities.Model GetModelFromUri(string uri)
        {
            BIM360GlueAddinsCommon.Entities.Model model = null;
            // bim360://host/project/model.nwd
            // or
            // bim360://region/host/projectid/modelid.nwd
            string name = string.Empty;
            string[] uriParam = uri.Replace(Bim360Prefix, "").Split(new string[] { "/" },
                StringSplitOptions.RemoveEmptyEntries);
            if (uriParam.Length == 3)//bim360://host/projectid/modelid.nwd
            {
                //Sometimes projectid won't work. So use projectname
                string projectName = uriParam[1];
                string modelId = uriParam[2];
                using (var srv = PluginData.CreateService())
                {
                    try
                    {
                        // The host segment is not read here; the lookup uses
                        // PluginData.SelectedHost. The first try drops the extension, so 'm.nwd'
                        // is looked up as 'm'.
                        Guid fileId = srv.GetFileId(PluginData.CurrentAccount.SessionId, PluginData.SelectedHost, projectName,
                            Path.GetFileNameWithoutExtension(modelId));
                        // An empty Guid means no match, so the name is tried again with its
                        // extension kept.
                        if (fileId == Guid.Empty)
                        {
                            fileId = srv.GetFileId(PluginData.CurrentAccount.SessionId, PluginData.SelectedHost, projectName, modelId);
                        }
                        if (fileId != Guid.Empty)
                        {
                            // The file id is mapped to its latest version id, which comes back as
                            // a string and is parsed to a Guid. .Result blocks until the REST call
                            // ends.
                            model = RestUtility.GetV2ModelInfo(System.Guid.Parse(srv.GetLatestVersionFileId(
                                PluginData.CurrentAccount.SessionId, PluginData.SelectedHost,
                                fileId.ToString()))).Result;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.ErrorException(ex, "Error getting model by URI");
                        // On a web exception the connection message shows first, and the not-found
                        // message then follows in every caught case.
                        if (ex is System.Net.WebException)
                        {
                            UserFeedback.Show2(Resources.Connection_Error, Resources.BIM360_caption);
                        }
                        UserFeedback.Show2(Resources.ModelNotFound, Resources.BIM360_caption);
                    }
                }
            }
            else if (uriParam.Length == 4)//bim360://region/host/projectid/modelId.nwd
            {
                string projectId = uriParam[2];
                // The selected project's id is overwritten with the URI's and stays changed after
                // this call.
                PluginData.SelectedProject.ProjectId = projectId;
                string modelId = Path.GetFileNameWithoutExtension(uriParam[3]);
                // The single-model lookup is tried first, then the merged-model lookup under the
                // same name.
                var modelInfo = RestUtility.GetSingleModelInfoByName(modelId).Result;
                if (modelInfo == null)
                {
                    modelInfo = RestUtility.GetMergedModelInfoByName(modelId).Result;
                }
                if (modelInfo != null)
                {
                    return ModelConvertor.Convert(modelInfo);
                }
            }
            return model;
        }

        /// <summary>
        /// A three-segment URI carries no region and maps to UnitedStates. A four-segment URI
        /// returns its first segment parsed as a RegionType name, or null when that segment does
        /// not parse.
        /// </summary>
        public static RegionType? GetRegionFromUri(string uri)
        {
            // bim360://region/host/project
            string[] uriParam = uri.Replace(Bim360Prefix, "").Split(new string[] { "/" },
                StringSplitOptions.RemoveEmptyEntries);

            if (uriParam.Length == 3)
            {
                return RegionType.UnitedStates;
            }
            else if (uriParam.Length == 4)
            {
                RegionType region;
                if (Enum.TryParse<RegionType>(uriParam[0].ToString(), out region))
                {
                    return region;
                }
            }
            return null;
        }

        /// <summary>
        /// The host is the first segment in the three-segment shape and the second in the
        /// four-segment one.
        /// </summary>
        public static string GetHostFromUri(string uri)
        {
            string host = null;
            // bim360://host/project/model.nwd
            // or
            // bim360://region/host/projectid/modelid.nwd
            string[] uriParam = uri.Replace(Bim360Prefix, "").Split(new string[] { "/" },
                StringSplitOptions.RemoveEmptyEntries);
            if (uriParam.Length == 3)
            {
                host = uriParam[0];
            }
            else if (uriParam.Length == 4)
            {
                host = uriParam[1];
            }
            return host;
        }

        /// <summary>
        /// Construct the BIM360 URI for the specified file
        /// </summary>
        /// <param name="modelFullName"></param>
        /// <returns></returns>
        public static string ConstructBim360Uri(string modelFullName)
        {
            return Bim360Prefix + PluginData.Region + "/" + PluginData.SelectedHost + "/"
                + PluginData.SelectedProject.ProjectId + "/" + modelFullName + ".nwd";
        }
    }
}
