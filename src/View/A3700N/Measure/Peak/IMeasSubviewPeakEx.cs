/*
 * Builds the WinForms subview control for one peak measurement by switching on its ModuleType.
 * Each case creates the matching subview, passes it the data cast to that module's StuffMeasPeak
 * subtype through Apply, and returns it. Main modules have a second path: when the alias is
 * A3500E, the A3500E main subview and data type are used instead of the A3700N ones. Every Apply
 * call passes A3700N as the device type, including the A3500E branch.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public static class IMeasSubviewPeakEx
    {
        internal static Control CreateControl(StuffMeasPeak data, Modbus.DaldadexType alias)
        {
            switch (data.ModuleType)
            {
                case ModuleType.Main:
                    if (alias.Equals(Modbus.DaldadexType.A3500E))
                    {
                        var mm2500 = new LanvoNix.View.A3500E.Measure.Peak.MeasMainSubviewPeak2();
                        // The cast targets the A3500E StuffMeasPeakMain type, so with `as`, data
                        // of any other runtime type reaches Apply as null.
                        mm2500.Apply(data as LanvoNix.Modbus.A3500E.Measure.Peak.StuffMeasPeakMain, Modbus.DaldadexType.A3700N);
                        return mm2500;
                    }
                    var mm = new MeasMainSubviewPeak2();
                    mm.Apply(data as LanvoNix.Modbus.A3700N.Measure.Peak.StuffMeasPeakMain, Modbus.DaldadexType.A3700N);
                    return mm;

                case ModuleType.AI:
                    var mai = new MeasModuleAISubviewPeak();
                    // Each case relies on ModuleType agreeing with the runtime type of data,
                    // because a mismatched `as` cast passes null to Apply instead of throwing.
                    mai.Apply(data as StuffMeasPeakAI, Modbus.DaldadexType.A3700N);
                    return mai;

                case ModuleType.AO:
                    var mao = new MeasModuleAOSubviewPeak();
                    mao.Apply(data as StuffMeasPeakAO, Modbus.DaldadexType.A3700N);
                    return mao;

                case ModuleType.A4D2:
                    var ma4d2 = new MeasModuleA4D2SubviewPeak();
                    ma4d2.Apply(data as StuffMeasPeakA4D2, Modbus.DaldadexType.A3700N);
                    return ma4d2;

                case ModuleType.A2D4:
                    var ma2d4 = new MeasModuleA2D4SubviewPeak();
                    ma2d4.Apply(data as StuffMeasPeakA2D4, Modbus.DaldadexType.A3700N);
                    return ma2d4;

                case ModuleType.DC:
                    var mdc = new MeasModuleDCSubviewPeak();
                    mdc.Apply(data as StuffMeasPeakDC, Modbus.DaldadexType.A3700N);
                    return mdc;

                case ModuleType.RTD:
                    var mrtd = new MeasModuleRTDSubviewPeak();
                    mrtd.Apply(data as StuffMeasPeakRTD, Modbus.DaldadexType.A3700N);
                    return mrtd;

                case ModuleType.ELD:
                    var meld = new MeasModuleELDSubviewPeak();
                    meld.Apply(data as StuffMeasPeakELD, Modbus.DaldadexType.A3700N);
                    return meld;

                case ModuleType.TEMP:
                    var mhtemp = new MeasModuleTEMPSubviewPeak();
                    mhtemp.Apply(data as StuffMeasPeakTEMP, Modbus.DaldadexType.A3700N);
                    return mhtemp;
            }

            // Reached for ModuleType values that have no case above.
            return null;
        }
    }
}
