namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// RS-485 (Modbus RTU) setup of the local control unit.
    /// </summary>
    public class StuffLMainModbusSerialSetup
    {
        public ushort DeviceAddr { get; set; }

        public BaudRate BaudRate { get; set; }

        public Parity Parity { get; set; }

        public StopBits StopBits { get; set; }
    }
}
