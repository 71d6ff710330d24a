using System;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// Modbus RTU: opis zapytania o ciąg rejestrów i suma kontrolna CRC-16.
    /// </summary>
    public class Modbus
    {
        /// <summary>
        /// Jedno zapytanie funkcji 3: adres pierwszego rejestru (HEX), liczba rejestrów i czy są ze znakiem.
        /// </summary>
        public class Zapytanie
        {
            public string Początek { get; }
            public int DługośćTablicy { get; }
            public bool Znak { get; }

            public Zapytanie(string początek, int długość, bool znak = false)
            {
                Początek = początek;
                DługośćTablicy = długość;
                Znak = znak;
            }
        }

        /// <summary>
        /// CRC-16 Modbus (wielomian 0xA001, start 0xFFFF) z pierwszych <paramref name="długość"/> bajtów.
        /// W ramce młodszy bajt idzie pierwszy.
        /// </summary>
        public static ushort CRC16(byte[] dane, int długość)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < długość; i++)
            {
                crc ^= dane[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    else
                        crc = (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
