/*
 * Builds the on-screen panel for a peak-measurement record, and checks whether an existing panel
 * matches a record. CreateControl picks a panel class from the module type and from whether the
 * voltage is AC or DC. It then hands the record to that panel's Apply and returns the panel, or
 * returns null when no branch matches. IsEquivalent compares a panel with a record by module type
 * and voltage, and also by wiring value where both sides carry one.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public static class IMeasSubviewPeakEx
    {
        internal static Control CreateControl(this StuffMeasPeak data)
        {
            // Any voltage other than AC or DC leaves both flags false, so only the GW and TEMP
            // cases can still return a panel.
            bool isAc = (data.ModuleVoltage == VoltageType.AC);
            bool isDc = (data.ModuleVoltage == VoltageType.DC);

            // ushort.MaxValue stands for no wiring value when the record does not implement
            // IMeasWiring; it then fails the wiring == 2 test and is what the AC MCU panel
            // receives as WiringValue.
            ushort wiring = ushort.MaxValue;
            var info = data as IMeasWiring; if (info != null) wiring = info.ModuleWiringValue;


            switch (data.ModuleType)
            {
                // The wiring == 2 test must come before the plain isAc branch, which would also
                // match. If the data's runtime type differs, the as-cast passes null to Apply.
                // The CM3P three-phase, CM3P DC, CMS 3P4W and DCM peak panels and records exist
                // nowhere: those types get null.
                case MeasModuleType.MCU: if (isAc && wiring == 2) { var c = new MeasMcuAcSubviewPeak1P2W(); c.Apply(data as StuffMeasMcuAcPeak); return c; }
                                         if (isAc             ) { var c = new MeasMcuAcSubviewPeak   () { WiringValue = wiring }; c.Apply(data as StuffMeasMcuAcPeak); return c; }
                                         if (isDc             ) { var c = new MeasMcuDcSubviewPeak   (); c.Apply(data as StuffMeasMcuDcPeak); return c; }
                                         break;
                // The CMZ1P, CMD1P and CM1P one-phase types share the same AC and DC panel
                // classes.
                case MeasModuleType.CMZ1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                    if (isDc) { var c = new MeasCm1PDcSubviewPeak(); c.Apply(data as StuffMeasCm1PDcPeak); return c; }
                                                    break;
                case MeasModuleType.CMD1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                    if (isDc) { var c = new MeasCm1PDcSubviewPeak(); c.Apply(data as StuffMeasCm1PDcPeak); return c; }
                                                    break;
                case MeasModuleType.CM1P_OnePhase: if (isAc) { var c = new MeasCm1PAcSubviewPeak(); c.Apply(data as StuffMeasCm1PAcPeak); return c; }
                                                   if (isDc) { var c = new MeasCm1PDcSubviewPeak(); c.Apply(data as StuffMeasCm1PDcPeak); return c; }
                                                   break;
                // The three one-phase 3P types have only an AC panel; a DC record of these types
                // falls through to null.
                case MeasModuleType.CM3P_OnePhase: if (isAc) { var c = new MeasCm3PAc3FeederSubviewPeak(); c.Apply(data as StuffMeasCm3PAc3FeederPeak); return c; }
                                                   break;
                case MeasModuleType.CMD3P_OnePhase: if (isAc) { var c = new MeasCm3PAc3FeederSubviewPeak(); c.Apply(data as StuffMeasCm3PAc3FeederPeak); return c; }
                                                    break;
                case MeasModuleType.CMZ3P_OnePhase: if (isAc) { var c = new MeasCm3PAc3FeederSubviewPeak(); c.Apply(data as StuffMeasCm3PAc3FeederPeak); return c; }
                                                    break;
                case MeasModuleType.CM3P_ThreePhase:
                                                     break;
                case MeasModuleType.CMZ3P_ThreePhase:
                                                      break;

                // The CMS one-phase types likewise have AC panels only.
                case MeasModuleType.CMS1P3F_OnePhase: if (isAc) { var c = new MeasCm1P3FAcSubviewPeak(); c.Apply(data as StuffMeasCm1P3FAcPeak); return c; }
                                                      break;
                case MeasModuleType.CMS1P2F_OnePhase: if (isAc) { var c = new MeasCm1P2FAcSubviewPeak(); c.Apply(data as StuffMeasCm1P2FAcPeak); return c; }
                                                      break;
                case MeasModuleType.CMS3P4W_ThreePhase:
                                                        break;
                
                //ac or dc
                case MeasModuleType.GW:   { var c = new MeasGwSubviewPeak  (); c.Apply(data as StuffMeasGwPeak  ); return c; }
                // Like GW above, TEMP gets a panel regardless of voltage.
                case MeasModuleType.TEMP: { var c = new MeasTempSubviewPeak(); c.Apply(data as StuffMeasTempPeak); return c; }
            }

            // Reached when the module type has no case, or when the voltage matched none of that
            // case's branches.
            return null;
        }

        /// <summary>
        /// Unlike ComparerMeasPeak, ModuleID is not compared. Wiring values count only when both
        /// sides implement IMeasWiring; if just one does, the check is skipped. Example: an AC MCU
        /// view with wiring 3 against an AC MCU record with wiring 2 returns false.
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
