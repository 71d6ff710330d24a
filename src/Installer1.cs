using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Windows.Forms;

namespace BD600_Communicator_Full
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        public Installer1()
        {
            InitializeComponent();
        }

        private void Installer1_AfterInstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {

        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            Process prc = null;
            // Finds the first running process whose name contains the tool's name, so the
            // uninstall can proceed while it runs.
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName.Contains("BD600_Communicator_Full"))
                {
                    prc = p;
                    break;
                }
            }
            // Only a responding process is killed, and only the first match. Mono's
            // Process.Responding is always false, so there a running process counts as responding.
            if (prc != null && (prc.Responding || Type.GetType("Mono.Runtime") != null))
            {
                prc.Kill();
            }
            base.Uninstall(savedState);
        }
    }
}
