/*
 * Holds the AutoCAD-side helpers the add-in uses for uploads and clash display. It describes the
 * active drawing as an UploadingFile, copies that file into a per-user cache folder, tests files
 * for locks, detects session faults in SOAP errors, and turns magnitudes into rounded strings in
 * the user's chosen unit. Shared state lives in public static fields that any caller can change.
 * The #define at the top decides which conditional version setter GetProductVersion keeps, so the
 * reported product year follows from the symbols defined here.
 */
#define ACAD2015

using System;
using System.Linq;
using System.IO;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Models;
using BIM360GlueAddinsCommon.WSSDataContracts;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Commands;
using Autodesk.AutoCAD.Runtime;

namespace BIM360GlueAutoCADAddin.Utilities
{
    public static class AutoCADUtility
    {
        public static PluginInformation PluginContext = new PluginInformation();
        public static bool _dwgUploadedSuccessfully = true;
        public static object _filediaSysVar = 0;
        /// <summary>
        /// Resolved once, when the class is first used; the cache folder is the AutoCADPlugin
        /// subfolder of the user's local application data, e.g. ...\AppData\Local\AutoCADPlugin.
        /// </summary>
        private static string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        private static string cachePath = System.IO.Path.Combine(appDataPath, "AutoCADPlugin");

        /// <summary>
        /// This method takes the file name and saves it to AutoCAD's local cache directory.
        /// </summary>
        /// <param name="uploadFile">
        /// This the complete path with file name and file extension of the file as it is found on the user PC.
        /// </param>
        /// <returns>Returns the converted file path, or an empty string on failure</returns>
        public static string SaveFileToAutoCADCacheDirectory(UploadingFile uploadFile)
        {
            string convertedFilePath = string.Empty;
            // Directory creation sits outside the try, so a failure here propagates instead of
            // showing the message box.
            if (!Directory.Exists(cachePath))
            {
                Directory.CreateDirectory(cachePath);
            }
            string fileNameWithoutExtension = uploadFile.Name;
            // Target is cache folder + Name + ExportFormat; with Name "Tower" and ExportFormat
            // ".dwg" from GetUploadFile it becomes ...\AutoCADPlugin\Tower.dwg, so Name must
            // already lack an extension.
            convertedFilePath = cachePath + "\\" + fileNameWithoutExtension + uploadFile.ExportFormat;
            try
            {
                // Deleting first removes a read-only copy from an earlier run, which File.Copy
                // with overwrite set would refuse to replace.
                DeleteFileIfExists(convertedFilePath);
                System.IO.File.Copy(uploadFile.FilePath, convertedFilePath, true);
            }
            catch
            {
                string mssgHandler = string.Format(Properties.Resources.Utilities_Message_3D_Mode, uploadFile.Name);
                GlueMessageBox.Show2(mssgHandler, Properties.Resources.BIM360_Caption);
                return string.Empty;
            }
            return convertedFilePath;
        }

        /// <summary>
        ///  This method delete a file if it exists
        /// </summary>
        /// <param name="fileName">The name of the file to delete.</param>
        public static void DeleteFileIfExists(string fileName)
        {
            // A missing file is not an error; the call simply returns.
            if (System.IO.File.Exists(fileName))
            {
                FileInfo fileID = new FileInfo(fileName);
                // Clearing attributes lets File.Delete remove a read-only file, which it otherwise
                // refuses.
                File.SetAttributes(fileName, FileAttributes.Normal);
                System.IO.File.Delete(fileName);
            }
        }

        /// <summary>
        /// This method will check if the exception passed is a session exception.
        /// </summary>
        /// <param name="serviceException">The soap exception to check.</param>
        public static bool IsSessionException(System.Web.Services.Protocols.SoapException serviceException)
        {
            bool sessionExceptionFound = false;

            int exceptionNameIndex = serviceException.Message.IndexOf("-->") + 4;
            exceptionNameIndex = serviceException.Message.IndexOf(':', exceptionNameIndex);
            int exceptionNameTerminatorIndex = serviceException.Message.IndexOf("\n");
            string serviceMessage = serviceException.Message;

            if (exceptionNameIndex != -1 && exceptionNameTerminatorIndex >= exceptionNameIndex + 2)
            {
                exceptionNameIndex += 2;
                string exceptionName = serviceException.Message.Substring(exceptionNameIndex, exceptionNameTerminatorIndex - exceptionNameIndex);
            }

            // The returned value rests only on whether the message contains SessionException
            // anywhere; a message without it yields false.
            if (serviceException.Message.Contains("SessionException"))
                sessionExceptionFound = true;

            return sessionExceptionFound;
        }

        /// <summary>
        /// This method checks whether a specific file is locked or not 
        /// </summary>
        /// <param name="fileName">File name to check </param>
        /// <returns>True if file locked, false otherwise</returns>
        public static bool IsFileLocked(string fileName)
        {
            bool isLocked = false;
            // A file that does not exist counts as not locked.
            if (System.IO.File.Exists(fileName))
            {
                try
                {
                    // File.Open with these arguments requests no sharing, so it fails while any
                    // other handle is open on the file; every exception, not only sharing
                    // violations, is reported as locked.
                    System.IO.FileStream fStream = System.IO.File.Open(fileName, FileMode.Open, FileAccess.Read);
                    fStream.Close();
                }
                catch (System.Exception)
                {
                    isLocked = true;
                }
            }
            return isLocked;
        }

        /// <summary>
        /// This method returns the info related to the current model contained in ACAD
        /// </summary>
        public static UploadingFile GetUploadFile()
        {
            // UploadingFile gets the full path of the active drawing while Name drops folder and
            // extension; e.g. C:\Proj\Tower.dwg gives Name "Tower" and ExportFormat ".dwg", the
            // pieces SaveFileToAutoCADCacheDirectory joins back together.
            string currentFileName = GetCurrentLoadedFileName();
            UploadingFile uploadFile = new UploadingFile(Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Name);
            uploadFile.Name = System.IO.Path.GetFileNameWithoutExtension(currentFileName);
            uploadFile.ExportFormat = ".dwg";
            return uploadFile;
        }

        /// <summary>
        /// This method returns the file name that is currently loaded in AutoCAD.
        /// </summary>
        public static string GetCurrentLoadedFileName()
        {
            string currentLoadedFile = string.Empty;
            // Same lookup as the AutoCAD class; it needs an active document.
            Autodesk.AutoCAD.ApplicationServices.Document currentDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            currentLoadedFile = currentDoc.Name;
            return currentLoadedFile;
        }

        /// <summary>
        /// Method to convert from pDut to Metric/imperial unit only for zooming and pointing
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <param name="from">unit value to convert from</param>
        public static double MagUnits(double value, UnitsValue from)
        {
            // Each named unit multiplies by its factor from ImperialDutRatio, so 10 with Feet
            // becomes 32.808; only the default branch divides, and because its factor is 1.0 it
            // returns the value unchanged.
            switch (from)
            {
                case UnitsValue.Centimeters:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Feet:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Decimeters:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Inches:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Kilometers:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Yards:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Meters:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Miles:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Millimeters:
                    return value * ImperialDutRatio(from);
                default:
                    return (value = value / ImperialDutRatio(from));
            }
        }

        public static string ConvertWithUnit(string magnitude)
        {
            // double.Parse uses the current culture and throws FormatException on text that is not
            // a number.
            double value = double.Parse(magnitude);
            // Converts to the unit stored by the pinpoint command and rounds to two places; "2.5"
            // with Feet gives 8.202, rounded to 8.2 and returned as "8.2 ft".
            double magCurrentPoint = MagUnits(value, GluePinPointCommandHandler.UnitsUser);
            magCurrentPoint = Math.Round(magCurrentPoint, 2);
            string magnitudeUnit = magCurrentPoint.ToString() + UnitsString(GluePinPointCommandHandler.UnitsUser);
            return magnitudeUnit;
        }

        /// <summary>
        /// Factors relative to Meters (Meters 1.0, Centimeters 100, Millimeters 1000); any unlisted
        /// unit also gets 1.0.
        /// </summary>
        private static double ImperialDutRatio(UnitsValue dut)
        {
            switch (dut)
            {
                case UnitsValue.Centimeters:
                    return 100.0;
                case UnitsValue.Decimeters:
                    return 10.0;
                case UnitsValue.Feet:
                    return 3.2808;
                case UnitsValue.Inches:
                    return 39.3701;
                case UnitsValue.Kilometers:
                    return (0.001);
                case UnitsValue.Yards:
                    return 1.09361;
                case UnitsValue.Meters:
                    return 1.0;
                case UnitsValue.Miles:
                    return 0.000621371;
                case UnitsValue.Millimeters:
                    return 1000.0;
                default:
                    return 1.0;
            }
        }

        /// <summary>
        /// The suffix includes its leading space; unlisted units fall back to " m", which matches
        /// the 1.0 factor they get in ImperialDutRatio.
        /// </summary>
        private static string UnitsString(UnitsValue dut)
        {
            switch (dut)
            {
                case UnitsValue.Centimeters:
                    return " cm";
                case UnitsValue.Feet:
                    return " ft";
                case UnitsValue.Inches:
                    return " in";
                case UnitsValue.Decimeters:
                    return " dm";
                case UnitsValue.Kilometers:
                    return " km";
                case UnitsValue.Meters:
                    return " m";
                case UnitsValue.Yards:
                    return " yd";
                case UnitsValue.Millimeters:
                    return " mm";
                case UnitsValue.Miles:
                    return " mi";
                default:
                    return " m";
            }
        }

        /// <summary>
        /// Calls to a Conditional method stay only when its symbol is defined in the file that
        /// makes the call; with ACAD2015 defined at the top of this file the call remains and the
        /// result is "2015", otherwise "2014".
        /// </summary>
        public static string GetProductVersion()
        {
            string productVersion = "2014";
            // the priority is that acad2015 will be called before acad2014 
            // if new version add it here will have higher priority
            Set2015Version(ref productVersion);
            return productVersion;
        }

        /// <summary>
        /// Calls to this method are removed at compile time unless ACAD2015 is defined where the
        /// call is compiled.
        /// </summary>
        [System.Diagnostics.Conditional("ACAD2015")]
        public static void Set2015Version(ref string version)
        {
            version = "2015";
        }
        /// <summary>
        /// Same pattern for ACAD2014; GetProductVersion does not call it, so defining only that
        /// symbol leaves the default "2014".
        /// </summary>
        [System.Diagnostics.Conditional("ACAD2014")]
        public static void Set2014Version(ref string version)
        {
            version = "2014";
        }

        [System.Diagnostics.Conditional("ACAD2013")]
        public static void Set2013Version(ref string version)
        {
            version = "2013";
        }

        [System.Diagnostics.Conditional("ACAD2012")]
        public static void Set2012Version(ref string version)
        {
            version = "2012";
        }
    }
}
