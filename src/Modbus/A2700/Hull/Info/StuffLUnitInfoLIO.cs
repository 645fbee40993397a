namespace LanvoNix.Modbus.A2700.Hull.Info
{
    /// <summary>
    /// Information of one IO module of the local control unit.
    /// </summary>
    public class StuffLUnitInfoLIO : IStuff
    {
        public ushort SubunitID { get; set; }
        public OperStateLIO OperationState { get; set; }
        public ModuleTypeLIO ModuleType { get; set; }
        public string SerialNumber { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort PcbVersion { get; set; }
    }
}
