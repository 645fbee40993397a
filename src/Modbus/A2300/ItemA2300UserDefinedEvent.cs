using LanvoNix.Modbus.A2300.Event;

namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300UserDefinedEvent
    {
        public EventSetupValidityType SetupValidity { get; set; }
        public EventSubunitType SubunitType { get; set; }
        public ushort SubunitID { get; set; }
        public EventDomainType EventDomain { get; set; }
        public ushort Parameter1 { get; set; }
        public EventValueTypeUserDefined Parameter2 { get; set; }
        public EventDirection Direction { get; set; }
        public ushort DelayTime { get; set; }
        public ushort StartValue1 { get; set; }
        public ushort StartValue2 { get; set; }
        public ushort Hysteresis1 { get; set; }
        public ushort Hysteresis2 { get; set; }
        public EnableState BacklightEnable { get; set; }
        public ushort EventNumber { get; set; }
    }
}
