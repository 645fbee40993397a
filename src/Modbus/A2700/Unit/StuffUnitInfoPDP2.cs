namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Information of one motor unit: its power module (P), display module (D) and second power
    /// module (P2). The D and P2 groups are valid only when those modules are identified.
    /// </summary>
    public class StuffUnitInfoPDP2 : IStuff
    {
        public ushort SubunitID { get; set; }

        public ModuleOperationState OperationStateP { get; set; }
        public MatchingStateLC LCMatchingStateP { get; set; }
        public string SerialNumberP { get; set; }
        public ModuleTypeP ModuleTypeP { get; set; }
        public ushort RatingCurrentP { get; set; }
        public ushort MotorFlcP { get; set; }
        public ushort FirmwareVersionP { get; set; }
        public ushort BootloaderVersionP { get; set; }
        public ushort EepromMapVersionP { get; set; }
        public ushort PlcLogicVersionP { get; set; }
        public ushort MainBoardHwRevisionNumberP { get; set; }
        public ushort MainBoardPcbVersionP { get; set; }

        public ModuleOperationState OperationStateD { get; set; }
        public string SerialNumberD { get; set; }
        public ModuleTypeD ModuleTypeD { get; set; }
        public ushort FirmwareVersionD { get; set; }
        public ushort BootloaderVersionD { get; set; }
        public ushort HwRevisionNumberD { get; set; }
        public ushort PcbVersionD { get; set; }

        public ModuleOperationState OperationStateP2 { get; set; }
        public string SerialNumberP2 { get; set; }
        public ModuleTypeP ModuleTypeP2 { get; set; }
        public ushort RatingCurrentP2 { get; set; }
        public ushort MotorFlcP2 { get; set; }
        public ushort FirmwareVersionP2 { get; set; }
        public ushort BootloaderVersionP2 { get; set; }
        public ushort EepromMapVersionP2 { get; set; }
        public ushort PlcLogicVersionP2 { get; set; }
        public ushort MainBoardHwRevisionNumberP2 { get; set; }
        public ushort MainBoardPcbVersionP2 { get; set; }

        public bool IsValidPD
        {
            get { return OperationStateD != ModuleOperationState.Unidentified; }
        }

        public bool IsValidP2
        {
            get { return OperationStateP2 != ModuleOperationState.Unidentified; }
        }

        /// <summary>
        /// The display module type as compared between units: empty while no D module is there.
        /// </summary>
        public string ModuleTypeDComplex
        {
            get { return IsValidPD ? ModuleTypeD.ToString() : string.Empty; }
        }
    }
}
