/*
 * Setup sections that go in the list given to IBizSetterSmart.FillData to choose what gets
 * written; the values count up implicitly from None at 0.
 */
namespace LanvoNix.Modbus.A3700N
{
    public enum SectionType
    {
        None = 0,
        Main_Measure,
        Main_Dip,
        Main_Dip3,
        Main_Swell,
        Main_FuseFail,
        Main_PhaseOpen,
        Main_Blackout,
        Main_SemiF47,
        Main_Iec61000,
        Main_Itic,
        Main_Pickup,
        Main_OverTemperature,
        Main_Ethernet,
        Main_Modbus,
        Main_Rstp,
        Main_Fec,
        Main_Serial,
        Main_Dhcp,
        Main_MapEthMain,
        Main_MapEthSub,
        Main_MapSerial,
        Main_TestTimeout,
        Main_TestMode,
        Main_DemoMcu,
        Main_SystemTime,
        Main_SummerTime,
        Main_Locale,
        Main_Ntp,
        Main_Desc,
        Main_Led,
        Main_Display,
        Main_FndLed,
        Main_LcdLed,
        Main_FndDisplay,
        Main_LcdDisplay,
        Main_Common,
        Main_EventState,
        /// <summary>
        /// Module_DI is 38 and Main_Telnet is 39; because the values are implicit, inserting a
        /// member earlier renumbers every member after it.
        /// </summary>
        Module_DI,
        Main_Telnet,
        Main_PfSignMode,
    }
}
