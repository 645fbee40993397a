/*
 * Describes an event-setup screen for CM-family modules as watchable properties whose value
 * converters switch with the module variant and the chosen trigger. The constructor marks the
 * identity fields as display-only without comparison and wires change handlers on both trigger
 * fields and the module-variant field. Each handler reassigns converters on its dependent fields,
 * swapping in the empty-string converter for settings that do not apply. It then calls FitToRange
 * on the threshold and hysteresis fields. The shared static converters are also exposed through
 * GetProviders.
 */
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    public class UnitCmEventSetupWatch : WatchableSmart<StuffUnitCmEventSetup>
    {
        /// <summary>
        /// Yields each of the ten static converters once, so callers can reach every converter this
        /// view may assign.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvNotUsed;
            yield return ConvDelay;
            yield return ConvTrigger;
            yield return ConvLeakageType;
            yield return ConvCurrentThr;
            yield return ConvCurrentHys;
            yield return ConvCurrentLimit;
            yield return ConvLeakageThr;
            yield return ConvLeakageHys;
            yield return ConvFeederType;
        }

        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleTypeCm { get; set; }
        public XObject RatingCurrent { get; set; }
        public XObject Model { get; set; }
        public XObject FeederType { get; set; }

        [DisplayName("Current - Function")]
        public XObject CurrentTrigger { get; set; }

        [DisplayName("Current - Time Delay [sec]")]
        public XObject CurrentTimeDelay { get; set; }

        [DisplayName("Current - Threshold [%]")]
        public XObject CurrentThreshold { get; set; }

        [DisplayName("Current - Hysteresis [%]")]
        public XObject CurrentHysteresis { get; set; }

        [DisplayName("Current - Low Limit [%]")]
        public XObject CurrentLowLimit { get; set; }

        [DisplayName("Leakage - Function")]
        public XObject LeakageTrigger { get; set; }

        [DisplayName("Leakage - Time Delay [sec]")]
        public XObject LeakageTimeDelay { get; set; }

        [DisplayName("Leakage - Threshold [A]")]
        public XObject LeakageThreshold { get; set; }

        [DisplayName("Leakage - Hysteresis [A]")]
        public XObject LeakageHysteresis { get; set; }

        [DisplayName("Leakage - Leakage Type")]
        public XObject LeakageCurrentType { get; set; }

        /// <summary>
        /// The constructor dereferences every property without null checks, so all of them must
        /// already be non-null when it runs.
        /// </summary>
        public UnitCmEventSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ModuleTypeCm.DisplayOnly = true;
            RatingCurrent.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            ModuleTypeCm.ShowComparison = false;
            RatingCurrent.ShowComparison = false;
            Model.ShowComparison = false;

            // The current-side fields get no converter here; they receive one only when
            // CurrentTrigger first raises PropertyChanged.
            FeederType.Converter = ConvFeederType;
            CurrentTrigger.Converter = ConvTrigger;
            CurrentTrigger.PropertyChanged += CurrentTrigger_PropertyChanged;
            LeakageTrigger.Converter = ConvTrigger;
            // A change to either the leakage trigger or the module variant reruns the same
            // recalculation, because the leakage converters depend on both values.
            LeakageTrigger.PropertyChanged += (ss, ee) => UpdateLeakageSetup();
            ModuleTypeCm.PropertyChanged += (ss, ee) => UpdateLeakageSetup();
        }

        /// <summary>
        /// Example: with variant CMS and trigger Over, all five leakage fields get real converters.
        /// With CMS and Off, only the trigger stays editable and the rest show blank. With CM, all
        /// five go blank.
        /// </summary>
        private void UpdateLeakageSetup()
        {
            // The `as` casts yield null when Parameter holds no boxed value of that enum. A null
            // variant falls through to the default branch, which blanks every leakage field.
            ModuleCmType? moduleType = ModuleTypeCm.Parameter as ModuleCmType?;
            ModuleEventTrigger? leakageTrigger = LeakageTrigger.Parameter as ModuleEventTrigger?;

            switch (moduleType)
            {
                case ModuleCmType.CMZ:
                case ModuleCmType.CMS:
                    if (leakageTrigger == ModuleEventTrigger.Over)
                    {
                        LeakageTrigger.Converter = ConvTrigger;
                        LeakageTimeDelay.Converter = ConvDelay;
                        LeakageThreshold.Converter = ConvLeakageThr;
                        LeakageHysteresis.Converter = ConvLeakageHys;
                        LeakageCurrentType.Converter = ConvLeakageType;
                    }
                    else
                    {
                        LeakageTrigger.Converter = ConvTrigger;
                        LeakageTimeDelay.Converter = ConvNotUsed;
                        LeakageThreshold.Converter = ConvNotUsed;
                        LeakageHysteresis.Converter = ConvNotUsed;
                        LeakageCurrentType.Converter = ConvNotUsed;
                    }
                    break;
                case ModuleCmType.CM:
                default:
                    LeakageTrigger.Converter = ConvNotUsed;
                    LeakageTimeDelay.Converter = ConvNotUsed;
                    LeakageThreshold.Converter = ConvNotUsed;
                    LeakageHysteresis.Converter = ConvNotUsed;
                    LeakageCurrentType.Converter = ConvNotUsed;
                    break;
            }

            // FitToRange runs on every call, whichever branch assigned the converters, so
            // threshold and hysteresis are reprocessed after each trigger or variant change.
            LeakageThreshold.FitToRange(false);
            LeakageHysteresis.FitToRange(false);
        }

        private void CurrentTrigger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Unlike the leakage handler, this returns early when the parameter is not a trigger,
            // so the current fields keep their previous converters.
            if (!(CurrentTrigger?.Parameter is ModuleEventTrigger trigger))
                return;

            switch (trigger)
            {
                case ModuleEventTrigger.Over:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrentThr;
                    CurrentHysteresis.Converter = ConvCurrentHys;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    break;
                // Under is the only case that enables the low limit; Over leaves it blank.
                case ModuleEventTrigger.Under:
                    CurrentTimeDelay.Converter = ConvDelay;
                    CurrentThreshold.Converter = ConvCurrentThr;
                    CurrentHysteresis.Converter = ConvCurrentHys;
                    CurrentLowLimit.Converter = ConvCurrentLimit;
                    break;
                case ModuleEventTrigger.Off:
                default:
                    CurrentTimeDelay.Converter = ConvNotUsed;
                    CurrentThreshold.Converter = ConvNotUsed;
                    CurrentHysteresis.Converter = ConvNotUsed;
                    CurrentLowLimit.Converter = ConvNotUsed;
                    break;
            }

            CurrentThreshold.FitToRange(false);
            CurrentHysteresis.FitToRange(false);
        }

        /// <summary>
        /// Maps any input to an empty string, so a field given this converter displays nothing.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        /// <summary>
        /// The arguments are passed as given, and the step is set to 200.
        /// </summary>
        public static ProviderUshortExponentStep ConvDelay =
            new ProviderUshortExponentStep(0, 10000, 3, 1, 0) {Step = 200};

        public static ProviderEnum<ModuleEventTrigger>
            ConvTrigger = new ProviderEnum<ModuleEventTrigger>(f => f.ToString());

        public static ProviderEnum<ModuleEventLeakage> ConvLeakageType =
            new ProviderEnum<ModuleEventLeakage>(f => f.ToDisplayString());

        /// <summary>
        /// The current defaults are 80 for the threshold and 2 for the hysteresis; the low limit
        /// defaults to 0.
        /// </summary>
        public static ProviderSingle ConvCurrentThr = new ProviderSingle(5, 200, 1) {Default = 80};
        public static ProviderSingle ConvCurrentHys = new ProviderSingle(1, 20, 1) {Default = 2};
        public static ProviderSingle ConvCurrentLimit = new ProviderSingle(0, 200, 1) {Default = 0};
        /// <summary>
        /// The leakage defaults are 0.1 for the threshold and 0.02 for the hysteresis; they are
        /// fractional, unlike the current defaults.
        /// </summary>
        public static ProviderSingle ConvLeakageThr = new ProviderSingle(0.02f, 2, 2) {Default = 0.1f};
        public static ProviderSingle ConvLeakageHys = new ProviderSingle(0.02f, 0.2f, 2) {Default = 0.02f};

        /// <summary>
        /// Unlike the other converters this field is readonly, and its display mapping goes through
        /// ToDisplayString.
        /// </summary>
        public static readonly Provider<ModuleFeederType, string> ConvFeederType =
            new Provider<ModuleFeederType, string>
            (f => f.ToDisplayString(), null);
    }
}
