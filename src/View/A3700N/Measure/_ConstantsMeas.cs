/*
 * Shared display settings for the measurement views: unit and channel labels, phase colors, chart
 * scale steps, and single static formatter instances that all callers use. GetTitle builds a
 * module caption from a measurement's model name, module type and ID. The two Create methods
 * return providers that choose a formatter for each value from the Parameter carried by an
 * XObject.
 */
using System;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;

using LanvoNix.Modbus.A3700N;


namespace LanvoNix.View.A3700N.Measure
{
    public static class _ConstantsMeas
    {
        public const double Offset = 0.5;
        public const string TagShowHideAll = "jdoe.ShowHideAll";

        #region for UI.Measure

        /// <summary>
        /// Turns values unfit for display into zero: NaN, either infinity and anything beyond ±1e9
        /// all become 0f. For example, 2e9f gives 0, while 123.4f passes through unchanged.
        /// </summary>
        public static float LimitValue(float vv)
        {
            if (float.IsNaN(vv) || float.IsInfinity(vv)) return 0f;
            if (vv > 1e+9f) return 0f;
            if (vv < -1e+9f) return 0f;
            return vv;
        }

        /// <summary>
        /// Unit, per-division and axis-title labels for percentage, voltage and current.
        /// </summary>
        public const string UnitPercent = "[%]";
        public const string DivPercent = "[%] / div";
        public const string NamePercent = "Percentage [%]";

        public const string UnitVoltage = "[V]";
        public const string DivVoltage = "[V] / div";
        public const string NameVoltage = "Voltage [V]";

        public const string UnitCurrent = "[A]";
        public const string DivCurrent = "[A] / div";
        public const string NameCurrent = "Current [A]";

        /// <summary>
        /// Voltage channel labels for three naming schemes (L1/L2/L3, A/B/C and the line-to-line
        /// pairs), plus an off label.
        /// </summary>
        public const string VoltageL1 = "V L1";
        public const string VoltageA = "V A";
        public const string VoltageAB = "V AB";
        public const string VoltageL2 = "V L2";
        public const string VoltageB = "V B";
        public const string VoltageBC = "V BC";
        public const string VoltageL3 = "V L3";
        public const string VoltageC = "V C";
        public const string VoltageCA = "V CA";
        public const string VoltageOff = "V Off";

        /// <summary>
        /// Current channel labels for the L and A/B/C schemes, plus an off label and a ZCT input.
        /// </summary>
        public const string CurrentL1 = "I L1";
        public const string CurrentA = "I A";
        public const string CurrentL2 = "I L2";
        public const string CurrentB = "I B";
        public const string CurrentL3 = "I L3";
        public const string CurrentC = "I C";
        public const string CurrentOff = "I Off";
        public const string CurrentZCT = "I ZCT";

        public const string MAX = "Max";
        public const string MIN = "Min";
        public const string DC = "DC";
        public const string RMS = "RMS";
        public const string REAL = "Real";
        public const string LL = "L-L";
        public const string LN = "L-N";

        public const string MULTI_FEEDER = "Multi-Feeder";

        public static readonly Color PhaseA = Color.Black;
        public static readonly Color PhaseB = Color.Red;
        public static readonly Color PhaseC = Color.FromArgb(0, 104, 183);
        public static readonly Color PhaseZ = Color.Goldenrod;
        public static readonly Color PhaseUnknown = Color.FromArgb(216, 225, 238);
        public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

        /// <summary>
        /// Indexed by phase: 0 is A, 1 is B, 2 is C and 3 is Z.
        /// </summary>
        public static readonly Color[] ColorList3P = new Color[]
        {
            PhaseA, PhaseB, PhaseC, PhaseZ,
        };

        /// <summary>
        /// Seven colors, with the three phase colors first and PhaseZ last at index 6.
        /// </summary>
        public static readonly Color[] ColorListAll = new Color[]
        {
            PhaseA, PhaseB, PhaseC,
            Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255),
            PhaseZ,
        };

        /// <summary>
        /// Builds a 1-2-5 sequence over decades. Range(-2, 10) supplies the exponents -2 through 7,
        /// and each power of ten is multiplied by 1, 2 and 5. This gives 30 ascending values, from
        /// 0.01, 0.02 and 0.05 up to 1e7, 2e7 and 5e7.
        /// </summary>
        public static readonly double[] Scales = Enumerable
            .Range(-2, 10)
            .SelectMany(_ => new int[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10, b))
            .ToArray();

        /// <summary>
        /// These providers are public static fields, so one instance is shared by every view that
        /// formats with it. A property changed on one instance affects all its users.
        /// </summary>
        public static ProviderSingleStdPrefix ConvStdUnitCommon = new ProviderSingleStdPrefix();

        public static ProviderSingleStdPrefix ConvStdUnitPower = new ProviderSingleStdPrefix(3);

        public static ProviderSingleStdPrefix ConvAngle = new ProviderSingleStdPrefix(1);

        public static ProviderSingle ConvDigit1 = new ProviderSingle(1);
        public static ProviderSingle ConvDigit2 = new ProviderSingle(2);
        public static ProviderSingle ConvDigit3 = new ProviderSingle(3);
        public static ProviderSingle ConvTemperature = new ProviderSingle(1);
        public static ProviderSinglePf ConvPf = new ProviderSinglePf() { IsDevelop = false };

        public static ProviderSinglePfForAO ConvPfForAO = new ProviderSinglePfForAO(-1, 1, 3);

        /// <summary>
        /// ConvEnergy and ConvEnergySummary are separate instances built with the same arguments,
        /// so each can be adjusted without affecting the other.
        /// </summary>
        public static ProviderIntModular ConvEnergy = new ProviderIntModular(6, 3);
        public static ProviderIntComma ConvEnergy3 = new ProviderIntComma(int.MinValue, int.MaxValue);

        public static ProviderIntModular ConvEnergySummary = new ProviderIntModular(6, 3);

        public static ProviderUshortExponent ConvEstimationProgress = new ProviderUshortExponent(1);
        public static ProviderResistanceForRTD ConvResistanceForRtd1000 = new ProviderResistanceForRTD(0);
        public static ProviderResistanceForRTD ConvResistanceForRtd100 = new ProviderResistanceForRTD(1);
        public static ProviderTemperatureForRTD ConvTemperatureForRtd = new ProviderTemperatureForRTD(1);

        public static ProviderSingleInvalid ConvCapacitance = new ProviderSingleInvalid(1, "Invalid");

        /// <summary>
        /// The enum providers differ only in their text function. Most use ToDisplayString,
        /// contacts use the plain enum name, and AO parameters show their unit string.
        /// </summary>
        public static ProviderEnum<PfStatus> ConvPfStatus = new ProviderEnum<PfStatus>(f => f.ToDisplayString());

        public static ProviderEnum<DualityError> ConvDualityErrorStatus = new ProviderEnum<DualityError>(f => f.ToDisplayString());

        public static ProviderEnum<HoldingStatus> ConvHoldingStatus = new ProviderEnum<HoldingStatus>(f => f.ToDisplayString());

        public static ProviderEnum<OverFlagStatus> ConvOverFlagStatus = new ProviderEnum<OverFlagStatus>(f => f.ToDisplayString());

        public static ProviderEnum<ContactStatus> ConvContactStatus = new ProviderEnum<ContactStatus>(f => f.ToString());

        public static ProviderEnum<AnalogOutputParam> ConvParamUnit = new ProviderEnum<AnalogOutputParam>(f => f.ToUnitString());

        /// <summary>
        /// FormatPeak is a .NET custom date-time pattern: two-digit month and day, a thin space
        /// (U+2009), then the hour in 24-hour form and the minutes, as in 03-14 09:05.
        /// </summary>
        public static ProviderUint2TimespanAlter ConvTimespanForPeak = new ProviderUint2TimespanAlter()
        {
            DisplayPeak = false, // dialog default
            FormatPeak = "MM-dd\u2009HH:mm", // https://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx
        };

        #endregion

        /// <summary>
        /// The product number is 3500 only for A3500E and 3700 for any other alias. With a blank
        /// model name, Main gives "Daldadex 3700 Main", and each listed I/O type gives text like
        /// "[05] Daldadex 3700-DI": the ID padded to two digits, then the enum name. Any other type
        /// is reported as unknown. A model name that is not blank is used as it is, even for the
        /// main module.
        /// </summary>
        public static string GetTitle(StuffMeas meas, DaldadexType alias = DaldadexType.A3700N)
        {
            if (meas == null) return null;

            string name_product = alias == DaldadexType.A3500E ? "3500" : "3700";

            if (string.IsNullOrWhiteSpace(meas.ModelName))
            {
                switch (meas.ModuleType)
                {
                    case ModuleType.Main: return string.Format("Daldadex {0} Main", name_product);
                    case ModuleType.DIO:
                    case ModuleType.DI:
                    case ModuleType.DO:
                    case ModuleType.AI:
                    case ModuleType.AO:
                    case ModuleType.A4D2:
                    case ModuleType.A2D4:
                    case ModuleType.DC:
                    case ModuleType.RTD:
                    case ModuleType.ELD:
                    case ModuleType.TEMP: return string.Format("[{0:D2}] Daldadex {1}-{2}", meas.ModuleID, name_product, meas.ModuleType);
                    default: return string.Format("[{0:D2}] UNKNOWN TYPE", meas.ModuleID);
                }
            }
            else
                return string.Format("[{0:D2}] Daldadex {1}-{2}", meas.ModuleID, name_product, meas.ModelName);
        }

        /// <summary>
        /// Unlike the overload above, a blank model name always gives the unknown title, whatever
        /// the module type, and the product number is always 3700. With a model name, Main gets a
        /// fixed title with no ID.
        /// </summary>
        public static string GetTitle(StuffMeasAbbr meas)
        {
            if (meas == null) return null;

            if (string.IsNullOrWhiteSpace(meas.ModelName))
                return string.Format("[{0:D2}] UNKNOWN TYPE", meas.ModuleID);
            else
                return (meas.ModuleType == ModuleType.Main) ? "Daldadex 3700 Main" : string.Format("[{0:D2}] Daldadex 3700-{1}", meas.ModuleID, meas.ModelName);
        }

        #region IParseProvider for DisplayGrid.ItemSource func

        /// <summary>
        /// The returned provider first formats each value with the common SI-prefix formatter. It
        /// then replaces that result for the power and PF parameters. A null param, or a Parameter
        /// that is not an AnalogOutputParam, keeps the common result.
        /// </summary>
        public static IParseProvider CreateConverterByAoParam(XObject param)
        {
            return new Provider<object, object>(
                src =>
                {
                    // This runs before the parameter is checked, so every value goes through the
                    // common formatter even when a specific formatter replaces its result.
                    object obj = ConvStdUnitCommon.FormatHandler(src);
                    if (param == null) return obj;

                    if (!(param.Parameter is AnalogOutputParam)) return obj;
                    AnalogOutputParam enumValue = (AnalogOutputParam)param.Parameter;

                    switch (enumValue)
                    {
                        // Active, reactive and apparent power all use ConvStdUnitPower, and PF
                        // uses ConvPfForAO.
                        case AnalogOutputParam.ActivePower:
                        case AnalogOutputParam.ReactivePower:
                        case AnalogOutputParam.ApparentPower:
                            return ConvStdUnitPower.FormatHandler(src);
                        case AnalogOutputParam.PF:
                            return ConvPfForAO.FormatHandler(src);
                        default:
                            break;
                    }
                    return obj;
                }
            );

        }

        /// <summary>
        /// Like the AO converter, the fallback paths format the value with the common SI prefix
        /// formatter; PT100 and PT1000 use their RTD resistance formatters.
        /// </summary>
        public static IParseProvider CreateConverterByRtdSense(XObject param)
        {
            // The lambda captures param and reads param.Parameter each time a value is formatted,
            // so a later change to the parameter changes how values are shown.
            return new Provider<object, object>(
                src =>
                {
                    // Used when param is null, when its Parameter is not a SenseType, and for any
                    // sense type other than PT100 and PT1000.
                    ProviderSingleStdPrefix std_temperature = ConvStdUnitCommon;
                    if (param == null) return std_temperature.FormatHandler(src);

                    if (!(param.Parameter is SenseType)) return std_temperature.FormatHandler(src);
                    SenseType sense = (SenseType)param.Parameter;

                    switch (sense)
                    {
                        case SenseType.PT100: return ConvResistanceForRtd100.FormatHandler(src);
                        case SenseType.PT1000: return ConvResistanceForRtd1000.FormatHandler(src);
                    }
                    return std_temperature.FormatHandler(src);
                }
            );

        }

        #endregion // IParseProvider for DisplayGrid.ItemSource func
    }
}
