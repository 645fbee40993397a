namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300DIDOControl
    {
        public ushort DOState { get; set; }
        public ushort DOPinState { get; set; }
        public ushort DI1State { get; set; }
        public ushort DI2State { get; set; }
    }
}
