namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Index of the summary block and the fault test selected.
    /// </summary>
    public class AbbrDataInfo
    {
        public ushort MeasurementIndex { get; set; }
        public FaultTestSelection FaultTest { get; set; }
    }
}
