using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BD600_Communicator_Full.Testy
{
    /// <summary>
    /// The main window's jobs, through Form1 built as Program builds it. Dialogs, file dialogs
    /// (Mono's DialogForm) and message boxes are answered by Okna.
    /// </summary>
    public class Form1Testy
    {
        /// <summary>
        /// The Polish text set that the window's captions and messages are compared with. Okna also
        /// uses it to find buttons and the input box by caption.
        /// </summary>
        private static readonly Napisy Teksty = new Napisy("PL");

        /// <summary>Answers every window the handlers open and keeps the message box texts.</summary>
        private sealed class Okna : IDisposable
        {
            /// <summary>
            /// Texts of every message box and of every other unknown window, in the order they
            /// appeared.
            /// </summary>
            public readonly List<string> Komunikaty = new List<string>();
            /// <summary>
            /// Titles of the inverter dialogs and of the other windows that Odpowiedz closes.
            /// </summary>
            public readonly List<string> Tytuły = new List<string>();
            /// <summary>Fills the UtworzenieFalownika dialog before OK.</summary>
            public Action<UtworzenieFalownika> Falownik = u => Pole<TextBox>(u, "poleOpisu").Text = "Pompa";
            /// <summary>The answer of a file dialog.</summary>
            public string Plik;
            /// <summary>The answer of the parameter input box.</summary>
            public string Wpis;
            /// <summary>The answer of every Yes/No question.</summary>
            public string Pytanie = "No";
            /// <summary>
            /// Holds the last inverter dialog, so that it can be refilled and confirmed again after
            /// a message box refuses its OK.
            /// </summary>
            private UtworzenieFalownika dialog;
            private readonly IDisposable zegar;

            public Okna()
            {
                // Odpowiedz is called for each window that opens until Dispose stops it.
                zegar = Ui.OdpowiadajNaOkna(Odpowiedz);
            }

            private bool Odpowiedz(Form okno)
            {
                // The waiting window and the main window are left to the code under test.
                // Returning false tells Ui this window was not handled.
                if (okno is OknoOczekiwania || okno is Form1)
                    return false;
                // The dialog's title is recorded, then the current filler runs and OK is pressed.
                // The dialog runs its own checks on OK.
                if (okno is UtworzenieFalownika u)
                {
                    Tytuły.Add(u.Text);
                    dialog = u;
                    Falownik(u);
                    Kliknij(u, Teksty.OknoFalownika.PrzyciskOK);
                }
                else if (okno.GetType().Name == "DialogForm")
                {
                    // The file name box is the editable plain ComboBox.
                    Ui.Kontrolki<ComboBox>(okno).Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Plik;
                    // The Save As dialog's button reads Save and the open dialog's button reads
                    // Open, so the title decides which one is pressed.
                    Kliknij(okno, okno.Text == "Save As" ? "Save" : "Open");
                }
                else if (okno.Text == Teksty.Powiadomienia.NowaWartośćParametruTytuł)
                {
                    // The parameter input box is recognised by its title and has exactly one
                    // TextBox, which gets Wpis, for example "47,5".
                    Ui.Kontrolki<TextBox>(okno).Single().Text = Wpis;
                    Kliknij(okno, "OK");
                }
                else if (okno.GetType().Name == "MessageBoxForm")
                {
                    // The text is stored before any click, so a test can check it even though the
                    // box closes later.
                    Komunikaty.Add(Ui.TekstOkna(okno));
                    // A box with a Yes button gets the Pytanie answer and any other box gets OK,
                    // so Pytanie must hold a button caption such as Yes or No.
                    Kliknij(okno, Ui.Kontrolki<Button>(okno).Any(b => b.Text == "Yes") ? Pytanie : "OK");
                    // A refused inverter dialog is filled and confirmed again.
                    if (dialog != null && dialog.Visible)
                    {
                        Falownik(dialog);
                        Kliknij(dialog, Teksty.OknoFalownika.PrzyciskOK);
                    }
                }
                else
                {
                    Tytuły.Add(okno.Text);
                    Komunikaty.Add(string.Join("\n", Ui.Kontrolki<RichTextBox>(okno).Select(r => r.Text)));
                    // Any other window is recorded by its title and RichTextBox texts, then
                    // closed.
                    okno.Close();
                }
                return true;
            }

            /// <summary>Clicks later, so that a window the click opens is not opened inside the timer.</summary>
            private static void Kliknij(Form okno, string tekst)
            {
                // First throws when no button has that caption, which fails the test at once.
                Button przycisk = Ui.Kontrolki<Button>(okno).First(b => b.Text == tekst);
                // BeginInvoke posts the click to the window's message queue, so it runs after
                // Odpowiedz has returned.
                okno.BeginInvoke(new Action(() => przycisk.PerformClick()));
            }

            public void Dispose()
            {
                // Stops the answering that the constructor started.
                zegar.Dispose();
            }
        }

        private static T Pole<T>(object obiekt, string nazwa)
        {
            // Reads a private member by name through Ui.Prywatne and casts it, so a wrong type
            // throws InvalidCastException.
            return (T)Ui.Prywatne(obiekt, nazwa);
        }

        private static void Menu(Form1 okno, string obsługa)
        {
            // Calls a private handler by name, with the window as sender and empty event
            // arguments.
            Ui.Wywołaj(okno, obsługa, okno, EventArgs.Empty);
        }

        private static string Plik(string nazwa)
        {
            // The file names are fixed and live in the temp folder. Any old file is deleted first,
            // which does nothing if it is missing, so waiting on File.Exists only sees a new
            // write.
            string ścieżka = Path.Combine(Path.GetTempPath(), "form1testy-" + nazwa + ".eksp");
            File.Delete(ścieżka);
            return ścieżka;
        }

        /// <summary>The window with a new inverter (address 1, the stand-in's port when given), optionally online.</summary>
        private static Form1 Okno(Okna okna, string port = null, bool online = false)
        {
            Form1 okno = new Form1();
            okno.Show();
            // The new-inverter command opens UtworzenieFalownika, which Okna fills and confirms.
            Menu(okno, "NowyToolStripMenuItem_Click");
            if (port != null)
                Pole<ToolStripMenuItem>(okno, "portMenuItem").DropDownItems.Cast<ToolStripItem>().Single(p => p.Text == port).PerformClick();
            // Going online needs the port chosen first. Without a port, PortIOnlineOffline expects
            // only the BrakPortu message.
            if (online)
                Pole<ToolStripMenuItem>(okno, "komunikacjaONItem").PerformClick();
            return okno;
        }

        /// <summary>Chooses a group and waits until its rows show.</summary>
        private static void Grupa(Form1 okno, string grupa, Func<bool> gotowe)
        {
            // Setting the selection starts the group read. Ui.Pompuj waits until gotowe holds and
            // no OknoOczekiwania is open, so the read has finished.
            Pole<ComboBox>(okno, "wybórGrupy").SelectedItem = grupa;
            Ui.Pompuj(() => gotowe() && !Application.OpenForms.OfType<OknoOczekiwania>().Any());
        }

        private static string Tekst(Form1 okno, string nazwa)
        {
            return Pole<Label>(okno, nazwa).Text;
        }

        /// <summary>F00.03 set to 42 on the stand-in before the window reads it.</summary>
        private static void Zapis4200(StandIn s)
        {
            // A separate Falownik on the same port writes 42 to F00.03 and closes again before any
            // window uses that port.
            Falownik f = Ui.NowyFalownik(s.Port, 1);
            // The && skips the write if Otwórz fails, and Stan then explains whichever step
            // failed.
            Assert.True(f.Otwórz() && f.ZapisParametru(0, 3, "42"), f.Stan);
            f.Zamknij();
        }

        [Fact]
        public void NowyDefiniujeFalownikOffline()
        {
            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                {
                    // The filler sets address 7, supply index 0 (one phase, 230 V) and a
                    // description. The power stays the first one-phase entry that the supply
                    // change selected.
                    okna.Falownik = u =>
                    {
                        Pole<TextBox>(u, "poleAdres").Text = "7";
                        Pole<ComboBox>(u, "wybórZasilania").SelectedIndex = 0;
                        Pole<TextBox>(u, "poleOpisu").Text = "Pompa obiegowa";
                    };
                    using (Form1 okno = Okno(okna))
                    {
                        // Single shows the dialog opened once, so its OK was accepted on the first
                        // try.
                        Assert.Equal(Teksty.OknoFalownika.Tytuł, okna.Tytuły.Single());
                        Assert.Equal("7", Tekst(okno, "adresLabel"));
                        Assert.Equal("1", Tekst(okno, "fazyLabel"));
                        Assert.Equal("230V", Tekst(okno, "napięcieLabel"));
                        Assert.Equal(BD600defs.MoceBD600.Jednofazowe[0] + "kW", Tekst(okno, "mocLabel"));
                        // No port was chosen, so the window stays OFFLINE.
                        Assert.Equal("OFFLINE", Tekst(okno, "labelOnOff"));
                        Assert.Equal("Pompa obiegowa", Pole<RichTextBox>(okno, "poleTreściOpisu").Text);
                    }
                }
            });
        }

        [Fact]
        public void NowyOdrzucaBłędnyAdres()
        {
            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                {
                    // The first fill gives "300", which is beyond a byte, so OK shows BłędnyAdres.
                    // Okna then refills the dialog, which is still visible, this time with "2".
                    int próba = 0;
                    okna.Falownik = u =>
                    {
                        Pole<TextBox>(u, "poleAdres").Text = próba++ == 0 ? "300" : "2";
                        Pole<TextBox>(u, "poleOpisu").Text = "Pompa";
                    };
                    using (Form1 okno = Okno(okna))
                    {
                        // Exactly one message shows that the second try passed.
                        Assert.Equal(new[] { Teksty.OknoFalownika.BłędnyAdres }, okna.Komunikaty);
                        Assert.Equal("2", Tekst(okno, "adresLabel"));
                    }
                }
            });
        }

        [Fact]
        public void EdycjaZmieniaFalownik()
        {
            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                using (Form1 okno = Okno(okna))
                {
                    // prefill is read before any change, which proves the edit dialog opens with
                    // address 1 and the description "Pompa" from the default filler.
                    string prefill = null;
                    okna.Falownik = u =>
                    {
                        prefill = Pole<TextBox>(u, "poleAdres").Text + " " + Pole<TextBox>(u, "poleOpisu").Text;
                        Pole<ComboBox>(u, "wybórPrędkości").SelectedItem = 19200;
                        // Index 1 of the parity list is Even.
                        Pole<ComboBox>(u, "wybórParzystości").SelectedIndex = 1;
                    };
                    Menu(okno, "edycjaMenuItem_Click");
                    Assert.Equal("1 Pompa", prefill);
                    // The labels show the new rate and the parity as its Parity enum name.
                    Assert.Equal("19200", Tekst(okno, "baudLabel"));
                    Assert.Equal("Even", Tekst(okno, "parzystośćLabel"));
                }
            });
        }

        [Fact]
        public void ZapiszIZapiszJakoPiszPlikIŚcieżkę()
        {
            string a = Plik("a"), b = Plik("b");
            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                using (Form1 okno = Okno(okna))
                {
                    okna.Plik = a;
                    // Saving before any path is known goes through the file dialog, which is
                    // answered with a. Pompuj waits until the file exists before the label is
                    // checked.
                    Menu(okno, "ZapiszToolStripMenuItem_Click");
                    Ui.Pompuj(() => File.Exists(a));
                    Label ścieżka = Pole<Label>(okno, "etykietaŚcieżka");
                    Assert.Equal(a, ścieżka.Text);
                    // The full path is shown both as the label's text and as its tooltip.
                    Assert.Equal(a, Pole<ToolTip>(okno, "tooltipŚcieżki").GetToolTip(ścieżka));
                    Assert.Contains("<Opis>Pompa</Opis>", File.ReadAllText(a));

                    okna.Plik = b;
                    // Save As asks for a file again, and the answer b replaces the path in both
                    // places.
                    Menu(okno, "ZapiszJakoToolStripMenuItem_Click");
                    Ui.Pompuj(() => File.Exists(b));
                    Assert.Equal(b, ścieżka.Text);
                    Assert.Equal(b, Pole<ToolTip>(okno, "tooltipŚcieżki").GetToolTip(ścieżka));
                }
            });
        }

        [Fact]
        public void OtwórzWczytujePlikiIOdrzucaZmieniony()
        {
            string bez = Plik("bez"), eksport = Plik("eksport"), zmieniony = Plik("zmieniony");
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.UtworzenieZapisFalownikaXML(bez) && f.UtworzenieZapisFalownikaXML(eksport), f.Stan);
                Assert.True(f.Otwórz() && f.EksportNastawFalownikaXML(eksport), f.Stan);
                f.Zamknij();
            }
            // bez is rewritten to address 5, so that loading it shows in adresLabel.
            File.WriteAllText(bez, File.ReadAllText(bez).Replace("<Adres>1<", "<Adres>5<"));
            // zmieniony is the export with F00.03 changed from 50 to 49. The NotEqual check that
            // follows proves the replacement text was actually found.
            File.WriteAllText(zmieniony, File.ReadAllText(eksport).Replace("Adres=\"F003\" Wartość=\"50\"", "Adres=\"F003\" Wartość=\"49\""));
            Assert.NotEqual(File.ReadAllText(eksport), File.ReadAllText(zmieniony));

            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                using (Form1 okno = new Form1())
                {
                    okno.Show();
                    okna.Plik = bez;
                    // A file without an export loads with address 5 and no message.
                    Menu(okno, "ZaładujFalownikToolStripMenuItem_Click");
                    Assert.Equal("5", Tekst(okno, "adresLabel"));
                    Assert.Equal(bez, Tekst(okno, "etykietaŚcieżka"));
                    Assert.Empty(okna.Komunikaty);

                    okna.Plik = eksport;
                    Menu(okno, "ZaładujFalownikToolStripMenuItem_Click");
                    // An unchanged export loads with exactly the EksportNiezmieniony message and
                    // address 1.
                    Assert.Equal(new[] { Teksty.Stany.EksportNiezmieniony }, okna.Komunikaty);
                    Assert.Equal("1", Tekst(okno, "adresLabel"));

                    okna.Plik = zmieniony;
                    Menu(okno, "ZaładujFalownikToolStripMenuItem_Click");
                    Assert.Contains(Teksty.PoleLogu.BłądImportuPliku + zmieniony + " --- " + Teksty.Stany.EksportZmieniony,
                        Pole<RichTextBox>(okno, "poleLogu").Text);
                    // A changed export is refused: the log and the message box name the file, the
                    // address label shows ".", and falka becomes null.
                    Assert.StartsWith(Teksty.PoleLogu.BłądImportuPliku + zmieniony, okna.Komunikaty.Last());
                    Assert.Equal(".", Tekst(okno, "adresLabel"));
                    Assert.Null(Ui.Prywatne(okno, "falka"));
                }
            });

            // Online and not exported: the export answered Yes ends before the file dialog opens,
            // so the file it wrote opens as an unchanged export.
            string otwarty = Plik("otwarty");
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna, s.Port, true))
                    {
                        okna.Plik = otwarty;
                        okna.Pytanie = "Yes";
                        // A file dialog left open behind the export's windows is closed after 30 s.
                        var stoper = new Timer { Interval = 30000 };
                        stoper.Tick += (o, e) =>
                        {
                            stoper.Stop();
                            // Closing every DialogForm lets the handler return, so a stuck file
                            // dialog ends in failed assertions instead of a hang.
                            Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList().ForEach(f => f.Close());
                        };
                        stoper.Start();
                        Menu(okno, "ZaładujFalownikToolStripMenuItem_Click");
                        Ui.Pompuj(() => okna.Komunikaty.Contains(Teksty.Stany.EksportNiezmieniony), 30000);
                        stoper.Dispose();
                        // The message before the last must be the export's completion naming
                        // otwarty, which proves the export wrote that file before it was opened.
                        Assert.Contains(Teksty.Stany.EksportZakończony1 + otwarty, okna.Komunikaty[okna.Komunikaty.Count - 2]);
                    }
                });
        }

        [Fact]
        public void PortIOnlineOffline()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna))
                    {
                        var on = Pole<ToolStripMenuItem>(okno, "komunikacjaONItem");
                        var off = Pole<ToolStripMenuItem>(okno, "komunikacjaOFFItem");
                        on.PerformClick();
                        // Going online with no port gives only BrakPortu and leaves OFFLINE
                        // checked.
                        Assert.Equal(new[] { Teksty.Stany.BrakPortu }, okna.Komunikaty);
                        Assert.Equal("OFFLINE", Tekst(okno, "labelOnOff"));
                        Assert.True(off.Checked && !on.Checked);

                        var port = Pole<ToolStripMenuItem>(okno, "portMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(p => p.Text == s.Port);
                        port.PerformClick();
                        Assert.True(port.Checked);
                        Assert.Equal(s.Port, Tekst(okno, "portLabel"));
                        on.PerformClick();
                        Assert.Equal("ONLINE", Tekst(okno, "labelOnOff"));
                        Assert.True(on.Checked && !off.Checked);
                        // Going online enables eksportFabr and the basic configuration menu, and
                        // going offline disables eksportFabr again.
                        Assert.True(Pole<Button>(okno, "eksportFabr").Enabled);
                        Assert.True(Pole<ToolStripMenuItem>(okno, "podstawowaKonfiguracjaToolStripMenuItem").Enabled);

                        off.PerformClick();
                        Assert.Equal("OFFLINE", Tekst(okno, "labelOnOff"));
                        Assert.True(off.Checked && !on.Checked);
                        Assert.False(Pole<Button>(okno, "eksportFabr").Enabled);
                        // Single confirms that the whole sequence raised no message after the
                        // first BrakPortu.
                        Assert.Single(okna.Komunikaty);
                    }
                });
        }

        [Fact]
        public void GrupaOnlinePokazujeWartościINazwy()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Zapis4200(s);
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna, s.Port, true))
                    {
                        // The wait ends when F00.03 shows 42, the value Zapis4200 wrote.
                        // 42.ToString() uses the current culture's formatting.
                        Grupa(okno, "F00", () => Tekst(okno, "wartość3") == 42.ToString());
                        Assert.Equal(42.ToString(), Tekst(okno, "wartość3"));
                        // fabr3 shows the factory value 50, and eksp3 stays empty because nothing
                        // was exported.
                        Assert.Equal(50.ToString(), Tekst(okno, "fabr3"));
                        Assert.Equal("", Tekst(okno, "eksp3"));
                        Label etykieta = Pole<Label>(okno, "etykieta3");
                        Assert.Equal("F00.03:", etykieta.Text);
                        // The label shows only the address, while its tooltip adds the parameter
                        // name.
                        Assert.Equal("F00.03 Częstotliwość maksymalna", Pole<ToolTip>(okno, "toolTip").GetToolTip(etykieta));
                        // 31 parameters: three panels, rows up to 30.
                        Assert.True(Pole<Panel>(okno, "panel3").Visible);
                        Assert.False(Pole<Panel>(okno, "panel4").Visible);
                        Assert.True(Pole<Label>(okno, "etykieta30").Visible);
                        Assert.False(Pole<Label>(okno, "etykieta31").Visible);
                        Assert.True(Pole<Button>(okno, "guzik3").Visible && Pole<Button>(okno, "guzik3").Enabled);

                        // F05's rows reach etykieta69 but not etykieta70.
                        Grupa(okno, "F05", () => Pole<Panel>(okno, "panel5").Visible);
                        Assert.True(Pole<Label>(okno, "etykieta69").Visible);
                        Assert.False(Pole<Label>(okno, "etykieta70").Visible);
                    }
                });
            }
        }

        [Fact]
        public void ZmieńZapisujeWartośćIOdrzucaBłędną()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna, s.Port, true))
                    {
                        Grupa(okno, "F00", () => Tekst(okno, "wartość3") == 50.ToString());
                        Button zmień = Pole<Button>(okno, "guzik3");
                        okna.Wpis = "47,5";
                        // The change handler is called with guzik3 as sender, and the input box is
                        // answered with "47,5".
                        Ui.Wywołaj(okno, "ObsługaGuzikówZadających", zmień, EventArgs.Empty);
                        Ui.Pompuj(() => Tekst(okno, "wartość3") == 47.5.ToString());
                        // 47.5 is stored as 4750, which is the value × 100.
                        Assert.Equal(4750, s.Rejestry()["F003"]);

                        okna.Wpis = "abc";
                        Ui.Wywołaj(okno, "ObsługaGuzikówZadających", zmień, EventArgs.Empty);
                        // Text that does not parse shows only BłędnieZadanaWartośćParametru and
                        // leaves the register at 4750.
                        Assert.Equal(new[] { Teksty.Stany.BłędnieZadanaWartośćParametru }, okna.Komunikaty);
                        Assert.Equal(4750, s.Rejestry()["F003"]);
                    }
                });
        }

        [Fact]
        public void NagłówekWybieraWzorzecPodświetlenia()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Zapis4200(s);
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna, s.Port, true))
                    {
                        Grupa(okno, "F00", () => Tekst(okno, "wartość3") == 42.ToString());
                        // With the default pattern, F00.03 = 42 differs from its factory value 50
                        // and is yellow, while F00.04 is not.
                        Assert.Equal(Color.Yellow, Pole<Label>(okno, "wartość3").BackColor);
                        Assert.NotEqual(Color.Yellow, Pole<Label>(okno, "wartość4").BackColor);

                        // Switching to saved-value highlighting marks that pattern's header panel.
                        Menu(okno, "PodświetlenieZapisanych");
                        Assert.Equal(Color.Yellow, Pole<Panel>(okno, "panelZapisane2").BackColor);
                        Assert.NotEqual(Color.Yellow, Pole<Panel>(okno, "panelFabryczne2").BackColor);
                        // No saved values: nothing to differ from.
                        Assert.NotEqual(Color.Yellow, Pole<Label>(okno, "wartość3").BackColor);

                        // Switching back to factory highlighting makes its panel and F00.03 yellow
                        // again.
                        Menu(okno, "PodświetlenieFabrycznych");
                        Assert.Equal(Color.Yellow, Pole<Panel>(okno, "panelFabryczne1").BackColor);
                        Assert.Equal(Color.Yellow, Pole<Label>(okno, "wartość3").BackColor);
                    }
                });
            }
        }

        [Fact]
        public void EksportZapisujeNajpierwPlik()
        {
            string plik = Plik("eksport-okno");
            using (StandIn s = StandIn.Start(1))
            {
                Zapis4200(s);
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    using (Form1 okno = Okno(okna, s.Port, true))
                    {
                        okna.Plik = plik;
                        // Exporting with no saved file first asks for a file, answered with plik.
                        // Pompuj waits for FalownikJestWyeksportowany.
                        Menu(okno, "Eksport_Click");
                        Ui.Pompuj(() => (bool)Ui.Prywatne(okno, "FalownikJestWyeksportowany"), 30000);
                        Assert.Equal(plik, Tekst(okno, "etykietaŚcieżka"));
                        Assert.Contains(Teksty.Stany.EksportZakończony1 + plik, okna.Komunikaty.Last());
                        Falownik f = (Falownik)Ui.Prywatne(okno, "falka");
                        // The window's own Falownik sees the file as an unchanged export that
                        // holds the 42 written beforehand.
                        Assert.Equal(1, f.SprawdzeniePlikuEksportuXML(plik));
                        Assert.Contains("Adres=\"F003\" Wartość=\"42\"", File.ReadAllText(plik));
                    }
                });
            }
        }

        [Fact]
        public void InstrukcjaIOProgramie()
        {
            Ui.Uruchom(() =>
            {
                using (Okna okna = new Okna())
                using (Form1 okno = new Form1())
                {
                    okno.Show();
                    Menu(okno, "instrukcjaToolStripMenuItem_Click");
                    // The manual opens as one window, recorded by its title, and its text starts
                    // with the manual heading.
                    Assert.Equal(Teksty.Interfejs.Instrukcja, okna.Tytuły.Single());
                    Assert.StartsWith("BD600 Communicator - instrukcja", okna.Komunikaty[0]);
                    Menu(okno, "oProgramieToolStripMenuItem_Click");
                    // The about text is OProgramie followed by the version.
                    Assert.Equal(Teksty.Powiadomienia.OProgramie + "1.3.0", okna.Komunikaty[1]);
                }
            });
        }

        [Fact]
        public void ZamknięcieZadajePytaniaOZapisIEksport()
        {
            string plik = Plik("zamknięcie");
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (Okna okna = new Okna())
                    {
                        // The form is not in a using block, because closing a modeless form
                        // disposes it.
                        Form1 okno = Okno(okna, s.Port, true);
                        okna.Plik = plik;
                        okna.Pytanie = "Yes";
                        // Run as Program.Main runs it: the closing must end Application.Run. When it has
                        // not after 30 s, a new main form's closing ends the loop and the test fails.
                        bool zaDługo = false;
                        // The context ends Application.Run when its MainForm closes, as the loop
                        // in Program.Main does.
                        var kontekst = new ApplicationContext(okno);
                        var stoper = new Timer { Interval = 30000 };
                        stoper.Tick += (o, e) =>
                        {
                            zaDługo = true;
                            stoper.Stop();
                            kontekst.MainForm = new Form();
                            kontekst.MainForm.Show();
                            kontekst.MainForm.Close();
                        };
                        stoper.Start();
                        // Close is posted to the queue, so it runs inside the loop that
                        // Application.Run starts.
                        okno.BeginInvoke(new Action(okno.Close));
                        Application.Run(kontekst);
                        stoper.Dispose();
                        Assert.False(zaDługo, "Application.Run did not return after the closing");
                        // The first question is about the unsaved inverter, and the export
                        // question follows it. Both are answered Yes, and plik finally checks as
                        // an unchanged export.
                        Assert.Equal(Teksty.Powiadomienia.NieZapisanoFalownika, okna.Komunikaty[0]);
                        Assert.Contains(Teksty.Powiadomienia.PytanieEksport, okna.Komunikaty);
                        Assert.Equal(1, Ui.NowyFalownik(s.Port, 1).SprawdzeniePlikuEksportuXML(plik));
                    }
                });
        }
    }
}
