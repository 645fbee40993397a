/*
 * Chooses and fills the measurement panel (a WinForms control) for one measurement data item, and
 * tests whether a shown panel still matches an item. CreateControl reads the item's module type,
 * its AC or DC voltage and, if the item carries wiring data, its wiring value. From these it
 * builds the matching subview, passes the item to Apply cast to that panel's data class, and
 * returns the panel; combinations with no panel return null. IsEquivalent compares the same three
 * properties between a panel and an item.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.A2500.Measure;

namespace LanvoNix.View.A2500.Measure {
    public static class IMeasSubviewEx {
        /// <summary>
        /// 根據目前的設備類型創建控制項。
        /// 方法會依據軟體設計針對 AC 及 DC 供電接線不同，建立特定用戶控制項。
        /// AC：根據接線方式可使用兩線或三線設計。
        /// DC：根據模組類型不同，分別有不同的用戶界面設計。
        /// </summary>
        /// <param name="data">數據項目</param>
        /// <returns>Subview.Control</returns>
        internal static Control CreateControl(this StuffMeas data) {
            bool isModuleVoltageInAc = data.ModuleVoltage == VoltageType.AC;
            bool isModuleVoltageInDc = data.ModuleVoltage == VoltageType.DC;
            // ushort.MaxValue stands for "no wiring value". Items that do not implement
            // IMeasWiring keep it, so no `== 2` test matches them.
            ushort moduleWiringValue = ushort.MaxValue;

            // The `as` cast gives null instead of throwing when the item has no wiring data, so
            // the sentinel stays in place.
            var isDuality = (data as IMeasWiring);
            if (isDuality != null) moduleWiringValue = isDuality.ModuleWiringValue;

            switch (data.ModuleType) {
                case MeasModuleType.MCU:
                    if (isModuleVoltageInAc) {
                        // Wiring value 2 picks the 1P2W panel. Any other value, including the
                        // sentinel, falls to the general AC panel below. For example, MCU, AC and
                        // wiring 3 give a MeasMcuAcSubview whose ModuleWiringValue is 3.
                        if (moduleWiringValue == 2) {
                            var m = new MeasMcuAcSubview1P2W();
                            // If the item is not a StuffMeasMcuAc, the `as` cast passes null to
                            // Apply.
                            m.Apply(data as StuffMeasMcuAc);
                            return m;
                        }
                    }
                    if (isModuleVoltageInAc) {
                        var m = new MeasMcuAcSubview() { ModuleWiringValue = moduleWiringValue };
                        m.Apply(data as StuffMeasMcuAc);
                        return m;
                    }
                    if (isModuleVoltageInDc) {
                        var m = new MeasMcuDcSubview();
                        m.Apply(data as StuffMeasMcuDc);
                        return m;
                    }
                    // An MCU item whose voltage is neither AC nor DC leaves the switch and gets
                    // null.
                    break;

                case MeasModuleType.CM1P_OnePhase:
                    if (isModuleVoltageInAc) {
                        var m = new MeasCm1PAcSubview();
                        m.Apply(data as StuffMeasCm1PAc);
                        return m;
                    }
                    if (isModuleVoltageInDc) {
                        var m = new MeasCm1PDcSubview();
                        m.Apply(data as StuffMeasCm1PDc);
                        return m;
                    }
                    break;

                // CMD1P and CMZ1P build the same panels, with the same data casts, as CM1P.
                case MeasModuleType.CMD1P_OnePhase:
                    if (isModuleVoltageInAc) {
                        var m = new MeasCm1PAcSubview();
                        m.Apply(data as StuffMeasCm1PAc);
                        return m;
                    }
                    if (isModuleVoltageInDc) {
                        var m = new MeasCm1PDcSubview();
                        m.Apply(data as StuffMeasCm1PDc);
                        return m;
                    }
                    break;

                case MeasModuleType.CMZ1P_OnePhase:
                    if (isModuleVoltageInAc) {
                        var m = new MeasCm1PAcSubview();
                        m.Apply(data as StuffMeasCm1PAc);
                        return m;
                    }
                    if (isModuleVoltageInDc) {
                        var m = new MeasCm1PDcSubview();
                        m.Apply(data as StuffMeasCm1PDc);
                        return m;
                    }
                    break;

                // The CM3P DC panel, the three-feeder CM3P panel, the general three-phase CM3P
                // panel and the CMS 1P2F and 3P4W panels are not in the code: these get null.
                case MeasModuleType.CM3P_OnePhase:
                    break;
                case MeasModuleType.CMD3P_OnePhase:
                    break;
                case MeasModuleType.CMZ3P_OnePhase:
                    break;

                case MeasModuleType.CM3P_ThreePhase:
                    // Only AC with wiring 2 gets a panel here. AC with any other wiring, and DC,
                    // leave the switch and get null.
                    if (isModuleVoltageInAc) {
                        if (moduleWiringValue == 2) {
                            var m = new MeasCm3PAc3PhaseSubview1P2W();
                            m.Apply(data as StuffMeasCm3PAc3Phase);
                            return m;
                        }
                    }
                    break;
                // Follows the same rule as CM3P three-phase and uses the same panel and data
                // class.
                case MeasModuleType.CMZ3P_ThreePhase:
                    if (isModuleVoltageInAc) {
                        if (moduleWiringValue == 2) {
                            var m = new MeasCm3PAc3PhaseSubview1P2W();
                            m.Apply(data as StuffMeasCm3PAc3Phase);
                            return m;
                        }
                    }
                    break;

                // Only AC has a panel. A DC item of this type gets null.
                case MeasModuleType.CMS1P3F_OnePhase:
                    if (isModuleVoltageInAc) {
                        var m = new MeasCm1P3FAcSubview();
                        m.Apply(data as StuffMeasCm1P3FAc);
                        return m;
                    }
                    break;
                case MeasModuleType.CMS1P2F_OnePhase:
                    break;
                case MeasModuleType.CMS3P4W_ThreePhase:
                    break;

                // DCM, TEMP and GW panels are built whatever the voltage or wiring.
                case MeasModuleType.DCM:
                    var dcm = new MeasDcmSubview();
                    dcm.Apply(data as StuffMeasDcm);
                    return dcm;

                case MeasModuleType.TEMP:
                    var temp = new MeasTempSubview();
                    temp.Apply(data as StuffMeasTemp);
                    return temp;

                case MeasModuleType.GW:
                    var gw = new MeasGwSubviewV2();
                    gw.Apply(data as StuffMeasGw);
                    return gw;

                default:
                    break;
            }
            // Reached by every case that breaks, including default, so callers must handle a null
            // control.
            return null;
        }

        /// <summary>
        /// 比較這兩個項目 View 和 Stuff 內容是否等價。
        /// </summary>
        /// <param name="view">present view control</param>
        /// <param name="stuff">stuff device</param>
        /// <returns>Boolean.True mean equl; False mean not.</returns>
        internal static bool IsEquivalent(this IMeasSubview view, StuffMeas stuff) {
            if (view == null) return false;
            if (stuff == null) return false;
            // Type and voltage must match first. A mismatch in either means the panel cannot show
            // the item, whatever its wiring.
            if (view.ModuleType != stuff.ModuleType) return false;
            if (view.ModuleVoltage != stuff.ModuleVoltage) return false;

            // Wiring is compared only when both the item and the panel implement IMeasWiring. If
            // only one side does, the wiring is not checked. For example, a view with wiring 2 and
            // an item with wiring 3 give false, but a view without wiring data passes this step.
            var duality = (stuff as IMeasWiring);
            if (duality != null) {
                IMeasWiring viewBase;
                if (null != (viewBase = view as IMeasWiring)) {
                    if (duality.ModuleWiringValue != viewBase.ModuleWiringValue) return false;
                }
            }

            // True means type and voltage are equal and any wiring both sides carry is equal too.
            return true;
        }
    }
}
