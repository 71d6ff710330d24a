/*
 * xUnit tests drive Falownik against a StandIn started for each test, reading and writing
 * parameters over its serial port. Each test opens the link with Otwórz, passes f.Stan as the
 * failure message, and calls Zamknij before comparing StandIn.Rejestry or Falownik's Stan and
 * KodBłędu with the expected values. Expected texts come from the Polish message set. The last
 * test writes a file and checks how SprawdzeniePlikuEksportuXML classifies it when there is no
 * export, after an export, and after a hand edit.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace BD600_Communicator_Full.Testy
{
    /// <summary>Falownik and its Modbus RTU master against the inverter stand-in.</summary>
    public class FalownikTesty
    {
        /// <summary>
        /// These are the Polish status texts that Stan is compared with.
        /// </summary>
        private static readonly TekstyStanówFalowników Napisy = new Napisy("PL").Stany;

        /// <summary>
        /// OdczytGrupy fills the three ref lists, and only the values are returned. A failed read
        /// fails the test, with the inverter's status text as the message.
        /// </summary>
        private static List<double> Odczyt(Falownik f, int grupa)
        {
            List<string> nazwy = null;
            List<double> wartości = null;
            List<bool> dostępy = null;
            Assert.True(f.OdczytGrupy(grupa, ref nazwy, ref wartości, ref dostępy), f.Stan);
            return wartości;
        }

        [Fact]
        public void OdczytGrupy0DajeWartościFabryczne()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.Otwórz(), f.Stan);
                List<double> wartości = Odczyt(f, 0);
                // A run across two groups reads F01D, F01E and F100, not the missing F01F.
                List<double> przebieg = null;
                Assert.True(f.OdczytGrupyRejestrów(1, "F01D", 3, ref przebieg), f.Stan);
                // Group 0 holds 31 values, so Skip(29) leaves F01D and F01E, and Take(1) of group
                // 1 gives F100. The run must equal those three values in that order.
                Assert.Equal(wartości.Skip(29).Concat(Odczyt(f, 1).Take(1)), przebieg);
                f.Zamknij();

                List<string> fabryczne = null;
                // The factory values come back as invariant-culture strings, so they are parsed
                // with a dot as the decimal separator before the comparison.
                Assert.True(f.OdczytGrupyWartościFabrycznychXML(ref fabryczne, "F00", f.PlikFabryczny), f.Stan);
                Assert.Equal(fabryczne.Select(w => double.Parse(w, CultureInfo.InvariantCulture)), wartości);
                Assert.Equal(50.0, wartości[3]); // F00.03: rejestr 5000 / 100
            }
        }

        [Fact]
        public void Rozdzielczość01HzMnożyOdczytIDzieliZapis()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.Otwórz(), f.Stan);
                // As the test name says, writing 1 to F00.11 switches to 0.1 Hz resolution. The
                // same register 5000 then reads as 500.0 (5000 / 10), and writing 400 stores 4000
                // (400 × 10).
                Assert.True(f.ZapisParametru(0, 11, "1"), f.Stan);
                Assert.Equal(500.0, Odczyt(f, 0)[3]);
                Assert.True(f.ZapisParametru(0, 3, "400"), f.Stan);
                f.Zamknij();
                Assert.Equal(4000, s.Rejestry()["F003"]);
            }
        }

        [Fact]
        public void ZapisZmieniaRejestrIPonownyOdczyt()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.Otwórz(), f.Stan);
                Assert.True(f.ZapisParametru(0, 5, "2,3"), f.Stan); // 2.3 × 100 = 229.99…
                // The register holds 230 rather than 229, which shows that the scaled value is
                // rounded, not truncated.
                Assert.Equal(230, s.Rejestry()["F005"]);
                // Reading back gives 230 / 100 = 2.3, the value that was entered with a Polish
                // decimal comma.
                Assert.Equal(2.3, Odczyt(f, 0)[5]);
                f.Zamknij();
                Assert.Equal(0, f.KodBłędu);
            }
        }

        /// <summary>
        /// Each row is a group, a parameter number, the text to write and the expected start of
        /// Stan. The rows cover text that does not parse, a value out of range for F00.03, and
        /// number 40, whose address is built as F028 because 40 is 0x28.
        /// </summary>
        public static IEnumerable<object[]> BłędneZapisy => new[]
        {
            new object[] { 0, 3, "abc", Napisy.BłędnieZadanaWartośćParametru },
            new object[] { 0, 3, "700", Napisy.PrzekroczonyZakresParametru },
            new object[] { 0, 40, "1", Napisy.BD600ParametrNieIstnieje1 + "F028" + Napisy.BD600ParametrNieIstnieje2 },
        };

        [Theory]
        [MemberData(nameof(BłędneZapisy))]
        public void BłędnyZapisNicNieWysyła(int grupa, int numer, string wartość, string stan)
        {
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Dictionary<string, ushort> przed = s.Rejestry();
                Assert.True(f.Otwórz(), f.Stan);
                Assert.False(f.ZapisParametru(grupa, numer, wartość));
                f.Zamknij();
                Assert.StartsWith(stan, f.Stan);
                Assert.Equal(przed, s.Rejestry());
            }
        }

        [Fact]
        public void OdmowaFalownikaDajeKomunikatBłęduBD600()
        {
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.Otwórz(), f.Stan);
                Assert.False(f.ZapisParametru(13, 0, "1")); // FD00 tylko do odczytu
                f.Zamknij();
                // The refusal appears as the code Fc6 followed by its text, and KodBłędu takes the
                // Falownik.BD600BłędnyParametr constant.
                Assert.Equal("Fc6" + Napisy.BD600BłędnyParametr, f.Stan);
                Assert.Equal(Falownik.BD600BłędnyParametr, f.KodBłędu);
            }
        }

        [Fact]
        public void BrakOdpowiedziPoWszystkichPróbach()
        {
            using (StandIn s = StandIn.Start(2))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                Assert.True(f.Otwórz(), f.Stan);
                List<string> nazwy = null;
                List<double> wartości = null;
                List<bool> dostępy = null;
                Assert.False(f.OdczytGrupy(0, ref nazwy, ref wartości, ref dostępy));
                f.Zamknij();
                // The expected text holds address 1 and 3, the number of tries that the test name
                // says are all used. KodBłędu 0xFF marks that no answer came.
                Assert.Equal(Napisy.BrakOdpowiedzi1 + "1" + Napisy.BrakOdpowiedzi2 + "3" + Napisy.BrakOdpowiedzi3, f.Stan);
                Assert.Equal(0xFF, f.KodBłędu);
            }
        }

        [Fact]
        public void EksportDoPlikuIJegoSprawdzenie()
        {
            string plik = Path.GetTempFileName();
            using (StandIn s = StandIn.Start(1))
            {
                Falownik f = Ui.NowyFalownik(s.Port, 1);
                // The file is created before the link is opened, and a file with no exported
                // settings checks as 0.
                Assert.True(f.UtworzenieZapisFalownikaXML(plik), f.Stan);
                Assert.Equal(0, f.SprawdzeniePlikuEksportuXML(plik));
                Assert.True(f.Otwórz(), f.Stan);
                Assert.True(f.ZapisParametru(0, 4, "45"), f.Stan);
                Assert.True(f.EksportNastawFalownikaXML(plik), f.Stan);
                f.Zamknij();
                Assert.True(f.ZapisParametrówFalownikaXML(plik), f.Stan); // nastawy zostają
                // A result of 1 means an unchanged export, and it must still hold after
                // ZapisParametrówFalownikaXML has rewritten the file.
                Assert.Equal(1, f.SprawdzeniePlikuEksportuXML(plik));

                XmlDocument dok = new XmlDocument();
                dok.Load(plik);
                Assert.Equal("1", dok.SelectSingleNode("/Falowniki/Adres").InnerText);
                // 531 P elements are expected across all the groups under Nastawy.
                Assert.Equal(531, dok.SelectNodes("/Falowniki/Nastawy/*/P").Count);
                XmlElement f004 = (XmlElement)dok.SelectSingleNode("//F00/P[@Adres='F004']");
                Assert.Equal("45", f004.GetAttribute("Wartość"));

                f004.SetAttribute("Wartość", "44"); // zmiana ręczna
                dok.Save(plik);
                // A hand-changed value gives 2 and sets Stan to EksportZmieniony.
                Assert.Equal(2, f.SprawdzeniePlikuEksportuXML(plik));
                Assert.Equal(Napisy.EksportZmieniony, f.Stan);
            }
            // The temporary file is deleted only when every assertion above has passed.
            File.Delete(plik);
        }
    }
}
