/*
 * Holds plugin metadata in static properties shared by the whole process. SetPluginVersion builds
 * Version from an assembly's version and the process bitness; until it is called, Version is null.
 */
using System;
using System.Reflection;

namespace BIM360GlueAddinsCommon.Utilities
{
    public static class PluginInformation
    {
        public enum Workflow
        {
            GlueIt,
            PinPoint,
            Equipment,
            OpenFromGlue,
            AppendFromGlue,
            AttachFromGlue,
            FabricationPlugin,
            // Names the add-ins use for the same workflows.
            G360 = GlueIt,
            /// <summary>
            /// Aliases share the base member's value, so Pinpoint, PinpointMapping, Clashes and
            /// PinPoint all compare equal and cannot be told apart.
            /// </summary>
            Pinpoint = PinPoint,
            PinpointMapping = PinPoint,
            Clashes = PinPoint,
            EquipmentMappingGeneral = Equipment,
            Attach_Only = AttachFromGlue
        }

        public static string Version { get; private set; }

        //need to fire the pluginversion for each different implementation of pluginhandler
        public static void SetPluginVersion(Assembly assembly, string productionName, string productionVersion)
        {
            Version version = assembly.GetName().Version;
            Version = string.Format("{0} {1} {2}", productionName + productionVersion + "Plugin", GetPlatform(), version.ToString());
           }
        public static string HostAddInVersion { get; set; }

        public static string DownloadPluginUrl { get; set; }

        public static string PluginWhatsNewText { get; set; }

        public static Workflow CurrentWorkflow { get; set; }

        private static string GetPlatform()
        {
            string platformString = "x32";
            // IntPtr.Size is 8 only in a 64-bit process, so this reports the process's bitness,
            // not the OS's.
            if (IntPtr.Size == 8)
                platformString = "x64";
            return platformString;
        }
    }
}
