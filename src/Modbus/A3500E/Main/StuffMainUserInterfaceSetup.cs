using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// LCD, FND and LED settings of the A3500E front panel, grouped by Section so that a smart
    /// write sends only the groups that changed. DisplayType is read only.
    /// </summary>
    public sealed class StuffMainUserInterfaceSetup
    {
        [Section(SectionType.Main_Display)] public DisplayMode DisplayType { get; set; }

        [Section(SectionType.Main_LcdDisplay)] public ushort LcdBacklightDutyHigh { get; set; }
        [Section(SectionType.Main_LcdDisplay)] public ushort LcdBacklightDutyMiddle { get; set; }
        [Section(SectionType.Main_LcdDisplay)] public ushort LcdBacklightDutyLow { get; set; }
        [Section(SectionType.Main_LcdDisplay)] public ushort BacklightTimeout { get; set; }
        [Section(SectionType.Main_LcdDisplay)] public EnergyDisplayType EnergyType { get; set; }

        [Section(SectionType.Main_LcdLed)] public ushort LcdEventBacklightPeriod { get; set; }
        [Section(SectionType.Main_LcdLed)] public ushort LcdEventBacklightOnTime { get; set; }

        [Section(SectionType.Main_Led)] public ushort EventLedPeriod { get; set; }
        [Section(SectionType.Main_Led)] public ushort EventLedOnTime { get; set; }
        [Section(SectionType.Main_Led)] public ushort EthernetLedPeriod { get; set; }
        [Section(SectionType.Main_Led)] public ushort EthernetLedOnTime { get; set; }
        [Section(SectionType.Main_Led)] public ushort RS485LedPeriod { get; set; }
        [Section(SectionType.Main_Led)] public ushort RS485LedOnTime { get; set; }

        [Section(SectionType.Main_FndDisplay)] public ushort FndBrightness { get; set; }
        [Section(SectionType.Main_FndDisplay)] public ushort LedBrightness { get; set; }

        [Section(SectionType.Main_FndLed)] public ushort CommunicationLedPeriod { get; set; }
        [Section(SectionType.Main_FndLed)] public ushort CommunicationLedOnTime { get; set; }
        [Section(SectionType.Main_FndLed)] public ushort EventLedPeriodFND { get; set; }
        [Section(SectionType.Main_FndLed)] public ushort EventLedOnTimeFND { get; set; }

        [Section(SectionType.Main_Common)] public EnableState BuzzerButton { get; set; }
        [Section(SectionType.Main_Common)] public ushort DisplayExitTimeOut { get; set; }
        [Section(SectionType.Main_Common)] public ushort EventStateHoldTime { get; set; }
    }
}
