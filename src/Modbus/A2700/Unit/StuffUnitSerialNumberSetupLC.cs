namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Product code, serial number and PCB version of the LC module of a motor unit.
    /// </summary>
    public class StuffUnitSerialNumberSetupLC : IStuff
    {
        public ushort SubunitID { get; set; }
        public ModuleTypeLC ModuleType { get; set; }
        public string ProductCode { get; set; }
        public uint SerialNumber { get; set; }
        public ushort PcbVersion { get; set; }
    }
}
