namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// One module slot of the summary block: its slot number (1 to 4) and type.
    /// </summary>
    public abstract class AbbrDataModule
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; set; }
    }
}
