namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    /// <summary>
    /// Peak values of one I/O module: its slot ID and type.
    /// </summary>
    public abstract class MeasuredPeakModule
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; set; }
    }
}
