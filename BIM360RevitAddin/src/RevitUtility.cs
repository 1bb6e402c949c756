using System;
using System.Linq;
using System.Web.Services.Protocols;
using Autodesk.Revit.DB;
using BIM360RevitAddin.Properties;

#region Namespaces
using Microsoft.Win32;
using BIM360GlueAddinsCommon.Windows;
using Autodesk.BIM360.Common;
using Autodesk.BIM360.Common.AppMgrUtility;
using System.ServiceModel;
using BIM360GlueAddinsCommon.Helpers;
#endregion

namespace BIM360RevitAddin
{
    public static class RevitUtility
    {
        public static readonly string ProductName = "Revit";
        private static bool CheckForVersionOnlyOnce = true;
        private static bool CheckForVersion = true;
        public static void CheckAddinNewVersion()
        {
            // if CheckForVersionOnlyOnce is true, a version check will happen only once.
            if (CheckForVersion)
            {
                if (CheckForVersionOnlyOnce)
                {
                    CheckForVersion = false;
                }
                if(AppManagerInterop.HasNewVersion())
                {
                    new AppManagerUpdateDialog().ShowDialog();
                }
            }
        }

        public static string GetViewType(View view)
        {
            string message = "";


            switch (view.ViewType)
            {
                case ViewType.AreaPlan: message += "an area view."; break;
                case ViewType.CeilingPlan: message += "a reflected ceiling plan view."; break;
                case ViewType.ColumnSchedule: message += "a column schedule view."; break;
                case ViewType.CostReport: message += "a cost report view."; break;

                case ViewType.DraftingView: message += "a drafting view."; break;
                case ViewType.DrawingSheet: message += "a drawing sheet view."; break;
                case ViewType.Detail: message += "a detail view."; break;
                case ViewType.Elevation: message += "an elevation view."; break;
                case ViewType.EngineeringPlan: message += "an engineering view."; break;

                case ViewType.FloorPlan: message += "afloor plan view."; break;
                case ViewType.Internal: message += "Revit's internal view.";break;
                case ViewType.Legend: message += "a legend view."; break;
                case ViewType.LoadsReport: message += "a loads report view."; break;
                case ViewType.PanelSchedule: message += "a panel schedule view."; break;

                case ViewType.PresureLossReport: message += "a pressure loss report view."; break;
                case ViewType.Rendering: message += "a rendering view."; break;
                case ViewType.Report: message += "a report view."; break;
                case ViewType.Schedule: message += "a schedule view."; break;
                case ViewType.Section: message += "a cross section view."; break;

                case ViewType.ThreeD: message += "a 3-D view."; break;
                case ViewType.Undefined: message += "an undefined/unspecified view."; break;
                case ViewType.Walkthrough: message += "a walkthrough view."; break;
            }

            return message;
        }

        public static bool IsSessionException(SoapException serviceException)
        {
            bool returnBool = false;
            int firstIndex = serviceException.Message.IndexOf("-->") + 4;
            firstIndex = serviceException.Message.IndexOf(':', firstIndex);
            int lastIndex = serviceException.Message.IndexOf("\n");
            string message = serviceException.Message;
            if(firstIndex != -1 && lastIndex >= firstIndex + 2)
            {
                firstIndex += 2;
                message = serviceException.Message.Substring(firstIndex, lastIndex - firstIndex);
            }
            if (serviceException.Message.Contains("SessionException"))
            {
                returnBool = true;
            }
            return returnBool;
        }

        public static bool IsSessionException(FaultException serviceException)
        {
            bool returnBool = false;
            int firstIndex = serviceException.Message.IndexOf("-->") + 4;
            firstIndex = serviceException.Message.IndexOf(':', firstIndex);
            int lastIndex = serviceException.Message.IndexOf("\n");
            string message = serviceException.Message;
            if(firstIndex != -1 && lastIndex >= firstIndex + 2)
            {
                firstIndex += 2;
                message = serviceException.Message.Substring(firstIndex, lastIndex - firstIndex);
            }
            if (serviceException.Message.Contains("SessionException"))
            {
                returnBool = true;
            }
            return returnBool;
        }

        #region PreProccesor directives

        public static string GetProductVersion()
        {
            string version = "2014";

#if REVIT2019
            RevitUtility.Set2019Version(ref version);
            return version;
#endif
#if REVIT2018
            RevitUtility.Set2018Version(ref version);
            return version;
#endif
#if REVIT2017
			RevitUtility.Set2017Version(ref version);
            return version;
#endif
#if REVIT2016
		RevitUtility.Set2016Version(ref version);
            return version;
#endif
#if REVIT2015
		RevitUtility.Set2015Version(ref version);
            return version;
#endif
#if REVIT2014
		RevitUtility.Set2014Version(ref version);
            return version;
#endif
#if REVIT2013
		RevitUtility.Set2013Version(ref version);
            return version;
#endif
#if REVIT2012
		RevitUtility.Set2012Version(ref version);
            return version;
#endif
            return version;
        }

        [System.Diagnostics.Conditional("REVIT2019")]
        public static void Set2019Version(ref string version)
        {
            version = "2019";
        }

        [System.Diagnostics.Conditional("REVIT2018")]
        public static void Set2018Version(ref string version)
        {
            version = "2018";
        }

        [System.Diagnostics.Conditional("REVIT2017")]
        public static void Set2017Version(ref string version)
        {
            version = "2017";
        }

        [System.Diagnostics.Conditional("REVIT2016")]
        public static void Set2016Version(ref string version)
        {
            version = "2016";
        }

        [System.Diagnostics.Conditional("REVIT2015")]
        public static void Set2015Version(ref string version)
        {
            version = "2015";
        }

        [System.Diagnostics.Conditional("REVIT2014")]
        public static void Set2014Version(ref string version)
        {
            version = "2014";
        }

        [System.Diagnostics.Conditional("REVIT2013")]
        public static void Set2013Version(ref string version)
        {
            version = "2013";
        }

        [System.Diagnostics.Conditional("REVIT2012")]
        public static void Set2012Version(ref string version)
        {
            version = "2012";
        }

        #endregion
       
        public static void HandleServiceException(Exception serviceException)
        {
            int firstIndex = serviceException.Message.Contains("-->") ? serviceException.Message.IndexOf("-->") + 4 : 0;
            if (serviceException.Message.Contains(":"))
            {
                firstIndex = serviceException.Message.IndexOf(':', firstIndex);
            }
            int lastIndex = -1;
            if(serviceException.Message.Contains("\n"))
            {
                lastIndex = serviceException.Message.IndexOf("\n");
            }
            else
            {
                lastIndex = serviceException.Message.Length;
            }
            string message = serviceException.Message;
            if(firstIndex != -1 && lastIndex != -1)
            {
                if(serviceException.Message.Contains(":"))
                {
                    firstIndex += 2;
                }
                message = firstIndex <= lastIndex ? serviceException.Message.Substring(firstIndex, lastIndex - firstIndex) : message;
            }
            GlueMessageBox.Show2(message, ResourceString.BIM360_Caption);
        }

        public static double MagByUnits(double value, DisplayUnitType from)
        {
            switch (from)
            {
                case DisplayUnitType.DUT_METERS:
                case DisplayUnitType.DUT_CENTIMETERS:
                case DisplayUnitType.DUT_MILLIMETERS:
                case DisplayUnitType.DUT_DECIMAL_FEET:
                case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES:
                case DisplayUnitType.DUT_FRACTIONAL_INCHES:
                case DisplayUnitType.DUT_DECIMAL_INCHES:
                case DisplayUnitType.DUT_METERS_CENTIMETERS:
                case DisplayUnitType.DUT_DECIMETERS:
                    {
                        return value * ImperialDutRatio(from);
                    }
                default:
                    {
                        return value = value / ImperialDutRatio(from);
                    }
            }

        }

        private static double ImperialDutRatio(DisplayUnitType dut)
        {
            switch (dut)
            {
                case DisplayUnitType.DUT_CENTIMETERS:
                    return 100;
                case DisplayUnitType.DUT_DECIMETERS:
                    return 10;
                case DisplayUnitType.DUT_DECIMAL_FEET:
                    return 3.2808;
                case DisplayUnitType.DUT_DECIMAL_INCHES:
                    return 39.3701;
                case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES:
                    return 3.2808;
                case DisplayUnitType.DUT_FRACTIONAL_INCHES:
                    return 39.3701;
                case DisplayUnitType.DUT_METERS:
                    return 1;
                case DisplayUnitType.DUT_METERS_CENTIMETERS:
                    return 1;
                case DisplayUnitType.DUT_MILLIMETERS:
                    return 1000;
                default:
                    return 1;
            }
        }

    }
}
