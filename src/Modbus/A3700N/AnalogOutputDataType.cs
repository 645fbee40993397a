namespace LanvoNix.Modbus.A3700N
{
    public enum AnalogOutputDataType : ushort
    {
        INT16 = 1,
        UINT16,
        INT32,
        UINT32,
        FLOAT32,
    }
}
