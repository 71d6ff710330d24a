/*
 * Drives the QuickStart wizard without clicks. The button handlers are invoked and page controls
 * are set through reflection on private members. The page index IndeksStrony is read after each
 * step: 0 is the first page, 1 the motor data, 7 the summary and 8 the result. One test checks
 * that invalid motor data keeps the wizard on page 1. Another writes every setting to a StandIn
 * and compares its registers with the expected scaled values. The last expects the result page to
 * report failure when no StandIn serves the port.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace BD600_Communicator_Full.Testy
{
    public class SzybkiStartTesty
    {
        // The wizard as the main window builds it, shown so that its pages get their handles.
        private static QuickStart Kreator(Falownik falownik)
        {
            Napisy napisy = new Napisy("PL");
            QuickStart kreator = new QuickStart(falownik, napisy.QS, napisy.Interfejs, "title");
            kreator.Show();
            return kreator;
        }

        private static void Dalej(QuickStart kreator)
        {
            // The handler is called directly with the wizard as sender, just as a button click
            // would reach it.
            Ui.Wywołaj(kreator, "przyciskDalej_Click", kreator, EventArgs.Empty);
        }

        private static int Strona(QuickStart kreator)
        {
            return (int)Ui.Prywatne(kreator, "IndeksStrony");
        }

        private static T Kontrolka<T>(QuickStart kreator, string strona, string nazwa)
        {
            // Reads the page object from the wizard, then the named control field from that page.
            return (T)Ui.Prywatne(Ui.Prywatne(kreator, strona), nazwa);
        }

        private static void DaneSilnika(QuickStart kreator, string moc, string napięcie, string prąd, string częstotliwość, string prędkość)
        {
            Kontrolka<TextBox>(kreator, "ParametrySilnika", "poleMocy").Text = moc;
            Kontrolka<TextBox>(kreator, "ParametrySilnika", "poleNapięcia").Text = napięcie;
            Kontrolka<TextBox>(kreator, "ParametrySilnika", "polePrądu").Text = prąd;
            Kontrolka<TextBox>(kreator, "ParametrySilnika", "poleCzęstotliwości").Text = częstotliwość;
            Kontrolka<TextBox>(kreator, "ParametrySilnika", "polePrędkości").Text = prędkość;
        }

        // Fills the motor data and steps with Dalej to the summary page, then presses Programuj
        // and waits for the result page; returns its title.
        private static string Programuj(QuickStart kreator)
        {
            // Valid motor data must already be set; otherwise the wizard stays on page 1 and the
            // check for page 7 fails.
            for (int i = 0; i < 7; i++)
                Dalej(kreator);
            Assert.Equal(7, Strona(kreator));
            Ui.Wywołaj(kreator, "przyciskZakończ_Click", kreator, EventArgs.Empty);
            // Page 8 is reached later than the handler's return, so messages are pumped for up to
            // 30 s until it appears.
            Ui.Pompuj(() => Strona(kreator) == 8, 30000);
            return Kontrolka<Label>(kreator, "Zakończenie", "Tytuł").Text;
        }

        [Fact]
        public void DalejCzekaNaPoprawneDaneSilnika()
        {
            Ui.Uruchom(() =>
            {
                var komunikaty = new List<string>();
                using (Ui.OdpowiadajNaOkna(okno =>
                {
                    if (okno.GetType().Name != "MessageBoxForm")
                        return false;
                    komunikaty.Add(Ui.TekstOkna(okno));
                    okno.Close();
                    return true;
                }))
                using (QuickStart kreator = Kreator(Ui.NowyFalownik("COM9999", 1)))
                {
                    Dalej(kreator);
                    // The power field starts as "0.75", the value NowyFalownik passes in.
                    Assert.Equal("0.75", Kontrolka<TextBox>(kreator, "ParametrySilnika", "poleMocy").Text);
                    // A comma decimal in the current ("2,1") is accepted; only the fractional
                    // speed 1390.5 produces the single message about rated speed.
                    DaneSilnika(kreator, "0.75", "400", "2,1", "50", "1390.5");
                    Dalej(kreator);
                    Assert.Equal(1, Strona(kreator));
                    Assert.Single(komunikaty);
                    Assert.Contains("Prędkość znamionowa", komunikaty[0]);

                    DaneSilnika(kreator, "0.75", "400", "2,1", "50", "1390");
                    Dalej(kreator);
                    // With a whole-number speed the step succeeds and no further message is shown.
                    Assert.Equal(2, Strona(kreator));
                    Assert.Single(komunikaty);
                }
            });
        }

        [Fact]
        public void ProgramujZapisujeNastawyDoFalownika()
        {
            using (StandIn s = StandIn.Start(1))
                Ui.Uruchom(() =>
                {
                    using (QuickStart kreator = Kreator(Ui.NowyFalownik(s.Port, 1)))
                    {
                        // Worked scaling: "1,5" kW becomes 150 and "3.6" A becomes 360, at x100;
                        // the ramps 5.5 and 7.5 become 55 and 75; frequencies 60, 55.5 and 5 Hz
                        // become 600, 555 and 50, at x10.
                        DaneSilnika(kreator, "1,5", "230", "3.6", "60", "1420");
                        Kontrolka<RadioButton>(kreator, "RodzajPracy", "tryb1").Checked = true;
                        Kontrolka<RadioButton>(kreator, "ŹródłoStartu", "start1").Checked = true;
                        Kontrolka<RadioButton>(kreator, "ŹródłoCzęstotliwości", "źródło2").Checked = true;
                        Kontrolka<NumericUpDown>(kreator, "Rampy", "czasStartu").Value = 5.5m;
                        Kontrolka<NumericUpDown>(kreator, "Rampy", "czasStopu").Value = 7.5m;
                        Kontrolka<RadioButton>(kreator, "Częstotliwości", "rozdzielczość1").Checked = true;
                        Kontrolka<NumericUpDown>(kreator, "Częstotliwości", "poleMaksymalnej").Value = 60m;
                        Kontrolka<NumericUpDown>(kreator, "Częstotliwości", "poleGórnej").Value = 55.5m;
                        Kontrolka<NumericUpDown>(kreator, "Częstotliwości", "poleDolnej").Value = 5m;

                        Assert.Equal("Programowanie zakończone", Programuj(kreator));
                    }
                    // Frequencies at 0.1 Hz resolution are stored x10, the motor power and current x100.
                    var oczekiwane = new Dictionary<string, ushort>
                    {
                        ["F00B"] = 1, ["F201"] = 150, ["F204"] = 230, ["F205"] = 360, ["F202"] = 600,
                        ["F203"] = 1420, ["F000"] = 1, ["F001"] = 1, ["F006"] = 2, ["F00C"] = 55,
                        ["F00D"] = 75, ["F003"] = 600, ["F004"] = 555, ["F005"] = 50,
                    };
                    Dictionary<string, ushort> rejestry = s.Rejestry();
                    foreach (var para in oczekiwane)
                        Assert.True(para.Value == rejestry[para.Key], para.Key + ": " + rejestry[para.Key]);
                });
        }

        [Fact]
        public void BezPortuStronaKońcowaPokazujeNiepowodzenie()
        {
            Ui.Uruchom(() =>
            {
                // No StandIn is started, so nothing answers on COM9999 and programming has to end
                // on the failure title.
                using (QuickStart kreator = Kreator(Ui.NowyFalownik("COM9999", 1)))
                {
                    DaneSilnika(kreator, "0.75", "400", "2.1", "50", "1390");
                    Assert.Equal("Programowanie nieudane", Programuj(kreator));
                }
            });
        }
    }
}
