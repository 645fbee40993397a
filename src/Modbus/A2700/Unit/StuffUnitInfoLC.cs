namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Information of the local control (LC) module of a motor unit.
    /// </summary>
    public class StuffUnitInfoLC : IStuff
    {
        public ushort SubunitID { get; set; }
        public OperationStateLC OperationState { get; set; }
        public MatchingStateLC MatchingState { get; set; }
        public string SerialNumber { get; set; }
        public PowerModuleStateLC PowerModuleStateFlag { get; set; }
        public ushort PowerModuleStateVoltage { get; set; }
        public ushort FirmwareVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort EepromMapVersion { get; set; }
        public ushort MainBoardHwRevisionNumber { get; set; }
        public ushort MainBoardPcbVersion { get; set; }
        public ModuleTypeLC ModuleType { get; set; }
    }
}
