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
            // Kills every running process whose name contains the tool's name, responding or
            // hung, so the uninstall can remove its files.
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName.Contains("BD600_Communicator_Full"))
                {
                    p.Kill();
                }
            }
            base.Uninstall(savedState);
        }
    }
}
