namespace BD600_Communicator_Full
{
    partial class Installer1
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.Installer1_AfterInstall);
        }
    }
}
