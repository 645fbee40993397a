/*
 * Describes the fields of a DO channel record of type StuffChannelDO and keeps the active
 * converters in step with the selected output type and hold mode. Each field starts with its own
 * converter. A change to Type rebinds most fields and puts ConvNotUsed on the fields the chosen
 * type leaves out, while a change to HoldMode rebinds only HoldTime. Both handlers refit fields
 * after rebinding them. The providers are static, so every instance shares them.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffChannelDOWatch : Watchable<StuffChannelDO>
    {
        [DisplayName("DO Channel")]
        public XObject ChannelID { get; set; }

        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }

        [DisplayName("Type")]
        public XObject Type { get; set; }

        [DisplayName("DO Hold Mode")]
        public XObject HoldMode { get; set; }

        [DisplayName("Period")]
        public XObject Period { get; set; }

        [DisplayName("OnTime")]
        public XObject OnTime { get; set; }

        [DisplayName("Hold Time")]
        public XObject HoldTime { get; set; }

        [DisplayName("Interrupt Enable")]
        public XObject InterruptEnable { get; set; }

        [DisplayName("Energy Scale")]
        public XObject EnergyScale { get; set; }

        [DisplayName("Energy Praramter")]
        public XObject EnergyParameter { get; set; }

        [DisplayName("Max Command")]
        public XObject MaxCommand { get; set; }

        [DisplayName("Count Limit")]
        public XObject CountLimit { get; set; }

        public StuffChannelDOWatch()
        {
            ChannelID.DisplayOnly = true;

            Polarity.Converter = ConvPolarity;
            Type.Converter = ConvType;
            HoldMode.Converter = ConvHoldMode;
            InterruptEnable.Converter = ConvEnable;

            Period.Converter = ConvPeriod;
            OnTime.Converter = ConvOnTime;
            EnergyParameter.Converter = ConvEnergyParameter;
            EnergyScale.Converter = ConvEnergyScale;
            CountLimit.Converter = ConvCountLimit;
            MaxCommand.Converter = ConvMaxCommand;
            HoldTime.Converter = ConvHoldTime;

            // Neither handler is called here, so every field keeps the converter assigned above,
            // including MaxCommand and CountLimit, until Type or HoldMode raises PropertyChanged.
            Type.PropertyChanged += Mode_PropertyChanged;
            HoldMode.PropertyChanged += HoldMode_PropertyChanged;
        }

        #region IP kinds

        /// <summary>
        /// Assigned to every field that the selected type leaves out; its lambda returns an empty
        /// string for any input.
        /// </summary>
        public static Provider<object?, string> ConvNotUsed = new(f => string.Empty);

        #endregion // IP kinds

        /// <summary>
        /// Reads both Type and HoldMode because HoldTime depends on the pair; a Parameter that is
        /// null or of another type becomes the enum's default value. A type outside the four cases
        /// changes no converter, but the refits below still run.
        /// </summary>
        private void Mode_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            var type = (Type.Parameter as TypeDO3500E?).GetValueOrDefault();
            var holdMode = (HoldMode.Parameter as HoldModeDO?).GetValueOrDefault();

            // Example: PeriodicPulse with DefiniteTime binds HoldMode, Period, OnTime,
            // InterruptEnable and HoldTime, and sets EnergyParameter, MaxCommand, CountLimit and
            // EnergyScale to ConvNotUsed. All four cases put ConvNotUsed on MaxCommand and
            // CountLimit.
            switch (type)
            {
                // Latch keeps only HoldMode and, under DefiniteTime, HoldTime; Period, OnTime,
                // InterruptEnable and the energy fields all become ConvNotUsed.
                case TypeDO3500E.Latch:
                    HoldMode.Converter = ConvHoldMode;
                    Period.Converter = ConvNotUsed;
                    OnTime.Converter = ConvNotUsed;
                    InterruptEnable.Converter = ConvNotUsed;
                    EnergyParameter.Converter = ConvNotUsed;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvNotUsed;
                    if (holdMode == HoldModeDO.DefiniteTime)
                    {
                        HoldTime.Converter = ConvHoldTime;
                    }
                    else
                    {
                        HoldTime.Converter = ConvNotUsed;
                    }
                    break;

                case TypeDO3500E.PeriodicPulse:
                    HoldMode.Converter = ConvHoldMode;
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    InterruptEnable.Converter = ConvEnable;
                    EnergyParameter.Converter = ConvNotUsed;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvNotUsed;
                    if (holdMode == HoldModeDO.DefiniteTime)
                    {
                        HoldTime.Converter = ConvHoldTime;
                    }
                    else
                    {
                        HoldTime.Converter = ConvNotUsed;
                    }
                    break;

                // EnergyPulse is the only case that binds EnergyParameter and EnergyScale, and it
                // sets HoldMode and HoldTime to ConvNotUsed whatever the hold mode is.
                case TypeDO3500E.EnergyPulse:
                    HoldMode.Converter = ConvNotUsed;
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    InterruptEnable.Converter = ConvEnable;
                    EnergyParameter.Converter = ConvEnergyParameter;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvEnergyScale;
                    HoldTime.Converter = ConvNotUsed;
                    break;

                // SinglePulse sets HoldMode to ConvNotUsed, yet it still binds HoldTime when the
                // current hold mode is DefiniteTime.
                case TypeDO3500E.SinglePulse:
                    HoldMode.Converter = ConvNotUsed;
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    InterruptEnable.Converter = ConvEnable;
                    EnergyParameter.Converter = ConvNotUsed;
                    MaxCommand.Converter = ConvNotUsed;
                    CountLimit.Converter = ConvNotUsed;
                    EnergyScale.Converter = ConvNotUsed;

                    if (holdMode == HoldModeDO.DefiniteTime)
                    {
                        HoldTime.Converter = ConvHoldTime;
                    }
                    else
                    {
                        HoldTime.Converter = ConvNotUsed;
                    }
                    break;
            }

            // These refits follow every converter assignment, so each runs against its final
            // converter; Period, OnTime and Polarity are not refit here.
            InterruptEnable.FitToRange(false);
            EnergyParameter.FitToRange(false);
            MaxCommand.FitToRange(false);
            CountLimit.FitToRange(false);
            EnergyScale.FitToRange(false);
            HoldTime.FitToRange(false);
            HoldMode.FitToRange(false);
        }


        /// <summary>
        /// Rebinds only HoldTime and does not check Type, so with EnergyPulse selected, a change to
        /// DefiniteTime still gives HoldTime ConvHoldTime. A Parameter that is null or not a
        /// HoldModeDO is read as the enum's default value.
        /// </summary>
        private void HoldMode_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if ((HoldMode.Parameter as HoldModeDO?).GetValueOrDefault() == HoldModeDO.DefiniteTime)
            {
                HoldTime.Converter = ConvHoldTime;
            }
            else
            {
                HoldTime.Converter = ConvNotUsed;
            }

            HoldTime.FitToRange(false);
        }

        #region IP
        /// <summary>
        /// These are static and shared by every DO watch; ConvPeriod and ConvOnTime are separate
        /// instances built with different arguments.
        /// </summary>
        public static ProviderUshortExponentV2 ConvPeriod = new(20, 20000, 3, 2, 200);
        public static ProviderUshortExponentV2 ConvOnTime = new(10, 20000, 3, 2, 100);
        public static ProviderUIntExpoAlter ConvEnergyScale = new(1u, 999999u, 2u, 2u, 35u);
        public static ProviderUshort ConvMaxCommand = new(1, 10);
        public static ProviderUshort ConvCountLimit = new(1, 100);
        public static ProviderUshort ConvHoldTime = new(1, 59999);

        public static ProviderEnum<Polarity> ConvPolarity = new();
        public static ProviderEnum<TypeDO3500E> ConvType = new(f => f.ToDisplayString());
        public static ProviderEnum<HoldModeDO> ConvHoldMode = new(f => f.ToDisplayString());
        public static ProviderEnum<EnableState> ConvEnable = new(f => f.ToDisplayString());
        public static ProviderEnum<EnergyParameter> ConvEnergyParameter = new(f => f.ToDisplayString());
        #endregion // IP


        /// <summary>
        /// Returns true only for ConvNotUsed under ==, which is the converter the handlers put on
        /// unused fields.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp)
                return true;
            return false;
        }

        /// <summary>
        /// Yields the numeric providers, then the enum providers, then ConvNotUsed.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvPeriod;
            yield return ConvOnTime;
            yield return ConvEnergyScale;
            yield return ConvMaxCommand;
            yield return ConvCountLimit;
            yield return ConvHoldTime;

            yield return ConvHoldMode;
            yield return ConvPolarity;
            yield return ConvType;
            yield return ConvEnable;
            yield return ConvEnergyParameter;

            yield return ConvNotUsed;
        }
    }
}
