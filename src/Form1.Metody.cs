/*
 * Implements the main form's inverter actions: creating, opening, editing, saving and exporting an
 * inverter configuration, and setting the interface texts. Each path that produces new settings
 * copies them into the form's fields and then calls UstawienieFalownika, which builds a fresh
 * Falownik object in falka from those fields and refreshes the labels. SkasowanieFalownika
 * reverses this. Before replacing a configuration, NowyFalownik and OtwórzFalownik offer to save
 * through ZapiszFalownik. Unless the user declined saving or the save failed, they then offer to
 * export the inverter's settings through Eksport. The flags FalownikJestZapisany and
 * FalownikJestWyeksportowany carry the save and export state between these methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.IO.Ports;
using System.IO;
using System.Drawing.Drawing2D;



namespace BD600_Communicator_Full
{
    public partial class Form1 : Form
    {
        //==========METODY=============================

        /// <summary>Funkcja NowyFalownik() wykonuje funkcję menu tworzenia nowego falownika. </summary>
        private async void NowyFalownik()
        {
            // Starts true so that an already saved inverter still gets the export question. It
            // becomes false when the user declines to save, or when the save returns false, for
            // example after cancelling the save dialog.
            bool czyPytaćOEksport = true;
            if (falka != null)
            {
                //Jeżeli falownik jest utworzony i nie był zapisany
                if (!FalownikJestZapisany)
                {
                    //Zapytanie czy zapisać utworzony falownik
                    if (MessageBox.Show(Napisy.Powiadomienia.NieZapisanoFalownika, Napisy.Powiadomienia.NieZapisanoFalownikaTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        czyPytaćOEksport=ZapiszFalownik();
                    }
                    else
                    {
                        czyPytaćOEksport = false;
                    }
                }
            }
           

            // The export is offered only when a Falownik exists, communication is on and its
            // settings have not been exported since they were created or loaded. Awaiting Eksport
            // keeps the creation dialog below from opening until the export has finished.
            if (falka != null && !FalownikJestWyeksportowany && JestKomunikacja && czyPytaćOEksport)
            {
                //Jeżeli falownik jest utworzony, komunikacja ustanowiona i falownik nie był wyeksportowany
                if (MessageBox.Show(Napisy.Powiadomienia.PytanieEksport, Napisy.Powiadomienia.PytanieEksportTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    await Eksport();
                }
            }

            //Utworzenie nowego falownika
            UtworzenieFalownika utwórzNowy = new UtworzenieFalownika(Napisy.OknoFalownika);
            utwórzNowy.StartPosition = FormStartPosition.CenterParent;
            // The fields are changed only on OK. Cancelling keeps the current inverter and its
            // flags as they were, even after a save or export above.
            if (utwórzNowy.ShowDialog() == DialogResult.OK)
            {
                //Odczytanie wyniku okna dialogowego UtworzenieFalownika
                ParametryFalownika FalownikUstawienia = utwórzNowy.Ustawienia;
                //Przypisanie wartości falownika
                Adres = FalownikUstawienia.AdresModbus;
                LiczbaFaz = FalownikUstawienia.LiczbaFaz;
                NapięcieZasilające = FalownikUstawienia.NapięcieZasilające;
                Moc = FalownikUstawienia.Moc;
                PrędkośćTransmisji = FalownikUstawienia.PrędkośćTransmisji;
                BityDanych = FalownikUstawienia.BityDanych;
                Parzystość = FalownikUstawienia.Parzystość;
                BityStop = FalownikUstawienia.BityStop;
                TreśćOpisu = FalownikUstawienia.TreśćOpisuFalownika;
                // UstawienieFalownika reads the fields just assigned, so all of the assignments
                // above must come before this call.
                UstawienieFalownika();
                zapiszToolStripMenuItem.Enabled = true;
                zapiszJakoToolStripMenuItem.Enabled = true;
                edycjaMenuItem.Enabled = true;
                // A new configuration starts unsaved and unexported with an empty path. The empty
                // path makes ZapiszFalownik open its save dialog instead of writing over an
                // existing file.
                FalownikJestZapisany = false;
                FalownikJestWyeksportowany = false;

                ŚcieżkaPliku = "";
                etykietaŚcieżka.Text = ŚcieżkaPliku;
                
                NazwaPliku = "";

                // Enabled only once an inverter exists, as OtwórzFalownik also does after a
                // successful load.
                komunikacjaMenuItem.Enabled = true;

            }
           

        }

        /// <summary>Funkcja OtwórzFalownik() wczytuje plik z danymi falownika i ustawia go w interfejsie</summary>
        private async void OtwórzFalownik()
        {
            //czy zapisać przed importowaniem falownika
            bool czyPytaćOEksport = true;
            // Unlike NowyFalownik this tests JestFalownik rather than falka. JestFalownik is the
            // flag that UstawienieFalownika sets and SkasowanieFalownika clears.
            if (!FalownikJestZapisany && JestFalownik)
            {
                //Zapytanie czy zapisać utworzony falownik
                if (MessageBox.Show(Napisy.Powiadomienia.NieZapisanoFalownika, Napisy.Powiadomienia.NieZapisanoFalownikaTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    czyPytaćOEksport=ZapiszFalownik();
                }
                else
                {
                    czyPytaćOEksport = false;
                }
            }

            if (falka != null && !FalownikJestWyeksportowany && JestKomunikacja && czyPytaćOEksport)
            {
                //Jeżeli falownik jest utworzony, komunikacja ustanowiona i falownik nie był wyeksportowany
                if (MessageBox.Show(Napisy.Powiadomienia.PytanieEksport, Napisy.Powiadomienia.PytanieEksportTytuł, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    await Eksport();

                }
            }

            //Otwórz plik z konfiguracją falownika
            OpenFileDialog otwórzPlik = new OpenFileDialog();
            //filtr na pliki
            otwórzPlik.Filter = Napisy.Interfejs.FiltrPlików;
            otwórzPlik.Title = Napisy.Interfejs.TytułWybieraczaPlików;
            otwórzPlik.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            otwórzPlik.Multiselect = false; //określa czy można wybrać jeden plik czy więc

            // Stays 0 until the export file check runs. Because of that, an error thrown while
            // parsing or reading factory values is only logged, while a check result of 2 also
            // raises an error box in the catch block.
            int wynikSprawdzenia = 0; //zmienna kontrolująca rodzaj błędu 

            // Cancelling the file dialog ends the method and keeps the current inverter, even if
            // it was saved or exported above.
            if (otwórzPlik.ShowDialog(this) == DialogResult.OK)
            {

                //Jeżeli plik został wybrany
                string scieżkaPliku = otwórzPlik.FileName;
                XmlDocument xmlDok = new XmlDocument();
                try
                {
                    //załadowanie pliku XML
                    xmlDok.Load(scieżkaPliku);
                    //Przypisanie wcześniej utworzonych zmiennych, wartości odczytanych z pliku
                    //Jednocześnie konwersja string do odpowiedniego typu zmiennej
                    Adres = byte.Parse(xmlDok.SelectSingleNode("//Falowniki/Adres").InnerText);
                    // SelectSingleNode yields null for a missing element, so a missing tag throws
                    // on InnerText. Like a parse failure, this ends in the catch block.
                    PrędkośćTransmisji = int.Parse(xmlDok.SelectSingleNode("//Falowniki/Baud").InnerText);
                    BityDanych = short.Parse(xmlDok.SelectSingleNode("//Falowniki/Dane").InnerText);
                    // Parity or stop-bit text that matches no case hits the empty default.
                    // Parzystość or BityStop then keeps whatever value it had before, for example
                    // from the previous inverter.
                    switch (xmlDok.SelectSingleNode("//Falowniki/Parzystość").InnerText)
                    {
                        case "Even": Parzystość = Parity.Even;
                            break;
                        case "Mark": Parzystość = Parity.Mark;
                            break;
                        case "None": Parzystość = Parity.None;
                            break;
                        case "Odd": Parzystość = Parity.Odd;
                            break;
                        case "Space": Parzystość = Parity.Space;
                            break;
                        default:
                            break;
                    }
                    switch (xmlDok.SelectSingleNode("//Falowniki/Stop").InnerText)
                    {
                        case "None": BityStop = StopBits.None; break;
                        case "One": BityStop = StopBits.One; break;
                        case "OnePointFive": BityStop = StopBits.OnePointFive; break;
                        case "Two": BityStop = StopBits.Two; break;
                        default:
                            break;
                    }
                    LiczbaFaz = short.Parse(xmlDok.SelectSingleNode("//Falowniki/Fazy").InnerText);
                    Moc = xmlDok.SelectSingleNode("//Falowniki/Moc").InnerText;
                    NapięcieZasilające = short.Parse(xmlDok.SelectSingleNode("//Falowniki/Napięcie").InnerText);
                    TreśćOpisu = xmlDok.SelectSingleNode("//Falowniki/Opis").InnerText;

                    // The Falownik object has to exist before the checks below, because both of
                    // them call methods on falka. It is built from the values just read.
                    UstawienieFalownika();

                    //sprawdzenie czy można odczytać wartości fabryczne falownika
                    List<string> WartościFabryczne = new List<string>();
                    // Reading group F00 from the factory file tests that factory values are
                    // available. On failure it throws with falka.Stan as the message, and the
                    // catch block discards the configuration.
                    if (!falka.OdczytGrupyWartościFabrycznychXML(ref WartościFabryczne, "F00", falka.PlikFabryczny))
                    {
                        throw (new Exception(falka.Stan));
                    }
                    
                    // Result 1 shows falka.Stan as information. Result 2 disables the save and
                    // edit items and throws. Any other value falls through, and the file is
                    // accepted with no message.
                    wynikSprawdzenia = falka.SprawdzeniePlikuEksportuXML(scieżkaPliku);

                    if (wynikSprawdzenia==1)
                    {
                        //Wszystko jest ok, plik jest właściwy i nie był zmodyfikowany
                        System.Windows.Forms.MessageBox.Show(falka.Stan, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    }
                    else if (wynikSprawdzenia == 2)
                    {
                        // The dot matches the placeholder used for the other cleared labels. The
                        // catch block does not re-enable the save and edit items disabled here.
                        etykietaŚcieżka.Text = ".";
                        zapiszToolStripMenuItem.Enabled = false;
                        zapiszJakoToolStripMenuItem.Enabled = false;
                        edycjaMenuItem.Enabled = false;
                        throw (new Exception(falka.Stan));
                    }

                    // A file that passed the checks counts as both saved and exported, so a later
                    // New or Open asks neither question about it.
                    FalownikJestWyeksportowany = true;
                    FalownikJestZapisany = true;

                    // NazwaPliku keeps the bare file name; for example, a file pump.eksp gives
                    // pump.
                    NazwaPliku = Path.GetFileNameWithoutExtension(scieżkaPliku);

                    ŚcieżkaPliku = scieżkaPliku;
                    etykietaŚcieżka.Text = ŚcieżkaPliku;
                    zapiszToolStripMenuItem.Enabled = true;
                    zapiszJakoToolStripMenuItem.Enabled = true;
                    edycjaMenuItem.Enabled = true;

                    komunikacjaMenuItem.Enabled = true;

                }
                catch (Exception ex)
                {
                    // Once UstawienieFalownika has run, falka was built from the rejected file, so
                    // it is dropped and the interface is cleared. The saved and exported flags and
                    // ŚcieżkaPliku are not changed here.
                    SkasowanieFalownika();

                    poleLogu.Focus();
                    poleLogu.AppendText(DateTime.Now.ToString() + Napisy.PoleLogu.BłądImportuPliku + scieżkaPliku + " --- " + ex.Message + "\n");
                    // Moving the caret to the end and scrolling keeps the newest log line in view.
                    // The same steps follow each log append in this file.
                    poleLogu.SelectionStart = poleLogu.Text.Length;
                    poleLogu.ScrollToCaret();
                    //wyświetla komunikat tylko wtedy, gdy sprawdzenie pliku eksportu zwróciło błąd
                    if (wynikSprawdzenia == 2)
                    {
                        System.Windows.Forms.MessageBox.Show(Napisy.PoleLogu.BłądImportuPliku + scieżkaPliku+"\n"+ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }

            }
        }

        /// <summary>Funkcja UstawienieFalownika() ustawia wszystkie parametry falownika w interfejsie graficznym</summary>
        private void UstawienieFalownika()
        {
            // Each call replaces falka with a new object built from the form's current fields. The
            // model and the fixed numeric arguments are the same on every call.
            falka = new Falownik(
                  Falownik.Model.BD600,
                  LiczbaFaz,
                  Moc,
                  NapięcieZasilające,
                  WybranyPort,
                  PrędkośćTransmisji,
                  BityDanych,
                  Parzystość,
                  BityStop,
                  1000,
                  1000,
                  3,
                  100,
                  Napisy.Stany,
                Napisy.Parametry,
                  Adres,
                  TreśćOpisu
                  );

            //Wpisanie wartości danych z konfiguracji falownika
            ŚrodkowanieEtykiety(fazyLabel, LiczbaFaz.ToString());
            ŚrodkowanieEtykiety(napięcieLabel, NapięcieZasilające.ToString() + "V");
            // Moc may hold two ratings joined by an arrow. For the text 5.5→7.5 the label reads
            // 5.5kW → 7.5kW, and a single value 4 reads 4kW.
            ŚrodkowanieEtykiety(mocLabel, Moc.Replace("→", "kW → ") + "kW");
            ŚrodkowanieEtykiety(adresLabel, Adres.ToString());
            ŚrodkowanieEtykiety(baudLabel, PrędkośćTransmisji.ToString());
            ŚrodkowanieEtykiety(daneLabel, BityDanych.ToString());
            ŚrodkowanieEtykiety(parzystośćLabel, Parzystość.ToString());
            ŚrodkowanieEtykiety(stopLabel, BityStop.ToString());
            ŚrodkowanieEtykiety(portLabel, WybranyPort);
            poleTreściOpisu.Text = TreśćOpisu;

           
            grupaOdczytGrupowy.Enabled = true;

            grupaParametrów.Enabled = true;
            //Ustawienie flagi falownika na wykonaną
            JestFalownik = true;

            labelOnOff.Visible = true;
            // The badge shows JestKomunikacja as it is at the moment of this call.
            if (JestKomunikacja)
            {
                labelOnOff.BackColor = Color.Green;
                labelOnOff.ForeColor = Color.White;
                labelOnOff.Text = "ONLINE";
            }
            else
            {
                labelOnOff.BackColor = Color.Red;
                labelOnOff.ForeColor = Color.White;
                labelOnOff.Text = "OFFLINE";
            }
            //Ukrycie paneli zawierających dane o nastawach falownika
            panel5.Visible = false;
            panel4.Visible = false;
            panel3.Visible = false;
            panel2.Visible = false;
            panel1.Visible = false;

            //Ustawienie wszystkich flag komunikacji w falowniku i interfejsie grafiki.
            komunikacjaOFFItem.PerformClick();
        }

        /// <summary>Funkcja SkasowanieFalownika() reinicjalizuje obiekt Falownik i wyzerowuje interfejs graficzny</summary>
        private void SkasowanieFalownika()
        {
            // Clearing falka is what the falka != null tests in NowyFalownik and OtwórzFalownik
            // rely on to skip the export question.
            falka = null;
            ŚrodkowanieEtykiety(fazyLabel, ".");
            ŚrodkowanieEtykiety(napięcieLabel, ".");
            ŚrodkowanieEtykiety(mocLabel, ".");
            ŚrodkowanieEtykiety(adresLabel, ".");
            ŚrodkowanieEtykiety(baudLabel, ".");
            ŚrodkowanieEtykiety(daneLabel, ".");
            ŚrodkowanieEtykiety(parzystośćLabel, ".");
            ŚrodkowanieEtykiety(stopLabel, ".");
            ŚrodkowanieEtykiety(portLabel, ".");
            poleTreściOpisu.Text = ".";
            grupaOdczytGrupowy.Enabled = false;
            grupaParametrów.Enabled = false;
            JestFalownik = false;
            labelOnOff.Visible = false;

            panel5.Visible = false;
            panel4.Visible = false;
            panel3.Visible = false;
            panel2.Visible = false;
            panel1.Visible = false;

            // This is called after falka has been set to null, so any click handling it triggers
            // runs without an inverter object.
            komunikacjaOFFItem.PerformClick();
        }

        /// <summary>Funkcja EdytujFalownik edytuje istniejący w pamięci programu falownik.</summary>
        private void EdytujFalownik()
        {
            // Prefilled with the current fields so the user edits the existing values instead of
            // starting from defaults.
            UtworzenieFalownika edycja = new UtworzenieFalownika(
                   Adres,
                   LiczbaFaz,
                   NapięcieZasilające,
                   Moc,
                   PrędkośćTransmisji,
                   BityDanych,
                   Parzystość,
                   BityStop,
                   TreśćOpisu,
                   Napisy.OknoFalownika
                   );
            if (edycja.ShowDialog() == DialogResult.OK)
            {
                ParametryFalownika edtFalownik = edycja.Ustawienia;
                Adres = edtFalownik.AdresModbus;
                LiczbaFaz = edtFalownik.LiczbaFaz;
                NapięcieZasilające = edtFalownik.NapięcieZasilające;
                Moc = edtFalownik.Moc;
                PrędkośćTransmisji = edtFalownik.PrędkośćTransmisji;
                BityDanych = edtFalownik.BityDanych;
                Parzystość = edtFalownik.Parzystość;
                BityStop = edtFalownik.BityStop;
                TreśćOpisu = edtFalownik.TreśćOpisuFalownika;

                // Rebuilding replaces falka entirely, so an edit needs no separate update of the
                // existing object.
                UstawienieFalownika();

                // Only the saved flag is cleared and FalownikJestWyeksportowany keeps its value.
                // After editing an exported inverter, New or Open will not offer to export again.
                FalownikJestZapisany = false;

                // ŚcieżkaPliku is kept, so the next ZapiszFalownik writes to the same file if it
                // still exists.
                etykietaŚcieżka.Text = ŚcieżkaPliku;

            }
        }
        /// <summary>Funkcja ZapiszFalownik() zapisuje falownik do pliku o rozszerzeniu eksp</summary>
        /// <returns> true, jeżeli falownik został zapisany, a false jeżeli nie.</returns>
        private bool ZapiszFalownik()
        {
            //sprawdzenie czy plik o podanej (a więc tej samej) ścieżce istnieje
            //Jeżeli w/w kryterium jest spełnione to 
            if (ŚcieżkaPliku != "" && File.Exists(ŚcieżkaPliku))
            {
                //zapisuje do pliku
                FalownikJestZapisany = falka.ZapisParametrówFalownikaXML(ŚcieżkaPliku);
                // falka.Stan is logged whether the write succeeded or not. Only the returned flag
                // tells which.
                poleLogu.AppendText(DateTime.Now.ToString() + " --- " + falka.Stan + "\n");
                poleLogu.SelectionStart = poleLogu.Text.Length;
                poleLogu.ScrollToCaret();

            }
            //w przeciwnym razie
            //Okno zapisu
            else
            {
                // Reached when no path is known yet or the file no longer exists. The dialog adds
                // the .eksp extension, asks before overwriting and before creating a file, and
                // starts in the user's documents folder.
                SaveFileDialog ZapiszPlik = new SaveFileDialog();
                ZapiszPlik.Filter = "(*.eksp)|*.eksp";
                ZapiszPlik.RestoreDirectory = true;
                ZapiszPlik.CreatePrompt = true;
                ZapiszPlik.FileName = "inverter";
                ZapiszPlik.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ZapiszPlik.OverwritePrompt = true;
                ZapiszPlik.AddExtension = true;
                ZapiszPlik.ValidateNames = true;

                if (ZapiszPlik.ShowDialog(this) == DialogResult.OK)
                {
                    // The path and label are updated before writing, so they point to the chosen
                    // file even if the write fails.
                    ŚcieżkaPliku = ZapiszPlik.FileName;
                    etykietaŚcieżka.Text = ŚcieżkaPliku;
                    //Wywołanie z klasy Falownik funkcji do utworzenia i zapisania pliku w formacie XML
                    FalownikJestZapisany = falka.UtworzenieZapisFalownikaXML(ŚcieżkaPliku);
                    
                    poleLogu.AppendText(DateTime.Now.ToString() + " --- " + falka.Stan + "\n");
                    poleLogu.SelectionStart = poleLogu.Text.Length;
                    poleLogu.ScrollToCaret();
                }
            }
            // On cancel the flag comes back unchanged, which is false whenever a save was needed.
            // The callers use this to skip the export question.
            return FalownikJestZapisany;
        }

        /// <summary>Funkcja ZapiszJakoFalownik() wykonuje okno zapisu i zapisuje plik o rozszerzeniu eksp</summary>
        /// <returns> true, jeżeli falownik został zapisany, a false jeżeli nie.</returns>
        private bool ZapiszJakoFalownik()
        {
                // Always asks for a file name, even when ŚcieżkaPliku already points to an
                // existing file. It writes with UtworzenieZapisFalownikaXML rather than
                // ZapisParametrówFalownikaXML.
                SaveFileDialog ZapiszPlik = new SaveFileDialog();
                ZapiszPlik.Filter = "(*.eksp)|*.eksp"; 
                ZapiszPlik.RestoreDirectory = true; 
                ZapiszPlik.CreatePrompt = true; 
                ZapiszPlik.FileName = "inverter";
                ZapiszPlik.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ZapiszPlik.OverwritePrompt = true;
                ZapiszPlik.AddExtension = true;
                ZapiszPlik.ValidateNames = true;

                if (ZapiszPlik.ShowDialog(this) == DialogResult.OK)
                {
                    ŚcieżkaPliku = ZapiszPlik.FileName;
                    etykietaŚcieżka.Text = ŚcieżkaPliku;
                    //Wywołanie z klasy Falownik funkcji do utworzenia i zapisania pliku w formacie XML
                    FalownikJestZapisany = falka.UtworzenieZapisFalownikaXML(ŚcieżkaPliku);

                    poleLogu.AppendText(DateTime.Now.ToString() + " --- " + falka.Stan + "\n");
                    poleLogu.SelectionStart = poleLogu.Text.Length;
                    poleLogu.ScrollToCaret();

                    return FalownikJestZapisany;
                }
                // Cancelling returns false and leaves the path, the label and the saved flag
                // untouched.
                return false;
        }

        /// <summary> Metoda Eksport otwiera komunikację z falownikiem i eksportuje jego nastawy do pliku</summary>
        private async Task<bool> Eksport()
        {
            string stan;

            // The export runs only when falka can open its connection. Otherwise falka.Stan is
            // logged and false is returned with no waiting window shown.
            if (falka.Otwórz())
            {
                //Utworzenie okna oczekiwania na czas eksportu
                OknoOczekiwania oknoEksportu = new OknoOczekiwania(Napisy.Interfejs.TekstOczekiwania, Napisy.Interfejs.TytułOczekiwania);
                
                oknoEksportu.StartPosition = FormStartPosition.CenterScreen;
                // BeginInvoke queues the modal ShowDialog instead of blocking here. The method
                // goes on to the await, and the waiting window runs its own message loop while the
                // export proceeds.
                this.BeginInvoke(new Action(() => { oknoEksportu.ShowDialog(); }));

                // The export runs on a thread-pool thread so the interface stays responsive. It
                // writes to ŚcieżkaPliku, and any result it returns is not inspected.
                await Task.Run(() => falka.EksportNastawFalownikaXML(ŚcieżkaPliku));

                // The code after await resumes on the UI thread, which is the thread that owns the
                // waiting window.
                oknoEksportu.Close();
               

                poleLogu.Focus();
                poleLogu.AppendText(DateTime.Now.ToString() + " --- " + falka.Stan + "\n");
                // Stan is copied before Zamknij so the message box shows the status as it stood
                // right after the export.
                stan = falka.Stan;
                poleLogu.SelectionStart = poleLogu.Text.Length;
                poleLogu.ScrollToCaret();

                falka.Zamknij();
                MessageBox.Show(stan, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Set once the export call has returned, whatever Stan reports.
                FalownikJestWyeksportowany = true;
                return true;
            }

            poleLogu.Focus();
            poleLogu.AppendText(DateTime.Now.ToString() + " --- " + falka.Stan + "\n");
            poleLogu.SelectionStart = poleLogu.Text.Length;
            poleLogu.ScrollToCaret();
            return false;
           
        }


        /// <summary>Metoda JęzykInterfejsu ustawia odpowiednie teksty na elementach interfejsu.</summary>
        private void JęzykInterfejsu()
        {
            // Reads every caption from Napisy.Interfejs. Controls not assigned below keep their
            // existing text.
            TekstyInterfejsu teksty = this.Napisy.Interfejs;
            //Ustawienie tekstów dla poszczególnych opcji menu głównego.
            falownikToolStripMenuItem.Text = teksty.EtykietaFalownik;
            nowyToolStripMenuItem.Text = teksty.Nowy;
            otwórzToolStripMenuItem.Text = teksty.Otwórz;
            zapiszToolStripMenuItem.Text = teksty.Zapisz;
            zapiszJakoToolStripMenuItem.Text = teksty.ZapiszJako;

            komunikacjaMenuItem.Text = teksty.Komunikacja;
            komunikacjaONItem.Text = teksty.Online;
            komunikacjaOFFItem.Text = teksty.Offline;

            portMenuItem.Text = teksty.PortSzeregowy;
            edycjaMenuItem.Text = teksty.EdycjaFalownika;

            etykietaOpisu.Text = teksty.EtykietaOpisu;

            labelLiczbaFaz.Text = teksty.LiczbaFaz;
            labelNapięcieZasilania.Text = teksty.NapięcieZasilania;
            labelMoc.Text = teksty.MocFalownika;
            grupaOdczytGrupowy.Text = teksty.OdczytGrupowy;
            labelPort.Text = teksty.PortCOM;
            labelGrupa.Text = teksty.GrupaParametrów;
            labelAdres.Text = teksty.Adres;
            labelBaud.Text = teksty.Baud;
            labelBityDanych.Text = teksty.BityDanych;
            labelParity.Text = teksty.BityParzystości;
            labelBityStop.Text = teksty.BityStop;
            guzikOdśwież.Text = teksty.PrzyciskOdśwież;
            eksportFabr.Text = teksty.PrzyciskEksport;

            grupaParametrów.Text = teksty.Parametry;
            // The five group captions par1 to par5 cover parameters 0–74 in blocks of 15. The
            // aktualne, zapisane and fabryczne captions below are set once per group, with the
            // same number as the group.
            par1.Text = teksty.Parametry0_14;
            par2.Text = teksty.Parametry15_29;
            par3.Text = teksty.Parametry30_44;
            par4.Text = teksty.Parametry45_59;
            par5.Text = teksty.Parametry60_74;
            aktualne1.Text = teksty.Aktualne;
            aktualne2.Text = teksty.Aktualne;
            aktualne3.Text = teksty.Aktualne;
            aktualne4.Text = teksty.Aktualne;
            aktualne5.Text = teksty.Aktualne;
            zapisane1.Text = teksty.Zapisane;
            zapisane2.Text = teksty.Zapisane;
            zapisane3.Text = teksty.Zapisane;
            zapisane4.Text = teksty.Zapisane;
            zapisane5.Text = teksty.Zapisane;
            fabryczne1.Text = teksty.Fabryczne;
            fabryczne2.Text = teksty.Fabryczne;
            fabryczne3.Text = teksty.Fabryczne;
            fabryczne4.Text = teksty.Fabryczne;
            fabryczne5.Text = teksty.Fabryczne;
            //Przypisuje wartość na klawiszu zmiany parametrów
            // The buttons guzik0 through guzik74 cover 75 parameters, 15 per group label above. A
            // missing control with one of those names, or one that is not a Button, throws here.
            for (int i = 0; i <= 74; i++)
            {
                (Controls.Find("guzik" + i.ToString(), true).FirstOrDefault() as Button).Text = teksty.PrzyciskZmiany;
            }
            // These menu captions come after the loop, so they are set only if every guzik control
            // was found.
            HelpMenuItem.Text = teksty.Pomoc;
            instrukcjaToolStripMenuItem.Text = teksty.Instrukcja;
            oProgramieToolStripMenuItem.Text = teksty.About;
            podstawowaKonfiguracjaToolStripMenuItem.Text = teksty.SzybkieProgramowanie;
            importMenuItem.Text = teksty.ImportKonfiguracji;
        }
        
    }
}
