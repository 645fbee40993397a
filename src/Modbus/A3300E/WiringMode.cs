namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The register values are those of the same names in Modbus.A2300.WiringMode.
    /// </summary>
    public enum WiringMode : ushort
    {
        Wiring_3P4W = 3,
        Wiring_3P3W = 4,
    }
}
