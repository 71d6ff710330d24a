using System;
using System.IO.Ports;

namespace BD600_Communicator_Full
{
    /// <summary>
    /// The settings of one inverter as the UtworzenieFalownika dialog returns them.
    /// </summary>
    public class ParametryFalownika
    {
        public byte AdresModbus { get; set; }
        public short LiczbaFaz { get; set; }
        public short NapięcieZasilające { get; set; }
        public string Moc { get; set; }
        public int PrędkośćTransmisji { get; set; }
        public short BityDanych { get; set; }
        public Parity Parzystość { get; set; }
        public StopBits BityStop { get; set; }
        public string TreśćOpisuFalownika { get; set; }
    }
}
