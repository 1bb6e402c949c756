/*
 * Holds static helpers for the AutoCAD add-in. A one-time add-in update check is gated by two
 * static flags. The active drawing is copied into a cache folder under local application data
 * before upload. File helpers test existence and locking, and a SOAP fault is recognised as a
 * session error by its message text. A unit converter turns metre values into the pin-point user's
 * drawing units and labels them. GetProductVersion reports an AutoCAD year fixed by conditional
 * compilation symbols.
 */
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.BIM360.Common.AppMgrUtility;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Windows;
using System;
using System.Diagnostics;
using System.IO;
using System.Web.Services.Protocols;

namespace BIM360GlueAutoCADAddin.Utilities
{
    public static class AutoCADUtility
    {
        public static readonly string ProductName = "AutoCAD";
        private static string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        private static string cachePath = Path.Combine(appDataPath, "AutoCADPlugin");
        /// <summary>
        /// CheckForVersionOnlyOnce is never changed here, so after the first call CheckForVersion
        /// stays false and later calls skip the update check.
        /// </summary>
        private static bool CheckForVersionOnlyOnce = true;
        private static bool CheckForVersion = true;

        public static void CheckAddinNewVersion()
        {
            if (CheckForVersion)
            {
                if (CheckForVersionOnlyOnce)
                {
                    CheckForVersion = false;
                }
                // The update dialog is modal and blocks the command until closed.
                if (AppManagerInterop.HasNewVersion())
                {
                    new AppManagerUpdateDialog().ShowDialog();
                }
            }
        }

        public static string SaveFileToAutoCADCacheDirectory(UploadingFile uploadFile)
        {
            string path = string.Empty;
            // CreateDirectory also builds any missing parent folders, so the cache path always
            // exists before the copy.
            if (!Directory.Exists(cachePath))
            {
                Directory.CreateDirectory(cachePath);
            }
            string fileNameWithoutExtension = uploadFile.Name;
            // For example, "Plan" with ExportFormat ".dwg" becomes "<cache>\Plan.dwg",
            // overwriting any earlier copy of that name.
            path = cachePath + "\\" + fileNameWithoutExtension + uploadFile.ExportFormat;
            try
            {
                // Deleting first, with attributes reset, lets the copy replace a read-only earlier
                // file that the overwrite flag alone might not.
                DeleteFileIfExists(path);
                File.Copy(uploadFile.FilePath, path, true);
            }
            catch
            {
                GlueMessageBox.Show2(string.Format(global::BIM360GlueAutoCADAddin.Properties.Resources.Utilities_Message_3D_Mode, uploadFile.Name), global::BIM360GlueAutoCADAddin.Properties.Resources.BIM360_Caption);
                return string.Empty;
            }
            return path;
        }

        public static void DeleteFileIfExists(string fileName)
        {
            if (File.Exists(fileName))
            {
                FileInfo fileInfo = new FileInfo(fileName);
                // Clearing attributes such as read-only lets File.Delete succeed on files it would
                // otherwise refuse.
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
        }

        public static bool IsSessionException(SoapException serviceException)
        {
            bool result = false;
            int exceptionNameIndex = serviceException.Message.IndexOf("-->") + 4;
            exceptionNameIndex = serviceException.Message.IndexOf(':', exceptionNameIndex);
            int exceptionNameTerminatorIndex = serviceException.Message.IndexOf("\n");
            // The bounds check keeps Substring inside the message when "-->" or ":" or a newline
            // is absent.
            if (exceptionNameIndex != -1 && exceptionNameTerminatorIndex != -1 && exceptionNameTerminatorIndex >= exceptionNameIndex + 2)
            {
                exceptionNameIndex += 2;
                serviceException.Message.Substring(exceptionNameIndex, exceptionNameTerminatorIndex - exceptionNameIndex);
            }
            // The decision rests only on whether the whole message contains "SessionException",
            // wherever it appears.
            if (serviceException.Message.Contains("SessionException"))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// A file is reported locked only if it exists and cannot be opened for read. A missing
        /// file counts as not locked.
        /// </summary>
        public static bool IsFileLocked(string fileName)
        {
            bool result = false;
            if (File.Exists(fileName))
            {
                try
                {
                    File.Open(fileName, FileMode.Open, FileAccess.Read).Close();
                }
                catch
                {
                    result = true;
                }
            }
            return result;
        }

        public static UploadingFile GetUploadFile()
        {
            string currentLoadedFileName = GetCurrentLoadedFileName();
            // Name drops the folder and extension, so "C:\Work\Plan.dwg" gives "Plan".
            // ExportFormat ".dwg" is appended again when the cache copy is named.
            return new UploadingFile(Application.DocumentManager.MdiActiveDocument.Name)
            {
                Name = Path.GetFileNameWithoutExtension(currentLoadedFileName),
                ExportFormat = ".dwg"
            };
        }

        public static string GetCurrentLoadedFileName()
        {
            _ = string.Empty;
            return Application.DocumentManager.MdiActiveDocument.Name;
        }

        /// <summary>
        /// Each listed unit multiplies the metre value by that unit's count per metre. For example,
        /// 2.5 m in Feet gives 2.5 × 3.2808 = 8.202. Unlisted units divide by 1.0, so the value is
        /// unchanged.
        /// </summary>
        public static double MagUnits(double value, UnitsValue from)
        {
            switch (from)
            {
                case UnitsValue.Centimeters:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Inches:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Decimeters:
                    return value * ImperialDutRatio(from);
                case UnitsValue.Feet:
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
                    return value /= ImperialDutRatio(from);
            }
        }

        public static string ConvertWithUnit(string magnitude)
        {
            // double.Parse uses the current culture and throws on text it cannot read. UnitsUser
            // picks both the factor and the label.
            double value = MagUnits(double.Parse(magnitude), global::BIM360GlueAutoCADAddin.Commands.GluePinPointCommandHandler.UnitsUser);
            // For example, "2.5" with Feet becomes 8.202, rounds to 8.2, and returns "8.2 ft".
            value = Math.Round(value, 2);
            return value + UnitsString(global::BIM360GlueAutoCADAddin.Commands.GluePinPointCommandHandler.UnitsUser);
        }

        /// <summary>
        /// The ratios are how many of each unit make one metre (100 cm, 0.001 km), with 1.0 for
        /// metres and any other unit.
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
                    return 0.001;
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
                // The fallback label is metres, matching the 1.0 ratio used for unlisted units.
                default:
                    return " m";
            }
        }

        /// <summary>
        /// The result stays "2014" unless the ACAD2019 symbol is defined at build time. In that
        /// case the conditional call below is compiled in and sets "2019".
        /// </summary>
        public static string GetProductVersion()
        {
            string version = "2014";
            Set2019Version(ref version);

            return version;
        }

        /// <summary>
        /// Calls to these [Conditional] setters are removed at compile time unless their symbol is
        /// defined for the calling build.
        /// </summary>
        [Conditional("ACAD2019")]
        public static void Set2019Version(ref string version)
        {
            version = "2019";
        }

        [Conditional("ACAD2018")]
        public static void Set2018Version(ref string version)
        {
            version = "2018";
        }

        [Conditional("ACAD2017")]
        public static void Set2017Version(ref string version)
        {
            version = "2017";
        }

        [Conditional("ACAD2016")]
        public static void Set2016Version(ref string version)
        {
            version = "2016";
        }

        [Conditional("ACAD2015")]
        public static void Set2015Version(ref string version)
        {
            version = "2015";
        }

        [Conditional("ACAD2014")]
        public static void Set2014Version(ref string version)
        {
            version = "2014";
        }

        [Conditional("ACAD2013")]
        public static void Set2013Version(ref string version)
        {
            version = "2013";
        }

        [Conditional("ACAD2012")]
        public static void Set2012Version(ref string version)
        {
            version = "2012";
        }
    }
}
