// Stand-in host program for CAD host B (not the host itself): plays the host around add-in 011 and no more.
// It loads the add-in named by the manifest beside it (BIM360RevitAddin.addin), starts it (OnStartup), opens a
// small document held in memory, runs the command named on the command line from its ribbon button (asking
// the button's availability class first, as the host greys buttons out), runs the external events raised,
// closes the document and the host (ApplicationClosing, OnShutdown). Exceptions are reported and the run
// goes on, as the host does.
//
// Usage: RevitHost.exe [GlueItCommand|GluePinPointCommand|EquipmentCommand] [--family] [--nwc] [--user NAME]
//   --family  the document is a family document (the commands are then not available)
//   --nwc     the optional .nwc exporter is installed
//   --user    the account the host's sign-in signs in (default: demo); its token is the login name
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace RevitHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string commandName = args.FirstOrDefault(a => !a.StartsWith("--") && !IsOptionValue(args, a));
            bool family = args.Contains("--family");
            OptionalFunctionalityUtils.NavisworksExporterInstalled = args.Contains("--nwc");
            int userIndex = Array.IndexOf(args, "--user");
            string user = userIndex >= 0 && userIndex + 1 < args.Length ? args[userIndex + 1] : "demo";
            AdWebServicesBase.GetInstance().SetAccount(user, "host-consumer-key", "host-consumer-secret", user, user + "-token-secret");

            var application = new RevitApplication();
            var uiApplication = new UIApplication(application);
            var controlledApplication = new UIControlledApplication(uiApplication);

            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIM360RevitAddin.addin");
            XElement addIn = XDocument.Load(manifest).Root.Element("AddIn");
            Assembly addInAssembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), addIn.Element("Assembly").Value));
            var externalApplication = (IExternalApplication)addInAssembly.CreateInstance(addIn.Element("FullClassName").Value);
            Console.WriteLine("Loaded add-in '{0}' ({1}).", addIn.Element("Name").Value, externalApplication.GetType().FullName);

            Run("OnStartup", () => Console.WriteLine("OnStartup: " + externalApplication.OnStartup(controlledApplication)));
            var buttons = controlledApplication.GetRibbonTabNames().SelectMany(t => controlledApplication.GetRibbonPanels(t))
                .SelectMany(p => p.GetItems().OfType<PushButton>().Select(b => new { Panel = p, Button = b })).ToList();
            foreach (var item in buttons)
            {
                Console.WriteLine("Ribbon button: panel '{0}', '{1}' -> {2} (availability: {3})", item.Panel.Name,
                    item.Button.ItemText, item.Button.ClassName, item.Button.AvailabilityClassName);
            }
            Run("ApplicationInitialized", () => application.RaiseApplicationInitialized());

            Document document = family ? OpenFamilyDocument(application) : OpenProjectDocument(application);
            View activeView = new FilteredElementCollector(document).OfClass(typeof(View3D)).Cast<View>().First();
            uiApplication.Activate(document, activeView);
            Console.WriteLine("Opened {0} document '{1}', active view '{2}'.", family ? "family" : "project", document.PathName, activeView.Name);

            if (commandName != null)
            {
                var item = buttons.FirstOrDefault(b => b.Button.ClassName.EndsWith("." + commandName));
                string className = item != null ? item.Button.ClassName : null;
                string availabilityClassName = item != null ? item.Button.AvailabilityClassName : null;
                Assembly commandAssembly = item != null ? Assembly.LoadFrom(item.Button.AssemblyName) : addInAssembly;
                if (item == null)
                {
                    // Without its button (start-up failed) the command is run as the host runs a command
                    // registered in a manifest: found by name in the add-in assembly.
                    Console.WriteLine("No ribbon button runs '{0}'; running it from the add-in assembly.", commandName);
                    Type commandType = LoadableTypes(addInAssembly).FirstOrDefault(t => t.Name == commandName);
                    Type availabilityType = LoadableTypes(addInAssembly).FirstOrDefault(t => Implements(t, typeof(IExternalCommandAvailability)));
                    className = commandType == null ? null : commandType.FullName;
                    availabilityClassName = availabilityType == null ? null : availabilityType.FullName;
                }
                if (className == null)
                {
                    Console.WriteLine("There is no command named '{0}'.", commandName);
                }
                else
                {
                    Run(commandName, () => RunCommand(uiApplication, commandAssembly, className, availabilityClassName));
                }
            }

            Run("External events", () => Console.WriteLine("External events run: " + ExternalEvent.ExecutePending(uiApplication)));
            Run("DocumentClosing", () => document.Close());
            Run("ApplicationClosing", () => uiApplication.RaiseApplicationClosing());
            Run("OnShutdown", () => Console.WriteLine("OnShutdown: " + externalApplication.OnShutdown(controlledApplication)));
            return 0;
        }

        private static void RunCommand(UIApplication uiApplication, Assembly assembly, string className, string availabilityClassName)
        {
            if (availabilityClassName != null)
            {
                var availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(availabilityClassName, true));
                bool available = availability.IsCommandAvailable(uiApplication, new CategorySet());
                Console.WriteLine("{0}: available = {1}", availabilityClassName, available);
                if (!available)
                {
                    Console.WriteLine("The command is greyed out; not run.");
                    return;
                }
            }
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(className, true), true);
            string message = string.Empty;
            Result result = command.Execute(new ExternalCommandData(uiApplication), ref message, new ElementSet());
            Console.WriteLine("{0}: {1}{2}", className, result, string.IsNullOrEmpty(message) ? string.Empty : " - " + message);
        }

        /// <summary>A project with a few views (plans, a 3D view, an elevation, a section, a sheet, a schedule) and elements.</summary>
        private static Document OpenProjectDocument(RevitApplication application)
        {
            Document document = application.NewDocument(Path.Combine(Path.GetTempPath(), "Office.rvt"), false);
            var floorPlan = new ElementType(document, "Floor Plan");
            new View(document, "Level 1", ViewType.FloorPlan, floorPlan);
            new View(document, "Level 2", ViewType.FloorPlan, floorPlan);
            new View3D(document, "{3D}", new ElementType(document, "3D View"));
            new View(document, "North", ViewType.Elevation, new ElementType(document, "Building Elevation"));
            new View(document, "Section 1", ViewType.Section, new ElementType(document, "Section"));
            new ViewSheet(document, "A101", "General", new ElementType(document, "Sheet"));
            new View(document, "Door Schedule", ViewType.Schedule, new ElementType(document, "Schedule"));
            new View(document, "Project Browser", ViewType.ProjectBrowser, null);
            AddModelElements(document);
            return document;
        }

        private static Document OpenFamilyDocument(RevitApplication application)
        {
            Document document = application.NewDocument(Path.Combine(Path.GetTempPath(), "Pump.rfa"), true);
            new View(document, "Ref. Level", ViewType.FloorPlan, new ElementType(document, "Floor Plan"));
            new View3D(document, "View 1", new ElementType(document, "3D View"));
            return document;
        }

        private static void AddModelElements(Document document)
        {
            var categories = document.Settings.Categories;
            new Element(document, "Basic Wall 1", categories[BuiltInCategory.OST_Walls]);
            new Element(document, "Basic Wall 2", categories[BuiltInCategory.OST_Walls]);
            new Element(document, "Single-Flush 1", categories[BuiltInCategory.OST_Doors]);
            new Element(document, "AHU-1", categories[BuiltInCategory.OST_MechanicalEquipment]);
            new Element(document, "Pump-1", categories[BuiltInCategory.OST_MechanicalEquipment]);
        }

        /// <summary>Runs one step; an exception is reported as the host reports it, and the run goes on.</summary>
        private static void Run(string step, Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} failed: {1}: {2}", step, ex.GetType().FullName, ex.Message);
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                {
                    Console.WriteLine("  inner: {0}: {1}", inner.GetType().FullName, inner.Message);
                }
            }
        }

        /// <summary>The types of the assembly that load here (without WPF, those deriving from WPF types do not).</summary>
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }

        private static bool Implements(Type type, Type interfaceType)
        {
            try
            {
                return interfaceType.IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        private static bool IsOptionValue(string[] args, string arg)
        {
            int index = Array.IndexOf(args, arg);
            return index > 0 && args[index - 1] == "--user";
        }
    }
}
