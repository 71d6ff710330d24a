/*
 * Acts as a Modbus RTU master for the inverter on the serial port. It supports function 3 reads of
 * consecutive registers, decoded as unsigned or signed values, and function 6 writes of one
 * register. Every read and write goes through WymianaRTU, which builds the 8-byte request with its
 * CRC and retries up to LiczbaPrób times. WymianaRTU also sets Stan and KodBłędu. OdbiórRTU
 * collects and checks each reply within CzasOdczytu and returns a code, and BłądBD600 turns that
 * code into the next action.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace BD600_Communicator_Full
{
    // ----------------
    // master Modbus RTU
    // ----------------

    public partial class Falownik
    {
        /// <summary>Funkcja 3: odczyt tablica.Length rejestrów bez znaku od adresu początek (HEX)</summary>
        private bool Funkcja3U(byte adres, string początek, ref ushort[] tablica)
        {
            byte[] odpowiedź;
            // The array length is sent as the register count, so the caller sizes the array before
            // the call.
            if (!WymianaRTU(adres, 3, początek, (ushort)tablica.Length, out odpowiedź))
                return false;
            for (int i = 0; i < tablica.Length; i++)
                tablica[i] = (ushort)((odpowiedź[3 + 2 * i] << 8) | odpowiedź[4 + 2 * i]);
            return true;
        }

        /// <summary>Funkcja 3: odczyt tablica.Length rejestrów ze znakiem od adresu początek (HEX)</summary>
        private bool Funkcja3S(byte adres, string początek, ref short[] tablica)
        {
            byte[] odpowiedź;
            if (!WymianaRTU(adres, 3, początek, (ushort)tablica.Length, out odpowiedź))
                return false;
            for (int i = 0; i < tablica.Length; i++)
                tablica[i] = (short)((odpowiedź[3 + 2 * i] << 8) | odpowiedź[4 + 2 * i]);
            return true;
        }

        /// <summary>Funkcja 6: zapis jednego rejestru bez znaku</summary>
        private bool Funkcja6U(byte adres, string adresHex, ushort wartość)
        {
            byte[] odpowiedź;
            return WymianaRTU(adres, 6, adresHex, wartość, out odpowiedź);
        }

        /// <summary>Funkcja 6: zapis jednego rejestru ze znakiem</summary>
        private bool Funkcja6S(byte adres, string adresHex, short wartość)
        {
            byte[] odpowiedź;
            // The cast keeps the two's-complement bits, so -2 is sent as 0xFFFE.
            return WymianaRTU(adres, 6, adresHex, (ushort)wartość, out odpowiedź);
        }

        /// <summary>
        /// Wysyła ramkę [adres, fc, rejestr, dane, CRC] i odbiera odpowiedź; przy błędzie
        /// o dalszych próbach decyduje BłądBD600 (1 - ponów po przerwie, 0 - Stan już opisany,
        /// 2 i 4 - koniec z komunikatem mastera).
        /// </summary>
        /// <param name="dane">liczba rejestrów (fc 3) albo zapisywana wartość (fc 6)</param>
        private bool WymianaRTU(byte adres, byte fc, string adresHex, ushort dane, out byte[] odpowiedź)
        {
            // The address is parsed as hex digits with no prefix, so "F00A" gives 0xF00A. Text
            // that is not hex throws before the port is touched.
            ushort rejestr = ushort.Parse(adresHex, NumberStyles.HexNumber);
            byte[] ramka = { adres, fc, (byte)(rejestr >> 8), (byte)rejestr, (byte)(dane >> 8), (byte)dane, 0, 0 };
            // The CRC covers the first six bytes and is stored low byte first.
            ushort crc = Modbus.CRC16(ramka, 6);
            ramka[6] = (byte)crc;
            ramka[7] = (byte)(crc >> 8);

            // At 256 bytes, the buffer is larger than the longest RTU frame.
            odpowiedź = new byte[256];
            for (int próba = 0; próba < LiczbaPrób; próba++)
            {
                int kod;
                try
                {
                    Port.DiscardInBuffer(); // stare bajty z poprzednich odpowiedzi
                    Port.Write(ramka, 0, ramka.Length);
                    kod = OdbiórRTU(ramka, odpowiedź);
                }
                catch (TimeoutException)
                {
                    // A timeout becomes code 0xFF and goes to BłądBD600 like any other failure
                    // code.
                    kod = 0xFF;
                }
                catch (Exception ex) // port zamknięty lub odłączony
                {
                    Stan = Napisy.BłądPortu1 + NazwaPortu + Napisy.BłądPortu2 + ex.Message;
                    return false;
                }

                if (kod == 0)
                {
                    KodBłędu = 0;
                    if (fc == 3)
                        Stan = Napisy.OdczytanoRejestry1 + adresHex + Napisy.OdczytanoRejestry2 + dane.ToString() + Napisy.OdczytanoRejestry3;
                    else
                        Stan = Napisy.ZapisanoRejestr1 + adresHex + Napisy.ZapisanoRejestr2;
                    return true;
                }

                KodBłędu = kod;
                switch (BłądBD600(fc, adres, kod))
                {
                    case 0:
                        return false;
                    case 1:
                        Thread.Sleep(Przerwa);
                        break;
                    case 2:
                        Stan = Napisy.BłędnaOdpowiedź1 + adres.ToString() + Napisy.BłędnaOdpowiedź2;
                        return false;
                    default:
                        Stan = Napisy.NieznanyBłąd + kod.ToString() + ".";
                        return false;
                }
            }
            // This line runs only after every attempt got action 1 from BłądBD600.
            Stan = Napisy.BrakOdpowiedzi1 + adres.ToString() + Napisy.BrakOdpowiedzi2 + LiczbaPrób.ToString() + Napisy.BrakOdpowiedzi3;
            return false;
        }

        /// <summary>Odbiera odpowiedź na ramkę w czasie CzasOdczytu</summary>
        /// <returns>0 - poprawna; 8001000X - odmowa falownika; 0xFD - zła suma CRC; 0xFE - odpowiedź błędna</returns>
        private int OdbiórRTU(byte[] ramka, byte[] odpowiedź)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            int odebrane = 0, długość = 0;
            // The loop runs until the frame length is known and that many bytes have arrived. The
            // deadline counts from the start of the reply, and ReadTimeout gets only the time
            // left, so a stalled Read throws TimeoutException.
            while (długość == 0 || odebrane < długość)
            {
                int pozostało = CzasOdczytu - (int)zegar.ElapsedMilliseconds;
                if (pozostało <= 0)
                    throw new TimeoutException();
                Port.ReadTimeout = pozostało;
                odebrane += Port.Read(odpowiedź, odebrane, odpowiedź.Length - odebrane);

                // długość ramki: fc 6 i odmowa - 8, fc 3 - 5 + liczba bajtów, wyjątek Modbus - 5
                if (odebrane >= 2 && odpowiedź[1] == 6)
                    długość = 8;
                else if (odebrane >= 3 && odpowiedź[1] == 3)
                    długość = 5 + odpowiedź[2];
                else if (odebrane >= 2 && odpowiedź[1] != 3)
                    długość = 5;
            }

            // The CRC is checked over the computed length. For a read of 2 registers, the byte
            // count is 4, the length is 9, and the CRC covers 7 bytes.
            ushort crc = Modbus.CRC16(odpowiedź, długość - 2);
            if (odpowiedź[długość - 2] != (byte)crc || odpowiedź[długość - 1] != (byte)(crc >> 8))
                return 0xFD;
            if (odpowiedź[0] != ramka[0])
                return 0xFE;
            if (odpowiedź[1] == 6 && odpowiedź[2] == 0x80 && odpowiedź[3] == 0x01) // odmowa: rejestr 8001H
                return 80010000 + ((odpowiedź[4] << 8) | odpowiedź[5]);
            if (odpowiedź[1] != ramka[1])
                return 0xFE;
            if (ramka[1] == 3)
                return odpowiedź[2] == 2 * ((ramka[4] << 8) | ramka[5]) ? 0 : 0xFE;
            // A function 6 reply must echo the request's address, function, register and value.
            for (int i = 0; i < 6; i++) // fc 6: echo zapytania
                if (odpowiedź[i] != ramka[i])
                    return 0xFE;
            return 0;
        }
    }
}
