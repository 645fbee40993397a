namespace LanvoNix.Modbus.A2300
{
    public enum TddSource : ushort
    {
        SourceCurrent = 0,
    }
}
