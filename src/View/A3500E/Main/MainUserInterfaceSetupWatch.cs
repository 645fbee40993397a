using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;

namespace LanvoNix.View.A3500E.Main
{
    public class MainUserInterfaceSetupWatch : WatchableSmart<StuffMainUserInterfaceSetup>
    {
        public XObject DisplayType { get; set; }
        public XObject LcdBacklightDutyHigh { get; set; }
        public XObject LcdBacklightDutyMiddle { get; set; }
        public XObject LcdBacklightDutyLow { get; set; }
        public XObject BacklightTimeout { get; set; }
        public XObject EnergyType { get; set; }
        public XObject LcdEventBacklightPeriod { get; set; }
        public XObject LcdEventBacklightOnTime { get; set; }
        public XObject EventLedPeriod { get; set; }
        public XObject EventLedOnTime { get; set; }
        public XObject EthernetLedPeriod { get; set; }
        public XObject EthernetLedOnTime { get; set; }
        public XObject RS485LedPeriod { get; set; }
        public XObject RS485LedOnTime { get; set; }
        public XObject FndBrightness { get; set; }
        public XObject LedBrightness { get; set; }
        public XObject CommunicationLedPeriod { get; set; }
        public XObject CommunicationLedOnTime { get; set; }
        public XObject EventLedPeriodFND { get; set; }
        public XObject EventLedOnTimeFND { get; set; }
        public XObject BuzzerButton { get; set; }
        public XObject DisplayExitTimeOut { get; set; }
        public XObject EventStateHoldTime { get; set; }
    }
}
