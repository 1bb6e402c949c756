#define FAB2017
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueFabricationAddin.Utilities
{
    public static class FabricationUtility
    {
        static ISSOProvider _ssoProvider = null;
        /// <summary>
        /// To make sure the Fabrication model is avaible
        /// </summary>
        /// <param name="filePath">Fabrication model path</param>
        /// <returns>If the model exists return true else return false</returns>
        public static bool ModelExists(string filePath)
        {
            bool modelExists = false;

            if (System.IO.File.Exists(filePath))
            {
                modelExists = true;
            }
            else
            {
                Logger.ErrorFormat("FabricationUtility:ModelExists {0}", new object[] { "The Fabrication Model does not exist" });
                GlueMessageBox.Show2(Properties.Resources.Utilities_File_Cannot_Upload, Properties.Resources.Bim360Glue);
            }
            return modelExists;
        }
        /// <summary>
        /// To make sure the Fabrication model is not locked by other plugin
        /// </summary>
        /// <param name="filePath">Fabrication model path</param>
        /// <returns>If the model is not locked return false else return true</returns>
        public static bool IsFileLocked(string filePath)
        {
            bool isFileLocked = false;
            // A missing file counts as not locked; ModelExists reports that case.
            if (System.IO.File.Exists(filePath))
            {
                try
                {
                    // Only read access is tried, so a file that another process holds open for
                    // writing but shares for reading is not reported as locked.
                    FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read);
                    stream.Close();
                }
                catch (Exception ex)
                {
                    Logger.ErrorException(ex, "FabricationUtility:IsFileLocked {0}", new object[] { "The Fabrication Model is not accessible" });
                    GlueMessageBox.Show2(Properties.Resources.Utilities_File_Locked, Properties.Resources.Bim360Glue);
                    isFileLocked = true;
                }
            }
            return isFileLocked;
        }

        /// <summary>
        /// To make sure the Fabrication model is a valid dwf or dwfx file
        /// </summary>
        /// <param name="filePath">Fabrication model path</param>
        /// <returns>If the model is a valid dwf or dwfx file return true else return false</returns>
        public static bool IsValidFile(string filePath)
        {
            //Supported Extensions - DWFX, DWF
            string[] fileExtensions = new[] { ".dwfx", ".dwf" };
            string ext = Path.GetExtension(filePath);
            // A path with no extension gives an empty ext, which matches neither entry and is
            // rejected; a null path makes ToLower throw.
            bool modelValid = fileExtensions.Any(e => e.Equals(ext.ToLower(), StringComparison.InvariantCultureIgnoreCase));
            if (!modelValid)
            {
                Logger.ErrorFormat("FabricationUtility:IsValidFile {0} {1}", new object[] {
                    "The Fabrication Model is not a valid format:", ext });
                GlueMessageBox.Show2(Properties.Resources.Utilities_File_Cannot_Upload, Properties.Resources.Bim360Glue);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the file name without extension
        /// </summary>
        /// <param name="filePath">Fabrication model path</param>
        /// <returns>The file name of the Fabrication model without extension</returns>
        public static string GetFileName(string filePath)
        {
            return Path.GetFileNameWithoutExtension(filePath);
        }

        /// <summary>
        /// Get the file extension
        /// </summary>
        /// <param name="filePath">Fabrication model path</param>
        /// <returns>The extension of the Fabrication model</returns>
        public static string GetFileExtension(string filePath)
        {
            return Path.GetExtension(filePath);
        }

        public static ISSOProvider SSOProvider
        {
            get
            {
                // Built lazily and cached for the process; it reads the user info again on each
                // Login.
                if (_ssoProvider == null)
                {
                    _ssoProvider = new FabricationSSOProvider();
                }

                // Publishes the provider and add-in type to shared plugin data on every read, not
                // only on creation.
                PluginData.SSOProvider = _ssoProvider;
                PluginData.GlueAddinType = GlueAddinType.Fabrication;
                return _ssoProvider;
            }
        }

        
        /// <summary>
        /// Starts at "2015"; each Set*Version call is compiled only when its symbol is defined, and
        /// FAB2017 is defined at the top of this file, so this returns "2017".
        /// </summary>
        public static string GetProductVersion()
        {
            string version = "2015";
            Set2017Version(ref version);
            return version;
        }

        /// <summary>
        /// Never called here, so this symbol has no effect on GetProductVersion.
        /// </summary>
        [Conditional("FAB2015")]
        public static void Set2015Version(ref string version)
        {
            version = "2015";
        }
        
        [Conditional("FAB2016")]
        public static void Set2016Version(ref string version)
        {
            version = "2016";
        }
        
        [Conditional("FAB2017")]
        public static void Set2017Version(ref string version)
        {
            version = "2017";
        }
    }
}
