using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Backup;

namespace LanvoNix.View.A2300.DataBackup
{
    /// <summary>
    /// The setup groups of one meter; a group not chosen stays null.
    /// </summary>
    public class DataA2300Backup
    {
        public string IPAddress { get; set; }
        public byte[] IPAddressBytes { get; set; }
        public StuffA2300MeasurementConfig Measurement { get; set; }
        public StuffA2300AggregationConfig Aggregation { get; set; }
        public StuffA2300DIDOConfig DIDO { get; set; }
        public StuffA2300NetworkConfig Ethernet { get; set; }
        public StuffA2300SerialConfig Serial { get; set; }
        public StuffA2300NtpConfig Ntp { get; set; }
        public StuffA2300UIConfig UI { get; set; }
        public StuffA2300GeneralConfig General { get; set; }
        public StuffA2300DipSwellConfig DipSwell { get; set; }
        public StuffA2300EventConfig Event { get; set; }
        public DataUserEvent UserEvent { get; set; }
        public DataModuleID ModuleID { get; set; }
        public DataModuleSetup Module { get; set; }
        public DataModuleEnergySet EnergySet { get; set; }
        public DataModuleEnergySetDCM EnergySetDCM { get; set; }
        public StuffA2300SummerTimeConfig SummerTime { get; set; }
        public StuffA2300LedControlConfig LedControl { get; set; }
        public DataModuleSetupGW ModuleGW { get; set; }
        public DataUserExpr UserExpr { get; set; }
    }
}
