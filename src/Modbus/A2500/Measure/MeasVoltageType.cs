namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Enum of Voltage Type
    /// </summary>
    public enum MeasVoltageType : ushort
    {
        AC,

        DC,

        AC_MultiFeeder,
    }
}
