/*
 * Gives each measured quantity of a Watchable<StuffMeasNoVol> a display converter. The class
 * declares one XObject property per quantity, and its constructor sets Converter on every one of
 * them except Aggregation. The converters come from a few providers on _ConstantsMeas, plus one
 * PhaseAngle enum provider built in the constructor, so quantities of the same kind end up with
 * the same provider. Properties form voltage-side Max and Min groups and current- and power-side
 * Max and Min groups, and each Min group holds fewer quantities than its Max group.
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
    /// The type argument StuffMeasNoVol ties this watch to that measured-data type. Everything
    /// declared here is an XObject property or the constructor that sets their Converter.
    /// </summary>
    public class MeasNoVolWatch : Watchable<StuffMeasNoVol>
    {
        #region *** Max ***

		/// <summary>
		/// Aggregation sits in the first Max region but is the only property the constructor leaves
		/// without a converter, so nothing in this class decides how it is converted.
		/// </summary>
		public XObject Aggregation { get; set; }

        /// <summary>
        /// The four line-to-neutral and four line-to-line voltages take the common standard-unit
        /// provider in the constructor, the same provider the currents and residual values use.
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
        /// The three THD maxima, the four unbalance maxima and Temperature_Max all share digit1.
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
        /// ResidualVoltage_Max uses common, like the phase voltages, while Frequency_Max is paired
        /// with digit3, the provider the crest and K factors also get.
        /// </summary>
        public XObject ResidualVoltage_Max { get; set; }

        public XObject Frequency_Max { get; set; }

        #endregion
        #region *** Min ***

        /// <summary>
        /// The voltage Min group keeps only the eight phase voltages, residual voltage and
        /// frequency. THD, unbalance and temperature have no minimum here, so adding one means
        /// declaring it and also assigning its converter in the constructor.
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
        /// The second Max group covers currents and power. Currents, residual current and demand
        /// currents take common, and every KW, KVAR and KVA quantity, demand ones included, takes
        /// the power provider.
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

        public XObject Power_Factor_A_Max { get; set; }

        public XObject Power_Factor_B_Max { get; set; }

        public XObject Power_Factor_C_Max { get; set; }

        public XObject Power_Factor_Total_Max { get; set; }

        /// <summary>
        /// Phase angles are the only quantities given the ProviderEnum&lt;PhaseAngle&gt; built in
        /// the constructor, not one of the _ConstantsMeas providers.
        /// </summary>
        public XObject Phase_Angle_A_Max { get; set; }

        public XObject Phase_Angle_B_Max { get; set; }

		public XObject Phase_Angle_C_Max { get; set; }

        public XObject Phase_Angle_Total_Max { get; set; }

        /// <summary>
        /// Each demand maximum reuses the converter of its instantaneous counterpart: power for
        /// Demand_KW, Demand_KVAR and Demand_KVA, and common for Demand_Current.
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
        /// The current Min group repeats the first blocks of the Max group, currents through phase
        /// angles, with the same converter per quantity. Demand, THD, TDD, unbalance, crest and K
        /// factor have no minimum.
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
        /// Runs after the base constructor and sets a converter on each measurement property except
        /// Aggregation. Each line reads a property before setting its Converter, so a property that
        /// is still null here throws NullReferenceException and stops construction. A quantity
        /// added to the class gets no converter unless a matching line is added here.
        /// </summary>
        public MeasNoVolWatch()
        {
            // The four providers are read from _ConstantsMeas once into locals. Every property
            // handed the same local receives whatever that single read returned.
            ProviderSingleStdPrefix common = _ConstantsMeas.ConvStdUnitCommon;
            ProviderSingle digit1 = _ConstantsMeas.ConvDigit1;
            ProviderSingle digit3 = _ConstantsMeas.ConvDigit3;
            ProviderSingleStdPrefix power = _ConstantsMeas.ConvStdUnitPower;
            // Built once per constructor run and handed to all eight phase-angle properties. The
            // lambda passes each PhaseAngle value to EnumsA3300EExtension.ToDisplayString, so the
            // text shown for an angle follows that method's mapping, not anything in this class.
            var angle = new ProviderEnum<PhaseAngle>(value => EnumsA3300EExtension.ToDisplayString(value));

            Voltage_LN_A_Max.Converter = common;
            Voltage_LN_B_Max.Converter = common;
            Voltage_LN_C_Max.Converter = common;
            Voltage_LN_Average_Max.Converter = common;
            Voltage_LL_AB_Max.Converter = common;
            Voltage_LL_BC_Max.Converter = common;
            Voltage_LL_CA_Max.Converter = common;
            Voltage_LL_Average_Max.Converter = common;
            // From here through Temperature_Max every assignment uses digit1. Only
            // ResidualVoltage_Max and Frequency_Max break the run.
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

            // Each voltage minimum gets the same provider as its matching maximum: common for the
            // voltages and residual voltage, and digit3 for frequency.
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
            // ConvPf is read from _ConstantsMeas at every assignment instead of being held in a
            // local like the other four providers.
            Power_Factor_A_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_B_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_C_Max.Converter = _ConstantsMeas.ConvPf;
            Power_Factor_Total_Max.Converter = _ConstantsMeas.ConvPf;
            // The four angle maxima share the one angle provider, and the Min block reuses it.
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
            // Demand currents go back to common after the run of power assignments above.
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
            Crest_Factor_A_Max.Converter = digit3;
            Crest_Factor_B_Max.Converter = digit3;
            Crest_Factor_C_Max.Converter = digit3;
            K_Factor_A_Max.Converter = digit3;
            K_Factor_B_Max.Converter = digit3;
            K_Factor_C_Max.Converter = digit3;

            // This block matches the Max assignments above line for line, from Current_A through
            // Phase_Angle_Total, so changing a quantity's converter means editing both places.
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
            // These last lines reuse the angle provider, so all eight phase-angle properties hold
            // what that one construction produced.
            Phase_Angle_A_Min.Converter = angle;
            Phase_Angle_B_Min.Converter = angle;
            Phase_Angle_C_Min.Converter = angle;
            Phase_Angle_Total_Min.Converter = angle;
        }
    }
}
