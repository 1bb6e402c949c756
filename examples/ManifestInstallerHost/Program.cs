// Stand-in for the installer host (not the installer itself): plays it around the installer 013 and no more.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace ManifestInstallerHost
{
    /// <summary>
    /// Plays the installer host (InstallUtil / an MSI custom action): loads the installer assembly,
    /// creates each [RunInstaller(true)] Installer, hands it the /name=value arguments as
    /// Context.Parameters and calls Install or Uninstall.
    /// Usage: ManifestInstallerHost.exe install|uninstall AutoCADAdapterManifestInstaller.dll /targetDir=dir/ [/version=..] ...
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] != "install" && args[0] != "uninstall"))
            {
                Console.Error.WriteLine("usage: ManifestInstallerHost install|uninstall <assembly> [/name=value ...]");
                return 2;
            }
            var context = new InstallContext();
            for (int i = 2; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                if (args[i].StartsWith("/") && eq > 1)
                    context.Parameters[args[i].Substring(1, eq - 1)] = args[i].Substring(eq + 1);
            }
            try
            {
                foreach (Type type in Assembly.LoadFrom(args[1]).GetTypes())
                {
                    var run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                    if (!typeof(Installer).IsAssignableFrom(type) || run == null || !run.RunInstaller)
                        continue;
                    var installer = (Installer)Activator.CreateInstance(type);
                    installer.Context = context;
                    if (args[0] == "install")
                    {
                        var state = new Hashtable();
                        installer.Install(state);
                        installer.Commit(state);
                    }
                    else
                    {
                        installer.Uninstall(new Hashtable());
                    }
                    Console.WriteLine(args[0] + " done: " + type.FullName);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("An exception occurred during the " + args[0] + " phase: " + ex);
                return 1;
            }
        }
    }
}
