using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BD600_Communicator_Full
{
    public partial class Form1 : Form
    {
        //==========OBSŁUGA ZDARZEŃ=============================

        /// <summary>
        /// Values of the shown group per row (0-74); null where the row has no such value. The
        /// highlight compares them with the reference column chosen by PodświetlenieFabryczne.
        /// </summary>
        double?[] WartościAktualne = new double?[75];
        double?[] WartościFabryczne = new double?[75];
        double?[] WartościZapisane = new double?[75];
        /// <summary>Names of the shown group, index = parameter number (group 7 starts with "---").</summary>
        List<string> NazwyGrupy = new List<string>();

        private void NowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NowyFalownik();
        }

        private void edycjaMenuItem_Click(object sender, EventArgs e)
        {
            EdytujFalownik();
        }

        private void ZaładujFalownikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OtwórzFalownik();
        }

        private void ZapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZapiszFalownik();
        }

        private void ZapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZapiszJakoFalownik();
        }

        /// <summary>The export writes into the inverter's file, so a file without a path is saved first.</summary>
        private async void Eksport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(ŚcieżkaPliku) && !ZapiszFalownik())
                return;
            await Eksport();
        }

        /// <summary>A port entry of the menu: it becomes the chosen port, also of the current inverter.</summary>
        private void ObsługaWyboruPortu(object sender, EventArgs e)
        {
            ToolStripMenuItem wybrany = (ToolStripMenuItem)sender;
            foreach (ToolStripMenuItem port in portMenuItem.DropDownItems)
                port.Checked = port == wybrany;
            WybranyPort = wybrany.Text;
            ŚrodkowanieEtykiety(portLabel, WybranyPort);
            // A new falka on the chosen port; UstawienieFalownika also goes offline.
            if (falka != null)
                UstawienieFalownika();
        }

        /// <summary>
        /// Online / Offline. Going online needs an inverter whose port opens; the port is closed
        /// again at once, every read and write opens it for itself.
        /// </summary>
        private void WłączanieWyłączaniePołączenia(object sender, EventArgs e)
        {
            if (sender == komunikacjaONItem)
            {
                if (falka == null)
                {
                    MessageBox.Show(Napisy.Powiadomienia.BrakFalownika, Napisy.Powiadomienia.TytułBłędu, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!falka.Otwórz())
                {
                    DopisanieDoLogu(" --- " + falka.Stan);
                    MessageBox.Show(falka.Stan, Napisy.Powiadomienia.TytułBłędu, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                falka.Zamknij();
                JestKomunikacja = true;
                labelOnOff.BackColor = Color.Green;
                labelOnOff.Text = "ONLINE";
            }
            else
            {
                JestKomunikacja = false;
                labelOnOff.BackColor = Color.Red;
                labelOnOff.Text = "OFFLINE";
            }
            komunikacjaONItem.Checked = JestKomunikacja;
            komunikacjaOFFItem.Checked = !JestKomunikacja;
            eksportFabr.Enabled = JestKomunikacja;
            podstawowaKonfiguracjaToolStripMenuItem.Enabled = JestKomunikacja;
            for (int i = 0; i < 75; i++)
                Kontrolka<Button>("guzik", i).Enabled = JestKomunikacja;
        }

        /// <summary>
        /// Shows the group chosen in wybórGrupy ("F15" = group 15): names, current values read
        /// from the inverter when online, factory values and the values saved in the inverter's
        /// file when it holds an export. Row k is parameter k.
        /// </summary>
        private async Task WyświetlenieGrupy()
        {
            string grupa = wybórGrupy.Text;
            int numerGrupy = int.Parse(grupa.Substring(1));
            Falownik falownik = falka;
            bool online = JestKomunikacja;
            string ścieżka = ŚcieżkaPliku;
            List<string> nazwy = new List<string>();
            List<double> aktualne = new List<double>();
            List<bool> dostępy = new List<bool>();
            List<string> fabryczne = new List<string>();
            List<string> zapisane = new List<string>();
            List<string> stany = new List<string>();

            // Off the UI thread, so that the wait window stays alive.
            await Task.Run(() =>
            {
                nazwy = falownik.ZwróćNazwyGrupyParametrów(numerGrupy);
                if (online)
                {
                    if (falownik.Otwórz())
                    {
                        List<string> nazwyOdczytu = new List<string>();
                        falownik.OdczytGrupy(numerGrupy, ref nazwyOdczytu, ref aktualne, ref dostępy);
                        stany.Add(falownik.Stan);
                        falownik.Zamknij();
                    }
                    else
                        stany.Add(falownik.Stan);
                }
                if (!falownik.OdczytGrupyWartościFabrycznychXML(ref fabryczne, grupa, falownik.PlikFabryczny))
                    stany.Add(falownik.Stan);
                if (ścieżka != "" && falownik.SprawdzeniePlikuEksportuXML(ścieżka) == 1)
                    falownik.OdczytGrupyWartościFabrycznychXML(ref zapisane, grupa, ścieżka);
            });
            foreach (string stan in stany)
                DopisanieDoLogu(" --- " + stan);

            // The XML lists have no "---" row of group 7.
            int przesunięcieXML = numerGrupy == 7 ? 1 : 0;
            NazwyGrupy = nazwy;
            for (int i = 0; i < 75; i++)
            {
                bool widoczny = i < nazwy.Count && nazwy[i] != "---";
                WartościAktualne[i] = widoczny && i < aktualne.Count ? aktualne[i] : (double?)null;
                WartościFabryczne[i] = widoczny ? WartośćZListy(fabryczne, i - przesunięcieXML) : null;
                WartościZapisane[i] = widoczny ? WartośćZListy(zapisane, i - przesunięcieXML) : null;

                Label etykieta = Kontrolka<Label>("etykieta", i);
                Label wartość = Kontrolka<Label>("wartość", i);
                Label fabr = Kontrolka<Label>("fabr", i);
                Label eksp = Kontrolka<Label>("eksp", i);
                Button guzik = Kontrolka<Button>("guzik", i);
                etykieta.Visible = widoczny;
                wartość.Visible = widoczny;
                fabr.Visible = widoczny;
                eksp.Visible = widoczny;
                guzik.Visible = widoczny && CzyZapisywalny(numerGrupy, i);
                guzik.Enabled = JestKomunikacja;
                if (!widoczny)
                    continue;

                // The label is narrow: the full name only when it fits, else the code and a tooltip.
                string pełnaNazwa = nazwy[i] + ":";
                if (TextRenderer.MeasureText(pełnaNazwa, etykieta.Font).Width <= wartość.Left - etykieta.Left)
                {
                    etykieta.Text = pełnaNazwa;
                    toolTip.SetToolTip(etykieta, null);
                }
                else
                {
                    etykieta.Text = nazwy[i].Split(' ')[0] + ":";
                    toolTip.SetToolTip(etykieta, nazwy[i]);
                }
                wartość.Text = TekstWartości(WartościAktualne[i]);
                fabr.Text = TekstWartości(WartościFabryczne[i]);
                eksp.Text = TekstWartości(WartościZapisane[i]);
            }
            panel1.Visible = nazwy.Count > 0;
            panel2.Visible = nazwy.Count > 15;
            panel3.Visible = nazwy.Count > 30;
            panel4.Visible = nazwy.Count > 45;
            panel5.Visible = nazwy.Count > 60;
            PodświetlenieRóżnic();
            // Mono leaves no control focused when the wait window closes, so the wheel would
            // reach nothing; the focus goes back to the group list after that.
            BeginInvoke(new Action(() => { ActiveControl = null; wybórGrupy.Focus(); }));
        }

        /// <summary>
        /// Zmień on a row: asks the new value of that row's parameter, writes it and shows the
        /// group again; a refused value is shown with the inverter's message.
        /// </summary>
        private void ObsługaGuzikówZadających(object sender, EventArgs e)
        {
            int numerParametru = int.Parse(((Button)sender).Name.Replace("guzik", ""));
            int numerGrupy = int.Parse(wybórGrupy.Text.Substring(1));
            string kod = NazwyGrupy[numerParametru].Split(' ')[0];

            // InputBox gives "" when cancelled.
            string nowaWartość = Interaction.InputBox(Napisy.Powiadomienia.NowaWartośćParametru + NazwyGrupy[numerParametru] + ":",
                Napisy.Powiadomienia.NowaWartośćParametruTytuł, Kontrolka<Label>("wartość", numerParametru).Text);
            if (nowaWartość == "")
                return;

            bool zapisano = falka.Otwórz() && falka.ZapisParametru(numerGrupy, numerParametru, nowaWartość);
            string stan = falka.Stan;
            falka.Zamknij();
            if (zapisano)
            {
                DopisanieDoLogu(" --- " + kod + ": " + Napisy.PoleLogu.ZapisanoWartość + nowaWartość);
                guzikOdśwież_Click(guzikOdśwież, EventArgs.Empty);
            }
            else
            {
                DopisanieDoLogu(" --- " + kod + ": " + stan);
                MessageBox.Show(stan, kod, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Clicking the Fabryczne header: the rows are compared with the factory values.</summary>
        private void PodświetlenieFabrycznych(object sender, EventArgs e)
        {
            PodświetlenieFabryczne = true;
            PodświetlenieRóżnic();
        }

        /// <summary>Clicking the Zapisane header: the rows are compared with the saved values.</summary>
        private void PodświetlenieZapisanych(object sender, EventArgs e)
        {
            PodświetlenieFabryczne = false;
            PodświetlenieRóżnic();
        }

        /// <summary>
        /// One wheel click moves the group choice by one; the combo's own scrolling is suppressed.
        /// Mono hands plain MouseEventArgs and its ComboBox has already moved the choice by one.
        /// </summary>
        private void WybórGrupy_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs zdarzenie = e as HandledMouseEventArgs;
            if (zdarzenie == null)
                return;
            zdarzenie.Handled = true;
            if (e.Delta < 0 && wybórGrupy.SelectedIndex < wybórGrupy.Items.Count - 1)
                wybórGrupy.SelectedIndex++;
            else if (e.Delta > 0 && wybórGrupy.SelectedIndex > 0)
                wybórGrupy.SelectedIndex--;
        }

        /// <summary>Sets the text of a header label and centres it in its panel.</summary>
        private void ŚrodkowanieEtykiety(Label etykieta, string tekst)
        {
            etykieta.Text = tekst;
            etykieta.Left = (etykieta.Parent.ClientSize.Width - etykieta.PreferredWidth) / 2;
        }

        private void etykietaŚcieżka_TextChanged(object sender, EventArgs e)
        {
            tooltipŚcieżki.SetToolTip(etykietaŚcieżka, etykietaŚcieżka.Text);
        }

        /// <summary>The read-only description shows no selection.</summary>
        private void poleTreściOpisu_SelectionChanged(object sender, EventArgs e)
        {
            if (poleTreściOpisu.SelectionLength > 0)
                poleTreściOpisu.SelectionLength = 0;
        }

        /// <summary>Shows the manual (Instrukcja.txt beside the exe); a failure goes to the log.</summary>
        private void instrukcjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string tekst = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instrukcja.txt"));
                using (Form okno = new Form())
                {
                    okno.Text = Napisy.Interfejs.Instrukcja;
                    okno.ClientSize = new Size(640, 480);
                    okno.StartPosition = FormStartPosition.CenterParent;
                    okno.ShowIcon = false;
                    okno.ShowInTaskbar = false;
                    okno.Controls.Add(new RichTextBox { ReadOnly = true, Dock = DockStyle.Fill, Text = tekst });
                    okno.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                DopisanieDoLogu(Napisy.PoleLogu.BłądInstrukcji + ex.Message);
            }
        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Napisy.Powiadomienia.OProgramie + Wersja, Napisy.Interfejs.About, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void podstawowaKonfiguracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new QuickStart(falka, Napisy.QS, Napisy.Interfejs, Napisy.Interfejs.SzybkieProgramowanie).ShowDialog(this);
        }

        private void importMenuItem_Click(object sender, EventArgs e)
        {
            new OknoImportu(Napisy.Stany, Napisy.Parametry, new TekstyKreatoraImportu(WybranyJęzyk.ToUpper())).ShowDialog(this);
        }

        /// <summary>
        /// The same save and export questions as NowyFalownik. The export runs after the closing
        /// is cancelled; the window is closed again when it and its wait window are done.
        /// </summary>
        private async void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool czyPytaćOEksport = true;
            if (falka != null && !FalownikJestZapisany)
            {
                if (MessageBox.Show(Napisy.Powiadomienia.NieZapisanoFalownika, Napisy.Powiadomienia.NieZapisanoFalownikaTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    czyPytaćOEksport = ZapiszFalownik();
                else
                    czyPytaćOEksport = false;
            }
            if (falka != null && !FalownikJestWyeksportowany && JestKomunikacja && czyPytaćOEksport)
            {
                if (MessageBox.Show(Napisy.Powiadomienia.PytanieEksport, Napisy.Powiadomienia.PytanieEksportTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Task eksport = Eksport();
                    // Application.Run ends only on a closing issued from its own loop: wait until the
                    // export and the modal loop of its wait window are over.
                    Form oknoEksportu = null;
                    while (!eksport.IsCompleted || oknoEksportu?.Modal == true)
                    {
                        oknoEksportu = oknoEksportu ?? Application.OpenForms.OfType<OknoOczekiwania>().FirstOrDefault();
                        await Task.Delay(10);
                    }
                    // Asked once: the window closes even when the export failed.
                    FalownikJestWyeksportowany = true;
                    Close();
                }
            }
        }

        //==========METODY POMOCNICZE=============================

        /// <summary>A control of the rows by its name and row number, e.g. ("guzik", 3).</summary>
        private T Kontrolka<T>(string nazwa, int wiersz) where T : Control
        {
            return Controls.Find(nazwa + wiersz.ToString(), true).FirstOrDefault() as T;
        }

        /// <summary>Whether parameter k of the group can be written (its address as BD600ZapisParametru builds it).</summary>
        private bool CzyZapisywalny(int numerGrupy, int numerParametru)
        {
            string adres = (numerGrupy == 15 ? "A0" : "F" + numerGrupy.ToString("X")) + numerParametru.ToString("X2");
            int indeks = falka.AdresyParametrów.IndexOf(adres);
            return indeks >= 0 && falka.DostępnośćParametrów[indeks] != "BRAK";
        }

        /// <summary>Value k of a list read from an XML file (invariant numbers), or null.</summary>
        private static double? WartośćZListy(List<string> lista, int k)
        {
            if (k < 0 || k >= lista.Count)
                return null;
            return double.Parse(lista[k], CultureInfo.InvariantCulture);
        }

        private static string TekstWartości(double? wartość)
        {
            return wartość.HasValue ? wartość.Value.ToString("0.###") : "";
        }

        /// <summary>
        /// Every value that differs from its row's reference value (factory or saved, as
        /// PodświetlenieFabryczne says) is highlighted; the reference header is yellow.
        /// </summary>
        private void PodświetlenieRóżnic()
        {
            Color fabryczne = PodświetlenieFabryczne ? Color.Yellow : SystemColors.ControlLightLight;
            Color zapisane = PodświetlenieFabryczne ? SystemColors.ControlLightLight : Color.Yellow;
            panelFabryczne1.BackColor = panelFabryczne2.BackColor = panelFabryczne3.BackColor = panelFabryczne4.BackColor = panelFabryczne5.BackColor = fabryczne;
            panelZapisane1.BackColor = panelZapisane2.BackColor = panelZapisane3.BackColor = panelZapisane4.BackColor = panelZapisane5.BackColor = zapisane;

            for (int i = 0; i < 75; i++)
            {
                double? wzorzec = PodświetlenieFabryczne ? WartościFabryczne[i] : WartościZapisane[i];
                Podświetlenie(Kontrolka<Label>("wartość", i), WartościAktualne[i], wzorzec);
                Podświetlenie(Kontrolka<Label>("fabr", i), WartościFabryczne[i], wzorzec);
                Podświetlenie(Kontrolka<Label>("eksp", i), WartościZapisane[i], wzorzec);
            }
        }

        private static void Podświetlenie(Label etykieta, double? wartość, double? wzorzec)
        {
            bool różna = wartość.HasValue && wzorzec.HasValue && Math.Abs(wartość.Value - wzorzec.Value) > 1e-9;
            etykieta.BackColor = różna ? Color.Yellow : SystemColors.Control;
        }

        /// <summary>Adds a line with a time stamp to the log and keeps it in view.</summary>
        private void DopisanieDoLogu(string tekst)
        {
            poleLogu.AppendText(DateTime.Now.ToString() + tekst + "\n");
            poleLogu.SelectionStart = poleLogu.Text.Length;
            poleLogu.ScrollToCaret();
        }
    }
}
