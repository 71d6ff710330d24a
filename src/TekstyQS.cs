/*
 * Supplies the fixed wording of a multi-page wizard in Polish or English. TekstyQS builds one text
 * struct per page from a single language code, and each page struct picks all of its strings in
 * its own constructor. Nothing is looked up later, so the language is chosen once, by building a
 * new TekstyQS, and the strings are read through get-only properties. The pages share no state,
 * and TekstyQS only groups them. A default TekstyQS made without the constructor holds page
 * structs whose strings are all null.
 */
namespace BD600_Communicator_Full
{
    /// <summary>
    /// Texts of the quick start wizard, one struct per page, all built from one language code.
    /// </summary>
    public struct TekstyQS
    {
        /// <summary>
        /// Each page is a struct, so reading one of these properties returns a copy. The copy's
        /// properties are get-only and hold immutable strings, so a reader cannot change what other
        /// readers see.
        /// </summary>
        public TekstyPowitania Powitanie { get; }
        public TekstySilnika Silnik { get; }
        public TekstyPracy Praca { get; }
        public TekstyŹródłaStartu ŹródłoStartu { get; }
        public TekstyŹródłaCzęstotliwości ŹródłoCzęstotliwości { get; }
        public TekstyRamp Rampy { get; }
        public TekstyCzęstotliwości Częstotliwości { get; }
        public TekstyPodsumowania Podsumowanie { get; }
        public TekstyPowodzenia Powodzenie { get; }

        /// <summary>
        /// język is passed unchanged to every page below, so one TekstyQS always shows a single
        /// language and never mixes Polish and English pages.
        /// </summary>
        public TekstyQS(string język)
        {
            // The order of these assignments has no effect, because no page constructor reads
            // another page.
            Powitanie = new TekstyPowitania(język);
            Silnik = new TekstySilnika(język);
            Praca = new TekstyPracy(język);
            ŹródłoStartu = new TekstyŹródłaStartu(język);
            ŹródłoCzęstotliwości = new TekstyŹródłaCzęstotliwości(język);
            Rampy = new TekstyRamp(język);
            Częstotliwości = new TekstyCzęstotliwości(język);
            Podsumowanie = new TekstyPodsumowania(język);
            Powodzenie = new TekstyPowodzenia(język);
        }
    }

    /// <summary>
    /// Texts of the welcome page.
    /// </summary>
    public struct TekstyPowitania
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }

        public TekstyPowitania(string język)
        {
            // Only the exact, case-sensitive string "PL" selects Polish; "pl", "PL " or null fall
            // to the else branch and give English. Every struct in this document repeats the same
            // test, so adding a language means adding a branch to each of them.
            if (język == "PL")
            {
                Tytuł = "Szybkie programowanie falownika";
                Nagłówek = "Witaj w asystencie programowania falownika. Ten asystent pozwala na szybkie zaprogramowanie falownika do konfiguracji standardowej.";
            }
            else
            {
                // English is the fallback for every code other than "PL". This branch must
                // therefore set every property that the Polish branch sets, so that both languages
                // cover the same fields.
                Tytuł = "Quick inverter programming";
                Nagłówek = "Welcome to the inverter programming wizard. This wizard lets you quickly program the inverter for a standard configuration.";
            }
        }
    }

    /// <summary>
    /// Texts of the motor data page, with the message shown when a field is not a positive number.
    /// </summary>
    public struct TekstySilnika
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        /// <summary>
        /// Moc, Napięcie, Prąd, Częstotliwość and Prędkość are field labels, one for each
        /// rating-plate value. Each ends with a colon and gives its unit in brackets.
        /// </summary>
        public string Moc { get; }
        public string Napięcie { get; }
        public string Prąd { get; }
        public string Częstotliwość { get; }
        public string Prędkość { get; }
        /// <summary>
        /// BłędneDane ends with a colon, so the name of the wrong field is meant to follow it, and
        /// TytułBłędu is the caption for the same message. Besides asking for positive numbers, the
        /// message text also requires whole numbers for voltage and speed.
        /// </summary>
        public string BłędneDane { get; }
        public string TytułBłędu { get; }

        public TekstySilnika(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Dane znamionowe silnika";
                Nagłówek = "Proszę wpisać dane z tabliczki znamionowej silnika. Liczby dziesiętne można wpisać z przecinkiem lub z kropką.";
                Moc = "Moc znamionowa [kW]:";
                Napięcie = "Napięcie znamionowe [V]:";
                Prąd = "Prąd znamionowy [A]:";
                Częstotliwość = "Częstotliwość znamionowa [Hz]:";
                Prędkość = "Prędkość znamionowa [obr/min]:";
                BłędneDane = "Każde pole musi zawierać liczbę dodatnią, a napięcie i prędkość liczbę całkowitą. Proszę poprawić pole:";
                TytułBłędu = "Błędne dane silnika";
            }
            else
            {
                Tytuł = "Motor rating data";
                Nagłówek = "Please enter the data from the motor's rating plate. Decimal numbers may be written with a comma or a point.";
                Moc = "Rated power [kW]:";
                Napięcie = "Rated voltage [V]:";
                Prąd = "Rated current [A]:";
                Częstotliwość = "Rated frequency [Hz]:";
                Prędkość = "Rated speed [rpm]:";
                BłędneDane = "Every field must hold a positive number, and the voltage and the speed a whole number. Please correct the field:";
                TytułBłędu = "Wrong motor data";
            }
        }
    }

    /// <summary>
    /// Texts of the control mode page.
    /// </summary>
    public struct TekstyPracy
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        /// <summary>
        /// SVC, VC and Uf label the three control modes. Uf reads "U/f" in Polish and "V/f" in
        /// English: the same mode written with each language's usual symbol.
        /// </summary>
        public string SVC { get; }
        public string VC { get; }
        public string Uf { get; }

        public TekstyPracy(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Tryb sterowania";
                Nagłówek = "Proszę wybrać docelowy tryb sterowania silnikiem.";
                SVC = "SVC - bezczujnikowe sterowanie wektorowe (nastawa fabryczna)";
                VC = "VC - sterowanie wektorowe z kartą PG";
                Uf = "U/f - sterowanie napięciowo-częstotliwościowe";
            }
            else
            {
                Tytuł = "Control mode";
                Nagłówek = "Please choose the target motor control mode.";
                SVC = "SVC - sensorless vector control (factory setting)";
                VC = "VC - vector control with a PG card";
                Uf = "V/f - voltage/frequency control";
            }
        }
    }

    /// <summary>
    /// Texts of the run command source page (F00.01: 0 keypad, 1 terminals, 2 communication).
    /// </summary>
    public struct TekstyŹródłaStartu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        /// <summary>
        /// The three labels come in the same order as the values 0, 1 and 2 in the summary above,
        /// so a list built in property order puts each option at the index of its value. Only Panel
        /// is marked as the factory setting.
        /// </summary>
        public string Panel { get; }
        public string Zaciski { get; }
        public string Komunikacja { get; }

        public TekstyŹródłaStartu(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Źródło poleceń startu";
                Nagłówek = "Proszę wybrać, skąd falownik ma przyjmować polecenia startu i zatrzymania silnika.";
                Panel = "Panel operatorski falownika (nastawa fabryczna)";
                Zaciski = "Zaciski sterujące";
                Komunikacja = "Komunikacja szeregowa (Modbus RTU)";
            }
            else
            {
                Tytuł = "Run command source";
                Nagłówek = "Please choose where the inverter takes the motor start and stop commands from.";
                Panel = "Inverter keypad (factory setting)";
                Zaciski = "Control terminals";
                Komunikacja = "Serial communication (Modbus RTU)";
            }
        }
    }

    /// <summary>
    /// Texts of the frequency source page (F00.06: 0 keypad, 1 AI1, 2 AI2, 5 communication).
    /// </summary>
    public struct TekstyŹródłaCzęstotliwości
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string Panel { get; }
        /// <summary>
        /// Unlike the run command page, these options map to the non-contiguous values 0, 1, 2 and
        /// 5 listed above. A label's position in a list is therefore not its parameter value:
        /// Komunikacja, the fourth option at index 3, stands for 5.
        /// </summary>
        public string AI1 { get; }
        public string AI2 { get; }
        public string Komunikacja { get; }

        public TekstyŹródłaCzęstotliwości(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Źródło zadawania częstotliwości";
                Nagłówek = "Proszę wybrać, skąd falownik ma pobierać zadaną częstotliwość pracy silnika.";
                Panel = "Cyfrowo z panelu operatorskiego (nastawa fabryczna)";
                AI1 = "Wejście analogowe AI1";
                AI2 = "Wejście analogowe AI2";
                Komunikacja = "Komunikacja szeregowa (Modbus RTU)";
            }
            else
            {
                Tytuł = "Frequency source";
                Nagłówek = "Please choose where the inverter takes the motor's frequency reference from.";
                Panel = "Digital setting from the keypad (factory setting)";
                AI1 = "Analogue input AI1";
                AI2 = "Analogue input AI2";
                Komunikacja = "Serial communication (Modbus RTU)";
            }
        }
    }

    /// <summary>
    /// Texts of the acceleration and deceleration time page.
    /// </summary>
    public struct TekstyRamp
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        /// <summary>
        /// Both labels are in seconds. The header measures both times against the maximum frequency
        /// set on the frequencies page, not against the motor's rated frequency.
        /// </summary>
        public string Rozpędzanie { get; }
        public string Hamowanie { get; }

        public TekstyRamp(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Czasy rozpędzania i hamowania";
                Nagłówek = "Proszę ustawić czas rozpędzania silnika od zera do częstotliwości maksymalnej oraz czas hamowania od częstotliwości maksymalnej do zera.";
                Rozpędzanie = "Czas rozpędzania [s]:";
                Hamowanie = "Czas hamowania [s]:";
            }
            else
            {
                Tytuł = "Acceleration and deceleration";
                Nagłówek = "Please set the time to accelerate the motor from zero to the maximum frequency and the time to decelerate it from the maximum frequency to zero.";
                Rozpędzanie = "Acceleration time [s]:";
                Hamowanie = "Deceleration time [s]:";
            }
        }
    }

    /// <summary>
    /// Texts of the frequency resolution and limits page.
    /// </summary>
    public struct TekstyCzęstotliwości
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string Rozdzielczość { get; }
        /// <summary>
        /// Setne and Dziesiąte are the two resolution options under the Rozdzielczość label. Their
        /// text follows each language's decimal mark, "0,01 Hz" in Polish and "0.01 Hz" in English,
        /// so only the writing differs, not the value.
        /// </summary>
        public string Setne { get; }
        public string Dziesiąte { get; }
        /// <summary>
        /// Maksymalna, Górna and Dolna are three separate input labels, each in hertz, for the
        /// maximum frequency and the upper and lower operating limits.
        /// </summary>
        public string Maksymalna { get; }
        public string Górna { get; }
        public string Dolna { get; }

        public TekstyCzęstotliwości(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Częstotliwości pracy";
                Nagłówek = "Proszę wybrać rozdzielczość częstotliwości i ustawić częstotliwość maksymalną oraz granice częstotliwości pracy silnika.";
                Rozdzielczość = "Rozdzielczość:";
                Setne = "0,01 Hz";
                Dziesiąte = "0,1 Hz";
                Maksymalna = "Częstotliwość maksymalna [Hz]:";
                Górna = "Górna granica częstotliwości [Hz]:";
                Dolna = "Dolna granica częstotliwości [Hz]:";
            }
            else
            {
                Tytuł = "Operating frequencies";
                Nagłówek = "Please choose the frequency resolution and set the maximum frequency and the limits of the motor's operating frequency.";
                Rozdzielczość = "Resolution:";
                Setne = "0.01 Hz";
                Dziesiąte = "0.1 Hz";
                Maksymalna = "Maximum frequency [Hz]:";
                Górna = "Upper frequency limit [Hz]:";
                Dolna = "Lower frequency limit [Hz]:";
            }
        }
    }

    /// <summary>
    /// Texts of the summary page shown before programming.
    /// </summary>
    public struct TekstyPodsumowania
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }

        public TekstyPodsumowania(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Podsumowanie";
                // The header quotes the button names Programuj, Cofnij and Anuluj inside the text
                // itself. Renaming a button therefore means editing this sentence, and the English
                // one below, as well.
                Nagłówek = "Wszystkie nastawy zostały wybrane. Przycisk „Programuj” zapisze je do falownika. Przyciskiem „Cofnij” można wrócić do wcześniejszych stron i zmienić nastawy, a przyciskiem „Anuluj” zamknąć asystenta bez programowania.";
            }
            else
            {
                Tytuł = "Summary";
                // The English branch uses escaped straight quotes, while the Polish one uses the
                // „…” pair, so each branch quotes in its own language's style.
                Nagłówek = "All settings have been chosen. The \"Program\" button writes them to the inverter. The \"Back\" button returns to the previous pages to change the settings, and the \"Cancel\" button closes the wizard without programming.";
            }
        }
    }

    /// <summary>
    /// Texts of the result page: one pair for success and one for failure.
    /// </summary>
    public struct TekstyPowodzenia
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        /// <summary>
        /// TytułBłędu and NagłówekBłędu form the failure pair. Its header asks the user to check
        /// the connection and settings and then run the wizard again, rather than offering a retry
        /// on the same page.
        /// </summary>
        public string TytułBłędu { get; }
        public string NagłówekBłędu { get; }

        public TekstyPowodzenia(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Programowanie zakończone";
                Nagłówek = "Falownik został zaprogramowany poprawnie. Przycisk „Zakończ” zamyka asystenta.";
                TytułBłędu = "Programowanie nieudane";
                NagłówekBłędu = "Nie udało się zaprogramować falownika. Proszę sprawdzić połączenie z falownikiem i ustawienia komunikacji, a następnie uruchomić asystenta ponownie.";
            }
            else
            {
                Tytuł = "Programming completed";
                Nagłówek = "The inverter has been programmed successfully. The \"Finish\" button closes the wizard.";
                TytułBłędu = "Programming failed";
                NagłówekBłędu = "The inverter could not be programmed. Please check the connection to the inverter and the communication settings, then run the wizard again.";
            }
        }
    }
}
