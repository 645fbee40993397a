namespace LanvoNix.Modbus.A2700.Main
{
    public enum SummerTimeWeek : ushort
    {
        /// <summary>
        /// Fifth usually stands for the last week of the month.
        /// </summary>
        First       = 1,
        Second      = 2,
        Third       = 3,
        Fourth      = 4,
        Fifth       = 5,
    }
}
