/*
 * Setting sections numbered by declaration order from None 0: Main 1 to 32, ModuleCm 33 to 41, Cms
 * 42, Dcm 43 to 47, Gw 48 to 49, Temp 50 to 51.
 */
namespace LanvoNix.Modbus.A2500
{
    /// <summary>
    /// IBizSetterSmart.FillData takes a List of these alongside the data. Members sharing a line
    /// still get consecutive numbers, e.g. Main_Dip 4 and Main_Swell 5.
    /// </summary>
    public enum SectionType
    {
        None = 0,

        // Main
        Main_MeasureAc,
        Main_MeasureDc,
        Main_Voltage,
        Main_Dip, Main_Swell, Main_FuseFail, Main_PhaseMissing, Main_SemiF47,
        Main_Iec61000, Main_Itic, Main_Transient,
        Main_Ethernet, Main_Modbus, Main_Rstp, Main_Fec, Main_Serial,
        Main_MapEthMain, Main_MapEthSub, Main_MapSerial,
        Main_DemoTimeout, Main_DemoMode, Main_DemoMcu, Main_DemoCm,
        Main_Device, Main_SummerTime, Main_Locale, Main_SystemTime, Main_Ntp,
        Main_Desc, Main_Led, Main_Display, Main_A2550,

        // Module CM
        ModuleCm_EventCurrent,
        ModuleCm_EventLeakage,
        ModuleCm_MeasureAc,
        ModuleCm_MeasureDc,
        ModuleCm_MeasureDcCap,
        ModuleCm_Desc,
        ModuleCm_Lcd,
        ModuleCm_EnergyAc,
        ModuleCm_EnergyDc,

        // Module CMS
        ModuleCms_Measure,

        // Module DCM
        ModuleDcm_Measure,
        ModuleDcm_EventVoltage, ModuleDcm_EventCurrent,
        ModuleDcm_DOSetup, ModuleDcm_DOControl,

        // Gateway
        ModuleGw_Serial,
        ModuleGw_DataBlock,

        // Temperature
        ModuleTemp_DIOSetup,
        ModuleTemp_DOControl,
    }
}
