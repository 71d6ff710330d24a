using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace BD600defs
{
    /// <summary>
    /// Tablica parametrów BD600 wczytana z pliku danych (BD600.xml), w kolejności tablicy
    /// </summary>
    public class TablicaBD600
    {
        public List<string> Adresy = new List<string>();
        public List<double> Mnożniki = new List<double>();
        public List<bool> Znaki = new List<bool>();
        public List<string> Dostępność = new List<string>();
        public List<Tuple<int, int>> ParametryCzęstotliwościowe = new List<Tuple<int, int>>(); // (grupa, numer parametru)

        /// <summary>
        /// Wczytuje tablicę z pliku danych
        /// </summary>
        /// <param name="plik">ścieżka do BD600.xml</param>
        public static TablicaBD600 Wczytaj(string plik)
        {
            TablicaBD600 tablica = new TablicaBD600();
            XmlDocument dokument = new XmlDocument();
            dokument.Load(plik);

            foreach (XmlElement p in dokument.SelectNodes("/BD600/*/P"))
            {
                string adres = p.GetAttribute("Adres");
                tablica.Adresy.Add(adres);
                tablica.Mnożniki.Add(double.Parse(p.GetAttribute("Mnożnik"), CultureInfo.InvariantCulture));
                tablica.Znaki.Add(p.GetAttribute("Znak") == "1");
                tablica.Dostępność.Add(p.GetAttribute("Dostęp"));

                if (p.GetAttribute("Częstotliwość") == "1")
                {
                    // FXpp -> grupa X, A0pp -> grupa 15; numer parametru = młodszy bajt adresu
                    int grupa = adres.StartsWith("A0") ? 15 : Convert.ToInt32(adres.Substring(1, 1), 16);
                    tablica.ParametryCzęstotliwościowe.Add(Tuple.Create(grupa, Convert.ToInt32(adres.Substring(2), 16)));
                }
            }
            return tablica;
        }
    }

    /// <summary>
    /// Moce znamionowe BD600 w kW; "5.5→7.5" = praca ciężka → praca lekka
    /// </summary>
    public static class MoceBD600
    {
        public static readonly string[] Jednofazowe = { "0.4", "0.75", "1.5", "2.2" };                    // 1 faza 230 V
        public static readonly string[] Trójfazowe = { "0.75", "1.5", "2.2", "4.0", "5.5→7.5", "7.5→11", "11→15", "15→18.5", "18.5→22" }; // 3 fazy 400 V
    }
}
