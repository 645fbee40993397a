namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The phase sequence status: the low 4 bits of its register.
    /// </summary>
    public enum PhaseSequenceMode : ushort
    {
    }
}
