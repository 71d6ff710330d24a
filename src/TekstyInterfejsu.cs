/*
 * Four read-only structs carry the program's interface strings in Polish or English. Each
 * constructor picks the language from its argument and sets every property once, after which the
 * get-only properties stay fixed. They cover the main window, its message boxes and input box, its
 * log lines, and the inverter settings dialog. Every property gets a value in both branches, so a
 * new property needs a text in each. A struct made with default or a parameterless new skips the
 * constructor and holds only nulls.
 */
using System;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Texts of the main window (menus, labels, buttons, file dialog) and the buttons and wait
    /// window shared with the quick start wizard.
    /// </summary>
    public struct TekstyInterfejsu
    {
        /// <summary>
        /// Properties whose names start with Przycisk hold button captions; the rest name menu
        /// items, labels and group titles.
        /// </summary>
        public string EtykietaFalownik { get; }
        public string Nowy { get; }
        public string Otwórz { get; }
        public string Zapisz { get; }
        public string ZapiszJako { get; }
        public string EdycjaFalownika { get; }
        public string Komunikacja { get; }
        public string Online { get; }
        public string Offline { get; }
        public string PortSzeregowy { get; }
        public string EtykietaOpisu { get; }
        public string LiczbaFaz { get; }
        public string NapięcieZasilania { get; }
        public string MocFalownika { get; }
        public string OdczytGrupowy { get; }
        /// <summary>
        /// PortCOM is the label form of PortSzeregowy, ending with a colon.
        /// </summary>
        public string PortCOM { get; }
        public string GrupaParametrów { get; }
        public string Adres { get; }
        /// <summary>
        /// Baud through BityStop label the serial settings, and each ends with a colon as a field
        /// label.
        /// </summary>
        public string Baud { get; }
        public string BityDanych { get; }
        public string BityParzystości { get; }
        public string BityStop { get; }
        public string PrzyciskOdśwież { get; }
        public string PrzyciskEksport { get; }
        public string Parametry { get; }
        /// <summary>
        /// Five captions for consecutive blocks of fifteen parameters, from 0-14 up to 60-74.
        /// </summary>
        public string Parametry0_14 { get; }
        public string Parametry15_29 { get; }
        public string Parametry30_44 { get; }
        public string Parametry45_59 { get; }
        public string Parametry60_74 { get; }
        /// <summary>
        /// Aktualne, Zapisane and Fabryczne name three kinds of value: current, saved and factory.
        /// </summary>
        public string Aktualne { get; }
        public string Zapisane { get; }
        public string Fabryczne { get; }
        public string PrzyciskZmiany { get; }
        public string Pomoc { get; }
        public string Instrukcja { get; }
        public string About { get; }
        /// <summary>
        /// SzybkieProgramowanie and ImportKonfiguracji caption the basic configuration wizard and
        /// the configuration import.
        /// </summary>
        public string SzybkieProgramowanie { get; }
        public string ImportKonfiguracji { get; }
        /// <summary>
        /// Written as "description|pattern", the pair form a Windows Forms file dialog's Filter
        /// takes, so the pattern lists only .eksp files.
        /// </summary>
        public string FiltrPlików { get; }
        public string TytułWybieraczaPlików { get; }
        /// <summary>
        /// Cofnij, Dalej, Programuj, Anuluj and Zakończ are the wizard's navigation buttons.
        /// </summary>
        public string PrzyciskCofnij { get; }
        public string PrzyciskDalej { get; }
        public string PrzyciskProgramuj { get; }
        public string PrzyciskAnuluj { get; }
        public string PrzyciskZakończ { get; }
        /// <summary>
        /// Message and caption of the wait window.
        /// </summary>
        public string TekstOczekiwania { get; }
        public string TytułOczekiwania { get; }

        /// <summary>
        /// Takes a language code; the filter is set before the branch and every other property
        /// inside both branches.
        /// </summary>
        public TekstyInterfejsu(string język)
        {
            // The file filter is the same in both languages.
            FiltrPlików = "BD600 (*.eksp)|*.eksp";
            // The comparison is exact and case-sensitive: "PL" gives "Falownik", while "EN", "pl"
            // or "PL " all give "Inverter".
            if (język == "PL")
            {
                EtykietaFalownik = "Falownik";
                Nowy = "Nowy...";
                Otwórz = "Otwórz...";
                Zapisz = "Zapisz";
                ZapiszJako = "Zapisz jako...";
                EdycjaFalownika = "Edycja...";
                Komunikacja = "Komunikacja";
                // Online and Offline caption the connect and disconnect commands.
                Online = "Połącz (online)";
                Offline = "Rozłącz (offline)";
                PortSzeregowy = "Port szeregowy";
                EtykietaOpisu = "Opis falownika:";
                LiczbaFaz = "Liczba faz:";
                NapięcieZasilania = "Napięcie zasilania:";
                MocFalownika = "Moc falownika:";
                OdczytGrupowy = "Dane falownika";
                PortCOM = "Port szeregowy:";
                GrupaParametrów = "Grupa:";
                Adres = "Adres:";
                Baud = "Prędkość:";
                BityDanych = "Bity danych:";
                BityParzystości = "Parzystość:";
                BityStop = "Bity stopu:";
                PrzyciskOdśwież = "Odśwież";
                PrzyciskEksport = "Eksport";
                Parametry = "Parametry";
                Parametry0_14 = "Parametry 0-14";
                Parametry15_29 = "Parametry 15-29";
                Parametry30_44 = "Parametry 30-44";
                Parametry45_59 = "Parametry 45-59";
                Parametry60_74 = "Parametry 60-74";
                Aktualne = "Aktualne";
                Zapisane = "Zapisane";
                Fabryczne = "Fabryczne";
                PrzyciskZmiany = "Zmień";
                Pomoc = "Pomoc";
                Instrukcja = "Instrukcja";
                About = "O programie";
                SzybkieProgramowanie = "Podstawowa konfiguracja";
                ImportKonfiguracji = "Import konfiguracji";
                TytułWybieraczaPlików = "Otwórz plik falownika";
                PrzyciskCofnij = "Cofnij";
                PrzyciskDalej = "Dalej";
                PrzyciskProgramuj = "Programuj";
                PrzyciskAnuluj = "Anuluj";
                PrzyciskZakończ = "Zakończ";
                TekstOczekiwania = "Trwa przetwarzanie danych, proszę czekać...";
                TytułOczekiwania = "Proszę czekać";
            }
            else
            {
                EtykietaFalownik = "Inverter";
                Nowy = "New...";
                Otwórz = "Open...";
                Zapisz = "Save";
                ZapiszJako = "Save as...";
                EdycjaFalownika = "Edit...";
                Komunikacja = "Communication";
                Online = "Connect (online)";
                Offline = "Disconnect (offline)";
                PortSzeregowy = "Serial port";
                EtykietaOpisu = "Inverter description:";
                LiczbaFaz = "Input phases:";
                NapięcieZasilania = "Supply voltage:";
                MocFalownika = "Inverter power:";
                OdczytGrupowy = "Inverter data";
                PortCOM = "Serial port:";
                GrupaParametrów = "Group:";
                Adres = "Address:";
                Baud = "Baud rate:";
                BityDanych = "Data bits:";
                BityParzystości = "Parity:";
                BityStop = "Stop bits:";
                PrzyciskOdśwież = "Refresh";
                PrzyciskEksport = "Export";
                Parametry = "Parameters";
                Parametry0_14 = "Parameters 0-14";
                Parametry15_29 = "Parameters 15-29";
                Parametry30_44 = "Parameters 30-44";
                Parametry45_59 = "Parameters 45-59";
                Parametry60_74 = "Parameters 60-74";
                Aktualne = "Current";
                Zapisane = "Saved";
                Fabryczne = "Factory";
                PrzyciskZmiany = "Change";
                Pomoc = "Help";
                Instrukcja = "Manual";
                About = "About";
                SzybkieProgramowanie = "Basic configuration";
                ImportKonfiguracji = "Configuration import";
                TytułWybieraczaPlików = "Open inverter file";
                PrzyciskCofnij = "Back";
                PrzyciskDalej = "Next";
                PrzyciskProgramuj = "Program";
                PrzyciskAnuluj = "Cancel";
                PrzyciskZakończ = "Finish";
                TekstOczekiwania = "Processing data, please wait...";
                TytułOczekiwania = "Please wait";
            }
        }
    }

    /// <summary>
    /// Texts of the main window's message boxes and of its parameter input box.
    /// </summary>
    public struct TekstyPowiadomień
    {
        /// <summary>
        /// Each message has a matching Tytuł property for its box caption; NieZapisanoFalownika and
        /// PytanieEksport are phrased as yes/no questions.
        /// </summary>
        public string NieZapisanoFalownika { get; }
        public string NieZapisanoFalownikaTytuł { get; }
        public string PytanieEksport { get; }
        public string PytanieEksportTytuł { get; }
        public string BrakFalownika { get; }
        /// <summary>
        /// BrakFalownika has no paired caption; TytułBłędu is the general error caption.
        /// </summary>
        public string TytułBłędu { get; }
        public string NowaWartośćParametru { get; }
        public string NowaWartośćParametruTytuł { get; }
        public string OProgramie { get; }

        /// <summary>
        /// Same selection rule as TekstyInterfejsu: only the exact code "PL" gives Polish.
        /// </summary>
        public TekstyPowiadomień(string język)
        {
            if (język == "PL")
            {
                NieZapisanoFalownika = "Falownik nie został zapisany. Czy zapisać go teraz?";
                NieZapisanoFalownikaTytuł = "Niezapisany falownik";
                PytanieEksport = "Nastawy falownika nie zostały wyeksportowane. Czy wyeksportować je teraz do pliku falownika?";
                PytanieEksportTytuł = "Eksport nastaw";
                BrakFalownika = "Nie zdefiniowano falownika. Utwórz nowy falownik lub otwórz plik falownika.";
                TytułBłędu = "Błąd";
                // Ends with a line break, so text appended to it starts on a new line of the
                // prompt.
                NowaWartośćParametru = "Podaj nową wartość parametru\n";
                NowaWartośćParametruTytuł = "Zmiana parametru";
                // "\n" splits the about text into three lines, and it ends with "Wersja " and a
                // space, so appended text follows the word directly.
                OProgramie = "BD600 Communicator\nProgram do konfiguracji falowników BD600 przez port szeregowy (Modbus RTU).\nWersja ";
            }
            else
            {
                NieZapisanoFalownika = "The inverter has not been saved. Save it now?";
                NieZapisanoFalownikaTytuł = "Unsaved inverter";
                PytanieEksport = "The inverter settings have not been exported. Export them to the inverter file now?";
                PytanieEksportTytuł = "Settings export";
                BrakFalownika = "No inverter is defined. Create a new inverter or open an inverter file.";
                TytułBłędu = "Error";
                NowaWartośćParametru = "Enter the new value of parameter\n";
                NowaWartośćParametruTytuł = "Parameter change";
                OProgramie = "BD600 Communicator\nA program that configures BD600 inverters over a serial port (Modbus RTU).\nVersion ";
            }
        }
    }

    /// <summary>
    /// Texts of the log lines. A line starts with a time stamp, so each text begins with " --- ".
    /// </summary>
    public struct TekstyPolaLogu
    {
        /// <summary>
        /// BłądWykrywaniaPortów and BłądInstrukcji end with ": ", ready for an error detail after
        /// them, while BłądImportuPliku ends with a plain space.
        /// </summary>
        public string BłądWykrywaniaPortów { get; }
        public string BłądImportuPliku { get; }
        public string BłądInstrukcji { get; }
        /// <summary>
        /// ZapisanoWartość starts in lower case with no " --- " prefix and ends with a space, so it
        /// fits after other text on the same line.
        /// </summary>
        public string ZapisanoWartość { get; }

        public TekstyPolaLogu(string język)
        {
            // Only the exact code "PL" gives Polish; every other value gives English.
            if (język == "PL")
            {
                BłądWykrywaniaPortów = " --- Błąd wykrywania portów szeregowych: ";
                BłądImportuPliku = " --- Nie można otworzyć pliku falownika ";
                BłądInstrukcji = " --- Nie można otworzyć instrukcji: ";
                ZapisanoWartość = "zapisano w falowniku wartość ";
            }
            else
            {
                BłądWykrywaniaPortów = " --- Serial port detection failed: ";
                BłądImportuPliku = " --- Cannot open the inverter file ";
                BłądInstrukcji = " --- Cannot open the manual: ";
                ZapisanoWartość = "value written to the inverter: ";
            }
        }
    }

    /// <summary>
    /// Texts of the dialog that defines (Nowy) or changes (Edycja) an inverter.
    /// </summary>
    public struct TekstyOknaFalownika
    {
        public string Tytuł { get; }
        public string AdresModbus { get; }
        public string Zasilanie { get; }
        public string ZasilanieJednofazowe { get; }
        public string ZasilanieTrójfazowe { get; }
        /// <summary>
        /// Moc and PrędkośćTransmisji put their units, kW and bit/s, in brackets in the label.
        /// </summary>
        public string Moc { get; }
        public string PrędkośćTransmisji { get; }
        public string BityDanych { get; }
        public string Parzystość { get; }
        /// <summary>
        /// ParzystośćBrak, ParzystośćParzysta and ParzystośćNieparzysta caption the none, even and
        /// odd parity choices.
        /// </summary>
        public string ParzystośćBrak { get; }
        public string ParzystośćParzysta { get; }
        public string ParzystośćNieparzysta { get; }
        public string BityStop { get; }
        /// <summary>
        /// Opis has the same wording as EtykietaOpisu in TekstyInterfejsu, and both end with a
        /// colon.
        /// </summary>
        public string Opis { get; }
        public string PrzyciskOK { get; }
        public string PrzyciskAnuluj { get; }
        /// <summary>
        /// BłędnyAdres and BrakOpisu are the validation messages for a bad address and a missing
        /// description.
        /// </summary>
        public string BłędnyAdres { get; }
        public string BrakOpisu { get; }

        /// <summary>
        /// Same "PL" rule as the other structs; PrzyciskOK reads "OK" in both languages.
        /// </summary>
        public TekstyOknaFalownika(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Ustawienia falownika";
                // 1-247 is the Modbus slave address range, with 0 reserved for broadcast;
                // BłędnyAdres repeats it, so a change to the range touches four strings.
                AdresModbus = "Adres Modbus (1-247):";
                Zasilanie = "Zasilanie:";
                // Each supply option combines phase count and voltage in one text: one phase at
                // 230 V, three at 400 V.
                ZasilanieJednofazowe = "1 faza, 230 V";
                ZasilanieTrójfazowe = "3 fazy, 400 V";
                Moc = "Moc [kW]:";
                PrędkośćTransmisji = "Prędkość transmisji [bit/s]:";
                BityDanych = "Bity danych:";
                Parzystość = "Parzystość:";
                ParzystośćBrak = "Brak";
                ParzystośćParzysta = "Parzysta";
                ParzystośćNieparzysta = "Nieparzysta";
                BityStop = "Bity stopu:";
                Opis = "Opis falownika:";
                PrzyciskOK = "OK";
                PrzyciskAnuluj = "Anuluj";
                BłędnyAdres = "Adres Modbus musi być liczbą całkowitą od 1 do 247.";
                BrakOpisu = "Wpisz opis falownika.";
            }
            else
            {
                Tytuł = "Inverter settings";
                AdresModbus = "Modbus address (1-247):";
                Zasilanie = "Supply:";
                ZasilanieJednofazowe = "1 phase, 230 V";
                ZasilanieTrójfazowe = "3 phases, 400 V";
                Moc = "Power [kW]:";
                PrędkośćTransmisji = "Baud rate [bit/s]:";
                BityDanych = "Data bits:";
                Parzystość = "Parity:";
                ParzystośćBrak = "None";
                ParzystośćParzysta = "Even";
                ParzystośćNieparzysta = "Odd";
                BityStop = "Stop bits:";
                Opis = "Inverter description:";
                PrzyciskOK = "OK";
                PrzyciskAnuluj = "Cancel";
                BłędnyAdres = "The Modbus address must be a whole number from 1 to 247.";
                BrakOpisu = "Enter a description of the inverter.";
            }
        }
    }
}
