/*
 * Holds the status and error messages for the inverter's port, Modbus exchange, parameter requests
 * and settings file, in Polish or English, chosen once in the constructor from the language code.
 * Most messages are split into numbered parts with no value inside, and the caller places a port
 * name, address, count or file name between them. For example, BrakOdpowiedzi1 + 1 +
 * BrakOdpowiedzi2 + 3 + BrakOdpowiedzi3 gives "The inverter at address 1 did not answer correctly
 * after 3 tries." Each part carries its own spaces and punctuation, so parts are joined with
 * nothing added. Unnumbered messages either stand alone or, when they begin with a colon, follow a
 * value.
 */
namespace BD600_Communicator_Full
{
    /// <summary>
    /// Texts of Falownik's Stan: results and errors of the port, the Modbus master, the BD600
    /// requests and the settings file. Parts ending in 1/2(/3) are joined around a value.
    /// </summary>
    public struct TekstyStanówFalowników
    {
        // Falownik.Modbus.cs
        public string OdczytGrupyBD600_1 { get; }
        /// <summary>
        /// The two parts wrap a group name: "Parameters of group " + group + " read from the
        /// inverter."
        /// </summary>
        public string OdczytGrupyBD600_2 { get; }
        /// <summary>
        /// The number placed between these parts is the largest register count allowed in one read,
        /// not the count that was requested.
        /// </summary>
        public string BD600DługieZapytanie1 { get; }
        public string BD600DługieZapytanie2 { get; }
        public string BłędnyAdresPoczątkowy { get; }
        /// <summary>
        /// The value placed between these parts is the length of the run of registers that reaches
        /// past the table.
        /// </summary>
        public string WykraczającaSekwencja1 { get; }
        public string WykraczającaSekwencja2 { get; }
        public string BD600ParametrNieIstnieje1 { get; }
        public string BD600ParametrNieIstnieje2 { get; }
        public string BłędnieZadanaWartośćParametru { get; }
        /// <summary>
        /// The string ends with ": " and holds no range of its own, so the allowed range is
        /// appended after it as text.
        /// </summary>
        public string PrzekroczonyZakresParametru { get; }
        public string BD600BrakRejestru { get; }
        public string BD600BłędneHasło { get; }
        /// <summary>
        /// Each rejection message in this group starts with ": " and a lowercase word, so it is
        /// appended after a preceding value; on its own it reads as a fragment.
        /// BD600BłędnyKodFunkcji also ends with a space after "inverter address", so an address
        /// follows it too.
        /// </summary>
        public string BD600BłędnyKodFunkcji { get; }
        public string BD600BłędnyAdres { get; }
        public string BD600BłędnyParametr { get; }
        public string BD600BłędnaZmiana { get; }
        public string BD600Zablokowany { get; }
        // port szeregowy i master RTU
        public string BrakPortu { get; }
        public string PortOtwarty1 { get; }
        public string PortOtwarty2 { get; }
        /// <summary>
        /// For each port error, the port name goes between the two parts. The second part is only
        /// ": ", so the reason text is appended after it.
        /// </summary>
        public string BłądOtwarciaPortu1 { get; }
        public string BłądOtwarciaPortu2 { get; }
        public string BłądZamknięciaPortu1 { get; }
        public string BłądZamknięciaPortu2 { get; }
        public string BłądPortu1 { get; }
        public string BłądPortu2 { get; }
        /// <summary>
        /// The address goes between the parts. The single text covers both a malformed answer and
        /// an answer from another device, so it does not tell the two cases apart.
        /// </summary>
        public string BłędnaOdpowiedź1 { get; }
        public string BłędnaOdpowiedź2 { get; }
        /// <summary>
        /// The string ends with a space, so the unknown code is appended directly after it.
        /// </summary>
        public string NieznanyBłąd { get; }
        /// <summary>
        /// Three parts surround two values: the address after the first part and the number of
        /// tries after the second.
        /// </summary>
        public string BrakOdpowiedzi1 { get; }
        public string BrakOdpowiedzi2 { get; }
        public string BrakOdpowiedzi3 { get; }
        /// <summary>
        /// The start address goes between parts 1 and 2 and the register count between parts 2 and
        /// 3. Part 3, ")." closes the bracket that part 2 opens.
        /// </summary>
        public string OdczytanoRejestry1 { get; }
        public string OdczytanoRejestry2 { get; }
        public string OdczytanoRejestry3 { get; }
        public string ZapisanoRejestr1 { get; }
        public string ZapisanoRejestr2 { get; }
        // plik ustawień
        public string ZapisanoPlik1 { get; }
        public string ZapisanoPlik2 { get; }
        /// <summary>
        /// BłądZapisuPliku and BłądOdczytuPliku follow the same pattern as the port errors: the
        /// file name between the parts and the reason after ": ".
        /// </summary>
        public string BłądZapisuPliku1 { get; }
        public string BłądZapisuPliku2 { get; }
        public string BłądOdczytuPliku1 { get; }
        public string BłądOdczytuPliku2 { get; }
        /// <summary>
        /// The group where the export stopped goes between the parts. The second part states that
        /// the file is unchanged and ends with ". ", so a further reason can follow it.
        /// </summary>
        public string BłądEksportu1 { get; }
        public string BłądEksportu2 { get; }
        public string EksportZakończony1 { get; }
        public string EksportZakończony2 { get; }
        /// <summary>
        /// PlikBezEksportu, EksportNiezmieniony and EksportZmieniony are whole sentences for the
        /// three outcomes of checking a file: no exported settings, an export whose checksum
        /// matches, and one whose checksum does not match.
        /// </summary>
        public string PlikBezEksportu { get; }
        public string EksportNiezmieniony { get; }
        public string EksportZmieniony { get; }
        /// <summary>
        /// The group name goes after part 1 and the file name after part 2, which has no closing
        /// punctuation of its own.
        /// </summary>
        public string BrakGrupyWPliku1 { get; }
        public string BrakGrupyWPliku2 { get; }
        /// <summary>
        /// BrakDeszyfratora is a complete sentence and takes no value.
        /// </summary>
        public string BrakDeszyfratora { get; }

        public TekstyStanówFalowników(string język)
        {
            // Only the exact string "PL" selects Polish; any other code, including null or
            // lowercase "pl", falls through to English.
            if (język == "PL")
            {
                OdczytGrupyBD600_1 = "Odczytano parametry grupy ";
                OdczytGrupyBD600_2 = " falownika.";
                BD600DługieZapytanie1 = "Zbyt długie zapytanie: jednorazowo można odczytać najwyżej ";
                BD600DługieZapytanie2 = " rejestrów.";
                BłędnyAdresPoczątkowy = "Błędny adres początkowy odczytu rejestrów.";
                WykraczającaSekwencja1 = "Sekwencja ";
                WykraczającaSekwencja2 = " rejestrów wykracza poza tablicę parametrów.";
                BD600ParametrNieIstnieje1 = "Parametr o adresie ";
                BD600ParametrNieIstnieje2 = " nie istnieje w falowniku BD600.";
                BłędnieZadanaWartośćParametru = "Błędnie zadana wartość parametru.";
                PrzekroczonyZakresParametru = "Przekroczony zakres parametru, dopuszczalny zakres: ";
                BD600BrakRejestru = "Brak rejestru ";
                BD600BłędneHasło = ": falownik odrzucił zapytanie - błędne hasło.";
                BD600BłędnyKodFunkcji = ": falownik nie obsługuje tego kodu funkcji, adres falownika ";
                BD600BłędnyAdres = ": falownik odrzucił zapytanie - błędny adres rejestru.";
                BD600BłędnyParametr = ": falownik odrzucił zapis - błędna wartość lub parametr tylko do odczytu.";
                BD600BłędnaZmiana = ": falownik odrzucił zmianę parametru w obecnym stanie pracy.";
                BD600Zablokowany = ": falownik odrzucił zapis - parametry są zablokowane.";
                BrakPortu = "Nie wybrano portu szeregowego.";
                PortOtwarty1 = "Port ";
                PortOtwarty2 = " został otwarty.";
                BłądOtwarciaPortu1 = "Nie można otworzyć portu ";
                BłądOtwarciaPortu2 = ": ";
                BłądZamknięciaPortu1 = "Nie można zamknąć portu ";
                BłądZamknięciaPortu2 = ": ";
                BłądPortu1 = "Błąd portu ";
                BłądPortu2 = ": ";
                BłędnaOdpowiedź1 = "Odpowiedź falownika o adresie ";
                BłędnaOdpowiedź2 = " jest błędna lub przyszła od innego urządzenia.";
                NieznanyBłąd = "Falownik zgłosił nieznany kod błędu ";
                BrakOdpowiedzi1 = "Falownik o adresie ";
                BrakOdpowiedzi2 = " nie odpowiedział poprawnie po ";
                BrakOdpowiedzi3 = " próbach.";
                OdczytanoRejestry1 = "Odczytano rejestry od adresu ";
                OdczytanoRejestry2 = " (liczba rejestrów: ";
                OdczytanoRejestry3 = ").";
                ZapisanoRejestr1 = "Falownik przyjął zapis rejestru ";
                ZapisanoRejestr2 = ".";
                ZapisanoPlik1 = "Zapisano plik ";
                ZapisanoPlik2 = ".";
                BłądZapisuPliku1 = "Nie można zapisać pliku ";
                BłądZapisuPliku2 = ": ";
                BłądOdczytuPliku1 = "Nie można odczytać pliku ";
                BłądOdczytuPliku2 = ": ";
                BłądEksportu1 = "Eksport nastaw nie powiódł się przy grupie ";
                BłądEksportu2 = ", plik pozostał bez zmian. ";
                EksportZakończony1 = "Nastawy falownika zostały wyeksportowane do pliku ";
                EksportZakończony2 = ".";
                PlikBezEksportu = "Plik nie zawiera wyeksportowanych nastaw falownika.";
                EksportNiezmieniony = "Plik zawiera nastawy wyeksportowane z falownika, niezmienione od eksportu.";
                EksportZmieniony = "Nastawy w pliku zostały zmienione po eksporcie - suma kontrolna się nie zgadza.";
                BrakGrupyWPliku1 = "Brak grupy ";
                BrakGrupyWPliku2 = " w pliku ";
                BrakDeszyfratora = "Ciąg połączenia z bazą danych jest zaszyfrowany, a ta wersja programu nie ma deszyfratora.";
            }
            else
            {
                // This branch assigns every property again, with the values going into the same
                // gaps even where word order differs. For example, Polish "Zapisano plik " + name
                // + "." and English "File " + name + " saved." both put the name between parts 1
                // and 2. A new message needs assignments in both branches, split at the same
                // points.
                OdczytGrupyBD600_1 = "Parameters of group ";
                OdczytGrupyBD600_2 = " read from the inverter.";
                BD600DługieZapytanie1 = "Request too long: at most ";
                BD600DługieZapytanie2 = " registers can be read at once.";
                BłędnyAdresPoczątkowy = "Wrong start address of the register read.";
                WykraczającaSekwencja1 = "A run of ";
                WykraczającaSekwencja2 = " registers goes beyond the parameter table.";
                BD600ParametrNieIstnieje1 = "The parameter at address ";
                BD600ParametrNieIstnieje2 = " does not exist in the BD600 inverter.";
                BłędnieZadanaWartośćParametru = "Wrong parameter value.";
                PrzekroczonyZakresParametru = "Parameter out of range, allowed range: ";
                BD600BrakRejestru = "No register ";
                BD600BłędneHasło = ": the inverter refused the request - wrong password.";
                BD600BłędnyKodFunkcji = ": the inverter does not support this function code, inverter address ";
                BD600BłędnyAdres = ": the inverter refused the request - wrong register address.";
                BD600BłędnyParametr = ": the inverter refused the write - wrong value or read-only parameter.";
                BD600BłędnaZmiana = ": the inverter refused the parameter change in its present state.";
                BD600Zablokowany = ": the inverter refused the write - parameters are locked.";
                BrakPortu = "No serial port has been chosen.";
                PortOtwarty1 = "Port ";
                PortOtwarty2 = " opened.";
                BłądOtwarciaPortu1 = "Cannot open port ";
                BłądOtwarciaPortu2 = ": ";
                BłądZamknięciaPortu1 = "Cannot close port ";
                BłądZamknięciaPortu2 = ": ";
                BłądPortu1 = "Error of port ";
                BłądPortu2 = ": ";
                BłędnaOdpowiedź1 = "The answer of the inverter at address ";
                BłędnaOdpowiedź2 = " is malformed or came from another device.";
                NieznanyBłąd = "The inverter reported an unknown error code ";
                BrakOdpowiedzi1 = "The inverter at address ";
                BrakOdpowiedzi2 = " did not answer correctly after ";
                BrakOdpowiedzi3 = " tries.";
                OdczytanoRejestry1 = "Registers read from address ";
                OdczytanoRejestry2 = " (number of registers: ";
                OdczytanoRejestry3 = ").";
                ZapisanoRejestr1 = "The inverter accepted the write of register ";
                ZapisanoRejestr2 = ".";
                ZapisanoPlik1 = "File ";
                ZapisanoPlik2 = " saved.";
                BłądZapisuPliku1 = "Cannot save file ";
                BłądZapisuPliku2 = ": ";
                BłądOdczytuPliku1 = "Cannot read file ";
                BłądOdczytuPliku2 = ": ";
                BłądEksportu1 = "The export of the settings failed at group ";
                BłądEksportu2 = ", the file is unchanged. ";
                EksportZakończony1 = "The inverter settings have been exported to file ";
                EksportZakończony2 = ".";
                PlikBezEksportu = "The file holds no settings exported from an inverter.";
                EksportNiezmieniony = "The file holds settings exported from an inverter, unchanged since the export.";
                EksportZmieniony = "The settings in the file were changed after the export - the checksum does not match.";
                BrakGrupyWPliku1 = "No group ";
                BrakGrupyWPliku2 = " in file ";
                BrakDeszyfratora = "The database connection string is encrypted and this version of the program has no decoder.";
            }
        }
    }
}
