/*
 * Gives each measured quantity of a Watchable<StuffMeasPeak> a display converter. It uses the same
 * property set and the same converter mapping as MeasNoVolWatch and differs only in the watched
 * type. Every XObject property except Aggregation receives a Converter in the constructor, from
 * providers read off _ConstantsMeas or from one PhaseAngle enum provider created there. The
 * voltage-side and current-side quantities each have a Max group and a smaller Min group, and
 * quantities of one kind always share one provider.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300E;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A3300EN.Measure
{
    /// <summary>
    /// StuffMeasPeak, the type argument, is the measured-data type this watch is bound to. The
    /// class body is only XObject properties and the constructor that configures them.
    /// </summary>
    public class MeasPeakWatch : Watchable<StuffMeasPeak>
    {
        #region *** Max ***

		/// <summary>
		/// No constructor line touches Aggregation, so unlike every other property here it ends
		/// construction with no converter set by this class.
		/// </summary>
		public XObject Aggregation { get; set; }

        /// <summary>
        /// All eight phase voltages, line-to-neutral and line-to-line, per phase and averaged, are
        /// paired with the common provider.
        /// </summary>
        public XObject Voltage_LN_A_Max { get; set; }

        public XObject Voltage_LN_B_Max { get; set; }

        public XObject Voltage_LN_C_Max { get; set; }

        public XObject Voltage_LN_Average_Max { get; set; }

        public XObject Voltage_LL_AB_Max { get; set; }

        public XObject Voltage_LL_BC_Max { get; set; }

        public XObject Voltage_LL_CA_Max { get; set; }

        public XObject Voltage_LL_Average_Max { get; set; }

        /// <summary>
        /// THD, the four unbalance values and Temperature_Max below them all use digit1.
        /// </summary>
        public XObject Voltage_THD_A_Max { get; set; }

        public XObject Voltage_THD_B_Max { get; set; }

        public XObject Voltage_THD_C_Max { get; set; }

        public XObject Voltage_LN_Unbalance_Max { get; set; }

        public XObject Voltage_LL_Unbalance_Max { get; set; }

        public XObject Voltage_U0_Unbalance_Max { get; set; }

        public XObject Voltage_U2_Unbalance_Max { get; set; }

        public XObject Temperature_Max { get; set; }

        /// <summary>
        /// Residual voltage stays on common. Frequency is set to digit3, which it shares with the
        /// crest and K factors.
        /// </summary>
        public XObject ResidualVoltage_Max { get; set; }

        public XObject Frequency_Max { get; set; }

        #endregion
        #region *** Min ***

        /// <summary>
        /// Only phase voltages, residual voltage and frequency have a minimum. Any new Min property
        /// needs both a declaration here and a converter line in the constructor.
        /// </summary>
        public XObject Voltage_LN_A_Min { get; set; }

        public XObject Voltage_LN_B_Min { get; set; }

        public XObject Voltage_LN_C_Min { get; set; }

        public XObject Voltage_LN_Average_Min { get; set; }

        public XObject Voltage_LL_AB_Min { get; set; }

        public XObject Voltage_LL_BC_Min { get; set; }

        public XObject Voltage_LL_CA_Min { get; set; }

        public XObject Voltage_LL_Average_Min { get; set; }

        public XObject ResidualVoltage_Min { get; set; }

        public XObject Frequency_Min { get; set; }

        #endregion
        #region *** Max ***

        /// <summary>
        /// Currents, residual current and demand currents are formatted with common. Every KW, KVAR
        /// and KVA value, instantaneous or demand, uses power.
        /// </summary>
        public XObject Current_A_Max { get; set; }

        public XObject Current_B_Max { get; set; }

        public XObject Current_C_Max { get; set; }

        public XObject Current_Average_Max { get; set; }

        public XObject ResidualCurrent_Max { get; set; }

        public XObject KW_A_Max { get; set; }

        public XObject KW_B_Max { get; set; }

        public XObject KW_C_Max { get; set; }

        public XObject KW_Total_Max { get; set; }

        public XObject KVAR_A_Max { get; set; }

        public XObject KVAR_B_Max { get; set; }

        public XObject KVAR_C_Max { get; set; }

        public XObject KVAR_Total_Max { get; set; }

        public XObject KVA_A_Max { get; set; }

        public XObject KVA_B_Max { get; set; }

        public XObject KVA_C_Max { get; set; }

        public XObject KVA_Total_Max { get; set; }

        /// <summary>
        /// Power factor values get _ConstantsMeas.ConvPf, read straight from _ConstantsMeas rather
        /// than through a local.
        /// </summary>
        public XObject Power_Factor_A_Max { get; set; }

        public XObject Power_Factor_B_Max { get; set; }

        public XObject Power_Factor_C_Max { get; set; }

        public XObject Power_Factor_Total_Max { get; set; }

        /// <summary>
        /// These four and their four minimums are the only properties on the enum-based angle
        /// provider.
        /// </summary>
        public XObject Phase_Angle_A_Max { get; set; }

        public XObject Phase_Angle_B_Max { get; set; }

		public XObject Phase_Angle_C_Max { get; set; }

        public XObject Phase_Angle_Total_Max { get; set; }

        /// <summary>
        /// Demand quantities take the same provider as the matching instantaneous quantity, so a
        /// change to one kind should be made in both places.
        /// </summary>
        public XObject Demand_KW_A_Max { get; set; }

        public XObject Demand_KW_B_Max { get; set; }

        public XObject Demand_KW_C_Max { get; set; }

        public XObject Demand_KW_Total_Max { get; set; }

        public XObject Demand_KVAR_A_Max { get; set; }

        public XObject Demand_KVAR_B_Max { get; set; }

        public XObject Demand_KVAR_C_Max { get; set; }

        public XObject Demand_KVAR_Total_Max { get; set; }

        public XObject Demand_KVA_A_Max { get; set; }

        public XObject Demand_KVA_B_Max { get; set; }

        public XObject Demand_KVA_C_Max { get; set; }

        public XObject Demand_KVA_Total_Max { get; set; }

        public XObject Demand_Current_A_Max { get; set; }

        public XObject Demand_Current_B_Max { get; set; }

        public XObject Demand_Current_C_Max { get; set; }

        public XObject Demand_Current_Average_Max { get; set; }

        /// <summary>
        /// THD, TDD and the three current unbalance maxima all share digit1 with the voltage THD
        /// and unbalance maxima.
        /// </summary>
        public XObject Current_THD_A_Max { get; set; }

        public XObject Current_THD_B_Max { get; set; }

        public XObject Current_THD_C_Max { get; set; }

        public XObject Current_TDD_A_Max { get; set; }

        public XObject Current_TDD_B_Max { get; set; }

        public XObject Current_TDD_C_Max { get; set; }

		public XObject Current_Unbalance_Max { get; set; }

        public XObject Current_U0_Unbalance_Max { get; set; }

		public XObject Current_U2_Unbalance_Max { get; set; }

        public XObject Crest_Factor_A_Max { get; set; }

        public XObject Crest_Factor_B_Max { get; set; }

        public XObject Crest_Factor_C_Max { get; set; }

        public XObject K_Factor_A_Max { get; set; }

        public XObject K_Factor_B_Max { get; set; }

        public XObject K_Factor_C_Max { get; set; }

        #endregion
        #region *** Min ***

        /// <summary>
        /// Minimums exist here for currents, KW, KVAR, KVA, power factor and phase angle only, each
        /// with the same converter as its maximum.
        /// </summary>
        public XObject Current_A_Min { get; set; }

        public XObject Current_B_Min { get; set; }

        public XObject Current_C_Min { get; set; }

        public XObject Current_Average_Min { get; set; }

        public XObject ResidualCurrent_Min { get; set; }

        public XObject KW_A_Min { get; set; }

        public XObject KW_B_Min { get; set; }

        public XObject KW_C_Min { get; set; }

        public XObject KW_Total_Min { get; set; }

        public XObject KVAR_A_Min { get; set; }

        public XObject KVAR_B_Min { get; set; }

        public XObject KVAR_C_Min { get; set; }

        public XObject KVAR_Total_Min { get; set; }

        public XObject KVA_A_Min { get; set; }

        public XObject KVA_B_Min { get; set; }

        public XObject KVA_C_Min { get; set; }

        public XObject KVA_Total_Min { get; set; }

        public XObject Power_Factor_A_Min { get; set; }

        public XObject Power_Factor_B_Min { get; set; }

        public XObject Power_Factor_C_Min { get; set; }

        public XObject Power_Factor_Total_Min { get; set; }

        public XObject Phase_Angle_A_Min { get; set; }

        public XObject Phase_Angle_B_Min { get; set; }

        public XObject Phase_Angle_C_Min { get; set; }

        public XObject Phase_Angle_Total_Min { get; set; }

        #endregion

        /// <summary>
        /// The base constructor runs first. This body then reads each listed property and sets its
        /// Converter, so a null property raises NullReferenceException and construction fails.
        /// Aggregation is skipped, and a newly added quantity is skipped too until it gets a line
        /// here.
        /// </summary>
        public MeasPeakWatch()
        {
            // Each of the four providers is fetched from _ConstantsMeas a single time and then
            // reused, so all properties sharing a local hold the result of that one read.
            ProviderSingleStdPrefix common = _ConstantsMeas.ConvStdUnitCommon;
            ProviderSingle digit1 = _ConstantsMeas.ConvDigit1;
            ProviderSingle digit3 = _ConstantsMeas.ConvDigit3;
            ProviderSingleStdPrefix power = _ConstantsMeas.ConvStdUnitPower;
            // One instance per constructor run serves all eight phase-angle properties. Each
            // PhaseAngle value goes through EnumsA3300EExtension.ToDisplayString, so angle text
            // depends on that method alone.
            var angle = new ProviderEnum<PhaseAngle>(value => EnumsA3300EExtension.ToDisplayString(value));

            Voltage_LN_A_Max.Converter = common;
            Voltage_LN_B_Max.Converter = common;
            Voltage_LN_C_Max.Converter = common;
            Voltage_LN_Average_Max.Converter = common;
            Voltage_LL_AB_Max.Converter = common;
            Voltage_LL_BC_Max.Converter = common;
            Voltage_LL_CA_Max.Converter = common;
            Voltage_LL_Average_Max.Converter = common;
            // The digit1 run starts here and lasts through Temperature_Max.
            Voltage_THD_A_Max.Converter = digit1;
            Voltage_THD_B_Max.Converter = digit1;
            Voltage_THD_C_Max.Converter = digit1;
            Voltage_LN_Unbalance_Max.Converter = digit1;
            Voltage_LL_Unbalance_Max.Converter = digit1;
            Voltage_U0_Unbalance_Max.Converter = digit1;
            Voltage_U2_Unbalance_Max.Converter = digit1;
            Temperature_Max.Converter = digit1;
            ResidualVoltage_Max.Converter = common;
            Frequency_Max.Converter = digit3;

            // The voltage minimums copy the providers of their maxima line for line.
            Voltage_LN_A_Min.Converter = common;
            Voltage_LN_B_Min.Converter = common;
            Voltage_LN_C_Min.Converter = common;
            Voltage_LN_Average_Min.Converter = common;
            Voltage_LL_AB_Min.Converter = common;
            Voltage_LL_BC_Min.Converter = common;
            Voltage_LL_CA_Min.Converter = common;
            Voltage_LL_Average_Min.Converter = common;
            ResidualVoltage_Min.Converter = common;
            Frequency_Min.Converter = digit3;

            Current_A_Max.Converter = common;
            Current_B_Max.Converter = common;
            Current_C_Max.Converter = common;
            Current_Average_Max.Converter = common;
            ResidualCurrent_Max.Converter = common;
            KW_A_Max.Converter = power;
            KW_B_Max.Converter = power;
            KW_C_Max.Converter = power;
            KW_Total_Max.Converter = power;
            KVAR_A_Max.Converter = power;
            KVAR_B_Max.Converter = power;
            KVAR_C_Max.Converter = power;
            KVAR_Total_Max.Converter = power;
            KVA_A_Max.Converter = power;
            KVA_B_Max.Converter = power;
            KVA_C_Max.Converter = power;
            KVA_Total_Max.Converter = power;
            // Unlike the cached locals, ConvPf is fetched from _ConstantsMeas on each of these
            // lines.
            Power_Factor_A_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_B_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_C_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_Total_Max.Converter = _ConstantsMeas.ConvPf;
            // The angle provider is set on the four maxima here, and the Min block reuses the same
            // one.
            Phase_Angle_A_Max.Converter = angle;
            Phase_Angle_B_Max.Converter = angle;
            Phase_Angle_C_Max.Converter = angle;
            Phase_Angle_Total_Max.Converter = angle;
            Demand_KW_A_Max.Converter = power;
            Demand_KW_B_Max.Converter = power;
            Demand_KW_C_Max.Converter = power;
            Demand_KW_Total_Max.Converter = power;
            Demand_KVAR_A_Max.Converter = power;
            Demand_KVAR_B_Max.Converter = power;
            Demand_KVAR_C_Max.Converter = power;
            Demand_KVAR_Total_Max.Converter = power;
            Demand_KVA_A_Max.Converter = power;
            Demand_KVA_B_Max.Converter = power;
            Demand_KVA_C_Max.Converter = power;
            Demand_KVA_Total_Max.Converter = power;
            // After the twelve demand power lines on power, the demand currents return to common.
            Demand_Current_A_Max.Converter = common;
            Demand_Current_B_Max.Converter = common;
            Demand_Current_C_Max.Converter = common;
            Demand_Current_Average_Max.Converter = common;
            Current_THD_A_Max.Converter = digit1;
            Current_THD_B_Max.Converter = digit1;
            Current_THD_C_Max.Converter = digit1;
            Current_TDD_A_Max.Converter = digit1;
            Current_TDD_B_Max.Converter = digit1;
            Current_TDD_C_Max.Converter = digit1;
            Current_Unbalance_Max.Converter = digit1;
            Current_U0_Unbalance_Max.Converter = digit1;
            Current_U2_Unbalance_Max.Converter = digit1;
            // digit3 closes the Max assignments for crest and K factors.
            Crest_Factor_A_Max.Converter = digit3;
            Crest_Factor_B_Max.Converter = digit3;
            Crest_Factor_C_Max.Converter = digit3;
            K_Factor_A_Max.Converter = digit3;
            K_Factor_B_Max.Converter = digit3;
            K_Factor_C_Max.Converter = digit3;

            // This block repeats the upper Max block of the current group in the same order with
            // the same providers.
            Current_A_Min.Converter = common;
            Current_B_Min.Converter = common;
            Current_C_Min.Converter = common;
            Current_Average_Min.Converter = common;
            ResidualCurrent_Min.Converter = common;
            KW_A_Min.Converter = power;
            KW_B_Min.Converter = power;
            KW_C_Min.Converter = power;
            KW_Total_Min.Converter = power;
            KVAR_A_Min.Converter = power;
            KVAR_B_Min.Converter = power;
            KVAR_C_Min.Converter = power;
            KVAR_Total_Min.Converter = power;
            KVA_A_Min.Converter = power;
            KVA_B_Min.Converter = power;
            KVA_C_Min.Converter = power;
            KVA_Total_Min.Converter = power;
            Power_Factor_A_Min.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_B_Min.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_C_Min.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_Total_Min.Converter = _ConstantsMeas.ConvPf;
            // The final four lines finish handing out the single angle provider.
            Phase_Angle_A_Min.Converter = angle;
            Phase_Angle_B_Min.Converter = angle;
            Phase_Angle_C_Min.Converter = angle;
            Phase_Angle_Total_Min.Converter = angle;
        }
    }
}
