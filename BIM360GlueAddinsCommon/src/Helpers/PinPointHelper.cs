/*
 * Reads clash data for the selected project from the Glue web service and turns table rows into
 * ClashReport objects and ClashViewModel items. GetAllClashTestVersionsForProject lists the clash
 * test runs. The public GetClashes loads one pinpoint report's results, keeps only open or ignored
 * clashes, and asks the caller's delegate whether each clashing object exists in the local model.
 * While building the list it fills a static dictionary from object fingerprint to its model name
 * and presence flag, which callers read through PinpointReportClashesHash afterwards. Service
 * errors are shown to the user rather than thrown.
 */
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.Services.Protocols;
using System.Windows.Media;


namespace BIM360GlueAddinsCommon.Helpers
{
    public class PinPointHelper
    {
        /// <summary>
        /// Maps each clash object fingerprint to (model name, found in local model). Every public
        /// GetClashes call rebuilds it, and all callers in the process share it.
        /// </summary>
        private static Dictionary<string, KeyValuePair<string, bool>> _pinpointReportClashesHash = new Dictionary<string, KeyValuePair<string, bool>>();
        /// <summary>
        /// Turns the raw magnitude text of a clash row into the text shown in the list.
        /// </summary>
        public delegate string ConvertWithUN(string magnitude);

        #region Get clash test versions

        /// <summary>
        /// Get All Clash Test Versions for saved Project.
        /// </summary>
        public static List<ClashReport> GetAllClashTestVersionsForProject()
        {
            // Returns null, not an empty list, when the call or a row conversion fails. Session
            // errors go to Utility.HandleServiceException, and other errors are shown in a message
            // box.
            DataTable data = new DataTable("ClashReports");

            try
            {
                using (var service = PluginData.CreateService())
                {
                    data = service.GetAllClashTestVersionsForProject(PluginData.CurrentAccount.SessionId,
                                                                     PluginData.SelectedHost, PluginData.SelectedProject.ProjectId);
                }
                return FillClashReport(data);
            }
            catch (SoapException sex)
            {
                if (Utility.IsSessionException(sex))
                {
                    Utility.HandleServiceException(sex);
                }
                else
                {
                    GlueMessageBox.Show2(sex.Message, Resources.Bim360Glue);
                }
            }
            catch (System.Exception ex)
            {
                GlueMessageBox.Show2(ex.Message, Resources.Bim360Glue);
            }
            return null;
        }
        #endregion

        private static List<ClashReport> FillClashReport(DataTable data)
        {
            List<ClashReport> clashReports = new List<ClashReport>();

            foreach (DataRow clashRow in data.Rows)
            {
                ClashReport clashReport = new ClashReport();
                clashReport.Name = clashRow["name"].ToString();
                clashReport.FileName = clashRow["file_name"].ToString();
                clashReport.Id = clashRow["id"].ToString();
                clashReport.Author = clashRow["author"].ToString();
                // run_date is cast directly, so a null date throws; the caller's catch shows that
                // exception and returns null.
                clashReport.CreateDate = (DateTime)clashRow["run_date"];

                clashReports.Add(clashReport);
            }
            return clashReports;
        }

        #region load clashes

        /// <summary>
        /// Get All clashes of a pinpoint report for a saved project.
        /// </summary>
        /// <param name="pinpointReportId">Pinpoint report Id</param>
        /// <returns>A table of clashes</returns>
        private static DataTable GetClashes(string pinpointReportId)
        {
            // On any failure the empty table created here is returned, so the public overload
            // builds an empty collection instead of failing.
            DataTable clashes = new DataTable("Clashes");

            try
            {
                using (var service = PluginData.CreateService())
                {
                    clashes = service.GetPinpointResultsForResultSet(PluginData.CurrentAccount.SessionId, PluginData.SelectedHost,
                                                                                                    pinpointReportId);
                }
            }
            catch (SoapException sex)
            {
                if (Utility.IsSessionException(sex))
                {
                    Utility.HandleServiceException(sex);
                }
                else
                {
                    GlueMessageBox.Show2(sex.Message, Resources.Bim360Glue);
                }
            }
            catch (System.Exception ex)
            {
                GlueMessageBox.Show2(ex.Message, Resources.Bim360Glue);
            }
            return clashes;
        }

        public static Dictionary<string, KeyValuePair<string, bool>> PinpointReportClashesHash
        {
            get
            {
                // The getter recreates the dictionary if it was set to null; GetClashes uses the
                // field directly.
                if (_pinpointReportClashesHash == null)
                {
                    _pinpointReportClashesHash = new Dictionary<string, KeyValuePair<string, bool>>();
                }
                return _pinpointReportClashesHash;
            }
            set { _pinpointReportClashesHash = value; }
        }

        public static ObservableCollection<ClashViewModel> GetClashes(IsExistDelegate IsExistInModelDelegate,
            string pinpointReportId, ConvertWithUN convert)
        {
            // Clearing first means the dictionary describes only the report loaded last.
            _pinpointReportClashesHash.Clear();

            var items = new ObservableCollection<ClashViewModel>();
            DataTable clashes = GetClashes(pinpointReportId);
            foreach (DataRow clashesRows in clashes.Rows)
            {
                ClashViewModel item = new ClashViewModel();

                // A missing status counts as Open. Only Open and Ignored, compared ignoring case,
                // are then kept; any other status skips the whole row, including its fingerprints.
                if (clashesRows.IsNull("status"))
                {
                    item.Status = ClashStatus.Open.ToString();
                }
                else
                {
                    item.Status = clashesRows["status"].ToString();
                }

                if(string.Compare(item.Status, ClashStatus.Open.ToString(), true) != 0 && string.Compare(item.Status, ClashStatus.Ignored.ToString(), true) != 0)
                {
                    continue;
                }

                item.Index = clashesRows["clash_name"].ToString();
                var magnitude = clashesRows["magnitude"].ToString();
                item.Magnitude = convert(magnitude);
                item.RedModel = clashesRows["red_model"].ToString();
                item.RedObject = clashesRows["red_object"].ToString();
                item.RedFingerprint = clashesRows["red_fingerprint"].ToString();
                // Colour blocks start red and green and turn black when the delegate finds the
                // object in the local model.
                item.RedColorBlock = Brushes.Red.ToString();
                item.GreenModel = clashesRows["green_model"].ToString();
                item.GreenObject = clashesRows["green_object"].ToString();
                item.GreenFingerprint = clashesRows["green_fingerprint"].ToString();
                item.GreenColorBlock = Brushes.Green.ToString();

                item.Comment = clashesRows["comment"].ToString();

                // The delegate is also called for empty fingerprints, but those are never added to
                // the dictionary.
                bool isRedExist = IsExistInModelDelegate(item.RedFingerprint);
                if (isRedExist)
                {
                    item.RedColorBlock = Brushes.Black.ToString();
                }

                // The first occurrence of a fingerprint wins; later clashes with the same object
                // do not update its model name or flag.
                if (!string.IsNullOrEmpty(item.RedFingerprint) && !_pinpointReportClashesHash.ContainsKey(item.RedFingerprint))
                {
                    _pinpointReportClashesHash.Add(item.RedFingerprint, new KeyValuePair<string, bool> (item.RedModel, isRedExist));
                }

                bool isGreenExist = IsExistInModelDelegate(item.GreenFingerprint);
                if (isGreenExist)
                {
                    item.GreenColorBlock = Brushes.Black.ToString();
                }

                if (!string.IsNullOrEmpty(item.GreenFingerprint) && !_pinpointReportClashesHash.ContainsKey(item.GreenFingerprint))
                {
                    _pinpointReportClashesHash.Add(item.GreenFingerprint, new KeyValuePair<string, bool>(item.GreenModel, isGreenExist));
                }

                items.Add(item);
            }
            return items;
        }
        #endregion
    }
}
