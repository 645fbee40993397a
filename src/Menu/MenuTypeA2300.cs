using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Title rows carry TopMenuMask (values above 65536); the entries are plain numbers, which the
    /// settings store as uint view ids.
    /// </summary>
    [Flags]
    public enum MenuTypeA2300 : uint
    {
        None = 0,
        TopMenuMask = 0x10000,

        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopControl = TopMenuMask | 3,

        Waveform = 10,
        TrendRms = 20,
        TrendVoltageRms = 30,
        EventMeasure = 40,
        HarmonicRecorder = 50,

        CT3P1PSetup = 100,
        CT1P3FSetup = 105,
        DOSetup = 110,
        TEMPSetup = 115,
        TEMPNewSetup = 120,
        VDCSetup = 125,
        IDCSetup = 130,
        SMSetup = 135,
        GASSetup = 140,
        GWSetup = 145,
        GWSetupFlow = 150,
        UserExprSetup = 155,
        SubunitGroupConfig = 160,
        DataBackup = 170,
        CTBackup = 175,
        DCMBackup = 180,

        DIDOControl = 300,
        DOControl = 310,
        DCMControl = 320,
        DevMode = 330,
    }
}
