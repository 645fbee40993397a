namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Information of both LCG modules (LOP1 and LOP2) of the incoming unit.
    /// </summary>
    public class StuffMainInfoTotal
    {
        public StuffMainInfoLCG LCG1st { get; set; }

        public StuffMainInfoLCG LCG2nd { get; set; }
    }

    /// <summary>
    /// One LCG module. IsValid is false while the module is not identified; its other values are
    /// then shown dimmed.
    /// </summary>
    public class StuffMainInfoLCG
    {
        public OperationStateLCG OperationState { get; set; }

        public string SerialNumber { get; set; }

        public OperationRoleLCG OperationRole { get; set; }

        public RingStateLCG A2750LCConnectionStatePort12 { get; set; }

        public RingStateLCG A2750LCConnectionStatePort34 { get; set; }

        public ushort FirmwareVersion { get; set; }

        public ushort BootloaderVersion { get; set; }

        public ushort HwRevisionNumber { get; set; }

        public ushort PcbVersion { get; set; }

        public bool IsValid
        {
            get { return OperationState != OperationStateLCG.Unidentified; }
        }
    }
}
