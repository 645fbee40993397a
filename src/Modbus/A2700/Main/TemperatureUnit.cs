namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Unit the temperatures are shown in.
    /// </summary>
    public enum TemperatureUnit : ushort
    {
        C = 0,
        F = 1,
    }
}
