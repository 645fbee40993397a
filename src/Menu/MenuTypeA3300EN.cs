using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Title rows carry TopMenuMask (values above 65536); the entries are plain numbers, which the
    /// settings store as uint view ids.
    /// </summary>
    [Flags]
    public enum MenuTypeA3300EN : uint
    {
        None = 0,
        TopMenuMask = 0x10000,

        TopMeasurementData = TopMenuMask | 1,
        TopSetupGeneral = TopMenuMask | 2,
        TopControl = TopMenuMask | 3,
        TopInformation = TopMenuMask | 4,

        MeasuredDataBase = 10,
        MeasuredDataPeak = 20,
        MeasuredDataNonvolatilePeak = 30,
        MeasurementEvent = 40,
        Phasor = 50,
        Harmonics = 60,
        Waveform = 70,

        MeasurementSetup = 100,
        EnergyLevelSetup = 110,
        MeasurementEventSetup = 120,
        UserInterfaceSetup = 130,
        AggregationSetup = 140,
        SerialSetup = 150,
        SourceSelectSetup = 160,
        ExtendedSetup = 170,
        DataBackup = 180,

        DSPTest = 190,
        DSPPrintLog = 191,

        SystemInfo = 200,

        MeasurementControl = 300,
        DisplayPage = 310,
        SystemControl = 320,
    }
}
