/*
 * Collects COM port names through WMI when built, then lets the user test one of them. Picking a
 * port enables Test and clears Poprawność on the parent OknoImportu. Test builds a Falownik
 * through NowyFalownik and reads one register; only on success does it store the port and that
 * Falownik on the window and set Poprawność. NowyFalownik is also called by WybórKonfiguracji, and
 * it opens nothing, reading only the window's LiczbaFaz, WybranaMoc and texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace BD600_Communicator_Full.KontrolkiImportu
{
    /// <summary>
    /// Page choosing the serial port and testing the link to the reset inverter at the factory
    /// communication settings. A good test hands the port and the Falownik to the window.
    /// </summary>
    public class WybórPortu : UserControl
    {
        public WybórPortu(TekstyEkranuPortuImportu napisy)
        {
            InitializeComponent();

            Napisy = napisy;
            Tytuł.Text = napisy.Tytuł;
            Nagłówek.Text = napisy.Nagłówek;
            przyciskTest.Text = napisy.PrzyciskTest;
            etykietaPort.Text = napisy.EtykietaPort;
            etykietaStan.Text = napisy.EtykietaStan;

            // The ports are found as the main window finds them: WMI devices whose caption holds
            // "(COM".
            try
            {
                // The scope is built from this machine's own name, so the query runs against the
                // local computer with impersonation and privileges enabled.
                ConnectionOptions opcjePołączenia = new ConnectionOptions();
                opcjePołączenia.Impersonation = ImpersonationLevel.Impersonate;
                opcjePołączenia.Authentication = AuthenticationLevel.Default;
                opcjePołączenia.EnablePrivileges = true;
                ManagementScope zakresWMI = new ManagementScope
                {
                    Path = new ManagementPath(@"\\" + Environment.MachineName + @"\root\CIMV2"),
                    Options = opcjePołączenia
                };
                zakresWMI.Connect();

                // All Plug and Play devices are listed, not only serial ports; the caption filter
                // below keeps the ones whose caption holds a COM name.
                ObjectQuery zapytaniePorty = new ObjectQuery("SELECT * FROM Win32_PnPEntity");
                ManagementObjectSearcher pobieraczInformacjiPorty = new ManagementObjectSearcher(zakresWMI, zapytaniePorty);
                using (pobieraczInformacjiPorty)
                {
                    string nazwaPortu = null;
                    foreach (ManagementObject zarządzanyPort in pobieraczInformacjiPorty.Get())
                    {
                        if (zarządzanyPort != null && zarządzanyPort["Caption"] != null)
                        {
                            nazwaPortu = zarządzanyPort["Caption"].ToString();
                            if (nazwaPortu.Contains("(COM"))
                            {
                                // The name is taken from the last "(COM" onward with the brackets
                                // stripped, so a caption "USB Serial Port (COM3)" becomes "COM3";
                                // a device listed twice adds its name twice.
                                nazwaPortu = nazwaPortu.Substring(nazwaPortu.LastIndexOf("(COM"));
                                nazwaPortu = nazwaPortu.Replace("(", String.Empty);
                                nazwaPortu = nazwaPortu.Replace(")", String.Empty);
                                wybórPortu.Items.Add(nazwaPortu);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any WMI failure, even one partway through, ends the search; ports found before
                // it stay in the list, and the message goes to the status label.
                stanPołączenia.Text = napisy.BłądWykrywania + ex.Message;
            }
        }

        private TekstyEkranuPortuImportu Napisy;

        /// <summary>
        /// Clears the chosen port and the test result.
        /// </summary>
        public void KasowanieWyboru()
        {
            // Setting -1 fires SelectedIndexChanged, whose handler returns at once for a negative
            // index, so this call leaves Poprawność untouched.
            wybórPortu.SelectedIndex = -1;
            stanPołączenia.Text = "";
            przyciskTest.Enabled = false;
        }

        /// <summary>
        /// Builds a Falownik on the given port at the factory communication settings that the New
        /// inverter dialog proposes, with the power and phases chosen in the window; adres gives
        /// that factory Modbus address.
        /// </summary>
        public Falownik NowyFalownik(string port, out byte adres)
        {
            OknoImportu okno = (OknoImportu)ParentForm;
            ParametryFalownika ustawienia;
            // The dialog is only built to read its default Ustawienia and is disposed without
            // being shown.
            using (UtworzenieFalownika oknoFalownika = new UtworzenieFalownika(new TekstyOknaFalownika(Napisy.Język)))
                ustawienia = oknoFalownika.Ustawienia;
            adres = ustawienia.AdresModbus;

            // The rated voltage follows the phase count: 1 phase gives 230, 3 phases give 400.
            return new Falownik(Falownik.Model.BD600, okno.LiczbaFaz, okno.WybranaMoc, (short)(okno.LiczbaFaz == 1 ? 230 : 400), port,
                ustawienia.PrędkośćTransmisji, ustawienia.BityDanych, ustawienia.Parzystość, ustawienia.BityStop,
                1000, 1000, 3, 100, okno.TekstyStanów, okno.OpisyParametrów, ustawienia.AdresModbus, ustawienia.TreśćOpisuFalownika);
        }

        private void wybórPortu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection lands here with -1, and the early return keeps Test as
            // KasowanieWyboru left it.
            if (wybórPortu.SelectedIndex < 0) return;
            // A port not yet tested leaves Next off.
            stanPołączenia.Text = "";
            przyciskTest.Enabled = true;
            ((OknoImportu)ParentForm).Poprawność = false;
        }

        /// <summary>
        /// Opens the port, reads F00.00 at the factory Modbus address and closes the port again.
        /// A refusal from the device (codes 80010001-80010008) means something answers that is no
        /// BD600.
        /// </summary>
        private void przyciskTest_Click(object sender, EventArgs e)
        {
            OknoImportu okno = (OknoImportu)ParentForm;
            okno.Poprawność = false;
            // Test is enabled only after a port is selected, so SelectedItem holds a port name
            // here.
            string port = (string)wybórPortu.SelectedItem;
            byte adres;
            Falownik falownik = NowyFalownik(port, out adres);

            // If Otwórz fails, the handler returns before Zamknij is called.
            if (!falownik.Otwórz())
            {
                stanPołączenia.Text = Napisy.BłądPortu;
                return;
            }

            List<double> wartości = new List<double>();
            // One register, F000, is read at the factory address that NowyFalownik returned; the
            // values read are discarded, and only success counts.
            if (falownik.OdczytGrupyRejestrów(adres, "F000", 1, ref wartości))
            {
                stanPołączenia.Text = Napisy.PoprawnyStan;
                okno.WybranyPort = port;
                okno.Falownik = falownik;
                okno.Poprawność = true;
            }
            else if (falownik.KodBłędu >= 80010001 && falownik.KodBłędu <= 80010008)
                stanPołączenia.Text = Napisy.NiewłaściwyFalownik;
            else
                stanPołączenia.Text = Napisy.BłądKomunikacji;

            // The port is closed on every path that opened it, success included, so the Falownik
            // stored on the window is left closed.
            falownik.Zamknij();
        }

        private void WybórPortu_Load(object sender, EventArgs e)
        {
            Nagłówek.Enabled = false;
            Nagłówek.SelectAll();
            Nagłówek.SelectionColor = Color.Black;
        }

        private IContainer components = null;
        private Label Tytuł;
        private RichTextBox Nagłówek;
        private Label etykietaPort;
        private ComboBox wybórPortu;
        private Button przyciskTest;
        private Label etykietaStan;
        private Label stanPołączenia;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tytuł = new System.Windows.Forms.Label();
            this.Nagłówek = new System.Windows.Forms.RichTextBox();
            this.etykietaPort = new System.Windows.Forms.Label();
            this.wybórPortu = new System.Windows.Forms.ComboBox();
            this.przyciskTest = new System.Windows.Forms.Button();
            this.etykietaStan = new System.Windows.Forms.Label();
            this.stanPołączenia = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tytuł
            // 
            this.Tytuł.AutoSize = true;
            this.Tytuł.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Tytuł.Location = new System.Drawing.Point(19, 16);
            this.Tytuł.Name = "Tytuł";
            this.Tytuł.Size = new System.Drawing.Size(130, 20);
            this.Tytuł.TabIndex = 0;
            this.Tytuł.Text = "Port szeregowy";
            // 
            // Nagłówek
            // 
            this.Nagłówek.BackColor = System.Drawing.SystemColors.Control;
            this.Nagłówek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Nagłówek.Location = new System.Drawing.Point(23, 39);
            this.Nagłówek.Name = "Nagłówek";
            this.Nagłówek.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.Nagłówek.Size = new System.Drawing.Size(328, 40);
            this.Nagłówek.TabIndex = 1;
            this.Nagłówek.Text = "";
            // 
            // etykietaPort
            // 
            this.etykietaPort.AutoSize = true;
            this.etykietaPort.Location = new System.Drawing.Point(20, 95);
            this.etykietaPort.Name = "etykietaPort";
            this.etykietaPort.Size = new System.Drawing.Size(80, 13);
            this.etykietaPort.TabIndex = 2;
            this.etykietaPort.Text = "";
            // 
            // wybórPortu
            // 
            this.wybórPortu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wybórPortu.Location = new System.Drawing.Point(130, 92);
            this.wybórPortu.Name = "wybórPortu";
            this.wybórPortu.Size = new System.Drawing.Size(110, 21);
            this.wybórPortu.TabIndex = 3;
            this.wybórPortu.SelectedIndexChanged += new System.EventHandler(this.wybórPortu_SelectedIndexChanged);
            // 
            // przyciskTest
            // 
            this.przyciskTest.Enabled = false;
            this.przyciskTest.Location = new System.Drawing.Point(255, 91);
            this.przyciskTest.Name = "przyciskTest";
            this.przyciskTest.Size = new System.Drawing.Size(75, 23);
            this.przyciskTest.TabIndex = 4;
            this.przyciskTest.Text = "Test";
            this.przyciskTest.UseVisualStyleBackColor = true;
            this.przyciskTest.Click += new System.EventHandler(this.przyciskTest_Click);
            // 
            // etykietaStan
            // 
            this.etykietaStan.AutoSize = true;
            this.etykietaStan.Location = new System.Drawing.Point(20, 130);
            this.etykietaStan.Name = "etykietaStan";
            this.etykietaStan.Size = new System.Drawing.Size(90, 13);
            this.etykietaStan.TabIndex = 5;
            this.etykietaStan.Text = "";
            // 
            // stanPołączenia
            // 
            this.stanPołączenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stanPołączenia.Location = new System.Drawing.Point(130, 130);
            this.stanPołączenia.Name = "stanPołączenia";
            this.stanPołączenia.Size = new System.Drawing.Size(221, 60);
            this.stanPołączenia.TabIndex = 6;
            this.stanPołączenia.Text = "";
            // 
            // WybórPortu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stanPołączenia);
            this.Controls.Add(this.etykietaStan);
            this.Controls.Add(this.przyciskTest);
            this.Controls.Add(this.wybórPortu);
            this.Controls.Add(this.etykietaPort);
            this.Controls.Add(this.Nagłówek);
            this.Controls.Add(this.Tytuł);
            this.Name = "WybórPortu";
            this.Size = new System.Drawing.Size(365, 253);
            this.Load += new System.EventHandler(this.WybórPortu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
