using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace BD600_Communicator_Full
{
    // ----------------
    // modbus dla BD600
    // ----------------
    
    public partial class Falownik
    {
        /// <summary>
        /// Wykonuje odczyt wszystkich parametrów grupy
        /// </summary>
        /// <param name="numerGrupy">liczba z przedziału 0..13,15</param>
        /// <param name="nazwyParametrów">lista nazw parametrów grupy</param>
        /// <param name="wartościParametrów">lista wartości przeliczonych z parametrów</param>
        /// <param name="dostępyParametrów">czy rejestr (dostępny tylko do odczytu) może zostać zapisany, prawda = może</param>
        /// <returns>prawda - wszystko OK</returns>
        private bool BD600OdczytGrupy(
            int numerGrupy,
            ref List<string> nazwyParametrów,
            ref List<double> wartościParametrów,
            ref List<bool> dostępyParametrów)
        {
            // odczytanie wszystkich parametrów grupy jest wymagane na potrzeby okna dialogowego "wszystkie parametry BD600"
            List<Modbus.Zapytanie> paczka = new List<Modbus.Zapytanie>();
            // The table offset is the running total of the counts of all lower groups (0+31=31,
            // 31+16=47, … 457+8=465). The same table is repeated in ZwróćNazwyGrupyParametrów, so
            // a change to one group must be made in both switches.
            int przesunięcie = 0, liczbaParametrówWGrupie = 0; // zmienne pomocnicze

            // For every group the request lengths add up to the group's count (group 0:
            // 12+12+7=31; group 8: 5×12+5=65). Values are divided by MnożnikiParametrów[offset+k],
            // so the two must stay in step. An unlisted group number leaves offset 0 and count 0
            // and sends no request.
            switch (numerGrupy) // dodaj przesunięcie od początku tablicy i liczbę elementów dla każdej grupy
            {
                case 0:
                    paczka.Add(new Modbus.Zapytanie("F000", 12));
                    paczka.Add(new Modbus.Zapytanie("F00C", 12));
                    paczka.Add(new Modbus.Zapytanie("F018", 7));
                    przesunięcie = 0;
                    liczbaParametrówWGrupie = 1 + 1 + 1 + 28;
                    break;
                case 1:
                    paczka.Add(new Modbus.Zapytanie("F100", 12));
                    paczka.Add(new Modbus.Zapytanie("F10C", 4));
                    przesunięcie = 31;
                    liczbaParametrówWGrupie = 4 + 12;
                    break;
                case 2:
                    paczka.Add(new Modbus.Zapytanie("F200", 12));
                    paczka.Add(new Modbus.Zapytanie("F20C", 12));
                    paczka.Add(new Modbus.Zapytanie("F218", 12));
                    paczka.Add(new Modbus.Zapytanie("F224", 2));
                    przesunięcie = 47;
                    liczbaParametrówWGrupie = 38;
                    break;
                case 3:
                    paczka.Add(new Modbus.Zapytanie("F300", 12));
                    paczka.Add(new Modbus.Zapytanie("F30C", 12));
                    // The flag marks signed registers. Signed and unsigned runs must be separate
                    // requests because they are read by Funkcja3S and Funkcja3U.
                    paczka.Add(new Modbus.Zapytanie("F318", 3, true));
                    paczka.Add(new Modbus.Zapytanie("F31B", 5));
                    przesunięcie = 85;
                    liczbaParametrówWGrupie = 32;
                    break;
                case 4:
                    paczka.Add(new Modbus.Zapytanie("F400", 12));
                    paczka.Add(new Modbus.Zapytanie("F40C", 4));
                    przesunięcie = 117;
                    liczbaParametrówWGrupie = 16;
                    break;
                case 5:
                    paczka.Add(new Modbus.Zapytanie("F500", 12));
                    paczka.Add(new Modbus.Zapytanie("F50C", 7));
                    paczka.Add(new Modbus.Zapytanie("F513", 12, true));
                    paczka.Add(new Modbus.Zapytanie("F51F", 12, true));
                    paczka.Add(new Modbus.Zapytanie("F52B", 12, true));
                    paczka.Add(new Modbus.Zapytanie("F537", 12, true));
                    paczka.Add(new Modbus.Zapytanie("F543", 3, true));
                    przesunięcie = 133;
                    liczbaParametrówWGrupie = 70;
                    break;
                case 6:
                    paczka.Add(new Modbus.Zapytanie("F600", 12));
                    paczka.Add(new Modbus.Zapytanie("F60C", 7, true));
                    paczka.Add(new Modbus.Zapytanie("F613", 4));
                    przesunięcie = 203;
                    liczbaParametrówWGrupie = 23;
                    break;
                case 7:
                    // Group 7 is read from F701, not F700. The "---" entry added after the read
                    // moves list index k to parameter number k.
                    paczka.Add(new Modbus.Zapytanie("F701", 12));
                    paczka.Add(new Modbus.Zapytanie("F70D", 2));
                    przesunięcie = 226;
                    liczbaParametrówWGrupie = 14;
                    break;
                case 8:
                    paczka.Add(new Modbus.Zapytanie("F800", 12));
                    paczka.Add(new Modbus.Zapytanie("F80C", 12));
                    paczka.Add(new Modbus.Zapytanie("F818", 12));
                    paczka.Add(new Modbus.Zapytanie("F824", 12));
                    paczka.Add(new Modbus.Zapytanie("F830", 12));
                    paczka.Add(new Modbus.Zapytanie("F83C", 5));
                    przesunięcie = 240;
                    liczbaParametrówWGrupie = 1 + 64;
                    break;
                case 9:
                    paczka.Add(new Modbus.Zapytanie("F900", 12));
                    paczka.Add(new Modbus.Zapytanie("F90C", 12));
                    paczka.Add(new Modbus.Zapytanie("F918", 12));
                    paczka.Add(new Modbus.Zapytanie("F924", 12));
                    paczka.Add(new Modbus.Zapytanie("F930", 12));
                    paczka.Add(new Modbus.Zapytanie("F93C", 1));
                    przesunięcie = 305;
                    liczbaParametrówWGrupie = 61;
                    break;
                case 10:
                    paczka.Add(new Modbus.Zapytanie("FA00", 12));
                    paczka.Add(new Modbus.Zapytanie("FA0C", 12));
                    paczka.Add(new Modbus.Zapytanie("FA18", 5));
                    przesunięcie = 366;
                    liczbaParametrówWGrupie = 29;
                    break;
                case 11:
                    paczka.Add(new Modbus.Zapytanie("FB00", 10));
                    przesunięcie = 395;
                    liczbaParametrówWGrupie = 10;
                    break;
                case 12:
                    paczka.Add(new Modbus.Zapytanie("FC00", 12, true));
                    paczka.Add(new Modbus.Zapytanie("FC0C", 6, true));
                    paczka.Add(new Modbus.Zapytanie("FC12", 12));
                    paczka.Add(new Modbus.Zapytanie("FC1E", 12));
                    paczka.Add(new Modbus.Zapytanie("FC2A", 10));
                    przesunięcie = 405;
                    liczbaParametrówWGrupie = 52;
                    break;
                case 13:
                    paczka.Add(new Modbus.Zapytanie("FD00", 8));
                    przesunięcie = 457;
                    liczbaParametrówWGrupie = 8;
                    break;
                case 15:
                    paczka.Add(new Modbus.Zapytanie("A000", 12));
                    paczka.Add(new Modbus.Zapytanie("A00C", 12));
                    paczka.Add(new Modbus.Zapytanie("A018", 12));
                    paczka.Add(new Modbus.Zapytanie("A024", 12));
                    paczka.Add(new Modbus.Zapytanie("A030", 12));
                    paczka.Add(new Modbus.Zapytanie("A03C", 6));
                    przesunięcie = 465;
                    liczbaParametrówWGrupie = 66;
                    break;
            }

            List<double> wartości = new List<double>();
            List<string> nazwy = new List<string>();
            List<bool> dostępności = new List<bool>();
            // These buffers start at the longest request's length and are resized to each request's
            // length before every read. The number of values added is the request's length.
            ushort[] odczytU = new UInt16[MaxLiczbaRejestrówDoOdczytania()];
            short[] odczytS = new Int16[MaxLiczbaRejestrówDoOdczytania()];
            for (int k = 0; k < paczka.Count; k++) // przesyłanie zapytań po kolei 
            {
                if (paczka[k].Znak) // uchyb (ze znakiem)
                {
                    // The buffer is resized before the call so the read fills exactly
                    // DługośćTablicy registers.
                    Array.Resize(ref odczytS, paczka[k].DługośćTablicy); // zmień długość tablicy odczytu
                    if (Funkcja3S(AdresFalownika, paczka[k].Początek, ref odczytS))
                    {
                        for (int i = 0; i < odczytS.Length; i++)
                        {
                            wartości.Add(odczytS[i]);
                        }
                    }
                    else
                        return false; // przerwij odczyt jeżeli zajdzie błąd
                }
                else
                {
                    Array.Resize(ref odczytU, paczka[k].DługośćTablicy); // zmień długość tablicy odczytu
                    if (Funkcja3U(AdresFalownika, paczka[k].Początek, ref odczytU))
                    {
                        for (int i = 0; i < odczytU.Length; i++)
                        {
                            wartości.Add(odczytU[i]); // wrzuć odczyt do tablicy jako double
                        }
                    }
                    else
                        return false;
                }
                // A 20 ms pause between requests to the same inverter.
                Thread.Sleep(20);
            }

            // Raw register value divided by its multiplier. For example, 500 with multiplier 10
            // gives 50.0.
            for (int k = 0; k < wartości.Count; k++) // przelicz wartości
            {
                wartości[k] = wartości[k] / MnożnikiParametrów[przesunięcie + k];
            }

            for (int k = przesunięcie; k < (przesunięcie + liczbaParametrówWGrupie); k++) // przefiltruj nazwy
            {
                nazwy.Add(NazwyParametrów[k]);
                // Only the text "BRAK" marks a parameter as not writable. Any other value counts
                // as writable.
                if (DostępnośćParametrów[k] == "BRAK")
                {
                    dostępności.Add(false);
                }
                else
                {
                    dostępności.Add(true);
                }
            }

            nazwyParametrów = nazwy;
            dostępyParametrów = dostępności;

            #region obsługa falowników różniących się rozdzielczością prędkości do X0.01Hz/X0.1Hz

            // wartościParametrów and wartości are now the same list object. The ×10 below therefore
            // also changes the returned values.
            wartościParametrów = wartości;

            // liczba 0.01Hz/0.1Hz
            //      0 - 0.01Hz
            //      1 - 0.1Hz

            if (numerGrupy == 0)
            {
                // The resolution flag comes only from index 11 of group 0 (0 = 0.01 Hz, 1 = 0.1
                // Hz). Other groups use whatever value was last read, so group 0 should be read
                // first.
                RozdzielczośćCzęstotliwości = (uint)wartościParametrów[11];
            }

            // With 0.1 Hz resolution, frequency parameters listed by (group, index) are multiplied
            // by 10. For example, a scaled 5.00 becomes 50.0. The index is the position before the
            // "---" entry is added.
            if (RozdzielczośćCzęstotliwości == 1)
            {
                for (int k = 0; k < wartości.Count; k++)
                {
                    if (ParametryCzęstotliwościowe.Contains(Tuple.Create(numerGrupy, k)))
                        wartości[k] = wartości[k]*10.0;
                }
            }
            #endregion
            
            #region ---

            // STEROWANIE
            if (numerGrupy == 7)
            {
                nazwyParametrów.Insert(0, "---");
                wartościParametrów.Insert(0, new Double());
                // The placeholder row holds 0.0 and is marked not writable, so it lines up with
                // F700, which is never read.
                dostępyParametrów.Insert(0, false); // bezsensowny rejestr - nie ma zapsiu
            }
            #endregion

            // The success message is set only after every request has succeeded.
            Stan = Napisy.OdczytGrupyBD600_1 + numerGrupy.ToString() + Napisy.OdczytGrupyBD600_2;

            return true; // wszystko jest spoko (jeżeli nie trafi do jeżeli)
        }
        
        /// <summary>
        /// Tworzy listę kolejnych nazw parametrów w grupie (do wypełnienia ListView)
        /// </summary>
        /// <param name="numerGrupy">liczba z przedziału 0..13,15</param>
        /// <returns>lista nazw</returns>
        public List<string> ZwróćNazwyGrupyParametrów(
            int numerGrupy)
        {
            // These offsets and counts must match the ones in BD600OdczytGrupy, so the names line
            // up with the values read there.
            int przesunięcie = 0, liczbaParametrówWGrupie = 0; // zmienne pomocnicze

            switch (numerGrupy) // dodaj przesunięcie od początku tablicy i liczbę elementów dla każdej grupy
            {
                case 0:
                    przesunięcie = 0;
                    liczbaParametrówWGrupie = 1 + 1 + 1 + 28;
                    break;
                case 1:
                    przesunięcie = 31;
                    liczbaParametrówWGrupie = 4 + 12;
                    break;
                case 2:
                    przesunięcie = 47;
                    liczbaParametrówWGrupie = 38;
                    break;
                case 3:
                    przesunięcie = 85;
                    liczbaParametrówWGrupie = 32;
                    break;
                case 4:
                    przesunięcie = 117;
                    liczbaParametrówWGrupie = 16;
                    break;
                case 5:
                    przesunięcie = 133;
                    liczbaParametrówWGrupie = 70;
                    break;
                case 6:
                    przesunięcie = 203;
                    liczbaParametrówWGrupie = 23;
                    break;
                case 7:
                    przesunięcie = 226;
                    liczbaParametrówWGrupie = 14;
                    break;
                case 8:
                    przesunięcie = 240;
                    liczbaParametrówWGrupie = 1 + 64;
                    break;
                case 9:
                    przesunięcie = 305;
                    liczbaParametrówWGrupie = 61;
                    break;
                case 10:
                    przesunięcie = 366;
                    liczbaParametrówWGrupie = 29;
                    break;
                case 11:
                    przesunięcie = 395;
                    liczbaParametrówWGrupie = 10;
                    break;
                case 12:
                    przesunięcie = 405;
                    liczbaParametrówWGrupie = 52;
                    break;
                case 13:
                    przesunięcie = 457;
                    liczbaParametrówWGrupie = 8;
                    break;
                case 15:
                    przesunięcie = 465;
                    liczbaParametrówWGrupie = 66;
                    break;
            }

            List<string> nazwy = new List<string>();
            for (int k = przesunięcie; k < (przesunięcie + liczbaParametrówWGrupie); k++)
            {
                nazwy.Add(NazwyParametrów[k]);
            }

            #region ---

            // STEROWANIE
            if (numerGrupy == 7)
            {
                // Same placeholder as in the group read, so the ListView rows keep the same
                // indices as the values.
                nazwy.Insert(0, "---");
            }
            #endregion

            return nazwy;
        }

        /// <summary>
        /// Odczituje wartości rejestrów ze wszystkich grup
        /// </summary>
        /// <param name="adres">adres modbus odbiorcy</param>
        /// <param name="adresHex">adres rejestru pierwszego w formacie hex</param>
        /// <param name="liczbaRejestrów">maksymalnie MaxLiczbaRejestrówDoOdczytania()</param>
        /// <param name="wartościParametrów">wartości odczytane z rejestrów w podanej kolejności</param>
        /// <returns>prawda - wszystko OK</returns>
        private bool BD600OdczytGrupyRejestrów(byte adres, string adresHex, int liczbaRejestrów, ref List<double> wartościParametrów)
        {
            // The length limit is checked before the address is looked up.
            if (liczbaRejestrów > MaxLiczbaRejestrówDoOdczytania())
            {
                Stan = Napisy.BD600DługieZapytanie1 + MaxLiczbaRejestrówDoOdczytania().ToString() + Napisy.BD600DługieZapytanie2;
                return false;
            }

            // The start address must appear exactly as written in AdresyParametrów. The run then
            // follows the list order; a gap in the register addresses starts a new request.
            int pocz = AdresyParametrów.IndexOf(adresHex);

            if (pocz < 0) // zaznaczony parametr nie istnieje
            {
                Stan = Napisy.BłędnyAdresPoczątkowy;
                return false;
            }
            else if ((pocz + liczbaRejestrów) > AdresyParametrów.Count)
            {
                Stan = Napisy.WykraczającaSekwencja1 + liczbaRejestrów.ToString() + Napisy.WykraczającaSekwencja2;
                return false;
            }
            else // parametr istnieje i można określić dalszą listę
            {
                #region pogrupowanie poleceń

                string adresPrzejrzany = ""; // adres parametru
                bool znakPrzejrzany = false; // znak parametru
                List<string> adresPoz = new List<string>(); // ^
                List<bool> znakPoz = new List<bool>();
                List<int> ilośćPoz = new List<int>(); // ^ - pozycje odczytu

                // This builds runs of neighbouring entries that share a sign and follow each other
                // in the register addresses. For example, unsigned, unsigned, signed, unsigned
                // gives three requests of length 2, 1 and 1, and F01E, F100 gives two. Each request
                // starts at the run's first address.
                for (int k = pocz; k < (pocz + liczbaRejestrów); k++) // od pierwszego parametru do ostatniego pobrać
                {
                    adresPrzejrzany = AdresyParametrów[k]; // poszczególne adresy parametrów na liście
                    znakPrzejrzany = ZnakiParametrów[k]; // poszczególne liczby ze znakiem

                    if (k == pocz) // pierwszy wiersz - nieskończony
                    {
                        adresPoz.Add(adresPrzejrzany);
                        znakPoz.Add(znakPrzejrzany);
                        ilośćPoz.Add(1); // ilość kolejnych takich liczb
                    }
                    else if (znakPoz[znakPoz.Count - 1] == znakPrzejrzany // jest kolejny taki sam znak (wiersz nieskończony)
                        && Convert.ToInt32(adresPrzejrzany, 16) == Convert.ToInt32(AdresyParametrów[k - 1], 16) + 1) // i kolejny adres
                        ilośćPoz[znakPoz.Count - 1]++;
                    else // nowy znak lub już koniec zliczania tablicy wartości tego samego znaku
                    {
                        adresPoz.Add(adresPrzejrzany);
                        znakPoz.Add(znakPrzejrzany);
                        ilośćPoz.Add(1); // ilość kolejnych takich liczb
                    }
                }

                #endregion

                // wykonanie odczytu parametrów
                List<Modbus.Zapytanie> paczka = new List<Modbus.Zapytanie>(); // lista kwerend do wysłania

                // One request per run. Its length is the number of entries in the run.
                for (int k = 0; k < adresPoz.Count; k++) // utwórz zapytania
                    paczka.Add(new Modbus.Zapytanie(adresPoz[k], ilośćPoz[k], znakPoz[k]));

                List<double> wartości = new List<double>();

                ushort[] odczytU = new UInt16[MaxLiczbaRejestrówDoOdczytania()];
                short[] odczytS = new Int16[MaxLiczbaRejestrówDoOdczytania()];
                // Unlike the group read, there is no pause between these requests.
                for (int k = 0; k < paczka.Count; k++) // przesyłanie zapytań po kolei 
                {
                    if (paczka[k].Znak) // uchyb (ze znakiem)
                    {
                        Array.Resize(ref odczytS, paczka[k].DługośćTablicy); // zmień długość tablicy odczytu
                        if (Funkcja3S(adres, paczka[k].Początek, ref odczytS))
                        {
                            for (int i = 0; i < odczytS.Length; i++)
                            {
                                wartości.Add(odczytS[i]);
                            }
                        }
                        else
                            return false; // przerwij odczyt jeżeli zajdzie błąd
                    }
                    else
                    {
                        Array.Resize(ref odczytU, paczka[k].DługośćTablicy); // zmień długość tablicy odczytu
                        if (Funkcja3U(adres, paczka[k].Początek, ref odczytU))
                        {
                            for (int i = 0; i < odczytU.Length; i++)
                            {
                                wartości.Add(odczytU[i]); // wrzuć odczyt do tablicy jako double
                            }
                        }
                        else
                            return false;
                    }
                }

                for (int k = 0; k < wartości.Count; k++)
                {
                    // The divisor index is pocz+k because values are added in list order starting
                    // at pocz.
                    wartości[k] = wartości[k] / MnożnikiParametrów[pocz + k];// przelicz wartości
                }

                wartościParametrów = wartości;

                return true;
            }
        }

        /// <summary>
        /// Zapisuje pojedynczy parametr BD600, obsługuje falowniki z podstawową i zwiększoną rozdzielczością nastawy prędkości
        /// </summary>
        /// <param name="numerGrupy">Liczbowy numer grupy od 0 do 13 oraz 15</param>
        /// <param name="numerParametru">Numer kolejny parametru z przedziału 0-XX</param>
        /// <param name="wartośćParametru">Wartość dziesiętna zapisywanego parametru, z przecinkiem lub bez (kropką jest zakłócona na niektórych parametrach)</param>
        /// <returns>Prawda gdy wszystko poszło dobrze</returns>
        private bool BD600ZapisParametru(
            int numerGrupy,
            int numerParametru,
            string wartośćParametru)
        {
            ushort wartośćU = 0;
            short wartośćS = 0;
            double mnożnik = 0;
            double mnożnik2 = 1.0; // drugi mnożnik dla falowników z rozdzielczością 0.1Hz

            #region obsługa różnych rozdzielczości

            // With 0.1 Hz resolution, frequency parameters are scaled down by 10. This undoes the
            // ×10 applied when reading. For example, 50.0 with multiplier 100 is sent as 500.
            if (RozdzielczośćCzęstotliwości == 1)
            {
                if (ParametryCzęstotliwościowe.Contains(Tuple.Create(numerGrupy, numerParametru)))
                    mnożnik2 = 0.1;
            }

            #endregion

            #region sformatowanie adresu

            string adres = "F";
            // The address is built from the group and the parameter number. Group 10, parameter 26
            // gives "FA1A". Group 15, parameter 5 gives "A005". Group 14 gets no group digit.
            if (numerGrupy < 14) // FXXX
            {
                adres += numerGrupy.ToString("X");
            }
            else if (numerGrupy == 15) // A0XX
                adres = "A0";
            adres += numerParametru.ToString("X2");

            #endregion

            #region odczyt adresu z pliku

            // The address must exist in the parameter list. Otherwise the multiplier and sign are
            // unknown and nothing is written.
            int indeks = AdresyParametrów.IndexOf(adres); // odczyt adresu zapytorium na chwilę
            if (indeks < 0) // zaznaczony parametr nie istnieje
            {
                Stan = Napisy.BD600ParametrNieIstnieje1 + adres + Napisy.BD600ParametrNieIstnieje2;
                return false;
            }

            mnożnik = MnożnikiParametrów[indeks];
            // A table multiplier of 16 is written unscaled, with multiplier 1.
            if (mnożnik == 16.0)
                mnożnik = 1.0;

            // The combined factor is used both for scaling and for the range in the message. For
            // example, 100 × 0.1 = 10.
            mnożnik = mnożnik * mnożnik2;

            #endregion

            #region zapis mnożnika i zwrócenie wyniku funkcji 6

            if (ZnakiParametrów[indeks] == true)
            {
                try
                {
                    // A comma is swapped for the invariant decimal point, so "12,5" and "12.5"
                    // both parse. The product is rounded (2.3 × 100 is 229.99…). It throws
                    // OverflowException outside −32768..32767.
                    wartośćS = checked((short)Math.Round((double.Parse(wartośćParametru.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Any, CultureInfo.InvariantCulture)) * mnożnik));

                }
                catch (Exception ex)
                {
                    if (ex is FormatException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is ArgumentNullException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is OverflowException)
                    {
                        // The reported range is the type's limits divided by the factor. For
                        // example, with factor 10 it is −3276.8-3276.7.
                        Stan = Napisy.PrzekroczonyZakresParametru + (Int16.MinValue / mnożnik).ToString() + "-" + (Int16.MaxValue / mnożnik).ToString() + ".";
                        return false;
                    }
                }
                // Only reached after parsing and range checks pass. Write the single register with
                // Funkcja6S.
                return Funkcja6S(AdresFalownika, adres, wartośćS);
            }
            else
            {
                try
                {
                    // Unsigned registers accept 0..65535 after scaling. A negative result
                    // overflows and gives the range message.
                    wartośćU = checked((ushort)Math.Round((double.Parse(wartośćParametru.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Any, CultureInfo.InvariantCulture)) * mnożnik));
                }
                catch (Exception ex)
                {
                    if (ex is FormatException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is ArgumentNullException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is OverflowException)
                    {
                        // For example, with factor 100 the message shows 0-655.35.
                        Stan = Napisy.PrzekroczonyZakresParametru + (UInt16.MinValue / mnożnik).ToString() + "-" + (UInt16.MaxValue / mnożnik).ToString() + ".";
                        return false;
                    }
                }
                return Funkcja6U(AdresFalownika, adres, wartośćU);
            }
            #endregion
        }

        /// <summary>
        /// Zapisuje pojedynczy parametr Modbus
        /// </summary>
        /// <param name="adres">Adres w wersji liczbowej</param>
        /// <param name="adresHEX">Adres parametru w formacie HEX</param>
        /// <param name="wartośćParametru">Wartość dziesiętna zapisywanego parametru, z przecinkiem lub bez (kropką jest zakłócona na niektórych parametrach)</param>
        /// <returns>Prawda gdy wszystko poszło dobrze</returns>
        private bool BD600ZapisPojedynczegoRejestru(byte adres,
            string adresHEX,
            string wartośćParametru)
        {
            ushort wartośćU = 0;
            short wartośćS = 0;

            #region odczyt adresu z pliku

            // This lookup takes the exact hex address from the list, with no group formatting and
            // no resolution adjustment.
            int indeks = AdresyParametrów.IndexOf(adresHEX); // odczyt adresu zapytorium na chwilę
            if (indeks < 0) // zaznaczony parametr nie istnieje
            {
                Stan = Napisy.BD600BrakRejestru + adresHEX + ".";
                return false;
            }
            // Here a multiplier of 16 is used as it is, unlike in BD600ZapisParametru.
            double mnożnik = MnożnikiParametrów[indeks];
            #endregion

            #region zapis mnożnika i zwrócenie wyniku funkcji 6

            if (ZnakiParametrów[indeks] == true)
            {
                try
                {
                    // Convert.ToInt16 rounds to the nearest whole number, with halves going to the
                    // even neighbour. For example, 12.345 × 100 = 1234.5 gives 1234. A cast would
                    // truncate instead.
                    wartośćS = System.Convert.ToInt16(mnożnik * System.Double.Parse(wartośćParametru.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Any, CultureInfo.InvariantCulture));

                }
                catch (Exception ex)
                {
                    if (ex is FormatException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is ArgumentNullException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is OverflowException)
                    {
                        // The range message divides the type limits by the parameter's multiplier.
                        Stan = Napisy.PrzekroczonyZakresParametru + (Int16.MinValue / MnożnikiParametrów[indeks]).ToString() + "-" + (Int16.MaxValue / MnożnikiParametrów[indeks]).ToString() + ".";
                        return false;
                    }
                }
                return Funkcja6S(adres, adresHEX, wartośćS);
            }
            else
            {
                try
                {
                    // Convert.ToUInt16 also rounds, and throws OverflowException for negative
                    // results or results above 65535.
                    wartośćU = System.Convert.ToUInt16(mnożnik * System.Double.Parse(wartośćParametru.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Any, CultureInfo.InvariantCulture));
                }
                catch (Exception ex)
                {
                    if (ex is FormatException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is ArgumentNullException)
                    {
                        Stan = Napisy.BłędnieZadanaWartośćParametru;
                        return false;
                    }
                    else if (ex is OverflowException)
                    {
                        Stan = Napisy.PrzekroczonyZakresParametru + (UInt16.MinValue / MnożnikiParametrów[indeks]).ToString() + "-" + (UInt16.MaxValue / MnożnikiParametrów[indeks]).ToString() + ".";
                        return false;
                    }
                }
                return Funkcja6U(adres, adresHEX, wartośćU);
            }
            #endregion
        }
        
        /// <summary>
        /// Tłumaczy kod błędu na sformatowaną wiadomość
        /// </summary>
        /// <param name="fc">Kod funkcji który odebrano</param>
        /// <param name="adres">nadawca zapytania - skąd odebrano</param>
        /// <param name="kodBłędu">Liczbowy kod błędu odebrany</param>
        /// <returns>4 - kod nierozpoznany; 0 - błąd opisany w Stan; 1 lub 2 - pozostałe kody</returns>
        private byte BłądBD600(byte fc,
            byte adres,
            int kodBłędu)
        {
            // An unknown code returns 4 and leaves Stan unchanged.
            byte odpowiedź = 4; // BRAK

            switch (kodBłędu)
            {
                // Return 0 means Stan now holds a message naming the function code. Codes that
                // return 1 or 2 set no message here.
                case BD600BłędneHasło: // 80010001
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600BłędneHasło;
                        odpowiedź = 0;
                    }
                    break;

                case BD600BłędnyKodFunkcji: // 80010002
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600BłędnyKodFunkcji + adres.ToString() + ".";
                        odpowiedź = 0;
                    }
                    break;

                case 80010003:
                    {
                        odpowiedź = 1;
                    }
                    break;

                case BD600BłędnyAdres: // 80010004
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600BłędnyAdres;
                        odpowiedź = 0;
                    }
                    break;

                case BD600BłędnyParametr: // 80010005
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600BłędnyParametr;
                        odpowiedź = 0;
                    }
                    break;

                case 80010006:
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600BłędnaZmiana;
                        odpowiedź = 0;
                    }
                    break;

                case 80010007: // zapisano zablokowany bit
                    {
                        Stan = "Fc" + fc.ToString() + Napisy.BD600Zablokowany;
                        odpowiedź = 0;
                    }
                    break;
                case 80010008:
                    {
                        odpowiedź = 1;
                    }
                    break;

                // 0xFF, 0xFD and 0xFE are checked as their own values, next to the 8001000x codes.
                case 0xFF:
                    {
                        odpowiedź = 1;
                    }
                    break;

                case 0xFD:
                    {
                        odpowiedź = 1;
                    }
                    break;

                case 0xFE:
                    {
                        odpowiedź = 2;
                    }
                    break;
            }
            return odpowiedź;
        }
        /// <summary>
        /// Sprawdza czy wymagana tablica istnieje już w wybranej bazie danych.
        /// </summary>
        /// <returns>prawda - tabela istnieje</returns>
        private bool SprawdzenieTabeliBD600(string nazwaTabeli, string plikEnc, string plikCpk)
        {
            // The connection string is decrypted from the two files before every check.
            string baza = OdszyfrujPlik(plikEnc, plikCpk);
            bool wynik = false;

            try
            {
                using (SqlConnection conn = new SqlConnection(baza))
                {
                    // The table is looked up in the connection's own database, its name passed as
                    // a parameter. The query returns an int 1 or 0, which the cast to int expects.
                    SqlCommand cmd = new SqlCommand("IF EXISTS(SELECT * FROM [sys].[tables] WHERE name=@tabelka) SELECT 1 ELSE SELECT 0", conn);
                    cmd.Parameters.AddWithValue("@tabelka", nazwaTabeli);

                    conn.Open();

                    if ((int)cmd.ExecuteScalar() == 1)
                        wynik = true;
                }


            }
            catch (Exception ex)
            {
                Stan = "Błąd sprawdzania tabeli w bazie danych: " + ex.Message;
                return false;
            }
            return wynik;
        }

        /// <summary>
        /// Tworzy potrzebną tablicę do wpisywania danych o BD600 w wybranej kwerendzie, zwraca wynik funkcji 
        /// </summary>
        /// <returns>prawda - tabela utworzona</returns>
        private bool NowaTabelaBD600(string nazwaTabeli, string plikEnc, string plikCpk)
        {
            string baza = OdszyfrujPlik(plikEnc, plikCpk);
            bool wynik = false;

            try
            {
                using (SqlConnection conn = new SqlConnection(baza))
                {
                    // The table name goes into text built by ZapytanieTworząceBD600 and is not
                    // passed as a SQL parameter.
                    SqlCommand cmd = new SqlCommand(ZapytanieTworząceBD600(nazwaTabeli), conn);

                    conn.Open();

                    cmd.ExecuteNonQuery();
                    
                    wynik = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the success message below is never set. Stan keeps the error text.
                Stan = "Błąd tworzenia tabeli w bazie danych: " + ex.Message;
                return false;
            }

            Stan = "Tabela " + nazwaTabeli + " utworzona poprawnie.";

            return wynik;
        }
    }
}
