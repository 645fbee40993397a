namespace LanvoNix.Modbus.A3700N.Main
{
    public enum SummerTimeDayOfWeek : ushort
    {
        Sunday = 0,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
}
