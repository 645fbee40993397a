namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Product code, serial number and PCB version of the power module (P) and the display
    /// module (PD) of a motor unit.
    /// </summary>
    public class StuffUnitSerialNumberSetupPD : IStuff
    {
        public ushort SubunitID { get; set; }
        public ModuleTypeP ModuleTypeP { get; set; }
        public ModuleTypeD ModuleTypePD { get; set; }
        public string ProductCodeP { get; set; }
        public uint SerialNumberP { get; set; }
        public ushort PcbVersionP { get; set; }
        public string ProductCodePD { get; set; }
        public uint SerialNumberPD { get; set; }
        public ushort PcbVersionPD { get; set; }
    }
}
