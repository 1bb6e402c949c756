// Stand-in host program for CAD host A (not the host itself): plays the host around add-in 010 and no more.
// It loads the add-in from its path, creates each IExtensionApplication and calls Initialize, opens one
// drawing (a few entities on layers in model space, one in paper space), then runs the command lines given:
// the add-in's [CommandMethod] commands (instance ones on one instance per document, honouring UsePickSet and
// NoPaperSpace), answering selection prompts from --select, and the attach command the add-in queues
// (_-COORDINATIONMODELATTACH bim360://...), read through the file protocol the add-in registered. After each
// command it shows what the add-in posted to the native command line (accore stand-in) and the drawing.
// At the end it raises BeginQuit and calls Terminate. Exceptions are reported and the run goes on.
//
// Usage: AutoCADHost.exe <add-in dll> [options] "COMMAND [arguments]" ...
//   --user NAME          the account the host is signed in to (none: the host's sign-in fails); its
//                        sign-in service token is NAME, its secret NAME-token-secret (as in the service's users.json)
//   --drawing FILE       the drawing file to open (default: Drawing1.dwg in the temp folder; made if missing)
//   --paperspace         a layout is current (TILEMODE 0)
//   --pickfirst H,H,...  objects (hex handles) selected before the first command
//   --select H,H,...     what is picked at the next selection prompt (repeatable; "" picks nothing)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Runtime;
using Newtonsoft.Json.Linq;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCADHost
{
    public static class Program
    {
        private class Command
        {
            public MethodInfo Method;
            public CommandFlags Flags;
        }

        private static readonly Dictionary<string, Command> commands = new Dictionary<string, Command>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<Tuple<Document, Type>, object> instances = new Dictionary<Tuple<Document, Type>, object>();
        private static string addInFolder;

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: AutoCADHost.exe <add-in dll> [--user NAME] [--drawing FILE] [--paperspace] [--pickfirst H,..] [--select H,..]... \"COMMAND [args]\"...");
                return 1;
            }
            string addInPath = Path.GetFullPath(args[0]);
            addInFolder = Path.GetDirectoryName(addInPath);
            var lines = new List<string>();
            string drawing = Path.Combine(Path.GetTempPath(), "AutoCADHost", "Drawing1.dwg");
            bool paperSpace = false;
            string user = null;
            Handle[] pickFirst = null;
            var answers = new List<Handle[]>();
            for (int i = 1; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--user": user = args[++i]; break;
                    case "--drawing": drawing = Path.GetFullPath(args[++i]); break;
                    case "--paperspace": paperSpace = true; break;
                    case "--pickfirst": pickFirst = Handles(args[++i]); break;
                    case "--select": answers.Add(Handles(args[++i])); break;
                    default: lines.Add(args[i]); break;
                }
            }

            // The host starts signed in to the account it knows (its sign-in service token is the login name).
            WSUtils.SetAccount(user, "host-consumer-key", "host-consumer-secret", user, user + "-token-secret");
            WSUtils.Login();
            Document doc = OpenDrawing(drawing, paperSpace);
            doc.Editor.PickFirst = pickFirst;
            answers.ForEach(doc.Editor.SelectionAnswers.Enqueue);

            LoadAddIn(addInPath, out List<IExtensionApplication> extensionApplications);
            ShowDrawing(doc);

            foreach (string line in lines)
            {
                RunInput(line);
                Application.RaiseIdle();
            }

            Console.WriteLine("Quitting.");
            Run("BeginQuit", Application.RaiseBeginQuit);
            foreach (var application in extensionApplications)
            {
                Run("Terminate", application.Terminate);
            }
            return 0;
        }

        private static Handle[] Handles(string text)
        {
            return text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => new Handle(Convert.ToInt64(h, 16))).ToArray();
        }

        /// <summary>Opens the drawing (a new, saved drawing when the file is missing) with a few entities in it.</summary>
        private static Document OpenDrawing(string fileName, bool paperSpace)
        {
            if (!File.Exists(fileName))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                File.WriteAllText(fileName, "drawing saved by the stand-in host" + Environment.NewLine);
            }
            Document doc = Application.DocumentManager.Open(fileName);
            Database db = doc.Database;
            var model = db.ModelSpaceRecord;
            AddEntity(model, new Line(new Point3d(0, 0, 0), new Point3d(10, 0, 0)), "Walls");
            AddEntity(model, new Line(new Point3d(10, 0, 0), new Point3d(10, 8, 0)), "Walls");
            AddEntity(model, new Line(new Point3d(1, 1, 2.5), new Point3d(9, 1, 2.5)), "Pipes");
            AddEntity(model, new Line(new Point3d(1, 7, 2.8), new Point3d(9, 7, 2.8)), "Ducts");
            AddEntity(model, new ProxyEntity(new Extents3d(new Point3d(4, 3, 0), new Point3d(6, 5, 1.5))), "Equipment");
            AddEntity(db.PaperSpaceRecord, new Line(new Point3d(0, 0, 0), new Point3d(420, 0, 0)), "Title");
            db.TileMode = !paperSpace;
            Console.WriteLine("Opened drawing {0} ({1}).", doc.Name, paperSpace ? "layout current" : "model space current");
            return doc;
        }

        private static void AddEntity(BlockTableRecord space, Entity entity, string layer)
        {
            entity.Layer = layer;
            space.AppendEntity(entity);
        }

        private static string shownDrawing;

        /// <summary>Lists the entities of the drawing when they differ from the last listing.</summary>
        private static void ShowDrawing(Document doc)
        {
            var text = new StringBuilder();
            foreach (var space in new[] { doc.Database.ModelSpaceRecord, doc.Database.PaperSpaceRecord })
            {
                foreach (Entity e in space.Entities)
                {
                    text.AppendFormat("  {0,-13} {1,-3} {2,-12} layer {3,-10} {4,-8} colour {5}", space.Name, e.Handle, e.GetType().Name, e.Layer,
                        e.Visible ? "visible" : "hidden", e.Color).AppendLine();
                }
            }
            if (text.ToString() != shownDrawing)
            {
                shownDrawing = text.ToString();
                Console.Write(shownDrawing);
            }
        }

        /// <summary>Loads the add-in by path and starts each of its extension applications.</summary>
        private static void LoadAddIn(string path, out List<IExtensionApplication> started)
        {
            started = new List<IExtensionApplication>();
            Assembly assembly = Assembly.LoadFrom(path);
            Console.WriteLine("Loaded {0}.", path);
            foreach (Type type in assembly.GetExportedTypes())
            {
                // A type that cannot be loaded here (it needs WPF) is reported and skipped.
                if (!Run("loading " + type.FullName, () => type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)))
                {
                    continue;
                }
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
                {
                    object[] attributes;
                    try
                    {
                        attributes = method.GetCustomAttributes(typeof(CommandMethodAttribute), false);
                    }
                    catch (System.Exception)
                    {
                        // Its signature names a type that cannot be loaded here (WPF): not a command.
                        continue;
                    }
                    foreach (CommandMethodAttribute attribute in attributes)
                    {
                        commands[attribute.GlobalName] = new Command { Method = method, Flags = attribute.Flags };
                    }
                }
                if (typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    var application = (IExtensionApplication)Activator.CreateInstance(type);
                    if (Run("Initialize " + type.FullName, application.Initialize))
                    {
                        Console.WriteLine("Initialized {0}.", type.FullName);
                    }
                    started.Add(application);
                }
            }
            Console.WriteLine("Commands: " + string.Join(", ", commands.Keys.OrderBy(k => k)));
        }

        /// <summary>Runs one command line, then the input the command queued.</summary>
        private static void RunInput(string line)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            string name = words[0].TrimStart('_', '.');
            Console.WriteLine("Command: " + line.Trim());
            if (string.Equals(name, "-COORDINATIONMODELATTACH", StringComparison.OrdinalIgnoreCase))
            {
                Attach(words.Length > 1 ? words[1].Trim() : string.Empty);
                doc.RaiseCommandEnded(name.ToUpperInvariant());
            }
            else if (commands.TryGetValue(name, out Command command))
            {
                RunCommand(doc, name, command);
            }
            else
            {
                Console.WriteLine("Unknown command \"{0}\".", name.ToUpperInvariant());
            }
            for (string input = doc.TakeInput(); input != null; input = doc.TakeInput())
            {
                foreach (string queued in input.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    RunInput(queued);
                }
            }
        }

        private static void RunCommand(Document doc, string name, Command command)
        {
            if ((command.Flags & CommandFlags.UsePickSet) == 0)
            {
                doc.Editor.PickFirst = null;
            }
            if ((command.Flags & CommandFlags.NoPaperSpace) != 0 && !doc.Database.TileMode)
            {
                Console.WriteLine("** Command not allowed in Paper space **");
                return;
            }
            object target = null;
            if (!command.Method.IsStatic)
            {
                var key = Tuple.Create(doc, command.Method.DeclaringType);
                if (!instances.TryGetValue(key, out target))
                {
                    instances[key] = target = Activator.CreateInstance(command.Method.DeclaringType);
                }
            }
            Application.CommandNames = name.ToUpperInvariant();
            using (doc.LockDocument())
            {
                Run(name, () => command.Method.Invoke(target, null));
            }
            Application.CommandNames = string.Empty;
            string posted = PostedCommands();
            if (posted.Length > 0)
            {
                Console.Write("Posted to the command line (native accore): " + posted);
            }
            doc.RaiseCommandEnded(name.ToUpperInvariant());
            ShowDrawing(doc);
        }

        /// <summary>Reads a model named by URI through the file protocol registered for its scheme.</summary>
        private static void Attach(string uri)
        {
            INavisworksFileProtocol protocol = NavisworksServiceManager.Host.FindFileProtocol(uri);
            if (protocol == null)
            {
                Console.WriteLine("Cannot attach \"{0}\": no reader for it.", uri);
                return;
            }
            Run("attach", () =>
            {
                string aggregateJson = null;
                NavisworksFileType type = protocol.GetAggregateInfo(uri, ref aggregateJson);
                Console.WriteLine("{0} is {1}.", uri, type);
                var files = new List<string>();
                if (type == NavisworksFileType.Database)
                {
                    files.Add(uri);
                }
                else if (type == NavisworksFileType.Aggregate)
                {
                    files.AddRange(JToken.Parse(aggregateJson).SelectTokens("..*").OfType<JProperty>()
                        .Where(p => string.Equals(p.Name, "Media", StringComparison.OrdinalIgnoreCase)).Select(p => (string)p.Value));
                }
                foreach (string file in files)
                {
                    ReadModel(protocol, file);
                }
            });
        }

        private static void ReadModel(INavisworksFileProtocol protocol, string file)
        {
            NavisworksFileInfo info = protocol.GetFileInfo(file);
            IntPtr handle = protocol.OpenFile(file);
            if (handle == IntPtr.Zero)
            {
                Console.WriteLine("Cannot open {0}.", file);
                return;
            }
            try
            {
                var buffer = new byte[64 * 1024];
                for (ulong offset = 0; offset < info.fileSize; offset += (ulong)buffer.Length)
                {
                    ulong count = Math.Min((ulong)buffer.Length, info.fileSize - offset);
                    if (!protocol.ReadFile(handle, offset, count, buffer))
                    {
                        Console.WriteLine("Reading {0} failed at byte {1}.", file, offset);
                        return;
                    }
                }
                Console.WriteLine("Attached {0}: {1} bytes, revision {2}, modified {3:u}.", file, info.fileSize, info.revisionId, info.modificationTime);
            }
            finally
            {
                protocol.CloseFile(handle);
            }
        }

        /// <summary>Runs a step of the add-in, reporting an exception as the host does, and goes on.</summary>
        private static bool Run(string what, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (System.Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.WriteLine("Exception in {0}: {1}: {2}", what, e.GetType().FullName, e.Message);
                return false;
            }
        }

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);

        private delegate int PostedReader(byte[] buffer, int size);

        /// <summary>What the add-in posted through the native stand-in beside it since the last call.</summary>
        private static string PostedCommands()
        {
            IntPtr library = dlopen(Path.Combine(addInFolder, "libaccore.so"), 2);
            IntPtr reader = library == IntPtr.Zero ? IntPtr.Zero : dlsym(library, "accore_posted");
            if (reader == IntPtr.Zero)
            {
                return string.Empty;
            }
            var buffer = new byte[16384];
            int length = Marshal.GetDelegateForFunctionPointer<PostedReader>(reader)(buffer, buffer.Length);
            return length > 0 ? Encoding.UTF8.GetString(buffer, 0, length) : string.Empty;
        }
    }
}
