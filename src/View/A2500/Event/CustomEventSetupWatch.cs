/*
 * Binds one custom event setup record to editable fields and changes each field's converter to
 * match the chosen source and data type. The constructor gives every field a starting converter
 * and hooks four change handlers. A change to the source type or module ID runs UpdateEventDetail,
 * which picks converters for module type, module ID, data type, offset and phase, then fits each
 * value into its new range. A change to the event type or data type runs UpdateEventValue, which
 * picks the numeric converter for the three threshold fields. The converters are static and shared
 * by every instance, so the two query methods classify a field's converter by comparing it against
 * these instances.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LanvoNix.View.A2500.Event {
    public class CustomEventSetupWatch : Watchable<StuffCustomEventSetup> {
        #region :: PROVIDER ::
        /// <summary>
        /// FitToRange ignores its input and returns MCU, so a field using this converter is pinned
        /// to MCU.
        /// </summary>
        public static Provider<CustomEventModuleType, String> ConvModuleType_Mcu = new Provider<CustomEventModuleType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t),
            FitToRange = t => CustomEventModuleType.MCU,
        };
        /// <summary>
        /// This and the next converter share the display formatting and differ only in which helper
        /// fits the value into range.
        /// </summary>
        public static Provider<CustomEventModuleType, String> ConvModuleType_Module = new Provider<CustomEventModuleType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t),
            FitToRange = t => StuffCustomEventSetupEx.FitToRange_Module(t),
        };
        public static Provider<CustomEventModuleType, String> ConvModuleType_ModuleCm = new Provider<CustomEventModuleType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t),
            FitToRange = t => StuffCustomEventSetupEx.FitToRange_ModuleCm(t),
        };
        /// <summary>
        /// Passes any module type through unchanged, so no value is ever corrected.
        /// </summary>
        public static Provider<CustomEventModuleType, String> ConvModuleType_All = new Provider<CustomEventModuleType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t),
            FitToRange = t => t,
        };
        /// <summary>
        /// These three are left unassigned here because their ID lists are built in the static
        /// constructor.
        /// </summary>
        public static ProviderModuleID ConvModuleID_Mcu;
        public static ProviderModuleID ConvModuleID_Module;
        public static ProviderModuleID ConvModuleID_All;
        /// <summary>
        /// Forces Float32 whatever type was chosen, so measurement sources always use
        /// single-precision data.
        /// </summary>
        public static Provider<CustomEventDataType, String> ConvDataType_Meas = new Provider<CustomEventDataType, String>() {
            Format = t => t.ToString(),
            FitToRange = t => CustomEventDataType.Float32,
        };
        public static Provider<CustomEventDataType, String> ConvDataType_All = new Provider<CustomEventDataType, String>() {
            Format = t => t.ToString(),
            FitToRange = t => t,
        };
        /// <summary>
        /// Offsets are limited to the range 0 to 399.
        /// </summary>
        public static ProviderUshort ConvOffset_Value = new ProviderUshort(0, 399);
        /// <summary>
        /// Average and Total use the same range fitting and differ only in the flag passed to
        /// ToDisplayString: true here, false in ConvOffset_Total.
        /// </summary>
        public static Provider<CustomEventPhaseType, String> ConvOffset_Average = new Provider<CustomEventPhaseType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t, true),
            FitToRange = t => StuffCustomEventSetupEx.FitToRange(t),
        };
        public static Provider<CustomEventPhaseType, String> ConvOffset_Total = new Provider<CustomEventPhaseType, String>() {
            Format = t => StuffCustomEventSetupEx.ToDisplayString(t, false),
            FitToRange = t => StuffCustomEventSetupEx.FitToRange(t),
        };
        public static ProviderEnum<CustomEventSourceType> ConvEventSource = new ProviderEnum<CustomEventSourceType>();
        public static ProviderEnum<CustomEventDetection> ConvEventDetection = new ProviderEnum<CustomEventDetection>();
        public static ProviderEnum<CustomEventDataType> ConvEventData = new ProviderEnum<CustomEventDataType>();
        public static ProviderUshortExpoAlter ConvDelayMsec = new ProviderUshortExpoAlter(0, 10000, 3, 1, 0);
        /// <summary>
        /// Each integer data type gets a Single-valued converter bounded by that type's own minimum
        /// and maximum, so thresholds are held as Single whatever the data type.
        /// </summary>
        public static ProviderSingle ConvDataValue_Int16 = new ProviderSingle(Int16.MinValue, Int16.MaxValue);
        public static ProviderSingle ConvDataValue_UInt16 = new ProviderSingle(UInt16.MinValue, UInt16.MaxValue);
        public static ProviderSingle ConvDataValue_Int32 = new ProviderSingle(Int32.MinValue, Int32.MaxValue);
        public static ProviderSingle ConvDataValue_UInt32 = new ProviderSingle(UInt32.MinValue, UInt32.MaxValue);
        public static ProviderSingle ConvDataValue_Float32 = new ProviderSingle(2);
        /// <summary>
        /// The annotation joins two remark descriptions, one per line.
        /// </summary>
        public static ProviderUshort ConvTimeout = new ProviderUshort(0, 10000, 10000) {
            Annotation =  String.Join(Environment.NewLine,
                AnnotationRemark.NoBlink.Desc,
                AnnotationRemark.Infinity.Desc),
        };
        /// <summary>
        /// Formats any value as an empty string; a field given this converter is treated as unused,
        /// and IsFixedProvider counts it as fixed.
        /// </summary>
        public static Provider<object, String> ConvNotUsed = new Provider<object, String>(f => String.Empty);
        #endregion
        #region :: XOBJECT ::
        /// <summary>
        /// IPAddress and Index have no DisplayName and are made display-only in the instance
        /// constructor.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject Index { get; set; }
        [DisplayName("Source")]
        public XObject SourceType { get; set; }
        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }
        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }
        [DisplayName("Event Type")]
        public XObject EventType { get; set; }
        [DisplayName("Data Type")]
        public XObject DataType { get; set; }
        [DisplayName("Data Offset")]
        public XObject DataOffset { get; set; }
        [DisplayName("Data Phase")]
        public XObject DataPhase { get; set; }
        [DisplayName("Delay")]
        public XObject DelayMsec { get; set; }
        [DisplayName("Threshold 1")]
        public XObject ValueStart { get; set; }
        /// <summary>
        /// ValueEnd is shown as Hysteresis and ValueOff as Threshold 2; ValueOff gets a numeric
        /// converter only when the event type is Under.
        /// </summary>
        [DisplayName("Hysteresis")]
        public XObject ValueEnd { get; set; }
        [DisplayName("Threshold 2")]
        public XObject ValueOff { get; set; }
        [DisplayName("LED Timeout")]
        public XObject LedTimeout { get; set; }
        [DisplayName("Description")]
        public XObject Description { get; set; }
        #endregion
        #region :: CONSTRUCTOR ::
        /// <summary>
        /// Builds the three module ID lists once for all instances. If MODULE_MIN were 1 and
        /// MODULE_COUNT 3, the module list would be 1, 2, 3, and the combined list would add MCU
        /// and sort the result.
        /// </summary>
        static CustomEventSetupWatch() {
            List<ushort> _mcu = Enumerable.Repeat(_MyConstants.MCU, 1).ToList();
            List<ushort> _module = Enumerable.Range(_MyConstants.MODULE_MIN,
                _MyConstants.MODULE_COUNT).Select(f => (ushort)f).ToList();
            // Sorting keeps the combined list ordered, and its default is the lowest ID in it,
            // whether that is MCU or MODULE_MIN.
            List<ushort> _all = _module.Concat(_mcu).OrderBy(f => f).ToList();
            ConvModuleID_Mcu = new ProviderModuleID(_mcu, _MyConstants.MCU);
            ConvModuleID_Module = new ProviderModuleID(_module, _MyConstants.MODULE_MIN);
            ConvModuleID_All = new ProviderModuleID(_all, _all.Min());
        }
        /// <summary>
        /// The XObject properties are dereferenced directly here, so they must already be set
        /// before this body runs.
        /// </summary>
        public CustomEventSetupWatch() {
            IPAddress.DisplayOnly = true;
            Index.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            Index.ShowComparison = false;
            //
            SourceType.Converter = ConvEventSource;
            ModuleID.Converter = ConvModuleID_All;
            ModuleType.Converter = ConvModuleType_All;
            EventType.Converter = ConvEventDetection;
            DataType.Converter = ConvEventData;
            DataOffset.Converter = ConvOffset_Value;
            DataPhase.Converter = ConvNotUsed;
            DelayMsec.Converter = ConvDelayMsec;
            // The threshold fields start with no converter and stay that way until a DataType or
            // EventType change triggers UpdateEventValue.
            ValueStart.Converter = null;
            ValueEnd.Converter = null;
            ValueOff.Converter = null;
            LedTimeout.Converter = ConvTimeout;
            Description.Converter = new ProviderEncoding() {
                MaxBytes = 20,
            };
            //
            SourceType.PropertyChanged += SourceType_PropertyChanged;
            ModuleID.PropertyChanged += ModuleID_PropertyChanged;
            EventType.PropertyChanged += EventType_PropertyChanged;
            DataType.PropertyChanged += DataType_PropertyChanged;
        }
        #endregion
        #region :: HANDLER ::
        private void SourceType_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateEventDetail();
        }
        private void ModuleID_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateEventDetail();
        }
        private void EventType_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateEventValue();
        }
        private void DataType_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            UpdateEventValue();
        }
        #endregion
        #region :: EVENT SOURCE ::
        private void UpdateEventDetail() {
            // A missing or non-enum parameter falls back to Leakage.
            CustomEventSourceType _type = SourceType.Parameter as CustomEventSourceType? ?? CustomEventSourceType.Leakage;
            switch (_type) {
                case CustomEventSourceType.Custom:
                    // A missing module ID counts as MCU and so takes the else branch. An ID from
                    // MODULE_MIN to MODULE_MAX lets the user pick among module types, and any
                    // other ID pins the type to MCU. Both branches keep the full ID list.
                    ushort _custom_modid = ModuleID.Parameter as ushort? ?? _MyConstants.MCU;
                    if (_MyConstants.MODULE_MIN <= _custom_modid && _custom_modid <= _MyConstants.MODULE_MAX) {
                        ModuleType.Converter = ConvModuleType_Module;
                        ModuleID.Converter = ConvModuleID_All;
                        DataType.Converter = ConvDataType_All;
                        DataOffset.Converter = ConvOffset_Value;
                        DataPhase.Converter = ConvNotUsed;
                    } else {
                        ModuleType.Converter = ConvModuleType_Mcu;
                        ModuleID.Converter = ConvModuleID_All;
                        DataType.Converter = ConvDataType_All;
                        DataOffset.Converter = ConvOffset_Value;
                        DataPhase.Converter = ConvNotUsed;
                    }
                    break;
                // Voltage pins both the module type and the ID to MCU, forces Float32, disables
                // the offset, and enables the phase with average formatting.
                case CustomEventSourceType.Voltage:
                    ModuleType.Converter = ConvModuleType_Mcu;
                    ModuleID.Converter = ConvModuleID_Mcu;
                    DataType.Converter = ConvDataType_Meas;
                    DataOffset.Converter = ConvNotUsed;
                    DataPhase.Converter = ConvOffset_Average;
                    break;
                // Current and Power restrict the module type and ID to modules and differ only in
                // their phase converter, average or total.
                case CustomEventSourceType.Current:
                    ModuleType.Converter = ConvModuleType_ModuleCm;
                    ModuleID.Converter = ConvModuleID_Module;
                    DataType.Converter = ConvDataType_Meas;
                    DataOffset.Converter = ConvNotUsed;
                    DataPhase.Converter = ConvOffset_Average;
                    break;
                case CustomEventSourceType.Power:
                    ModuleType.Converter = ConvModuleType_ModuleCm;
                    ModuleID.Converter = ConvModuleID_Module;
                    DataType.Converter = ConvDataType_Meas;
                    DataOffset.Converter = ConvNotUsed;
                    DataPhase.Converter = ConvOffset_Total;
                    break;
                // Leakage disables both the offset and the phase.
                case CustomEventSourceType.Leakage:
                    ModuleType.Converter = ConvModuleType_ModuleCm;
                    ModuleID.Converter = ConvModuleID_Module;
                    DataType.Converter = ConvDataType_Meas;
                    DataOffset.Converter = ConvNotUsed;
                    DataPhase.Converter = ConvNotUsed;
                    break;
            }
            // Fitting happens only after every converter is set, so each value is corrected
            // against its final converter. A source type not listed in the switch keeps the
            // previous converters but is still fitted.
            ModuleType.FitToRange();
            ModuleID.FitToRange();
            DataType.FitToRange();
            DataOffset.FitToRange();
            DataPhase.FitToRange();
        }
        private void UpdateEventValue() {
            // A missing data type falls back to Float32, and a missing detection falls back to the
            // enum's zero value.
            CustomEventDataType _type = DataType.Parameter as CustomEventDataType? ?? CustomEventDataType.Float32;
            CustomEventDetection _detc = EventType.Parameter as CustomEventDetection? ?? default;
            // Starts as ConvNotUsed, so a data type not listed in the switch marks the thresholds
            // as unused.
            IParseProvider _conv = ConvNotUsed;
            switch (_type) {
                case CustomEventDataType.Int16:     _conv = ConvDataValue_Int16; break;
                case CustomEventDataType.UInt16:    _conv = ConvDataValue_UInt16; break;
                case CustomEventDataType.Int32:     _conv = ConvDataValue_Int32; break;
                case CustomEventDataType.UInt32:    _conv = ConvDataValue_UInt32; break;
                case CustomEventDataType.Float32:   _conv = ConvDataValue_Float32; break;
            }
            // A field is reassigned and fitted only when its converter actually changes, so an
            // unchanged type leaves the entered value untouched. For example, switching from
            // Float32 to Int16 fits ValueStart into the range -32768 to 32767.
            if (ValueStart.Converter != _conv) {
                ValueStart.Converter = _conv;
                ValueStart.FitToRange();
            }
            if (ValueEnd.Converter != _conv) {
                ValueEnd.Converter = _conv;
                ValueEnd.FitToRange();
            }
            // The second threshold is active only for Under detection; with any other detection it
            // gets ConvNotUsed.
            var _conv_invalid = _detc == CustomEventDetection.Under
                ? _conv : ConvNotUsed;
            if (ValueOff.Converter != _conv_invalid) {
                ValueOff.Converter = _conv_invalid;
                ValueOff.FitToRange();
            }
        }
        #endregion
        #region :: QUERY ::
        /// <summary>
        /// Returns true only for the eight shared converters listed below. Converters in neither
        /// list, such as ConvOffset_Value or the threshold converters, make both this method and
        /// IsFixedProvider return false.
        /// </summary>
        public static bool IsPopupProvider(IParseProvider ipp) {
            if (ConvModuleType_Module == ipp) return true;
            if (ConvModuleType_ModuleCm == ipp) return true;
            if (ConvModuleType_All == ipp) return true;
            if (ConvModuleID_Module == ipp) return true;
            if (ConvModuleID_All == ipp) return true;
            if (ConvDataType_All == ipp) return true;
            if (ConvOffset_Average == ipp) return true;
            if (ConvOffset_Total == ipp) return true;
            return false;
        }
        /// <summary>
        /// Three of these allow only one value, one through a FitToRange that ignores its input and
        /// ConvModuleID_Mcu through a one-element ID list. ConvNotUsed, the fourth, marks a field
        /// as unused.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp) {
            if (ConvModuleType_Mcu == ipp) return true;
            if (ConvModuleID_Mcu == ipp) return true;
            if (ConvDataType_Meas == ipp) return true;
            if (ConvNotUsed == ipp) return true;
            return false;
        }
        #endregion
    }
}
