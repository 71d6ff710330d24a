/*
 * Wraps one inverter on a serial Modbus link: the constructor stores link and device settings and
 * loads the parameter tables from the factory XML file, the public read and write calls hand off
 * to BD600 methods by model, and the XML methods save settings, export every group with a checksum
 * and later check it. Every operation reports through Stan, built from Napisy texts, besides its
 * bool or int result, so callers read Stan after each call. Port is null until Otwórz succeeds and
 * again after Zamknij.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Xml;
using BD600defs;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Falownik podłączony przez port szeregowy (Modbus RTU): ustawienia, tablice parametrów,
    /// plik ustawień .eksp. Część BD600 jest w Falownik.Modbus.cs, master RTU w Falownik.RTU.cs.
    /// </summary>
    public partial class Falownik
    {
        /// <summary>
        /// Only one model exists, so every dispatch switch below has a single case.
        /// </summary>
        public enum Model { BD600 }

        // kody odmowy falownika BD600 (odpowiedź na rejestr 8001H)
        public const int BD600BłędneHasło = 80010001;
        public const int BD600BłędnyKodFunkcji = 80010002;
        public const int BD600BłędnyAdres = 80010004;
        public const int BD600BłędnyParametr = 80010005;

        /// <summary>
        /// Holds the last status or error text; nearly every operation overwrites it, and the
        /// export wraps the text left by a failed group read.
        /// </summary>
        public string Stan { get; private set; }
        public int KodBłędu { get; private set; }
        public string MocFalownika { get; }
        /// <summary>0 - 0.01Hz, 1 - 0.1Hz</summary>
        public uint RozdzielczośćCzęstotliwości { get; set; }
        public List<string> AdresyParametrów { get; }
        public List<string> DostępnośćParametrów { get; }
        /// <summary>
        /// Resolved against the application base directory, not the working directory, so the table
        /// file has to sit beside the executable; every construction reads it.
        /// </summary>
        public string PlikFabryczny { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BD600.xml");

        private Model ModelFalownika;
        private byte AdresFalownika;
        private short LiczbaFaz;
        private short NapięcieZasilające;
        private string NazwaPortu;
        private int PrędkośćTransmisji;
        private short BityDanych;
        private Parity Parzystość;
        private StopBits BityStop;
        private int CzasOdczytu;
        private int CzasZapisu;
        private int LiczbaPrób;
        private int Przerwa;
        private string Opis;
        /// <summary>
        /// Null while the link is closed; set only by a successful Otwórz.
        /// </summary>
        private SerialPort Port;

        private TekstyStanówFalowników Napisy;
        private List<string> NazwyParametrów;
        private List<double> MnożnikiParametrów;
        private List<bool> ZnakiParametrów;
        private List<Tuple<int, int>> ParametryCzęstotliwościowe;

        /// <summary>
        /// Copies the settings without checking them; nothing touches the port here, which happens
        /// later in Otwórz.
        /// </summary>
        public Falownik(Model model, short liczbaFaz, string moc, short napięcieZasilające, string port,
            int prędkośćTransmisji, short bityDanych, Parity parzystość, StopBits bityStop,
            int czasOdczytu, int czasZapisu, int liczbaPrób, int przerwa,
            TekstyStanówFalowników napisy, OpisyParametrów opisyParametrów, byte adresFalownika, string opis)
        {
            ModelFalownika = model;
            LiczbaFaz = liczbaFaz;
            MocFalownika = moc;
            NapięcieZasilające = napięcieZasilające;
            NazwaPortu = port;
            PrędkośćTransmisji = prędkośćTransmisji;
            BityDanych = bityDanych;
            Parzystość = parzystość;
            BityStop = bityStop;
            CzasOdczytu = czasOdczytu;
            CzasZapisu = czasZapisu;
            LiczbaPrób = liczbaPrób;
            Przerwa = przerwa;
            Napisy = napisy;
            AdresFalownika = adresFalownika;
            Opis = opis;

            // The list constructor copies the names, so this list is separate from the one in
            // opisyParametrów.
            NazwyParametrów = new List<string>(opisyParametrów.Nazwy);
            TablicaBD600 tablica = TablicaBD600.Wczytaj(PlikFabryczny);
            AdresyParametrów = tablica.Adresy;
            MnożnikiParametrów = tablica.Mnożniki;
            ZnakiParametrów = tablica.Znaki;
            DostępnośćParametrów = tablica.Dostępność;
            ParametryCzęstotliwościowe = tablica.ParametryCzęstotliwościowe;

            // Starts as an empty string rather than null, so it can be shown or concatenated at
            // once.
            Stan = "";
        }

        /// <summary>Najdłuższe zapytanie funkcji 3 wysyłane do falownika</summary>
        private int MaxLiczbaRejestrówDoOdczytania()
        {
            return 12;
        }

        #region port szeregowy

        /// <summary>Otwiera port szeregowy falownika</summary>
        /// <returns>prawda - port otwarty</returns>
        public bool Otwórz()
        {
            // A port name of "." means none was chosen; the method returns before any SerialPort
            // is built.
            if (NazwaPortu == ".") // nie wybrano portu
            {
                Stan = Napisy.BrakPortu;
                return false;
            }
            try
            {
                // Timeouts are set before Open so they already apply to the first read and write;
                // both are in milliseconds.
                Port = new SerialPort(NazwaPortu, PrędkośćTransmisji, Parzystość, BityDanych, BityStop);
                Port.ReadTimeout = CzasOdczytu;
                Port.WriteTimeout = CzasZapisu;
                Port.Open();
            }
            catch (Exception ex)
            {
                // On any failure Port goes back to null so later calls see a closed link; the
                // message carries the port name and the exception text.
                Port = null;
                Stan = Napisy.BłądOtwarciaPortu1 + NazwaPortu + Napisy.BłądOtwarciaPortu2 + ex.Message;
                return false;
            }
            Stan = Napisy.PortOtwarty1 + NazwaPortu + Napisy.PortOtwarty2;
            return true;
        }

        /// <summary>Zamyka port szeregowy; Stan zmienia się tylko przy błędzie</summary>
        public bool Zamknij()
        {
            try
            {
                // The null check lets Zamknij run when nothing was opened; that case returns true
                // and leaves Stan unchanged.
                if (Port != null)
                    Port.Close();
                Port = null;
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądZamknięciaPortu1 + NazwaPortu + Napisy.BłądZamknięciaPortu2 + ex.Message;
                return false;
            }
            return true;
        }

        #endregion

        #region wybór funkcji według modelu

        /// <summary>
        /// The lists are passed by ref so the BD600 method can replace them; a model with no case
        /// returns false without setting Stan.
        /// </summary>
        public bool OdczytGrupy(int numerGrupy, ref List<string> nazwy, ref List<double> wartości, ref List<bool> dostępy)
        {
            switch (ModelFalownika)
            {
                case Model.BD600:
                    return BD600OdczytGrupy(numerGrupy, ref nazwy, ref wartości, ref dostępy);
            }
            return false;
        }

        /// <summary>
        /// Hands the value text as given to the BD600 writer; returns false for a model with no
        /// case.
        /// </summary>
        public bool ZapisParametru(int numerGrupy, int numerParametru, string wartość)
        {
            switch (ModelFalownika)
            {
                case Model.BD600:
                    return BD600ZapisParametru(numerGrupy, numerParametru, wartość);
            }
            return false;
        }

        /// <summary>
        /// Forwards the raw address, its hex text and the register count unchanged to the BD600
        /// reader.
        /// </summary>
        public bool OdczytGrupyRejestrów(byte adres, string adresHex, int liczbaRejestrów, ref List<double> wartości)
        {
            switch (ModelFalownika)
            {
                case Model.BD600:
                    return BD600OdczytGrupyRejestrów(adres, adresHex, liczbaRejestrów, ref wartości);
            }
            return false;
        }

        #endregion

        #region plik ustawień XML

        /// <summary>Tworzy nowy plik z ustawieniami falownika</summary>
        public bool UtworzenieZapisFalownikaXML(string ścieżka)
        {
            try
            {
                // The new document holds only a declaration and an empty Falowniki root, so Save
                // replaces any existing file, exported Nastawy included.
                XmlDocument dok = new XmlDocument();
                dok.AppendChild(dok.CreateXmlDeclaration("1.0", "utf-8", null));
                dok.AppendChild(dok.CreateElement("Falowniki"));
                UstawienieWęzłówXML(dok);
                dok.Save(ścieżka);
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądZapisuPliku1 + ścieżka + Napisy.BłądZapisuPliku2 + ex.Message;
                return false;
            }
            Stan = Napisy.ZapisanoPlik1 + ścieżka + Napisy.ZapisanoPlik2;
            return true;
        }

        /// <summary>Zapisuje ustawienia falownika w istniejącym pliku, wyeksportowane nastawy zostają</summary>
        public bool ZapisParametrówFalownikaXML(string ścieżka)
        {
            try
            {
                XmlDocument dok = new XmlDocument();
                // Loading the existing file keeps other children of Falowniki, such as Nastawy; a
                // missing file or missing root ends in the catch.
                dok.Load(ścieżka);
                UstawienieWęzłówXML(dok);
                dok.Save(ścieżka);
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądZapisuPliku1 + ścieżka + Napisy.BłądZapisuPliku2 + ex.Message;
                return false;
            }
            Stan = Napisy.ZapisanoPlik1 + ścieżka + Napisy.ZapisanoPlik2;
            return true;
        }

        /// <summary>Wpisuje węzły ustawień pod //Falowniki (brakujące dopisuje)</summary>
        private void UstawienieWęzłówXML(XmlDocument dok)
        {
            // If the root is missing this is null and the next call throws; both callers catch
            // that and report a write error.
            XmlNode falowniki = dok.SelectSingleNode("/Falowniki");
            // Element name and text pairs; enum values are stored by name, e.g. Parity.Even
            // becomes "Even". Missing elements are appended in this order.
            string[,] węzły = {
                { "Adres", AdresFalownika.ToString() },
                { "Baud", PrędkośćTransmisji.ToString() },
                { "Dane", BityDanych.ToString() },
                { "Parzystość", Parzystość.ToString() },
                { "Stop", BityStop.ToString() },
                { "Fazy", LiczbaFaz.ToString() },
                { "Moc", MocFalownika },
                { "Napięcie", NapięcieZasilające.ToString() },
                { "Opis", Opis } };

            for (int k = 0; k < węzły.GetLength(0); k++)
            {
                // A bare name selects direct children only; when several share a name, only the
                // first is updated.
                XmlNode węzeł = falowniki.SelectSingleNode(węzły[k, 0]);
                if (węzeł == null)
                    węzeł = falowniki.AppendChild(dok.CreateElement(węzły[k, 0]));
                węzeł.InnerText = węzły[k, 1];
            }
        }

        /// <summary>Odczytuje z falownika wszystkie grupy (0 jako pierwszą) i zapisuje je z sumą kontrolną w pliku</summary>
        public bool EksportNastawFalownikaXML(string ścieżka)
        {
            // Groups 0 to 13 and then 15; 14 is never read. Number 15 becomes element F15 with
            // address prefix "A0".
            int[] grupy = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 15 };
            XmlDocument dok = new XmlDocument();
            try
            {
                // The file must already exist; it is loaded before any device traffic, so a bad
                // path fails at once.
                dok.Load(ścieżka);
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądOdczytuPliku1 + ścieżka + Napisy.BłądOdczytuPliku2 + ex.Message;
                return false;
            }

            XmlElement nastawy = dok.CreateElement("Nastawy");
            StringBuilder suma = new StringBuilder();
            foreach (int grupa in grupy)
            {
                List<string> nazwy = new List<string>();
                List<double> wartości = new List<double>();
                List<bool> dostępy = new List<bool>();
                // Stops at the first failed group and writes nothing, so the file never holds a
                // partial export.
                if (!BD600OdczytGrupy(grupa, ref nazwy, ref wartości, ref dostępy))
                {
                    Stan = Napisy.BłądEksportu1 + NazwaGrupy(grupa) + Napisy.BłądEksportu2 + Stan;
                    return false;
                }
                // Dropping the first value keeps wartości[k] aligned with adresy[k]. The read must
                // return at least as many values as there are matching addresses, and this loop
                // runs outside any try.
                if (grupa == 7) // bez "---"
                    wartości.RemoveAt(0);

                // The prefix picks the group's rows from the address table, e.g. group 10 gives
                // "FA" and group 15 gives "A0".
                List<string> adresy = AdresyParametrów.FindAll(a => a.StartsWith(PrefiksGrupy(grupa)));
                XmlElement węzełGrupy = dok.CreateElement(NazwaGrupy(grupa));
                for (int k = 0; k < adresy.Count; k++)
                {
                    XmlElement p = dok.CreateElement("P");
                    p.SetAttribute("Adres", adresy[k]);
                    // Invariant culture always writes a dot, e.g. 50.5 stays "50.5" instead of
                    // "50,5" on a Polish system, so the checksum text is the same on any machine.
                    p.SetAttribute("Wartość", wartości[k].ToString(CultureInfo.InvariantCulture));
                    węzełGrupy.AppendChild(p);
                    // The text is built from the attribute exactly as stored, in document order,
                    // e.g. "F000=1;F001=50.5;", the same string the checker rebuilds.
                    suma.Append(adresy[k] + "=" + p.GetAttribute("Wartość") + ";");
                }
                nastawy.AppendChild(węzełGrupy);
            }
            // Stored as the decimal text of a ushort, which the checker parses back.
            nastawy.SetAttribute("Suma", SumaKontrolna(suma.ToString()).ToString());

            try
            {
                XmlNode falowniki = dok.SelectSingleNode("/Falowniki");
                // An earlier export is removed, so the file holds one Nastawy that the checker
                // finds.
                XmlNode stare = falowniki.SelectSingleNode("Nastawy");
                if (stare != null)
                    falowniki.RemoveChild(stare);
                falowniki.AppendChild(nastawy);
                dok.Save(ścieżka);
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądZapisuPliku1 + ścieżka + Napisy.BłądZapisuPliku2 + ex.Message;
                return false;
            }
            Stan = Napisy.EksportZakończony1 + ścieżka + Napisy.EksportZakończony2;
            return true;
        }

        /// <summary>Sprawdza wyeksportowane nastawy w pliku</summary>
        /// <returns>0 - brak nastaw; 1 - nastawy niezmienione od eksportu; 2 - plik nieczytelny lub zmieniony</returns>
        public int SprawdzeniePlikuEksportuXML(string ścieżka)
        {
            try
            {
                XmlDocument dok = new XmlDocument();
                dok.Load(ścieżka);
                // A file that was never exported returns 0 and is not treated as changed.
                XmlNode nastawy = dok.SelectSingleNode("/Falowniki/Nastawy");
                if (nastawy == null)
                {
                    Stan = Napisy.PlikBezEksportu;
                    return 0;
                }
                StringBuilder suma = new StringBuilder();
                foreach (XmlNode p in nastawy.SelectNodes("*/P"))
                    suma.Append(p.Attributes["Adres"].Value + "=" + p.Attributes["Wartość"].Value + ";");

                // A missing attribute or an unparsable Suma throws, and the catch below turns that
                // into result 2.
                if (SumaKontrolna(suma.ToString()) == ushort.Parse(nastawy.Attributes["Suma"].Value))
                {
                    Stan = Napisy.EksportNiezmieniony;
                    return 1;
                }
                Stan = Napisy.EksportZmieniony;
                return 2;
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądOdczytuPliku1 + ścieżka + Napisy.BłądOdczytuPliku2 + ex.Message;
                return 2;
            }
        }

        /// <summary>Odczytuje wartości (atrybuty Wartość) grupy, np. "F05", z pliku fabrycznego lub .eksp</summary>
        public bool OdczytGrupyWartościFabrycznychXML(ref List<string> wartości, string grupa, string plik)
        {
            try
            {
                XmlDocument dok = new XmlDocument();
                dok.Load(plik);
                // "//" searches the whole document, so in an export file this finds the group
                // inside Nastawy; matches in several places would all be joined together.
                XmlNodeList lista = dok.SelectNodes("//" + grupa + "/P");
                if (lista.Count == 0)
                {
                    Stan = Napisy.BrakGrupyWPliku1 + grupa + Napisy.BrakGrupyWPliku2 + plik + ".";
                    return false;
                }
                List<string> odczyt = new List<string>();
                foreach (XmlNode p in lista)
                    odczyt.Add(p.Attributes["Wartość"].Value);
                // The caller's list is replaced only on success; values stay raw strings, not
                // parsed.
                wartości = odczyt;
            }
            catch (Exception ex)
            {
                Stan = Napisy.BłądOdczytuPliku1 + plik + Napisy.BłądOdczytuPliku2 + ex.Message;
                return false;
            }
            return true;
        }

        private static string NazwaGrupy(int numerGrupy)
        {
            // Two-digit decimal, e.g. 7 gives "F07" and 15 gives "F15", the same names the group
            // combo box lists.
            return "F" + numerGrupy.ToString("00");
        }

        /// <summary>Początek adresów grupy, jak w BD600ZapisParametru: "F0".."FD", "A0"</summary>
        private static string PrefiksGrupy(int numerGrupy)
        {
            // Uppercase single hex digit for 0 to 13, so 13 gives "FD"; 15 is special-cased to
            // "A0".
            return numerGrupy == 15 ? "A0" : "F" + numerGrupy.ToString("X");
        }

        /// <summary>Suma kontrolna nastaw: CRC-16 Modbus z tekstu UTF-8 "Adres=Wartość;..."</summary>
        private static ushort SumaKontrolna(string tekst)
        {
            // The CRC covers the UTF-8 bytes of the whole string, so equal text always gives an
            // equal Suma.
            byte[] bajty = Encoding.UTF8.GetBytes(tekst);
            return Modbus.CRC16(bajty, bajty.Length);
        }

        #endregion

        #region baza danych

        /// <summary>Ciąg połączenia jest zaszyfrowany; ta wersja nie ma deszyfratora</summary>
        private string OdszyfrujPlik(string plikEnc, string plikKlucza)
        {
            // Throws for any arguments, so every caller has to handle NotSupportedException.
            throw new NotSupportedException(Napisy.BrakDeszyfratora);
        }

        /// <summary>Tekst CREATE TABLE: klucz, znacznik czasu i kolumna na każdy adres parametru</summary>
        private string ZapytanieTworząceBD600(string nazwaTabeli)
        {
            // SQL Server syntax; each parameter address becomes one bracketed FLOAT column in
            // address table order, after an identity key and a timestamp that defaults to insert
            // time.
            StringBuilder zapytanie = new StringBuilder("CREATE TABLE [" + nazwaTabeli + "] ([Id] INT IDENTITY(1,1) PRIMARY KEY, [Czas] DATETIME NOT NULL DEFAULT GETDATE()");
            foreach (string adres in AdresyParametrów)
                zapytanie.Append(", [" + adres + "] FLOAT");
            zapytanie.Append(")");
            return zapytanie.ToString();
        }

        #endregion
    }
}
