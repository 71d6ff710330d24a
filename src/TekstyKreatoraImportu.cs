/*
 * Holds every piece of user-facing text for a multi-screen import wizard, with two language sets.
 * The Polish set is used when the language code is exactly "PL", and the English set for any other
 * value, including null, lowercase "pl" or an empty code. TekstyKreatoraImportu is the entry
 * point: its constructor passes one language code to a separate struct for each window or screen,
 * so a single call gives a matching set of strings. Every struct exposes get-only properties that
 * only its constructor assigns, so the texts cannot change after construction. Several strings are
 * fragments that are joined with runtime values such as group names, parameter numbers or error
 * details.
 */
using System;
using System.Management;
using BD600defs;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Groups the text sets for the waiting window, the main window and each wizard screen. A value
    /// created with default or new() without arguments leaves every member zero-initialized, so all
    /// of their strings are null.
    /// </summary>
    public struct TekstyKreatoraImportu
    {
        public TekstyOknaOczekiwaniaImportu OknoOczekiwania { get; }
        public TekstyGłównegoOknaImportu OknoGłówne { get; }
        public TekstyEkranuPowitalnegoImportu EkranPowitalny { get; }
        public TekstyEkranuResetuImportu EkranResetu { get; }
        public TekstyEkranuDefiniowaniaImportu EkranDefiniowania { get; }
        public TekstyEkranuKonfiguracjiImportu EkranKonfiguracji { get; }
        public TekstyEkranuPortuImportu EkranPortu { get; }
        public TekstyEkranuProgramowaniaImportu EkranProgramowania { get; }
        public TekstyEkranuPodsumowaniaImportu EkranPodsumowania { get; }

        /// <summary>
        /// Builds all nine text sets from the same language code. Changing the language afterwards
        /// means building a new instance.
        /// </summary>
        public TekstyKreatoraImportu(string język)
        {
            // Both branches contain the same calls. The Polish or English choice is made inside
            // each screen's own constructor, which compares the code with "PL" again.
            if (język == "PL")
            {
                OknoGłówne = new TekstyGłównegoOknaImportu(język);
                EkranPowitalny = new TekstyEkranuPowitalnegoImportu(język);
                OknoOczekiwania = new TekstyOknaOczekiwaniaImportu(język);
                EkranResetu = new TekstyEkranuResetuImportu(język);
                EkranDefiniowania = new TekstyEkranuDefiniowaniaImportu(język);
                EkranKonfiguracji = new TekstyEkranuKonfiguracjiImportu(język);
                EkranPortu = new TekstyEkranuPortuImportu(język);
                EkranProgramowania = new TekstyEkranuProgramowaniaImportu(język);
                EkranPodsumowania = new TekstyEkranuPodsumowaniaImportu(język);
            }
            else
            {
                OknoGłówne = new TekstyGłównegoOknaImportu(język);
                EkranPowitalny = new TekstyEkranuPowitalnegoImportu(język);
                OknoOczekiwania = new TekstyOknaOczekiwaniaImportu(język);
                EkranResetu = new TekstyEkranuResetuImportu(język);
                EkranDefiniowania = new TekstyEkranuDefiniowaniaImportu(język);
                EkranKonfiguracji = new TekstyEkranuKonfiguracjiImportu(język);
                EkranPortu = new TekstyEkranuPortuImportu(język);
                EkranProgramowania = new TekstyEkranuProgramowaniaImportu(język);
                EkranPodsumowania = new TekstyEkranuPodsumowaniaImportu(język);
            }
        }
    }

    public struct TekstyOknaOczekiwaniaImportu
    {
        public string TytułOkna { get; }
        public string Oczekiwanie { get; }
        public string Przygotowywanie { get; }

        /// <summary>
        /// Texts for the window shown while the import is being prepared. The comparison is ordinal
        /// and case-sensitive, so any code other than "PL" selects English.
        /// </summary>
        public TekstyOknaOczekiwaniaImportu(string język)
        {
            if (język == "PL")
            {
                // Polish uses a different title here than the main window does, while both English
                // titles are "Parameter import".
                TytułOkna = "Import parametrów";
                Oczekiwanie = "Proszę czekać...";
                Przygotowywanie = "Przygotowywanie do importu...";
            }
            else
            {
                TytułOkna = "Parameter import";
                Oczekiwanie = "Please wait...";
                Przygotowywanie = "Preparing to import...";
            }
        }
    }

    public struct TekstyGłównegoOknaImportu
    {
        public string TytułOkna { get; }
        public string PrzyciskCofnij { get; }
        public string PrzyciskDalej { get; }
        public string PrzyciskAnuluj { get; }
        public string PrzyciskZakończ { get; }

        /// <summary>
        /// Captions for the main wizard window and its Back, Next, Cancel and Finish buttons.
        /// Properties are assigned in a different order than they are declared, which has no effect
        /// because each is set exactly once per branch.
        /// </summary>
        public TekstyGłównegoOknaImportu(string język)
        {
            if (język == "PL")
            {
                TytułOkna = "Import nastaw";
                PrzyciskCofnij = "Cofnij";
                PrzyciskAnuluj = "Anuluj";
                PrzyciskDalej = "Dalej";
                PrzyciskZakończ = "Zakończ";
            }
            else
            {
                TytułOkna = "Parameter import";
                PrzyciskCofnij = "Back";
                PrzyciskAnuluj = "Cancel";
                PrzyciskDalej = "Next";
                PrzyciskZakończ = "Finish";
            }
        }
    }

    public struct TekstyEkranuPowitalnegoImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string Uwaga { get; }

        /// <summary>
        /// Welcome screen texts. Uwaga states that the process requires a factory reset, and the
        /// reset screen's texts repeat that requirement.
        /// </summary>
        public TekstyEkranuPowitalnegoImportu(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Import konfiguracji falownika";
                Nagłówek = "Witaj w asystencie importowania konfiguracji falownika. Ten asystent pozwala zaprogramować falownik zgodnie z konfiguracją zapisaną wcześniej na dysku.";
                Uwaga = "UWAGA! Procedura importu konfiguracji falownika wymaga, aby falownik został zresetowany do konfiguracji fabrycznej!";
            }
            else
            {
                Tytuł = "Inverter configuration import";
                Nagłówek = "Welcome to the inverter configuration import wizard. This wizard configures the inverter according to a configuration saved to disk.";
                Uwaga = "ATTENTION! The configuration import process requires the inverter to be reset to factory defaults!";
            }
        }
    }

    public struct TekstyEkranuResetuImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string Uwaga1 { get; }
        public string Uwaga2 { get; }

        /// <summary>
        /// Reset screen texts. The header tells the user to reset the inverter by hand from its
        /// keypad, because the wizard sends no reset itself.
        /// </summary>
        public TekstyEkranuResetuImportu(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Reset falownika";
                // The parameter code F00.28 and the value 1 appear in both languages. If the reset
                // procedure changes, both branches must be edited together.
                Nagłówek = "Proszę ręcznie zresetować falownik do nastaw fabrycznych poprzez wprowadzenie z klawiatury falownika wartości 1 parametru F00.28.";
                // Warns that a factory reset also resets the communication settings. This is why
                // the port screen tests the connection after the reset and not before.
                Uwaga1 = "UWAGA! Zresetowanie falownika spowoduje zmianę parametrów komunikacyjnych urządzenia!";
                Uwaga2 = "UWAGA! Niewykonanie resetu falownika uniemożliwi jego zaprogramowanie!";
            }
            else
            {
                Tytuł = "Resetting the inverter";
                Nagłówek = "Please manually reset the inverter. Manual reset is performed by using the inverter keyboard to set the value of parameter F00.28 to 1.";
                Uwaga1 = "ATTENTION! Resetting the inverter will change its communication parameters!";
                Uwaga2 = "ATTENTION! Failing to reset the inverter will make it impossible for this wizard to configure the device!";
            }
        }
    }

    public struct TekstyEkranuDefiniowaniaImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string Uwaga { get; }
        public string EtykietaMoc { get; }
        public string EtykietaZasilanie { get; }
        public string ZasilanieJednofazowe { get; }
        public string ZasilanieTrójfazowe { get; }

        /// <summary>
        /// Texts for the screen where the user picks the inverter's rated power and its
        /// single-phase or three-phase supply.
        /// </summary>
        public TekstyEkranuDefiniowaniaImportu(string język)
        {
            if (język == "PL")
            {
                Tytuł = "Programowany falownik";
                Nagłówek = "Proszę określić model programowanego falownika.";
                // States the rule that the chosen model must match the model whose configuration
                // was saved. The file screen's compatible and incompatible messages report the
                // result of that check.
                Uwaga = "UWAGA! Model programowanego falownika musi być zgodny z modelem urządzenia, którego konfigurację zapisano na dysku!";
                EtykietaMoc = "Moc:";
                EtykietaZasilanie = "Rodzaj zasilania:";
                ZasilanieJednofazowe = "Jednofazowe";
                ZasilanieTrójfazowe = "Trójfazowe";
            }
            else
            {
                Tytuł = "Configured inverter";
                Nagłówek = "Specify the type of the inverter to be configured.";
                Uwaga = "ATTENTION! Configured inverter type must be identical with the inverter which configuration was saved on disk!";
                EtykietaMoc = "Rated power:";
                EtykietaZasilanie = "Power input:";
                ZasilanieJednofazowe = "Single-phase";
                ZasilanieTrójfazowe = "Three-phase";
            }
        }
    }

    public struct TekstyEkranuKonfiguracjiImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string PoleOpisu { get; }
        public string PrzyciskWyboru { get; }
        public string PustyPlik { get; }
        public string ZgodnyPlik { get; }
        public string NiezgodnyPlik { get; }
        public string TreśćBłędu { get; }
        public string TreśćMsgBoxa { get; }

        /// <summary>
        /// Texts for choosing the settings file and for reporting whether that file suits the
        /// chosen model.
        /// </summary>
        public TekstyEkranuKonfiguracjiImportu(string język)
        {
            if(język == "PL")
            {
                Tytuł = "Wybór pliku";
                Nagłówek = "Proszę wskazać plik z nastawami falownika do zaprogramowania.";
                PoleOpisu = "Proszę określić model programowanego falownika.";
                PrzyciskWyboru = "Wybierz...";
                // Three status messages for a selected file: it holds no exported parameters, it
                // matches the model, or it does not match the model.
                PustyPlik = "Plik nie zawiera wyeksportowanych parametrów!";
                ZgodnyPlik = "Plik zgodny z modelem falownika.";
                NiezgodnyPlik = "Plik niezgodny z modelem falownika!";
                // Ends with a line break, so error detail appended after it starts on its own line
                // in the message.
                TreśćBłędu = "Błąd pliku nastaw!\n";
                // Message box text about vector control. It tells the user that motor autotuning
                // must be run after a successful import. The line break splits the notice from the
                // instruction.
                TreśćMsgBoxa = "Wybrana konfiguracja falownika korzysta z trybu sterowania wektorowego.\nPo zaimportowaniu konfiguracji należy wykonać procedurę autodostrajania parametrów silnika (autotuning).";
            }
            else
            {
                Tytuł = "Parameter file";
                Nagłówek = "Please specify a file containing the parameters to be copied to the inverter.";
                PoleOpisu = "Please specify the type of the configured inverter.";
                PrzyciskWyboru = "Select...";
                PustyPlik = "Selected file does not contain exported parameter values!";
                ZgodnyPlik = "Selected file is compatible with the specified inverter.";
                NiezgodnyPlik = "Selected file is not compatible with the specified inverter!";
                TreśćBłędu = "Parameter file error!\n";
                TreśćMsgBoxa = "Selected inverter configuration utilizes vector control.\nMotor parameter autotuning must be performed after the configuration is imported successfully.";
            }
        }
    }

    public struct TekstyEkranuPortuImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string PrzyciskTest { get; }
        public string EtykietaPort { get; }
        public string EtykietaStan { get; }
        public string BłądWykrywania { get; }
        public string PoprawnyStan { get; }
        public string NiewłaściwyFalownik { get; }
        public string BłądKomunikacji { get; }
        public string BłądPortu { get; }
        public string Język { get; }

        /// <summary>
        /// Texts for the serial port screen. Unlike most text sets, this one also keeps the
        /// language code it was built with.
        /// </summary>
        public TekstyEkranuPortuImportu(string język)
        {
            // Stored before the branch, so Język holds whatever code was passed, even a null or
            // unrecognised one that selected English.
            Język = język;
            if (język == "PL")
            {
                Tytuł = "Port szeregowy";
                Nagłówek = "Wybierz szeregowy port komunikacyjny z listy rozwijanej i wykonaj test połączenia.";
                // The button label "Test" is the same in both languages.
                PrzyciskTest = "Test";
                EtykietaPort = "Port szeregowy:";
                EtykietaStan = "Stan połączenia:";
                // Ends with a line break so that the exception or detail text appended to it
                // appears on the next line.
                BłądWykrywania = "Błąd wykrywania portów!\n";
                // PoprawnyStan, NiewłaściwyFalownik, BłądKomunikacji and BłądPortu are alternative
                // values for the connection-state label: success, a wrong device, no valid
                // response, and a port failure.
                PoprawnyStan = "Poprawny";
                NiewłaściwyFalownik = "Niewłaściwy falownik!";
                BłądKomunikacji = "Błąd komunikacji!";
                BłądPortu = "Błąd portu!";
            }
            else
            {
                Tytuł = "Serial port";
                Nagłówek = "Select a serial port and test the connection.";
                PrzyciskTest = "Test";
                EtykietaPort = "Serial port:";
                EtykietaStan = "Connection state:";
                BłądWykrywania = "Port detection error!\n";
                PoprawnyStan = "OK";
                NiewłaściwyFalownik = "Invalid inverter!";
                BłądKomunikacji = "Communication error!";
                BłądPortu = "Port error!";
            }
        }
    }

    public struct TekstyEkranuProgramowaniaImportu
    {
        public string Tytuł { get; }
        public string Nagłówek { get; }
        public string PrzyciskProgramuj { get; }
        public string Język { get; }
        public string ImportowanieGrupy { get; }
        public string Błąd1 { get; }
        public string Błąd2 { get; }
        /// <summary>
        /// Texts for the final step before programming, including progress text and a two-part
        /// error message. Język is kept as on the port screen.
        /// </summary>
        public TekstyEkranuProgramowaniaImportu(string język)
        {
            Język = język;
            if (język == "PL")
            {
                Tytuł = "Gotowy do zaprogramowania";
                // The header names the button by its caption, so this text must stay in step with
                // PrzyciskProgramuj, and likewise in the English branch.
                Nagłówek = "Falownik jest gotowy do zaprogramowania. Kliknij Programuj, aby rozpocząć procedurę importu parametrów.";
                PrzyciskProgramuj = "Programuj";
                // Ends with a space so that a group identifier can be appended directly after it.
                ImportowanieGrupy = "Importowanie grupy ";
                // Błąd1 and Błąd2 frame a parameter number and a value. For example, Błąd1 +
                // "00.28" + Błąd2 + "1" gives "Import error!\nParameter: F00.28\nValue to be
                // written: 1". Błąd1 therefore ends with the letter F, and Błąd2 begins with a
                // line break.
                Błąd1 = "Błąd importu!\nParametr: F";
                Błąd2 = "\nWpisywana wartość: ";
            }
            else
            {
                Tytuł = "Ready for configuration";
                Nagłówek = "The inverter is ready to be configured. Click Configure to begin the parameter import procedure.";
                // The English button is "Configure", not a translation of the word "program", and
                // the header on the line above refers to it by that caption.
                PrzyciskProgramuj = "Configure";
                ImportowanieGrupy = "Importing group ";
                Błąd1 = "Import error!\nParameter: F";
                Błąd2 = "\nValue to be written: ";
            }
        }
    }

    public struct TekstyEkranuPodsumowaniaImportu
    {
        public string TytułSukces { get; }
        public string NagłówekSukces { get; }
        public string UwagaSukces { get; }
        public string TytułBłąd { get; }
        public string NagłówekBłąd { get; }
        public string UwagaBłąd { get; }
        /// <summary>
        /// Summary screen texts, one title, header and warning for success and another set for
        /// failure.
        /// </summary>
        public TekstyEkranuPodsumowaniaImportu(string język)
        {
            if (język == "PL")
            {
                TytułSukces = "Sukces";
                NagłówekSukces = "Import zapisanych nastaw falownika został zakończony prawidłowo.";
                // Reminds the user that a successful import leaves the communication settings at
                // their factory values, matching the warning shown on the reset screen.
                UwagaSukces = "UWAGA! Parametry komunikacyjne zaprogramowanego falownika w dalszym ciągu są równe nastawom fabrycznym!";
                TytułBłąd = "Wystąpił błąd";
                NagłówekBłąd = "Wystąpił błąd podczas importu nastaw falownika. Sprawdź połączenie i spróbuj ponownie.";
                // After a failed import, some parameters may already have been written. The text
                // therefore asks for another factory reset before the inverter is used.
                UwagaBłąd = "UWAGA! Część nastaw programowanego falownika mogła zostać zmieniona! Przed użyciem falownika wykonaj reset do nastaw fabrycznych!";
            }
            else
            {
                TytułSukces = "Success";
                NagłówekSukces = "Inverter parameter import completed successfully.";
                UwagaSukces = "ATTENTION! Communication parameters of the configured inverter still have factory default values!";
                TytułBłąd = "Error";
                NagłówekBłąd = "An error has occured during the parameter import procedure. Check connection and try again.";
                UwagaBłąd = "ATTENTION! Several of the inverter's parameters may have had their values changed! Before commissioning the device reset it to factory defaults!";
            }
        }
    }
}
