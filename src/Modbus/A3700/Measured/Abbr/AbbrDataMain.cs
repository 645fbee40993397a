namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// Summary values of the main unit: fault flags, alarm and a few measurements.
    /// </summary>
    public class AbbrDataMain
    {
        public ushort ModuleFault { get; set; }
        public FaultState MeasuredModuleFault { get; set; }
        public FaultState ModuleFault1 { get; set; }
        public FaultState ModuleFault2 { get; set; }
        public FaultState ModuleFault3 { get; set; }
        public FaultState ModuleFault4 { get; set; }
        public ushort NetworkFault { get; set; }
        public FaultState EhternetPortFault1 { get; set; }
        public FaultState EhternetPortFault2 { get; set; }
        public FaultState NtpSyncError { get; set; }
        public FaultState LoopBrokenError { get; set; }
        public FaultState TotalAlarm { get; set; }
        public float Temperature { get; set; }
        public float Voltage_LL_AB { get; set; }
        public float CurrentA { get; set; }
        public float KW_Total { get; set; }
        public float PowerFactorA { get; set; }
        public float Frequency { get; set; }
        public float CurrentUnbalance { get; set; }
        public float KVAR_Total { get; set; }
        public DipStatus DipStatus { get; set; }
        public DipStatus DipStartEvent { get; set; }
    }
}
