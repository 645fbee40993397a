namespace LanvoNix.Modbus.A3700.Measured
{
    /// <summary>
    /// Live values of one I/O module: its slot ID and type.
    /// </summary>
    public abstract class MeasuredDataModule
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; set; }
    }
}
