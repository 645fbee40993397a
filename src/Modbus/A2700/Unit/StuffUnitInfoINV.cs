namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Information of the inverter/voltage module of a motor unit.
    /// </summary>
    public class StuffUnitInfoINV : IStuff
    {
        public ushort SubunitID { get; set; }
        public OperationStateINV OperationState { get; set; }
        public string SerialNumber { get; set; }
        public ModuleTypeINV ModuleType { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort MainBoardHwRevisionNumber { get; set; }
        public ushort MainBoardPcbVersion { get; set; }
    }
}
