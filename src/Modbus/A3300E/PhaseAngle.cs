namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The phase angle status: one register each, cast as read.
    /// </summary>
    public enum PhaseAngle : ushort
    {
    }
}
