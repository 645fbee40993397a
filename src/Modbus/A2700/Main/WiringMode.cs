namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Wiring of the incoming unit's voltage inputs.
    /// </summary>
    public enum WiringMode : ushort
    {
        Wiring_3P4W = 0,
        Wiring_3P3W = 1,
    }
}
