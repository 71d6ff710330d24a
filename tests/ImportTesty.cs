using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BD600_Communicator_Full.KontrolkiImportu;
using Xunit;

namespace BD600_Communicator_Full.Testy
{
    public class ImportTesty
    {
        /// <summary>
        /// Expected texts built for "PL", the same language the window gets in Kreator, so the
        /// strings compared by Assert.Equal come from the same tables.
        /// </summary>
        private static readonly TekstyKreatoraImportu Teksty = new TekstyKreatoraImportu("PL");

        // The wizard as the main window builds it, shown so that its pages get their handles.
        private static OknoImportu Kreator()
        {
            Napisy napisy = new Napisy("PL");
            OknoImportu okno = new OknoImportu(napisy.Stany, napisy.Parametry, new TekstyKreatoraImportu("PL"));
            okno.Show();
            return okno;
        }

        /// <summary>
        /// Finds a page by its type among the children of the private panel panelGłówny and takes
        /// the first. Programuj looks up Podsumowanie before it is shown, so pages are found
        /// whether they are visible or not.
        /// </summary>
        private static T Strona<T>(OknoImportu okno) where T : Control
        {
            return ((Panel)Ui.Prywatne(okno, "panelGłówny")).Controls.OfType<T>().First();
        }

        /// <summary>
        /// Reads the Text of a private control named by its field name, such as a status label.
        /// </summary>
        private static string Tekst(Control strona, string nazwa)
        {
            return ((Control)Ui.Prywatne(strona, nazwa)).Text;
        }

        /// <summary>
        /// Calls the handler directly rather than through the button, so the button's Enabled state
        /// is not consulted here. DalejWłączone reads that state separately.
        /// </summary>
        private static void Dalej(OknoImportu okno)
        {
            Ui.Wywołaj(okno, "przyciskDalej_Click", okno, EventArgs.Empty);
        }

        private static bool DalejWłączone(OknoImportu okno)
        {
            return ((Button)Ui.Prywatne(okno, "przyciskDalej")).Enabled;
        }

        // Steps to the power page, chooses a three-phase power and steps to the file page.
        private static void WybórMocy(OknoImportu okno, string moc)
        {
            Dalej(okno);
            Dalej(okno);
            ((ComboBox)Ui.Prywatne(Strona<ZdefiniowanieFalownika>(okno), "wybórMocy")).SelectedItem = moc;
            Dalej(okno);
        }

        // What the Wybierz... button does once the dialog returns the file.
        private static string WybórPliku(OknoImportu okno, string plik)
        {
            WybórKonfiguracji strona = Strona<WybórKonfiguracji>(okno);
            // Passes the path straight to the page's private WybórPliku, so no file dialog opens.
            // The verdict is read back from the stanPliku label.
            Ui.Wywołaj(strona, "WybórPliku", plik);
            return Tekst(strona, "stanPliku");
        }

        // On the port page: chooses the port and presses Test.
        private static string TestPortu(OknoImportu okno, string port)
        {
            WybórPortu strona = Strona<WybórPortu>(okno);
            ((ComboBox)Ui.Prywatne(strona, "wybórPortu")).SelectedItem = port;
            // The test result is whatever text the handler leaves in stanPołączenia, for example
            // PoprawnyStan or BłądPortu.
            Ui.Wywołaj(strona, "przyciskTest_Click", strona, EventArgs.Empty);
            return Tekst(strona, "stanPołączenia");
        }

        // Presses Programuj and waits for the summary; returns its title.
        private static string Programuj(OknoImportu okno)
        {
            // Dalej from the port page leads to the Programowanie page, so the port test must have
            // passed first.
            Dalej(okno);
            Programowanie strona = Strona<Programowanie>(okno);
            Ui.Wywołaj(strona, "przyciskProgramuj_Click", strona, EventArgs.Empty);
            Podsumowanie podsumowanie = Strona<Podsumowanie>(okno);
            // The summary is not yet visible right after the click, so messages are pumped until
            // it is, with a limit of 60000.
            Ui.Pompuj(() => podsumowanie.Visible, 60000);
            return Tekst(podsumowanie, "Tytuł");
        }

        // Closes every message box and keeps its text.
        private static IDisposable Komunikaty(List<string> komunikaty)
        {
            // The returned IDisposable ends the answering when the using block closes. Windows
            // whose type name is not MessageBoxForm get false and are left alone.
            return Ui.OdpowiadajNaOkna(okno =>
            {
                if (okno.GetType().Name != "MessageBoxForm")
                    return false;
                komunikaty.Add(Ui.TekstOkna(okno));
                okno.Close();
                return true;
            });
        }

        // The settings file of the stand-in's inverter (3 phases, 0.75 kW) after the given writes,
        // exported from it by Falownik.
        private static string Eksport(StandIn s, params (int grupa, int numer, string wartość)[] zapisy)
        {
            // Starts from an empty temporary file. UtworzenieZapisFalownikaXML must run before
            // EksportNastawFalownikaXML; a file that is only created is rejected as PustyPlik in
            // PlikBezEksportuJestOdrzucany.
            string plik = Path.GetTempFileName();
            Falownik falownik = Ui.NowyFalownik(s.Port, 1);
            Assert.True(falownik.Otwórz(), falownik.Stan);
            foreach (var zapis in zapisy)
            {
                Assert.True(falownik.ZapisParametru(zapis.grupa, zapis.numer, zapis.wartość), falownik.Stan);
                // A write to group 0, number 11 is also copied, parsed as uint, into
                // RozdzielczośćCzęstotliwości. For example, (0, 11, "1") sets it to 1, which the
                // first test later expects from the wizard as "1".
                if (zapis.grupa == 0 && zapis.numer == 11)
                    falownik.RozdzielczośćCzęstotliwości = uint.Parse(zapis.wartość);
            }
            Assert.True(falownik.UtworzenieZapisFalownikaXML(plik), falownik.Stan);
            Assert.True(falownik.EksportNastawFalownikaXML(plik), falownik.Stan);
            falownik.Zamknij();
            return plik;
        }

        // A copy of the program's data file for a stand-in, each P element changed by zmiana.
        private static string Dane(Action<XElement> zmiana)
        {
            // The Falownik here is built only to get the PlikFabryczny path and is never opened.
            XDocument dane = XDocument.Load(Ui.NowyFalownik(".", 1).PlikFabryczny);
            // ToList takes a snapshot first, so zmiana may remove elements without breaking the
            // enumeration.
            foreach (XElement p in dane.Descendants("P").ToList())
                zmiana(p);
            string plik = Path.GetTempFileName();
            dane.Save(plik);
            return plik;
        }

        [Fact]
        public void ZgodnyPlikPrzekazujeŚcieżkęIRozdzielczość()
        {
            using (StandIn s = StandIn.Start(1))
            {
                // F00.11 is written before F00.00, so the resolution is set before the control
                // mode.
                string plik = Eksport(s, (0, 11, "1"), (0, 0, "1"));
                Ui.Uruchom(() =>
                {
                    var komunikaty = new List<string>();
                    using (Komunikaty(komunikaty))
                    using (OknoImportu okno = Kreator())
                    {
                        WybórMocy(okno, "0.75");
                        // Next stays disabled until a matching file is chosen.
                        Assert.False(DalejWłączone(okno));
                        Assert.Equal(Teksty.EkranKonfiguracji.ZgodnyPlik, WybórPliku(okno, plik));
                        Assert.Equal(plik, okno.PlikEksportu);
                        Assert.Equal("1", okno.RozdzielczośćCzęstotliwościowa);
                        Assert.True(DalejWłączone(okno));
                        // F00.00 = 1 is vector control: autotuning must follow the import.
                        Assert.Equal(new[] { Teksty.EkranKonfiguracji.TreśćMsgBoxa }, komunikaty);
                    }
                });
                File.Delete(plik);
            }
        }

        [Fact]
        public void PlikBezEksportuJestOdrzucany()
        {
            string plik = Path.GetTempFileName();
            Ui.Uruchom(() =>
            {
                Assert.True(Ui.NowyFalownik(".", 1).UtworzenieZapisFalownikaXML(plik));
                using (OknoImportu okno = Kreator())
                {
                    WybórMocy(okno, "0.75");
                    Assert.Equal(Teksty.EkranKonfiguracji.PustyPlik, WybórPliku(okno, plik));
                    Assert.False(DalejWłączone(okno));
                }
            });
            File.Delete(plik);
        }

        [Fact]
        public void PlikInnejMocyJestNiezgodny()
        {
            using (StandIn s = StandIn.Start(1))
            {
                // With no writes, the file stays that of a 0.75 kW inverter, so choosing 1.5 below
                // must not match it.
                string plik = Eksport(s);
                Ui.Uruchom(() =>
                {
                    using (OknoImportu okno = Kreator())
                    {
                        WybórMocy(okno, "1.5");
                        Assert.Equal(Teksty.EkranKonfiguracji.NiezgodnyPlik, WybórPliku(okno, plik));
                        Assert.False(DalejWłączone(okno));
                    }
                });
                File.Delete(plik);
            }
        }

        [Fact]
        public void PlikZmienionyPoEksporciePokazujeBłąd()
        {
            using (StandIn s = StandIn.Start(1))
            {
                string plik = Eksport(s);
                XDocument dok = XDocument.Load(plik);
                // Changes the stored value of F003 after export, so the file no longer matches
                // what was exported.
                dok.Descendants("P").First(p => (string)p.Attribute("Adres") == "F003").SetAttributeValue("Wartość", "45");
                dok.Save(plik);
                Ui.Uruchom(() =>
                {
                    using (OknoImportu okno = Kreator())
                    {
                        WybórMocy(okno, "0.75");
                        // The expected text is TreśćBłędu followed by the Stany text for a changed
                        // export.
                        Assert.Equal(Teksty.EkranKonfiguracji.TreśćBłędu + new Napisy("PL").Stany.EksportZmieniony, WybórPliku(okno, plik));
                        Assert.False(DalejWłączone(okno));
                    }
                });
                File.Delete(plik);
            }
        }

        [Fact]
        public void TestPortuZFalownikiemPrzekazujePortIFalownik()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (OknoImportu okno = Kreator())
                    {
                        WybórMocy(okno, "0.75");
                        Dalej(okno);
                        Assert.Equal(Teksty.EkranPortu.PoprawnyStan, TestPortu(okno, s.Port));
                        Assert.Equal(s.Port, okno.WybranyPort);
                        // The Falownik the wizard creates carries the power chosen on the power
                        // page.
                        Assert.Equal("0.75", okno.Falownik.MocFalownika);
                        Assert.True(DalejWłączone(okno));
                        // The test closed the port again: it opens once more.
                        Assert.True(okno.Falownik.Otwórz(), okno.Falownik.Stan);
                        okno.Falownik.Zamknij();
                    }
                });
        }

        [Fact]
        public void TestPortuBezUrządzeniaPortuPokazujeBłądPortu()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (OknoImportu okno = Kreator())
                    {
                        // The port was found when the window was built and is gone by the test.
                        s.Dispose();
                        WybórMocy(okno, "0.75");
                        Dalej(okno);
                        // s.Port is still readable after Dispose, and it names a port that no
                        // longer answers.
                        Assert.Equal(Teksty.EkranPortu.BłądPortu, TestPortu(okno, s.Port));
                        // A failed port test leaves no Falownik on the window.
                        Assert.Null(okno.Falownik);
                        Assert.False(DalejWłączone(okno));
                    }
                });
        }

        [Fact]
        public void TestPortuOdróżniaOdmowęOdBrakuOdpowiedzi()
        {
            // A device that answers but has no F000 refuses the read (code 0004); a device at
            // another address does not answer at all.
            string dane = Dane(p => { if ((string)p.Attribute("Adres") == "F000") p.Remove(); });
            using (StandIn obcy = StandIn.Start(1, dane))
            using (StandIn głuchy = StandIn.Start(2))
                Ui.Uruchom(() =>
                {
                    using (OknoImportu okno = Kreator())
                    {
                        WybórMocy(okno, "0.75");
                        Dalej(okno);
                        Assert.Equal(Teksty.EkranPortu.NiewłaściwyFalownik, TestPortu(okno, obcy.Port));
                        // Both tests run on one window one after the other. The second result
                        // replaces the first, and neither leaves a Falownik behind.
                        Assert.Equal(Teksty.EkranPortu.BłądKomunikacji, TestPortu(okno, głuchy.Port));
                        Assert.Null(okno.Falownik);
                    }
                });
            File.Delete(dane);
        }

        [Fact]
        public void ProgramujZapisujeTylkoNastawyRóżneOdFabrycznych()
        {
            // The source inverter's read-only FD03 differs from factory too: it must be skipped.
            string daneŹródła = Dane(p => { if ((string)p.Attribute("Adres") == "FD03") p.SetAttributeValue("Wartość", "7"); });
            using (StandIn źródło = StandIn.Start(1, daneŹródła))
            {
                // F00.00 = 2 (U/f) brings no autotuning message.
                string plik = Eksport(źródło, (0, 11, "1"), (0, 0, "2"), (0, 3, "60"), (0, 1, "1"), (5, 19, "-5"), (7, 1, "3"), (15, 5, "2"));
                // The source's registers after the writes are what the target must hold once the
                // import succeeds.
                Dictionary<string, ushort> oczekiwane = źródło.Rejestry();

                // The target refuses every write but those of parameters whose file value differs
                // from factory, so any other write fails the import.
                var fabryczne = XDocument.Load(Ui.NowyFalownik(".", 1).PlikFabryczny).Descendants("P")
                    .ToDictionary(p => (string)p.Attribute("Adres"), p => (double)p.Attribute("Wartość"));
                var różne = new HashSet<string>(XDocument.Load(plik).Descendants("P")
                    .Where(p => (double)p.Attribute("Wartość") != fabryczne[(string)p.Attribute("Adres")])
                    .Select(p => (string)p.Attribute("Adres")));
                // FD03 is in the set only because the source's data file changed it to 7.
                Assert.Contains("FD03", różne);
                // On the target every parameter outside różne gets Dostęp BRAK, so a write of any
                // of them makes the import fail.
                string daneCelu = Dane(p => { if (!różne.Contains((string)p.Attribute("Adres"))) p.SetAttributeValue("Dostęp", "BRAK"); });

                using (StandIn cel = StandIn.Start(1, daneCelu))
                {
                    Ui.Uruchom(() =>
                    {
                        var komunikaty = new List<string>();
                        using (Komunikaty(komunikaty))
                        using (OknoImportu okno = Kreator())
                        {
                            WybórMocy(okno, "0.75");
                            WybórPliku(okno, plik);
                            Dalej(okno);
                            TestPortu(okno, cel.Port);
                            Assert.Equal(Teksty.EkranPodsumowania.TytułSukces, Programuj(okno));
                            // No message boxes appear: F00.00 = 2 brings no autotuning note, and
                            // no write was refused.
                            Assert.Empty(komunikaty);
                        }
                    });
                    Dictionary<string, ushort> rejestry = cel.Rejestry();
                    // FD03 is expected as 0 on the target instead of the source's 7. The target
                    // would accept that write, so this shows the wizard skips FD03 on its own.
                    oczekiwane["FD03"] = 0;
                    // Every source register must match on the target. A key missing from the
                    // target throws rather than failing the assertion.
                    foreach (var para in oczekiwane)
                        Assert.True(para.Value == rejestry[para.Key], para.Key + ": " + rejestry[para.Key] + " != " + para.Value);
                }
                File.Delete(plik);
                File.Delete(daneCelu);
            }
            File.Delete(daneŹródła);
        }

        [Fact]
        public void OdrzuconyZapisPrzerywaImportIPokazujeParametr()
        {
            using (StandIn źródło = StandIn.Start(1))
            {
                // Exports F00.11, F00.00, F00.01 and F00.03, and the wizard writes them in the
                // order the comment below gives.
                string plik = Eksport(źródło, (0, 11, "1"), (0, 0, "2"), (0, 1, "1"), (0, 3, "60"));
                // The target refuses F00.01, which comes after F00.11 and before F00.03.
                string dane = Dane(p => { if ((string)p.Attribute("Adres") == "F001") p.SetAttributeValue("Dostęp", "BRAK"); });
                using (StandIn cel = StandIn.Start(1, dane))
                {
                    Ui.Uruchom(() =>
                    {
                        var komunikaty = new List<string>();
                        using (Komunikaty(komunikaty))
                        using (OknoImportu okno = Kreator())
                        {
                            WybórMocy(okno, "0.75");
                            WybórPliku(okno, plik);
                            Dalej(okno);
                            TestPortu(okno, cel.Port);
                            Assert.Equal(Teksty.EkranPodsumowania.TytułBłąd, Programuj(okno));
                            // Exactly one message appears: Błąd1, the parameter number "00.01",
                            // Błąd2 and the value "1" that was refused.
                            Assert.Equal(new[] { Teksty.EkranProgramowania.Błąd1 + "00.01" + Teksty.EkranProgramowania.Błąd2 + "1" }, komunikaty);
                        }
                    });
                    Dictionary<string, ushort> rejestry = cel.Rejestry();
                    // Register F00B holds 1, while F003 still reads 5000 rather than anything from
                    // the file's 60. The import stopped at the refused write before F00.03.
                    Assert.Equal(1, rejestry["F00B"]);
                    Assert.Equal(5000, rejestry["F003"]);
                }
                File.Delete(plik);
                File.Delete(dane);
            }
        }
    }
}
