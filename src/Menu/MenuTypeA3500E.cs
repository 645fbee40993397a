using System;

namespace LanvoNix.Menu
{
    /// <summary>
    /// Title rows carry TopMask (values above 65536, collapsed by default in the settings).
    /// </summary>
    [Flags]
    public enum MenuTypeA3500E : uint
    {
        None = 0,
        TopMask = 0x10000,

        TopMeasure = TopMask | 1,
        TopInfo = TopMask | 2,
        TopSetup = TopMask | 3,
        TopControl = TopMask | 4,

        MeasuredData = 10,
        MeasuredDataRecorder = 11,
        MeasuredDataPeak = 20,
        WaveformData = 30,
        HarmonicsData = 40,
        PhasorData = 50,
        MainEvent = 60,
        MainSystemLog = 70,

        MainInfo = 100,
        ModuleInfo = 110,
        RingDiagram = 120,

        MainMeasurementSetup = 200,
        MainPfSignSetup = 205,
        MainEventSetup = 210,
        MainNetworkSetup = 220,
        MainRstpSetup = 221,
        MainControlSetup = 230,
        MainSystemSetup = 240,
        MainUserInterfaceSetup = 250,
        MainTelnetSetup = 255,
        MainEnergySetup = 260,
        ModuleSetup = 270,
        ModuleIdSetup = 280,

        ModuleControl = 300,
        ModulePulseCounter = 301,
    }
}
