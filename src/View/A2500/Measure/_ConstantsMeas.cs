/*
 * Holds the shared display vocabulary for the A2500 measurement views: channel and header label
 * strings, phase colours and palettes, the ladder of axis scales, and ready-made converter
 * instances for values, units and enums. Helper methods turn a module description into long or
 * short titles, map a phase to a fill colour and a matching text colour, and turn wiring modes
 * into unit captions. Every member is static and the colour, scale and converter fields are built
 * once with the class, so views share the same instances.
 */
using System;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public static class _ConstantsMeas
    {
        public const double Offset = 0.5;

        public const string TagShowHideAll = "jhoira.ShowHideAll";

        public const string UnitPercent = "%";
        public const string UnitVoltage = "V";
        public const string UnitCurrent = "A";

        public const string NameVPercent = "Voltage [%]";
        public const string NameVoltage = "Voltage [V]";
        public const string NameIPercent = "Current [%]";
        public const string NameCurrent = "Current [A]";

        /// <summary>
        /// Each channel has several alternative labels (numbered line, phase letter, line-to-line
        /// pair, and for currents a feeder), plus an Off label.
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


        public const string CurrentL1 = "I L1";
        public const string CurrentA = "I A";
        public const string CurrentAB = "I AB";
        public const string CurrentFd1 = "I Fd.1";

        public const string CurrentL2 = "I L2";
        public const string CurrentB = "I B";
        public const string CurrentBC = "I BC";
        public const string CurrentFd2 = "I Fd.2";

        public const string CurrentL3 = "I L3";
        public const string CurrentC = "I C";
        public const string CurrentCA = "I CA";
        public const string CurrentFd3 = "I Fd.3";

        public const string CurrentOff = "I Off";

        public const string CurrentZCT = "I ZCT";

        public const string LeakageA = "ZCT A";
        public const string LeakageFd1 = "ZCT Fd.1";
        public const string LeakageB = "ZCT B";
        public const string LeakageFd2 = "ZCT Fd.2";
        public const string LeakageC = "ZCT C";
        public const string LeakageFd3 = "ZCT Fd.3";
        public const string LeakageCombined = "ZCT";
        public const string LeakageOff = "ZCT Off";


        public static readonly Color PhaseA = Color.Black;
        public static readonly Color PhaseB = Color.Red;
        public static readonly Color PhaseC = Color.FromArgb(0x00, 0x68, 0xB7);
        public static readonly Color PhaseZ = Color.Goldenrod;
        public static readonly Color PhaseZ2 = Color.Olive;
        public static readonly Color PhaseZ3 = Color.Green;
        public static readonly Color PhaseUnknown = Color.FromArgb(0xD8, 0xE1, 0xEE);
        public static readonly Color Boarder = Color.FromArgb(0xD5, 0xDE, 0xEB);

        /// <summary>
        /// Index order is phase A, B, C, then the auxiliary channel; the one-phase list pairs phase
        /// A with goldenrod, the same colour as PhaseZ.
        /// </summary>
        public static readonly Color[] ColorList3P = new[] { PhaseA, PhaseB, PhaseC, PhaseZ };
        public static readonly Color[] ColorList1P = new[] { PhaseA, Color.Goldenrod };
        /// <summary>
        /// Nine colours: the three phase colours, three extra fixed colours, then the three
        /// auxiliary shades.
        /// </summary>
        public static readonly Color[] ColorListAll = new[] { PhaseA, PhaseB, PhaseC, Color.Gray, Color.FromArgb(0xFF, 0x80, 0x00), Color.FromArgb(0x80, 0xFF, 0xFF), PhaseZ, PhaseZ2, PhaseZ3 };
        /// <summary>
        /// Exponents run from -2 to 7 and each is multiplied by 1, 2 and 5, giving 30 ascending
        /// steps from 0.01, 0.02, 0.05 up to 1e7, 2e7, 5e7.
        /// </summary>
        public static readonly double[] Scales = Enumerable.Range(-2, 10).SelectMany(b => new[] { 1, 2, 5 }, (b, a) => a * Math.Pow(10.0, b)).ToArray();


        public const string MAX = "Max";
        public const string MIN = "Min";
        public const string DC = "DC";
        public const string RMS = "RMS";
        public const string REAL = "Real";
        public const string LL = "L-L";
        public const string LN = "L-N";
        public const string LL_1P3W = "CA";
        public const string LN_1P3W = "Average";
        public const string MULTI_FEEDER = "Multi-Feeder";

        public const string TextLeakageTitle = "Leakage Current";
        public const string TextLeakageRms = "Leakage Current [mA]";
        public const string TextLeakageFund = "Fund. Leakage Current [mA]";
        public const string TextLeakagePhasor = "Leakage Current Phasor [mA]";
        public const string TextLeakageAngle = "Leakage Current Angle [deg]";
        /// <summary>
        /// The embedded newline makes these table headers span two lines, magnitude or angle above
        /// the unit.
        /// </summary>
        public const string TextHeaderVoltage = "Mag.\n[V]";
        public const string TextHeaderAmpere = "Mag.\n[A]";
        public const string TextHeaderMilliAmpere = "Mag.\n[mA]";
        public const string TextHeaderDegree = "Angle\n[deg]";
        public const string TextCheckBoxLeakage = "Leakage All";

        /// <summary>
        /// NaN, either infinity and any magnitude above 1e9 become 0 so a display shows zero
        /// instead of a runaway number; for example 2e9f gives 0, -5f stays -5, and exactly 1e9f is
        /// kept.
        /// </summary>
        public static float LimitValue(float vv)
        {
            if (float.IsNaN(vv) || float.IsInfinity(vv)) return 0f;
            if (vv > 1e9f) return 0f;
            if (vv < -1e9f) return 0f;
            return vv;
        }


        public static readonly ProviderSingleStdPrefix ConvStdUnitZCurr = new ProviderSingleStdPrefix { UseNegative = true };

        /// <summary>
        /// A null module gives null here, unlike the short variants, which return an empty string.
        /// </summary>
        public static string GetTitle(StuffMeas meas)
        {
            if (meas == null) return null;
            // A blank or whitespace model name counts as missing, so the title falls back to the
            // module type.
            if (string.IsNullOrWhiteSpace(meas.ModelName))
            {
                switch (meas.ModuleType)
                {
                    // The main unit is the only case without a bracketed module ID.
                    case MeasModuleType.MCU:
                        return "Accura 2500 Main";
                    case MeasModuleType.CM1P_OnePhase:
                        // D2 pads the ID to two digits, so module 3 shows as "[03]"; IDs of 100 or
                        // more show all their digits.
                        return $"[{meas.ModuleID:D2}] Accura 2550CM-1P";
                    case MeasModuleType.CMZ1P_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMZ-1P";
                    case MeasModuleType.CMD1P_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMD-1P";
                    case MeasModuleType.CMD3P_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMD-3P";
                    case MeasModuleType.CM3P_ThreePhase:
                    // Three-phase and one-phase variants of the same module family share one
                    // title.
                    case MeasModuleType.CM3P_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CM-3P";
                    case MeasModuleType.CMZ3P_ThreePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMZ-3P";
                    case MeasModuleType.CMS1P3F_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMS-1P3F";
                    case MeasModuleType.CMS1P2F_OnePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMS-1P2F";
                    case MeasModuleType.CMS3P4W_ThreePhase:
                        return $"[{meas.ModuleID:D2}] Accura 2550CMS-3P4W";
                    case MeasModuleType.IO:
                        return $"[{meas.ModuleID:D2}] Accura 2550IO";
                    case MeasModuleType.TEMP:
                        return $"[{meas.ModuleID:D2}] Accura 2550TEMP";
                    case MeasModuleType.GW:
                        return $"[{meas.ModuleID:D2}] Accura 2550GW";
                    case MeasModuleType.DCM:
                        return $"[{meas.ModuleID:D2}] Accura 2550DCM";
                    default:
                        return $"[{meas.ModuleID:D2}] UNKNOWN TYPE";
                }
            }
            // The model name is appended with no space, so ModelName "CM-1P" with ID 7 gives "[07]
            // Accura 2550CM-1P".
            return $"[{meas.ModuleID:D2}] Accura 2550{meas.ModelName}";
        }

        /// <summary>
        /// Main unit shows "Main"; a peak module that is not connected shows its module type's
        /// display text, and every other module shows its short model name.
        /// </summary>
        public static string GetTitleShort(StuffMeas meas)
        {
            if (meas == null) return string.Empty;
            if (meas.ModuleType == MeasModuleType.MCU) return "Main";
            if (meas is StuffMeasPeak && !((StuffMeasPeak)meas).IsConnected)
                return $"[{meas.ModuleID:D2}] {meas.ModuleType.ToDisplayString()}";
            return $"[{meas.ModuleID:D2}] {meas.ModelNameShort}";
        }

        /// <summary>
        /// Same shape as GetTitleShort but always marks a non-main module as disconnected, whatever
        /// its connection state.
        /// </summary>
        public static string GetTitleShortDisconn(StuffMeas meas)
        {
            if (meas == null) return string.Empty;
            if (meas.ModuleType == MeasModuleType.MCU) return "Main";
            return $"[{meas.ModuleID:D2}] Disconn.";
        }


        /// <summary>
        /// Line-to-line pairs take the colour of their first phase: AB is black like A, BC red like
        /// B, CA the blue of C; any other phase gets the pale PhaseUnknown.
        /// </summary>
        public static Color GetColor(PhaseType it)
        {
            switch (it)
            {
                case PhaseType.A: return PhaseA;
                case PhaseType.B: return PhaseB;
                case PhaseType.C: return PhaseC;

                case PhaseType.AB: return PhaseA;
                case PhaseType.BC: return PhaseB;
                case PhaseType.CA: return PhaseC;
            }
            return PhaseUnknown;
        }

        /// <summary>
        /// Pairs with GetColor: white for the six phases that get a phase colour there, black for
        /// every other phase, which GetColor fills with pale PhaseUnknown.
        /// </summary>
        public static Color GetColorAuxiliary(PhaseType it)
        {
            switch (it)
            {
                case PhaseType.A:
                case PhaseType.B:
                case PhaseType.C:
                case PhaseType.AB:
                case PhaseType.BC:
                case PhaseType.CA:
                    return Color.White;
            }
            return Color.Black;
        }


        /// <summary>
        /// Takes object so it can back ConvWiring; a null, an object of another type, or an AC or
        /// DC value with no case here all give plain "Units".
        /// </summary>
        public static string FormatWiringMode(object f)
        {
            if (f is WiringModeAc)
            {
                switch ((WiringModeAc)f)
                {
                    case WiringModeAc.WiringAc3P4W: return "Units ― AC, 3P4W";
                    case WiringModeAc.WiringAc3P3W: return "Units ― AC, 3P3W";
                    case WiringModeAc.WiringAc1P2W: return "Units ― AC, 1P2W";
                }
            }
            else if (f is WiringModeDc)
            {
                switch ((WiringModeDc)f)
                {
                    case WiringModeDc.Wiring1Dc2W: return "Units ― DC, 1DC2W";
                    case WiringModeDc.Wiring2Dc3W: return "Units ― DC, 2DC3W";
                    case WiringModeDc.Wiring3Dc4W: return "Units ― DC, 3DC4W";
                    case WiringModeDc.Bipolar: return "Units ― DC, Bipolar";
                    case WiringModeDc.Unipolar: return "Units ― DC, Unipolar";
                }
            }
            return "Units";
        }

        /// <summary>
        /// These enum converters show each value through its ToDisplayString extension.
        /// </summary>
        public static readonly ProviderEnum<PfStatus> ConvPfStatus = new ProviderEnum<PfStatus>(f => f.ToDisplayString());
        public static readonly ProviderEnum<WiringModeDc> ConvWiringDc = new ProviderEnum<WiringModeDc>(f => f.ToDisplayString());
        public static readonly ProviderEnum<DOLogicalState> ConvDOLogical = new ProviderEnum<DOLogicalState>(f => f.ToDisplayString());
        public static readonly ProviderEnum<DOPhysicalState> ConvDOPhysical = new ProviderEnum<DOPhysicalState>(f => f.ToDisplayString());

        public static readonly Provider<object, string> ConvWiring = new Provider<object, string>(FormatWiringMode);

        /// <summary>
        /// A value outside the named cases, such as an undefined number cast to MccbState, prints
        /// in parentheses, e.g. "(7)".
        /// </summary>
        private static string FormatMccbState(MccbState f)
        {
            switch (f)
            {
                case MccbState.None: return "―";
                case MccbState.Off:
                case MccbState.Trip:
                case MccbState.On:
                    // The three ordinary states show their enum name as is; any other defined
                    // value is put in parentheses, and None shows a dash.
                    return string.Format("{0}", f);
                default: return string.Format("({0})", f);
            }
        }
        public static readonly ProviderEnum<MccbState> ConvMccb = new ProviderEnum<MccbState>(FormatMccbState);

        public static readonly ProviderIntComma ConvEnergy = new ProviderIntComma();
        public static readonly ProviderEnum<EnergyUnit> ConvEnergyUnitForSummary = new ProviderEnum<EnergyUnit>(t => t.GetUnitActive());
        public static readonly ProviderUshortExponent ConvEstimationProgress = new ProviderUshortExponent(1);
        /// <summary>
        /// Each label wraps the unit text from the energy unit in brackets: active units for the
        /// received, delivered, sum and net energies, reactive units for the four quadrants,
        /// apparent units for ConvSE; kWh is passed as the first FromFormatter argument.
        /// </summary>
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvPERec = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Received [" + f.GetUnitActive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvPEDel = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Delivered [" + f.GetUnitActive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvPESum = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Sum [" + f.GetUnitActive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvPENet = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Net [" + f.GetUnitActive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvQEQ1 = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Quad1 [" + f.GetUnitReactive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvQEQ2 = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Quad2 [" + f.GetUnitReactive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvQEQ3 = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Quad3 [" + f.GetUnitReactive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvQEQ4 = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Quad4 [" + f.GetUnitReactive() + "]");
        public static readonly ProviderViaFormatter<EnergyUnit, string> ConvSE = ProviderViaFormatter.FromFormatter(EnergyUnit.kWh, f => "Energy [" + f.GetUnitApparent() + "]");
        /// <summary>
        /// Built the same way from the temperature unit, with Celsius passed as the first
        /// FromFormatter argument.
        /// </summary>
        public static readonly ProviderViaFormatter<TempUnit, string> ConvTemp = ProviderViaFormatter.FromFormatter(TempUnit.Celsius, f => "Temperature [" + f.GetUnit() + "]");
        /// <summary>
        /// FormatPeak is a .NET custom date-time pattern: month and day, then a 24-hour time to the
        /// second, with no year.
        /// </summary>
        public static readonly ProviderUint2TimespanAlter ConvTimespanForPeak = new ProviderUint2TimespanAlter { DisplayPeak = false, FormatPeak = "MM-dd HH:mm:ss" };
        public static readonly ProviderSingleInvalid ConvCapacitance = new ProviderSingleInvalid(1, "Invalid");
        public static readonly ProviderSinglePf ConvPfValue = new ProviderSinglePf { IsDevelop = false };

        public static readonly ProviderSingle ConvDigit1 = new ProviderSingle(1);
        public static readonly ProviderSingle ConvDigit3 = new ProviderSingle(3);

        /// <summary>
        /// Voltage, current and power each get a digits converter and a prefix-and-unit converter
        /// with units V, A and W; only the power pair passes 3 to the constructor.
        /// </summary>
        public static readonly ProviderSingleAssociated ConvVValue = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits };
        public static readonly ProviderSingleAssociated ConvIValue = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Digits };
        public static readonly ProviderSingleAssociated ConvPValue = new ProviderSingleAssociated(3) { DisplayType = ProviderDisplayType.Digits };

        public static readonly ProviderSingleAssociated ConvVUnit = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = UnitVoltage };
        public static readonly ProviderSingleAssociated ConvIUnit = new ProviderSingleAssociated { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = UnitCurrent };
        public static readonly ProviderSingleAssociated ConvPUnit = new ProviderSingleAssociated(3) { DisplayType = ProviderDisplayType.Prefix_Unit, Unit = "W" };
    }
}
