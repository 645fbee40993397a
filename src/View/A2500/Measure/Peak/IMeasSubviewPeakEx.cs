using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public static class IMeasSubviewPeakEx
    {
        /// <summary>
        /// data must not be null. Returns null for combinations with no panel, such as a
        /// three-phase or CMS module on DC, or a voltage that is neither AC nor DC.
        /// </summary>
        internal static Control CreateControl(this StuffMeasPeak data)
        {
            bool isAc = (data.ModuleVoltage == VoltageType.AC);
            bool isDc = (data.ModuleVoltage == VoltageType.DC);

            // Data without IMeasWiring keeps ushort.MaxValue.
            ushort wiring = ushort.MaxValue;
            var info = data as IMeasWiring; if (info != null) wiring = info.ModuleWiringValue;


            switch (data.ModuleType)
            {
                // Only the CM1P AC and CMS 1P2F peak panels and records are in the code; the other
                // types get null. If the data's runtime type differs, the as-cast passes null to
                // Apply.
                case MeasModuleType.MCU:
                                         break;
                case MeasModuleType.CMZ1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                    break;
                case MeasModuleType.CMD1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                    break;
                case MeasModuleType.CM1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                   break;
                case MeasModuleType.CM3P_OnePhase:
                                                   break;
                case MeasModuleType.CMD3P_OnePhase:
                                                    break;
                case MeasModuleType.CMZ3P_OnePhase:
                                                    break;
                case MeasModuleType.CM3P_ThreePhase:
                                                     break;
                case MeasModuleType.CMZ3P_ThreePhase:
                                                      break;

                case MeasModuleType.CMS1P3F_OnePhase:
                                                      break;
                case MeasModuleType.CMS1P2F_OnePhase: if (isAc) { var c = new MeasCm1P2FAcSubviewPeak(); c.Apply(data as StuffMeasCm1P2FAcPeak); return c; }
                                                      break;
                case MeasModuleType.CMS3P4W_ThreePhase:
                                                        break;
            }

            return null;
        }

        /// <summary>
        /// ModuleID is not compared, unlike ComparerMeasPeak, so modules differing only by ID count
        /// as equivalent.
        /// </summary>
        internal static bool IsEquivalent(this IMeasSubviewPeak view, StuffMeasPeak stuff)
        {
            if (view == null) return false;
            else if (stuff == null) return false;
            else if (view.ModuleType != stuff.ModuleType) return false;
            else if (view.ModuleVoltage != stuff.ModuleVoltage) return false;
            else { var a = stuff as IMeasWiring; if (a != null) { var b = view as IMeasWiring; if (b != null) if (a.ModuleWiringValue != b.ModuleWiringValue) return false; } }
            return true;
        }
    }
}
