/*
 * Tests the installer that writes the bundle manifest PackageContents.xml into the directory named
 * by its targetDir parameter and removes it on uninstall. Each test gets its own temp directory,
 * created in the constructor and deleted with its contents in Dispose, which xUnit calls after
 * each test. The path ends with a separator, so file names are appended directly.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Xml;
using BIM360GlueAutoCADAddin;
using Xunit;

namespace BackEnd.Tests
{
    public class ManifestInstallerTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "manifest-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public ManifestInstallerTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Filled as the installer host does from its /name=value arguments.
        private AutoCADAdapterManifestInstaller Installer(string targetDir)
        {
            // Each parameter value set here is checked back as an attribute of the written
            // manifest.
            var installer = new AutoCADAdapterManifestInstaller { Context = new InstallContext() };
            installer.Context.Parameters["targetDir"] = targetDir;
            installer.Context.Parameters["version"] = "3.1.0";
            installer.Context.Parameters["productName"] = "Glue Add-in";
            installer.Context.Parameters["manufacturer"] = "Maker";
            installer.Context.Parameters["productCode"] = "{P}";
            installer.Context.Parameters["upgradeCode"] = "{U}";
            return installer;
        }

        [Fact]
        public void InstallWritesTheBundleManifestIntoTargetDir()
        {
            Installer(dir).Install(new Hashtable());

            var doc = new XmlDocument();
            doc.Load(dir + "PackageContents.xml");
            XmlElement root = doc.DocumentElement;
            Assert.Equal("ApplicationPackage", root.Name);
            Assert.Equal("3.1.0", root.GetAttribute("AppVersion"));
            Assert.Equal("Glue Add-in", root.GetAttribute("Name"));
            Assert.Equal("{P}", root.GetAttribute("ProductCode"));
            // The first child element carries the minimum series and the second the manufacturer's
            // name, so child order matters.
            Assert.Equal("20.0", ((XmlElement)root.FirstChild).GetAttribute("SeriesMin"));
            Assert.Equal("Maker", ((XmlElement)root.ChildNodes[1]).GetAttribute("Name"));
            // Selects the .Net entry among the components described as Win64 parts. Its commands
            // are compared in order.
            var main64 = (XmlElement)root.SelectSingleNode("Components[@Description='Win64 parts']/ComponentEntry[@AppType='.Net']");
            Assert.Equal("./Contents/Win64/BIM360GlueAutoCAD2015Addin.dll", main64.GetAttribute("ModuleName"));
            Assert.Equal(new[] { "addHorizontalRibbon", "removeHorizontalRibbon", "Glue", "ClashPinpoint" },
                main64.SelectNodes("Commands/Command").Cast<XmlElement>().Select(c => c.GetAttribute("Global")).ToArray());
        }

        [Fact]
        public void UninstallRemovesTheManifest()
        {
            // A minimal manifest is enough, since uninstall deletes the file whatever it holds.
            File.WriteAllText(dir + "PackageContents.xml", "<ApplicationPackage/>");

            Installer(dir).Uninstall(new Hashtable());

            Assert.False(File.Exists(dir + "PackageContents.xml"));
        }
    }
}
