namespace LanvoNix.Modbus.A3700N.Main
{
    public enum BaudRate : ushort
    {
        _1200 = 0,
        _2400,
        _4800,
        _9600,
        _19200,
        _38400,
        _57600,
        _115200
    }
}
