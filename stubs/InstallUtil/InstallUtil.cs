// Stand-in for InstallUtil.exe, the .NET Framework's installer host. Mono's installutil.exe runs
// Install() for /u as well, so Installer1.Uninstall is never reached there. This small host runs
// the [RunInstaller(true)] installers of an assembly: Install or, with /u, Uninstall, each between
// its Before and After events (Mono's Installer base raises none of them itself).
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using System.Reflection;

static class InstallUtil
{
    static void Zdarzenie(Installer instalator, string nazwa, IDictionary stan)
    {
        typeof(Installer).GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(instalator, new object[] { stan });
    }

    static int Main(string[] args)
    {
        bool uninstall = args.Any(a => a == "/u" || a == "/uninstall" || a == "-u");
        string ścieżka = Path.GetFullPath(args.Last(a => !a.StartsWith("/") && !a.StartsWith("-")));
        foreach (Type typ in Assembly.LoadFrom(ścieżka).GetTypes())
        {
            if (!typeof(Installer).IsAssignableFrom(typ) || !typ.GetCustomAttributes(typeof(RunInstallerAttribute), false)
                    .Cast<RunInstallerAttribute>().Any(a => a.RunInstaller))
                continue;
            var instalator = (Installer)Activator.CreateInstance(typ);
            instalator.Context = new InstallContext(null, new string[0]);
            IDictionary stan = new Hashtable();
            if (uninstall)
            {
                Zdarzenie(instalator, "OnBeforeUninstall", stan);
                instalator.Uninstall(stan);
                Zdarzenie(instalator, "OnAfterUninstall", stan);
            }
            else
            {
                Zdarzenie(instalator, "OnBeforeInstall", stan);
                instalator.Install(stan);
                Zdarzenie(instalator, "OnAfterInstall", stan);
            }
        }
        Console.WriteLine((uninstall ? "Uninstalled: " : "Installed: ") + ścieżka);
        return 0;
    }
}
