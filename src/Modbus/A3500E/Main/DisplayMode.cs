namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// The display the unit is fitted with: FND and DC units have the FND/LED panel, RTP units the
    /// LCD. Read from the unit, not set by the user.
    /// </summary>
    public enum DisplayMode : ushort
    {
        FND = 0,
        DC,
        RTP,
        CHINA_RTP,
    }
}
