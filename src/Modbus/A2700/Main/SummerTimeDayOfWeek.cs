namespace LanvoNix.Modbus.A2700.Main
{
    public enum SummerTimeDayOfWeek : ushort
    {
        Sunday      = 0,
        Monday      = 1,
        Tuesday     = 2,
        Wednesday   = 3,
        Thursday    = 4,
        Friday      = 5,
        Saturday    = 6,
    }
}
