/*
 * Runs a page-by-page wizard that collects motor and drive settings and writes them to the
 * inverter as a fixed sequence of parameter writes. The constructor stacks nine page controls,
 * each centred in one panel, with the first shown and the rest hidden. The Back and Next handlers
 * move between pages by their index in the panel's Controls collection. On index 7 the program
 * button builds the write list from the pages' public values, opens the device and runs the writes
 * on a worker thread behind a wait dialog. It then closes the device and shows the last page with
 * the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BD600_Communicator_Full
{
    public class QuickStart : Form
    {
        /// <summary>
        /// Only falownik and interfejs are kept in fields; napisy just supplies each page its
        /// texts, and tytułOkna becomes the window caption.
        /// </summary>
        public QuickStart(Falownik falownik, TekstyQS napisy, TekstyInterfejsu interfejs, String tytułOkna)
        {
            InitializeComponent();

            this.Text = tytułOkna;

            ProgramowanyFalownik = falownik;
            Interfejs = interfejs;

            przyciskCofnij.Text = Interfejs.PrzyciskCofnij;
            przyciskDalej.Text = Interfejs.PrzyciskDalej;
            przyciskZakończ.Text = Interfejs.PrzyciskProgramuj;
            przyciskAnuluj.Text = Interfejs.PrzyciskAnuluj;

            // The panel size is read after InitializeComponent, so it is the designer's 370 by
            // 260, and every page is centred against it.
            SzerokośćPanelu = panelGłówny.Width;
            WysokośćPanelu = panelGłówny.Height;

            SzybkiStart1 strona1 = new SzybkiStart1(napisy.Powitanie);

            Int32 SzerokośćKontrolki = strona1.Width;
            Int32 WysokośćKontrolki = strona1.Height;

            // Centring uses integer division: a 365 by 253 page in the 370 by 260 panel gives x =
            // 185 - 182 = 3 and y = 130 - 126 = 4.
            Int32 x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            Int32 y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            strona1.Location = new Point(x1, y1);
            // The order of the Add calls fixes each page's index in panelGłówny.Controls, from
            // this page at 0 to Zakończenie at 8, and IndeksStrony depends on it; adding any other
            // control to the panel would shift every index.
            panelGłówny.Controls.Add(strona1);

            ParametrySilnika = new SzybkiStart2_1ParametrySilnika(napisy.Silnik, falownik.MocFalownika);
            SzerokośćKontrolki = ParametrySilnika.Width;
            WysokośćKontrolki = ParametrySilnika.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            ParametrySilnika.Location = new Point(x1, y1);
            // Every page after the first starts hidden, so only the page at IndeksStrony is ever
            // visible.
            ParametrySilnika.Visible = false;
            panelGłówny.Controls.Add(ParametrySilnika);

            RodzajPracy = new SzybkiStart2_2RodzajPracy(napisy.Praca);
            SzerokośćKontrolki = RodzajPracy.Width;
            WysokośćKontrolki = RodzajPracy.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            RodzajPracy.Location = new Point(x1, y1);
            RodzajPracy.Visible = false;
            panelGłówny.Controls.Add(RodzajPracy);

            ŹródłoStartu = new SzybkiStart3ŹródłoStart(napisy.ŹródłoStartu);
            SzerokośćKontrolki = ŹródłoStartu.Width;
            WysokośćKontrolki = ŹródłoStartu.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            ŹródłoStartu.Location = new Point(x1, y1);
            ŹródłoStartu.Visible = false;
            panelGłówny.Controls.Add(ŹródłoStartu);

            ŹródłoCzęstotliwości = new SzybkiStart4ŹródłoCzęstotliwości(napisy.ŹródłoCzęstotliwości);
            SzerokośćKontrolki = ŹródłoCzęstotliwości.Width;
            WysokośćKontrolki = ŹródłoCzęstotliwości.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            ŹródłoCzęstotliwości.Location = new Point(x1, y1);
            ŹródłoCzęstotliwości.Visible = false;
            panelGłówny.Controls.Add(ŹródłoCzęstotliwości);

            Rampy = new SzybkiStart5Rampy(napisy.Rampy);
            SzerokośćKontrolki = Rampy.Width;
            WysokośćKontrolki = Rampy.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            Rampy.Location = new Point(x1, y1);
            Rampy.Visible = false;
            panelGłówny.Controls.Add(Rampy);

            Częstotliwości = new SzybkiStart6Częstotliwości(napisy.Częstotliwości);
            SzerokośćKontrolki = Częstotliwości.Width;
            WysokośćKontrolki = Częstotliwości.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            Częstotliwości.Location = new Point(x1, y1);
            Częstotliwości.Visible = false;
            panelGłówny.Controls.Add(Częstotliwości);

            Podsumowanie = new SzybkiStart7Podsumowanie(napisy.Podsumowanie);
            SzerokośćKontrolki = Podsumowanie.Width;
            WysokośćKontrolki = Podsumowanie.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            Podsumowanie.Location = new Point(x1, y1);
            Podsumowanie.Visible = false;
            panelGłówny.Controls.Add(Podsumowanie);

            Zakończenie = new SzybkiStart8Zakończenie(napisy.Powodzenie);
            SzerokośćKontrolki = Zakończenie.Width;
            WysokośćKontrolki = Zakończenie.Height;
            x1 = SzerokośćPanelu / 2 - SzerokośćKontrolki / 2;
            y1 = WysokośćPanelu / 2 - WysokośćKontrolki / 2;
            Zakończenie.Location = new Point(x1, y1);
            Zakończenie.Visible = false;
            panelGłówny.Controls.Add(Zakończenie);
        }

        /// <summary>
        /// Advances one page, but on page 1 only if the motor page reports its data valid;
        /// &amp;&amp; binds tighter than ||, so the test reads (page 1 and valid) or not page 1.
        /// </summary>
        private void przyciskDalej_Click(object sender, EventArgs e)
        {
            if (IndeksStrony == 1 && ParametrySilnika.SprawdzeniePoprawnościDanych() || IndeksStrony != 1)
            {
                // Count - 2 is index 7, the page before the last one; Next can reach it but never
                // index 8, which only the program button opens.
                if(IndeksStrony < (panelGłówny.Controls.Count - 2))
                {
                    panelGłówny.Controls[IndeksStrony].Visible = false;
                    IndeksStrony++;
                    panelGłówny.Controls[IndeksStrony].Visible = true;

                    przyciskCofnij.Enabled = true;
                }

                // Reaching index 7 turns Next off and the program button on, so programming is the
                // only way forward from there.
                if(IndeksStrony == (panelGłówny.Controls.Count - 2))
                {
                    przyciskCofnij.Enabled = true;
                    przyciskDalej.Enabled = false;
                    przyciskZakończ.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Steps back one page and disables Back at index 0; the program button is disabled every
        /// time, since leaving index 7 leaves the only page where it applies.
        /// </summary>
        private void przyciskCofnij_Click(object sender, EventArgs e)
        {
            if(IndeksStrony > 0)
            {
                panelGłówny.Controls[IndeksStrony].Visible = false;
                IndeksStrony--;
                panelGłówny.Controls[IndeksStrony].Visible = true;

                przyciskDalej.Enabled = true;
            }

            if(IndeksStrony == 0)
            {
                przyciskCofnij.Enabled = false;
            }

            przyciskZakończ.Enabled = false;
        }

        /// <summary>
        /// The frequency resolution is set on the inverter object before any write, and the list is
        /// built here on the UI thread, where the pages' values are read.
        /// </summary>
        private async void przyciskZakończ_Click(object sender, EventArgs e)
        {
            ProgramowanyFalownik.RozdzielczośćCzęstotliwości = (UInt32)Częstotliwości.RozdzielczośćCzęstotliwości;

            var listaTransmisji = UtworzenieListyTransmisji();
            Boolean poprawność = false;

            // If the device cannot be opened, no write is attempted and poprawność stays false, so
            // the last page still appears and reports failure.
            if (ProgramowanyFalownik.Otwórz())
            {
                //klikalne okno informacyjne
                OknoOczekiwania okno=new OknoOczekiwania(Interfejs.TekstOczekiwania, Interfejs.TytułOczekiwania);
                // ShowDialog is queued with BeginInvoke instead of being called directly, because
                // a modal dialog shown here would block this handler until it closed, and the
                // await below would not start.
                this.BeginInvoke((Action)(() =>
                {
                    okno.ShowDialog();                                
                }));
                //thread do uploadu
                await Task.Run(() =>
                {
                    // The writes run on a pool thread; the await resumes on the UI thread, where
                    // the wait window and the device are then closed.
                    poprawność=SzybkieProgramowanie(listaTransmisji);                    
                });
                okno.Close();                
                ProgramowanyFalownik.Zamknij();
            }

            // The last page receives the outcome before it is made visible.
            Zakończenie.Poprawność = poprawność;

            panelGłówny.Controls[IndeksStrony].Visible = false;
            IndeksStrony++;
            panelGłówny.Controls[IndeksStrony].Visible = true;

            // Back and program are switched off for good and the cancel button gets the finish
            // label, leaving it as the only control that closes the form; Next has been off since
            // index 7.
            przyciskCofnij.Enabled = false;
            przyciskZakończ.Enabled = false;
            przyciskAnuluj.Text = Interfejs.PrzyciskZakończ;
        }

        /// <summary>
        /// Writes the parameters in list order and stops at the first write that fails, showing its
        /// group, parameter, value and the device's Stan in a message box. It returns the result of
        /// the last write attempted: a full run gives true, a failure gives false, and an empty
        /// list gives false because the loop never runs.
        /// </summary>
        private Boolean SzybkieProgramowanie(List<Transmisja> listaTransmisji)
        {
            Boolean poprawność = false;

            for(Int32 i = 0; i < listaTransmisji.Count; i++)
            {
                Transmisja transmisja = listaTransmisji[i];
                poprawność = ProgramowanyFalownik.ZapisParametru(transmisja.NumerGrupy, transmisja.NumerParametru, transmisja.WpisywanaWartość);

                if(poprawność == false)
                {
                    MessageBox.Show("F" + transmisja.NumerGrupy.ToString() + ":" + transmisja.NumerParametru.ToString() + "\n" + transmisja.WpisywanaWartość + "\n" + ProgramowanyFalownik.Stan);
                    break;
                }
            }
            
            return poprawność;
        }

        /// <summary>
        /// Builds the 14 writes in the order they are sent: the frequency resolution (group 0,
        /// parameter 11) first, then the five motor values in group 2, then the mode, start,
        /// frequency-source, ramp and frequency-limit settings in group 0.
        /// </summary>
        private List<Transmisja> UtworzenieListyTransmisji()
        {
            List<Transmisja> listaTransmisji = new List<Transmisja>();

            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 11, WpisywanaWartość = Częstotliwości.RozdzielczośćCzęstotliwości.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 2, NumerParametru = 1, WpisywanaWartość = ParametrySilnika.Moc.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 2, NumerParametru = 4, WpisywanaWartość = ParametrySilnika.Napięcie.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 2, NumerParametru = 5, WpisywanaWartość = ParametrySilnika.Prąd.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 2, NumerParametru = 2, WpisywanaWartość = ParametrySilnika.Częstotliwość.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 2, NumerParametru = 3, WpisywanaWartość = ParametrySilnika.WirnikRotacja.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 0, WpisywanaWartość = RodzajPracy.WybranyTryb.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 1, WpisywanaWartość = ŹródłoStartu.WybranyStart.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 6, WpisywanaWartość = ŹródłoCzęstotliwości.WybraneŹródło.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 12, WpisywanaWartość = Rampy.RampaStart.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 13, WpisywanaWartość = Rampy.RampaStop.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 3, WpisywanaWartość = Częstotliwości.CzęstotliwośćMaksymalna.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 4, WpisywanaWartość = Częstotliwości.MaksymalnaCzęstotliwośćPracy.ToString() });
            listaTransmisji.Add(new Transmisja { NumerGrupy = 0, NumerParametru = 5, WpisywanaWartość = Częstotliwości.MinimalnaCzęstotliwośćPracy.ToString() });

            return listaTransmisji;
        }

        /// <summary>
        /// Closes the form; with the control box off, this button both cancels and, after its
        /// relabel, finishes.
        /// </summary>
        private void przyciskAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
        private Int32 SzerokośćPanelu;
        private Int32 WysokośćPanelu;
        /// <summary>
        /// Index of the visible page in panelGłówny.Controls; it starts at 0, the first page.
        /// </summary>
        private Int32 IndeksStrony;

        private SzybkiStart2_1ParametrySilnika ParametrySilnika;
        private SzybkiStart2_2RodzajPracy RodzajPracy;
        private SzybkiStart3ŹródłoStart ŹródłoStartu;
        private SzybkiStart4ŹródłoCzęstotliwości ŹródłoCzęstotliwości;
        private SzybkiStart5Rampy Rampy;
        private SzybkiStart6Częstotliwości Częstotliwości;
        private SzybkiStart7Podsumowanie Podsumowanie;
        private SzybkiStart8Zakończenie Zakończenie;
        /// <summary>
        /// Inverter object supplied by the caller; this form opens and closes it only around the
        /// writes in the program handler.
        /// </summary>
        private Falownik ProgramowanyFalownik;
        private TekstyInterfejsu Interfejs;

        private IContainer components = null;
        private Button przyciskZakończ;
        private Button przyciskCofnij;
        private Button przyciskDalej;
        private Panel panelGłówny;
        private Button przyciskAnuluj;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the program and back buttons start disabled and the control box is off,
        /// which the navigation handlers depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickStart));
            this.przyciskZakończ = new System.Windows.Forms.Button();
            this.przyciskCofnij = new System.Windows.Forms.Button();
            this.przyciskDalej = new System.Windows.Forms.Button();
            this.panelGłówny = new System.Windows.Forms.Panel();
            this.przyciskAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // przyciskZakończ
            // 
            this.przyciskZakończ.Enabled = false;
            this.przyciskZakończ.Location = new System.Drawing.Point(226, 278);
            this.przyciskZakończ.Name = "przyciskZakończ";
            this.przyciskZakończ.Size = new System.Drawing.Size(75, 23);
            this.przyciskZakończ.TabIndex = 0;
            this.przyciskZakończ.Text = "Programuj";
            this.przyciskZakończ.UseVisualStyleBackColor = true;
            this.przyciskZakończ.Click += new System.EventHandler(this.przyciskZakończ_Click);
            // 
            // przyciskCofnij
            // 
            this.przyciskCofnij.Enabled = false;
            this.przyciskCofnij.Location = new System.Drawing.Point(12, 278);
            this.przyciskCofnij.Name = "przyciskCofnij";
            this.przyciskCofnij.Size = new System.Drawing.Size(75, 23);
            this.przyciskCofnij.TabIndex = 1;
            this.przyciskCofnij.Text = "Cofnij";
            this.przyciskCofnij.UseVisualStyleBackColor = true;
            this.przyciskCofnij.Click += new System.EventHandler(this.przyciskCofnij_Click);
            // 
            // przyciskDalej
            // 
            this.przyciskDalej.Location = new System.Drawing.Point(93, 278);
            this.przyciskDalej.Name = "przyciskDalej";
            this.przyciskDalej.Size = new System.Drawing.Size(75, 23);
            this.przyciskDalej.TabIndex = 2;
            this.przyciskDalej.Text = "Dalej";
            this.przyciskDalej.UseVisualStyleBackColor = true;
            this.przyciskDalej.Click += new System.EventHandler(this.przyciskDalej_Click);
            // 
            // panelGłówny
            // 
            this.panelGłówny.Location = new System.Drawing.Point(12, 12);
            this.panelGłówny.Name = "panelGłówny";
            this.panelGłówny.Size = new System.Drawing.Size(370, 260);
            this.panelGłówny.TabIndex = 4;
            // 
            // przyciskAnuluj
            // 
            this.przyciskAnuluj.Location = new System.Drawing.Point(307, 278);
            this.przyciskAnuluj.Name = "przyciskAnuluj";
            this.przyciskAnuluj.Size = new System.Drawing.Size(75, 23);
            this.przyciskAnuluj.TabIndex = 5;
            this.przyciskAnuluj.Text = "Anuluj";
            this.przyciskAnuluj.UseVisualStyleBackColor = true;
            this.przyciskAnuluj.Click += new System.EventHandler(this.przyciskAnuluj_Click);
            // 
            // QuickStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 313);
            this.ControlBox = false;
            this.Controls.Add(this.przyciskAnuluj);
            this.Controls.Add(this.panelGłówny);
            this.Controls.Add(this.przyciskDalej);
            this.Controls.Add(this.przyciskCofnij);
            this.Controls.Add(this.przyciskZakończ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuickStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QuickStart";
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// One parameter write: the group and parameter number address the setting, and the value is
    /// carried as the text the page produced.
    /// </summary>
    public class Transmisja
    {
        public Int32 NumerGrupy { get; set; }
        public Int32 NumerParametru { get; set; }
        public String WpisywanaWartość { get; set; }
    }
}
