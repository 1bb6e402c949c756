/*
 * Turns service exceptions into short messages for the user, detects session errors from the
 * exception text, reads the default HTML handler from the registry, and checks once whether a
 * newer add-in build exists. The update check goes from HasNewPluginVersion to
 * GetLatestPluginVersion and then to DownloadDetailsFile. That last step saves a per-product
 * details XML into the folder given by GetAddinsCacheRoot. ReadProfileValue then pulls the
 * version, download path and what's-new text from that file by element name. The results go into
 * PluginInformation, and the static flag _shouldCheckedForUpdate limits the network check to the
 * first call that qualifies.
 */
#region Namespaces
using System;
using System.IO;
using System.Windows.Input;
using System.Net;
using System.Reflection;
using Microsoft.Win32;
#endregion

namespace BIM360GlueAddinsCommon.Utilities
{
    public static class Utility
    {
        /// <summary>
        /// Rewritten on each GetCacheRoot call; it holds the last computed root path.
        /// </summary>
        private static string _applicationRoot;

        /// <summary>
        /// Cleared by the first update check that gets past the version test, so later calls return
        /// false without contacting the server.
        /// </summary>
        private static bool _shouldCheckedForUpdate = true;

        /// <summary>
        /// Logs the exception. For anything other than a WebException, it extracts the text after
        /// the first colon that follows "--&gt;", up to the first newline. Example: "X --&gt; Foo:
        /// Bad thing\nmore" gives a search start of 2+4=6, the colon at 9, a start of 11 and an end
        /// of 20, which yields "Bad thing".
        /// </summary>
        public static string GetErrorMessage(Exception serviceException)
        {
            Logger.DebugException(serviceException, "Service error.");
            string message = serviceException.Message;
            if (!(serviceException is WebException))
            {
                // IndexOf returns -1 when "-->" is absent, so the colon search then starts at
                // position 3.
                int index = (serviceException.Message.IndexOf("-->") + 4);
                if (serviceException.Message.Contains(":"))
                {
                    index = serviceException.Message.IndexOf(':', index);
                }
                else
                {
                    index = -1;
                }
                int indexEnd = -1;
                if (serviceException.Message.Contains("\n"))
                {
                    indexEnd = serviceException.Message.IndexOf("\n");
                }
                else
                {
                    indexEnd = serviceException.Message.Length;
                }

                if (index != -1 && indexEnd != -1)
                {
                    if (serviceException.Message.Contains(":"))
                    {
                        // Skips the colon and the space expected after it.
                        index = index + 2;
                    }
                    // When the start lands past the first newline the full message is kept, which
                    // also keeps the Substring length from going negative.
                    message = index <= indexEnd ? serviceException.Message.Substring(index, indexEnd - index) : message;
                }
            }
            else
            {
                // Any WebException is reported as the localized connection error instead of its
                // own text.
                message = Properties.Resources.Connection_Error;
            }
            return message;
        }

        public static void HandleServiceException(Exception serviceException)
        {
            // Shows the extracted message in a dialog titled with the product name resource.
            UserFeedback.Show2(GetErrorMessage(serviceException),
                Properties.Resources.Bim360Glue);
        }

        /// <summary>
        /// Checks whether the exception was raised because of a session problem.
        /// </summary>
        /// <param name="serviceException">The exception that had occurred.</param>
        public static bool IsSessionException(Exception serviceException)
        {
            bool sessionException = false;
            int index = (serviceException.Message.IndexOf("-->") + 4);
            index = serviceException.Message.IndexOf(':', index);
            int indexEnd = serviceException.Message.IndexOf("\n");
            string message = serviceException.Message;
            if (index != -1 && indexEnd != -1 && index + 2 <= indexEnd)
            {
                index = index + 2;
                message = serviceException.Message.Substring(index, indexEnd - index);
            }
            // The answer rests on this case-sensitive search of the full message for
            // "SessionException".
            if (serviceException.Message.Contains("SessionException"))
            {
                sessionException = true;
            }
            return sessionException;
        }

        ///<summary>
        /// check need to update the Glue add-in
        ///</summary>
        public static bool HasNewPluginVersion(string productName, string productVersion)
        {
            // The check runs only when productVersion is not an integer above 2014. "2014" or a
            // non-numeric value goes ahead, while "2015" returns false at once.
            int currentVersion = -1;
            if (!(int.TryParse(productVersion, out currentVersion) && currentVersion > 2014))
            {
                // A wait cursor covers the blocking download. It is cleared below on every path,
                // because the try catches all exceptions.
                Mouse.OverrideCursor = Cursors.Wait;
                bool hasNewPluginVersion = false;
                string pluginDownloadUrl = string.Empty;
                if (_shouldCheckedForUpdate)
                {
                    _shouldCheckedForUpdate = false;
                    try
                    {
                        Version assemName = Assembly.GetExecutingAssembly().GetName().Version;
                        Version assemNameLatest = new Version(GetLatestPluginVersion(productName, productVersion, out pluginDownloadUrl));
                        if (assemName < assemNameLatest)
                        {
                            hasNewPluginVersion = true;
                        }
                    }
                    catch (Exception)
                    {
                        // Download failures, a missing element and malformed version text all end
                        // here as "no update". A missing element gives an empty string, which
                        // makes the Version constructor throw.
                        hasNewPluginVersion = false;
                    }
                }
                Mouse.OverrideCursor = null;
                return hasNewPluginVersion;
            }
            return false;
        }

        #region AddIn Version Information

        /// <summary>
        /// Get versions of AddIn
        /// </summary>
        private static string GetLatestPluginVersion(string productName, string productVersion, out string downloadPluginUrl)
        {
            // Element names are productName + productVersion + a suffix. For "Prod" and "2014" in
            // a 64-bit process, the version element is "Prod2014x64AddinVersion".
            string addinVersion = string.Empty;
            downloadPluginUrl = string.Empty;
            string profilePath = DownloadDetailsFile(productName, productVersion);

            // A 4-byte pointer means a 32-bit process, which selects the x32 elements.
            if (IntPtr.Size == 4)
            {
                addinVersion = ReadProfileValue(profilePath, productName + productVersion + "x32AddinVersion");
                downloadPluginUrl = ReadProfileValue(profilePath, productName + productVersion + "x32AddinDownloadUrl");
            }
            else
            {
                addinVersion = ReadProfileValue(profilePath, productName + productVersion + "x64AddinVersion");
                downloadPluginUrl = ReadProfileValue(profilePath, productName + productVersion + "x64AddinDownloadUrl");
            }

            // Publishes the results to PluginInformation as a side effect, whether or not a newer
            // version exists.
            PluginInformation.PluginWhatsNewText = ReadProfileValue(profilePath, productName + productVersion + "AddinWhatsNew");
            PluginInformation.HostAddInVersion = addinVersion;
            // Turns the relative path from the XML into an absolute https URL on the application
            // base host. An empty path yields just the base address.
            PluginInformation.DownloadPluginUrl = "https://" + AppConstant.ApplicationBaseUrl + downloadPluginUrl;
            return addinVersion;
        }


        /// <summary>
        /// Application's Cache Root
        /// </summary>
        private static string GetCacheRoot()
        {
            //Environment.SpecialFolder.LocalApplicationData :{C:\Users\username\AppData\Local}
            string parentFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Autodesk");
            // Resolves to a product folder two levels under the user's local application data
            // folder.
            _applicationRoot = Path.Combine(parentFolder, "Autodesk BIM 360 Glue");
            if (!Directory.Exists(_applicationRoot))
            {
                // Only the parent is created here. The root itself appears when GetAddinsCacheRoot
                // creates its AddinsInfo subfolder, since Directory.CreateDirectory builds every
                // missing level.
                Directory.CreateDirectory(parentFolder);
            }
            return _applicationRoot;
        }

        /// <summary>
        /// Get cache root of AddIn from AddIn site
        /// </summary>
        public static string GetAddinsCacheRoot
        {
            get
            {
                // Each read touches the file system and creates the folder if needed, so callers
                // can write into it directly.
                var addInDataFolderPath = Path.Combine(GetCacheRoot(),
                    "AddinsInfo");
                if (!Directory.Exists(addInDataFolderPath))
                {
                    Directory.CreateDirectory(addInDataFolderPath);
                }
                return addInDataFolderPath;
            }
        }


        /// <summary>
        /// Download Details.xml to default location
        /// </summary>
        /// <returns>local Details.xml file</returns>
        private static string DownloadDetailsFile(string productName, string productVersion)
        {
            //Download details.xml file from server
            string detailsFile = "https://" + AppConstant.ApplicationBaseUrl + "Addins/" +
                                    productName + "/" + productVersion + "/" + productName +
                                    productVersion + "Details.xml";

            WebClient webClient = new WebClient();
            //Get download location of details.xml file
            string downloadLocation = GetAddinsCacheRoot + "\\" + productName + productVersion + "Details.xml";
            //Save details.xml to download location
            webClient.DownloadFile(detailsFile, downloadLocation);
            return downloadLocation;
        }

        /// <summary>
        /// Get Default Browser path from OS registry
        /// </summary>
        /// <returns>string</returns>
        public static string GetDefaultBrowserPath()
        {
            string defaultValueName = "htmlfile\\shell\\open\\command";

            // OpenSubKey returns null if the key is missing, and the GetValue call below then
            // throws.
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(defaultValueName, false);

            // If you check your registry in path HKEY_CLASSES_ROOT\htmlfile\shell\open\command,
            // it will return the application to open HTML files by default. In Windows7 it is
            // IEXPLORE.EXE.
            string result = (string)k.GetValue(null, null);
            // Takes the text between the first pair of double quotes. For example, a value of
            // "C:\Apps\browser.exe" %1 yields C:\Apps\browser.exe. A value with no quote throws
            // IndexOutOfRangeException.
            return result.Split('"')[1];
        }

        /// <summary>
        /// Read version of component(revit/acad) from Details.xml
        /// </summary>
        /// <param name="filePath">path of details.xml under the packages folder</param>
        /// <param name="profileElement">Version of component(revit/acad)</param>
        /// <returns>Version of component(revit/acad) </returns>
        private static string ReadProfileValue(string filePath, string profileElement)
        {
            // Returns an empty string when the file is missing, the name is empty, the element is
            // not found or is empty, or reading throws.
            string addinVersion = string.Empty;

            if (!File.Exists(filePath) || string.IsNullOrEmpty(profileElement))
            {
                return addinVersion;
            }
            try
            {
                //logic to process data from Details.xml
                using (var reader = new System.Xml.XmlTextReader(filePath))
                {
                    // Prohibiting DTDs makes a file that declares one throw, which the catch turns
                    // into an empty result.
                    reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    // ReadToFollowing moves to the first element with this exact name anywhere
                    // ahead. If none exists, the reader ends at end of file, its NodeType is no
                    // longer Element, and the empty default is kept.
                    reader.ReadToFollowing(profileElement); //taking element version and moving to next element i.e. 2014 or 2015
                    reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
                    if (reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Throws if the element holds child elements; the catch then returns
                        // empty.
                        string revitYear = reader.ReadElementContentAsString();
                        if (!string.IsNullOrEmpty(revitYear))
                        {
                            addinVersion = revitYear;
                        }
                    }
                    reader.Close();
                }
            }
            catch
            {
                return addinVersion;
            }
            return addinVersion;
        }

        #endregion
    }
}
