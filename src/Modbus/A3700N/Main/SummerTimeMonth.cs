namespace LanvoNix.Modbus.A3700N.Main
{
    public enum SummerTimeMonth : ushort
    {
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
