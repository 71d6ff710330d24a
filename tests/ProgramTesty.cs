/*
 * Runs the program end to end. One test builds the main window on the UI thread and checks its
 * title version and the serial-port menu, which must list the link of a running StandIn. The other
 * starts the built executable under a renamed copy of mono and checks that installing and then
 * uninstalling through Installer1 makes it exit.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BD600_Communicator_Full.Testy
{
    public class ProgramTesty
    {
        [Fact]
        public void OknoGłówneStartujeZPortemStandIna()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (Form1 okno = new Form1())
                    {
                        Assert.EndsWith(" v1.3.0", okno.Text);
                        var port = (ToolStripMenuItem)Ui.Prywatne(okno, "portMenuItem");
                        Assert.Equal("Port szeregowy", port.Text);
                        // The StandIn's link must already exist while the window is built, so its
                        // name shows among the menu's ports.
                        Assert.Contains(s.Port, port.DropDownItems.Cast<ToolStripItem>().Select(p => p.Text));
                    }
                });
        }

        [Fact]
        public void DeinstalacjaKończyDziałającyProgram()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            string środowisko = Path.Combine(Path.GetTempPath(), "BD600_Communicator_Full");
            // Copying the runtime under the program's name makes the started process carry that
            // name instead of mono.
            File.Copy("/usr/bin/mono", środowisko, true);
            Process program = Process.Start(new ProcessStartInfo(środowisko, "BD600_Communicator_Full.exe")
            {
                UseShellExecute = false,
                WorkingDirectory = katalog,
            });
            try
            {
                // Still running after 3 s confirms that the program started and stayed up before
                // the uninstall.
                Assert.False(program.WaitForExit(3000));
                var instalator = new Installer1();
                // The same state table is passed to Install and Uninstall, so whatever Install
                // records is available to Uninstall.
                var stan = new Hashtable();
                instalator.Install(stan);
                instalator.Uninstall(stan);
                Assert.True(program.WaitForExit(10000));
            }
            finally
            {
                // Cleanup kills the program if it is still running and deletes the copied runtime,
                // even after a failed assertion.
                if (!program.HasExited)
                    program.Kill();
                File.Delete(środowisko);
            }
        }
    }
}
