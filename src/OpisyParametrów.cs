/*
 * Builds the list of parameter labels in table order. For each group range it forms codes such as
 * "F07.01" and appends a description when the language dictionary has one. Only "PL" selects
 * Polish; any other value, including null, gives English. The list is built once in the
 * constructor and exposed through Nazwy.
 */
using System.Collections.Generic;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Nazwy parametrów BD600 w kolejności tablicy (531): kod "Fgg.pp" / "A0.pp" (numer dziesiętnie)
    /// i jego znaczenie, gdzie jest znane
    /// </summary>
    public struct OpisyParametrów
    {
        /// <summary>
        /// Set only in the constructor, and a default-constructed struct leaves it null. With the
        /// ranges in Zakresy it holds 531 entries; F07 adds only 14 (01 to 14) because that group
        /// starts at 1.
        /// </summary>
        public List<string> Nazwy { get; }

        // grupy w kolejności tablicy: kod grupy, pierwszy i ostatni numer parametru
        private static readonly (string Grupa, int Od, int Do)[] Zakresy =
        {
            ("F00", 0, 30), ("F01", 0, 15), ("F02", 0, 37), ("F03", 0, 31), ("F04", 0, 15),
            ("F05", 0, 69), ("F06", 0, 22), ("F07", 1, 14), ("F08", 0, 64), ("F09", 0, 60),
            ("F10", 0, 28), ("F11", 0, 9), ("F12", 0, 51), ("F13", 0, 7), ("A0", 0, 65)
        };

        public OpisyParametrów(string język)
        {
            Dictionary<string, string> opisy;
            // The comparison is exact and case-sensitive, so "pl" also falls through to English.
            if (język == "PL")
            {
                opisy = new Dictionary<string, string>
                {
                    { "F00.00", "Tryb sterowania" },
                    { "F00.01", "Źródło polecenia startu" },
                    { "F00.03", "Częstotliwość maksymalna" },
                    { "F00.04", "Górna granica częstotliwości" },
                    { "F00.05", "Dolna granica częstotliwości" },
                    { "F00.06", "Źródło zadawania częstotliwości" },
                    { "F00.11", "Rozdzielczość częstotliwości" },
                    { "F00.12", "Czas przyspieszania" },
                    { "F00.13", "Czas zwalniania" },
                    { "F00.28", "Przywrócenie nastaw fabrycznych" },
                    { "F02.01", "Moc znamionowa silnika" },
                    { "F02.02", "Częstotliwość znamionowa silnika" },
                    { "F02.03", "Prędkość znamionowa silnika" },
                    { "F02.04", "Napięcie znamionowe silnika" },
                    { "F02.05", "Prąd znamionowy silnika" }
                };
            }
            else
            {
                opisy = new Dictionary<string, string>
                {
                    { "F00.00", "Control mode" },
                    { "F00.01", "Run command source" },
                    { "F00.03", "Maximum frequency" },
                    { "F00.04", "Upper frequency limit" },
                    { "F00.05", "Lower frequency limit" },
                    { "F00.06", "Frequency source" },
                    { "F00.11", "Frequency resolution" },
                    { "F00.12", "Acceleration time" },
                    { "F00.13", "Deceleration time" },
                    { "F00.28", "Factory reset" },
                    { "F02.01", "Motor rated power" },
                    { "F02.02", "Motor rated frequency" },
                    { "F02.03", "Motor rated speed" },
                    { "F02.04", "Motor rated voltage" },
                    { "F02.05", "Motor rated current" }
                };
            }

            // Each instance gets a new list, filled group by group in Zakresy order, so an entry's
            // index is its position in that sequence.
            Nazwy = new List<string>();
            foreach (var zakres in Zakresy)
            {
                // Both ends are inclusive: ("F00", 0, 30) yields 31 codes, F00.00 through F00.30.
                for (int k = zakres.Od; k <= zakres.Do; k++)
                {
                    // The "00" format pads to two digits: k = 5 in group F02 gives "F02.05".
                    string kod = zakres.Grupa + "." + k.ToString("00");
                    // A described code becomes, for example, "F02.05 Motor rated current", while
                    // one without a description, such as "F02.00", stays the bare code.
                    Nazwy.Add(opisy.ContainsKey(kod) ? kod + " " + opisy[kod] : kod);
                }
            }
        }
    }
}
