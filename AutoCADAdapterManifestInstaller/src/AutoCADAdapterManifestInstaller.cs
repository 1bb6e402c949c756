/*
 * Writes and removes the PackageContents.xml manifest that describes the add-in bundle to AutoCAD,
 * running as an installer custom action. On Install it builds the manifest in memory from
 * InstallContext parameters and the series and product-version fields, then saves it into
 * targetDir; on Uninstall it deletes that same file. The constructor must call InitProductVersion
 * before any install step runs, because the manifest reads the fields it sets. Failures in either
 * step are shown in a message box and are not passed back to the setup.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Xml;
using System.Windows;

namespace BIM360GlueAutoCADAddin
{
    /// <summary>
    /// RunInstaller(true) is what lets the install utility or a setup custom action discover and
    /// instantiate this class.
    /// </summary>
    [RunInstaller(true)]
    public class AutoCADAdapterManifestInstaller : Installer
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose; nothing else adds to it here.
        /// </summary>
        private IContainer components;

        public AutoCADAdapterManifestInstaller()
        {
            InitializeComponent();
            // Field initializers run before the constructor body, so this call replaces 19.1, 19.2
            // and 2014 with its own values, and every manifest built afterwards uses those.
            InitProductVersion();
        }

        /// <summary>
        /// The SeriesMin/SeriesMax pair is copied into every RuntimeRequirements element, the root
        /// one and both per-platform ones, so all three always agree.
        /// </summary>
        private string seriesMin = "19.1";
        private string seriesMax = "19.2";
        /// <summary>
        /// Fills the {0} in the main module's file name for both platforms.
        /// </summary>
        private string productVersion = "2014";
        /// <summary>
        /// Builds the whole manifest as one XmlDocument and returns it unsaved; the caller decides
        /// where to write it. Most values are fixed text, and the rest come from the setup's
        /// InstallContext parameters (version, productName, manufacturer, productCode, upgradeCode)
        /// and from the series and productVersion fields.
        /// </summary>
        private XmlDocument CreatePackageContentsFile(string dir)
        {
            XmlDocument packageContentFile = new XmlDocument();
            XmlDeclaration declaration = packageContentFile.CreateXmlDeclaration("1.0", "utf-8", "no");
            XmlElement applicationPackage = packageContentFile.CreateElement("ApplicationPackage");
            applicationPackage.SetAttribute("SchemaVersion", "1.0");
            // InstallContext.Parameters is looked up by key, so the setup must pass each of these
            // names for the attributes to carry values.
            applicationPackage.SetAttribute("AppVersion", Context.Parameters["version"]);
            applicationPackage.SetAttribute("AutodeskProduct", "AutoCAD");
            applicationPackage.SetAttribute("Description", Context.Parameters["productName"]);
            applicationPackage.SetAttribute("Author", Context.Parameters["manufacturer"]);
            applicationPackage.SetAttribute("ProductCode", Context.Parameters["productCode"]);
            applicationPackage.SetAttribute("UpgradeCode", Context.Parameters["upgradeCode"]);
            applicationPackage.SetAttribute("Name", Context.Parameters["productName"]);

            // The document is still empty here, so DocumentElement is null and InsertBefore puts
            // the declaration at the end of an empty list, which makes it the first node; the root
            // appended next follows it, as XML requires.
            packageContentFile.InsertBefore(declaration, packageContentFile.DocumentElement);
            packageContentFile.AppendChild(applicationPackage);

            XmlElement applicationPackageRuntimeRequirments = packageContentFile.CreateElement("RuntimeRequirements");
            applicationPackageRuntimeRequirments.SetAttribute("OS", "Win32|Win64");
            applicationPackageRuntimeRequirments.SetAttribute("Platform", "AutoCAD|AutoCAD*");
            applicationPackageRuntimeRequirments.SetAttribute("SeriesMin", seriesMin);
            applicationPackageRuntimeRequirments.SetAttribute("SeriesMax", seriesMax);
            packageContentFile.DocumentElement.AppendChild(applicationPackageRuntimeRequirments);

            XmlElement companyDetails = packageContentFile.CreateElement("CompanyDetails");
            companyDetails.SetAttribute("Name", Context.Parameters["manufacturer"]);
            companyDetails.SetAttribute("Email", "plugin.support@vendor.example");

            // This element was already appended to the root; PrependChild moves it rather than
            // copying it, so it ends up as the root's first child, ahead of CompanyDetails
            // appended just below.
            packageContentFile.DocumentElement.PrependChild(applicationPackageRuntimeRequirments);
            packageContentFile.DocumentElement.AppendChild(companyDetails);

            // The Win32 block and the Win64 block below share structure and the two shared
            // entries, but differ in OS value, Contents folder and the first two commands.
            XmlElement components32Bit = packageContentFile.CreateElement("Components");
            components32Bit.SetAttribute("Description", "Win32 parts");

            XmlElement components32BitRuntimeRequirments = packageContentFile.CreateElement("RuntimeRequirements");
            components32BitRuntimeRequirments.SetAttribute("OS", "Win32");
            components32BitRuntimeRequirments.SetAttribute("Platform", "AutoCAD|AutoCAD*");
            components32BitRuntimeRequirments.SetAttribute("SeriesMin", seriesMin);
            components32BitRuntimeRequirments.SetAttribute("SeriesMax", seriesMax);
            components32Bit.AppendChild(components32BitRuntimeRequirments);

            XmlElement component32BitEntry = packageContentFile.CreateElement("ComponentEntry");
            component32BitEntry.SetAttribute("AppName", "BIM360Glue");
            component32BitEntry.SetAttribute("AppType", ".Net");
            component32BitEntry.SetAttribute("Version", Context.Parameters["version"]);
            // With productVersion set to 2015 by the constructor this yields
            // "./Contents/Win32/BIM360GlueAutoCAD2015Addin.dll".
            component32BitEntry.SetAttribute("ModuleName", "./Contents/Win32/" + string.Format("BIM360GlueAutoCAD{0}Addin.dll", productVersion));
            component32BitEntry.SetAttribute("AppDescription", "Main .NET Module");
            // Together with the Commands list below, this lets AutoCAD defer loading the module
            // until one of the listed commands is first used.
            component32BitEntry.SetAttribute("LoadOnCommandInvocation", "True");

            XmlElement component32BitEntryCommands = packageContentFile.CreateElement("Commands");
            // Four Command children follow, each registering identical local and global names.
            component32BitEntryCommands.SetAttribute("GroupName", "ZALRIMEX_BIM360GLUE");

            XmlElement component32BitEntryCommandsChild1 = packageContentFile.CreateElement("Command");
            component32BitEntryCommandsChild1.SetAttribute("Local", "ShowBIM360");
            component32BitEntryCommandsChild1.SetAttribute("Global", "ShowBIM360");
            component32BitEntryCommandsChild1.SetAttribute("Description", "command to show BIM360 plugin");

            component32BitEntryCommands.AppendChild(component32BitEntryCommandsChild1);

            XmlElement component32BitEntryCommandsChild2 = packageContentFile.CreateElement("Command");
            component32BitEntryCommandsChild2.SetAttribute("Local", "HideBIM360");
            component32BitEntryCommandsChild2.SetAttribute("Global", "HideBIM360");
            component32BitEntryCommandsChild2.SetAttribute("Description", "Command to hide BIM360 plugin");

            component32BitEntryCommands.AppendChild(component32BitEntryCommandsChild2);

            XmlElement component32BitEntryCommandsChild3 = packageContentFile.CreateElement("Command");
            component32BitEntryCommandsChild3.SetAttribute("Local", "Glue");
            component32BitEntryCommandsChild3.SetAttribute("Global", "Glue");
            component32BitEntryCommandsChild3.SetAttribute("Description", "Glue");

            component32BitEntryCommands.AppendChild(component32BitEntryCommandsChild3);

            XmlElement component32BitEntryCommandsChild4 = packageContentFile.CreateElement("Command");
            component32BitEntryCommandsChild4.SetAttribute("Local", "ClashPinpoint");
            component32BitEntryCommandsChild4.SetAttribute("Global", "ClashPinpoint");
            component32BitEntryCommandsChild4.SetAttribute("Description", "ClashPinpoint");

            component32BitEntryCommands.AppendChild(component32BitEntryCommandsChild4);

            component32BitEntry.AppendChild(component32BitEntryCommands);
            components32Bit.AppendChild(component32BitEntry);

            // Second entry in the block: the shared library, marked as a Dependency and given a
            // fixed version instead of the setup's version parameter.
            XmlElement component32BitEntryAddinsCommon = packageContentFile.CreateElement("ComponentEntry");
            component32BitEntryAddinsCommon.SetAttribute("AppName", "BIM360Glue");
            component32BitEntryAddinsCommon.SetAttribute("Version", "1.0.0");
            component32BitEntryAddinsCommon.SetAttribute("ModuleName", "./Contents/Win32/BIM360GlueAddinsCommon.dll");
            component32BitEntryAddinsCommon.SetAttribute("AppDescription", "BIM360GlueAddinsCommon");
            component32BitEntryAddinsCommon.SetAttribute("AppType", "Dependency");
            components32Bit.AppendChild(component32BitEntryAddinsCommon);

            XmlElement component32BitEntryCui = packageContentFile.CreateElement("ComponentEntry");
            component32BitEntryCui.SetAttribute("AppName", "BIM360Glue");
            component32BitEntryCui.SetAttribute("Version", "1.0.0");
            // The menu file path is relative to the bundle root, not to a platform folder, and the
            // same entry is repeated in the Win64 block.
            component32BitEntryCui.SetAttribute("ModuleName", "./bim360.cuix");
            components32Bit.AppendChild(component32BitEntryCui);


            // Win64 counterpart of the Win32 block, built in the same order: requirements, main
            // module, dependency, menu file.
            XmlElement components64Bit = packageContentFile.CreateElement("Components");
            components64Bit.SetAttribute("Description", "Win64 parts");

            XmlElement components64BitRuntimeRequirments = packageContentFile.CreateElement("RuntimeRequirements");
            components64BitRuntimeRequirments.SetAttribute("OS", "Win64");
            components64BitRuntimeRequirments.SetAttribute("Platform", "AutoCAD|AutoCAD*");
            components64BitRuntimeRequirments.SetAttribute("SeriesMin", seriesMin);
            components64BitRuntimeRequirments.SetAttribute("SeriesMax", seriesMax);
            components64Bit.AppendChild(components64BitRuntimeRequirments);

            XmlElement component64BitEntry = packageContentFile.CreateElement("ComponentEntry");
            component64BitEntry.SetAttribute("AppName", "BIM360Glue");
            component64BitEntry.SetAttribute("AppType", ".Net");
            component64BitEntry.SetAttribute("Version", Context.Parameters["version"]);
            component64BitEntry.SetAttribute("ModuleName", "./Contents/Win64/" + string.Format("BIM360GlueAutoCAD{0}Addin.dll", productVersion));
            component64BitEntry.SetAttribute("AppDescription", "Main .NET Module");
            component64BitEntry.SetAttribute("LoadOnCommandInvocation", "True");

            XmlElement component64BitEntryCommands = packageContentFile.CreateElement("Commands");
            component64BitEntryCommands.SetAttribute("GroupName", "ZALRIMEX_BIM360GLUE");

            XmlElement component64BitEntryCommandsChild1 = packageContentFile.CreateElement("Command");
            // Here the first two commands are the ribbon add and remove commands, where the Win32
            // block lists the show and hide commands.
            component64BitEntryCommandsChild1.SetAttribute("Local", "addHorizontalRibbon");
            component64BitEntryCommandsChild1.SetAttribute("Global", "addHorizontalRibbon");
            component64BitEntryCommandsChild1.SetAttribute("Description", "addHorizontalRibbon");

            component64BitEntryCommands.AppendChild(component64BitEntryCommandsChild1);

            XmlElement component64BitEntryCommandsChild2 = packageContentFile.CreateElement("Command");
            component64BitEntryCommandsChild2.SetAttribute("Local", "removeHorizontalRibbon");
            component64BitEntryCommandsChild2.SetAttribute("Global", "removeHorizontalRibbon");
            component64BitEntryCommandsChild2.SetAttribute("Description", "removeHorizontalRibbon");

            component64BitEntryCommands.AppendChild(component64BitEntryCommandsChild2);

            XmlElement component64BitEntryCommandsChild3 = packageContentFile.CreateElement("Command");
            component64BitEntryCommandsChild3.SetAttribute("Local", "Glue");
            component64BitEntryCommandsChild3.SetAttribute("Global", "Glue");
            component64BitEntryCommandsChild3.SetAttribute("Description", "Glue");

            component64BitEntryCommands.AppendChild(component64BitEntryCommandsChild3);

            XmlElement component64BitEntryCommandsChild4 = packageContentFile.CreateElement("Command");
            component64BitEntryCommandsChild4.SetAttribute("Local", "ClashPinpoint");
            component64BitEntryCommandsChild4.SetAttribute("Global", "ClashPinpoint");
            component64BitEntryCommandsChild4.SetAttribute("Description", "ClashPinpoint");

            component64BitEntryCommands.AppendChild(component64BitEntryCommandsChild4);

            component64BitEntry.AppendChild(component64BitEntryCommands);
            components64Bit.AppendChild(component64BitEntry);

            XmlElement component64BitEntryAddinsCommon = packageContentFile.CreateElement("ComponentEntry");
            component64BitEntryAddinsCommon.SetAttribute("AppName", "BIM360Glue");
            component64BitEntryAddinsCommon.SetAttribute("Version", "1.0.0");
            component64BitEntryAddinsCommon.SetAttribute("ModuleName", "./Contents/Win64/BIM360GlueAddinsCommon.dll");
            component64BitEntryAddinsCommon.SetAttribute("AppDescription", "BIM360GlueAddinsCommon");
            component64BitEntryAddinsCommon.SetAttribute("AppType", "Dependency");
            components64Bit.AppendChild(component64BitEntryAddinsCommon);

            XmlElement component64BitEntryCui = packageContentFile.CreateElement("ComponentEntry");
            component64BitEntryCui.SetAttribute("AppName", "BIM360Glue");
            component64BitEntryCui.SetAttribute("Version", "1.0.0");
            component64BitEntryCui.SetAttribute("ModuleName", "./bim360.cuix");
            components64Bit.AppendChild(component64BitEntryCui);

            // Appended last, so the root's children end in this order: RuntimeRequirements,
            // CompanyDetails, Win32 Components, Win64 Components.
            packageContentFile.DocumentElement.AppendChild(components32Bit);
            packageContentFile.DocumentElement.AppendChild(components64Bit);

            return packageContentFile;
        }

        /// <summary>
        /// The permission demand applies to the whole override, before any manifest work starts.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(
            System.Security.Permissions.SecurityAction.Demand)]
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            try
            {
                // The base call runs first so its own install bookkeeping finishes before the
                // manifest is written.
                base.Install(stateSaver);

                // Joined to the file name by plain concatenation, so the value must already end
                // with a path separator.
                string dir = Context.Parameters["targetDir"];

                string siteInstall = Context.Parameters["allUsers"];
                XmlDocument coreApplicationPackageDoc = CreatePackageContentsFile(dir);
                // For a targetDir of "Bundle\" the file lands at "Bundle\PackageContents.xml";
                // without the trailing separator it would become "BundlePackageContents.xml" one
                // level up.
                coreApplicationPackageDoc.Save(dir + "PackageContents.xml");
            }
            catch (System.Exception ex)
            {
               // The exception is reported and swallowed, so the surrounding setup continues as if
               // this step had succeeded.
               ShowMessage("Fail to register Autodesk BIM 360 Glue plugin. Reason: " + ex.Message);
            }
        }

        [System.Security.Permissions.SecurityPermission(
            System.Security.Permissions.SecurityAction.Demand)]
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            try
            {
                // Base uninstall runs before the manifest is removed, mirroring the order in
                // Install.
                base.Uninstall(savedState);

                string dir = Context.Parameters["targetDir"];

                string siteInstall = Context.Parameters["allUsers"];

                // File.Delete does not throw when the file is absent, so uninstalling after an
                // install that never wrote the manifest still passes this line.
                System.IO.File.Delete(dir + "PackageContents.xml");
            }
            catch (System.Exception ex)
            {
                // As in Install, the error is only shown; the uninstall carries on.
                ShowMessage("Fail to unregister the Autodesk BIM 360 Glue plugin. Reason: " + ex.Message);
            }
        }

        // Kept apart so that Install and Uninstall mention no WPF type (Mono has no
        // PresentationFramework and cannot compile a method that does).
        private static void ShowMessage(string text)
        {
            // MessageBox.Show is modal, so the install or uninstall step waits here until the user
            // dismisses the box.
            MessageBox.Show(text);
        }

        /// <summary>
        /// Sets the AutoCAD series range and release number the manifest targets; these three
        /// values always change together.
        /// </summary>
        private void InitProductVersion()
        {
            seriesMin = "20.0";
            seriesMax = "20.0";
            productVersion = "2015";
        }

        /// <summary>
        /// The component container is disposed only on an explicit Dispose call, not from a
        /// finalizer, following the standard disposing pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
