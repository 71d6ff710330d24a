// Stand-in for InstallUtil.exe, the .NET Framework's installer host. Mono's installutil.exe runs
// Install() for /u as well, so Installer1.Uninstall is never reached there. This small host runs
// the [RunInstaller(true)] installers of an assembly: Install and Commit, or with /u Uninstall,
// keeping the installers' state in <assembly>.InstallState as the real host does.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

static class InstallUtil
{
    static int Main(string[] args)
    {
        bool uninstall = args.Any(a => a == "/u" || a == "/uninstall" || a == "-u");
        string ścieżka = Path.GetFullPath(args.Last(a => !a.StartsWith("/") && !a.StartsWith("-")));
        string plikStanu = Path.ChangeExtension(ścieżka, ".InstallState");
        var instalator = new TransactedInstaller { Context = new InstallContext(null, new string[0]) };
        foreach (Type typ in Assembly.LoadFrom(ścieżka).GetTypes())
            if (typeof(Installer).IsAssignableFrom(typ) && typ.GetCustomAttributes(typeof(RunInstallerAttribute), false)
                    .Cast<RunInstallerAttribute>().Any(a => a.RunInstaller))
                instalator.Installers.Add((Installer)Activator.CreateInstance(typ));
        var formatter = new BinaryFormatter();
        if (uninstall)
        {
            IDictionary stan = File.Exists(plikStanu) ? (IDictionary)formatter.Deserialize(File.OpenRead(plikStanu)) : null;
            instalator.Uninstall(stan);
            File.Delete(plikStanu);
        }
        else
        {
            IDictionary stan = new Hashtable();
            instalator.Install(stan);
            using (FileStream plik = File.Create(plikStanu))
                formatter.Serialize(plik, stan);
        }
        Console.WriteLine((uninstall ? "Uninstalled: " : "Installed: ") + ścieżka);
        return 0;
    }
}
