/*
 * Attaches display formatting to a measurement view model. The class exposes one XObject property
 * per reading of a StuffMeasBase record. On construction it gives most of those properties a
 * Converter that decides how the reading becomes text. Most converters come from shared entries on
 * _ConstantsMeas; the two exceptions are enum converters built locally, which render values
 * through EnumsA3300EExtension.ToDisplayString. The constructor only reads each property and sets
 * its Converter and never creates the XObject instances, so those properties must already hold
 * objects by the time its body runs.
 */
using LanvoNix.Modbus.A3300EN.Measured;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Measure
{
	/// <summary>
	/// Derives from Watchable&lt;StuffMeasBase&gt;, whose constructor runs before the body of the
	/// constructor below, so anything the base does to fill these properties happens before
	/// converters are attached. The properties have no initializers here, so if one is still null
	/// when the body reads it, that assignment throws NullReferenceException and construction
	/// fails.
	/// </summary>
	public class MeasBaseWatch : Watchable<StuffMeasBase>
	{
        /// <summary>
        /// Validity and Aggregation_Count get no converter in the constructor, so they keep
        /// whatever Converter they already carry.
        /// </summary>
        public XObject Validity { get; set; }
        public XObject Aggregation_Count { get; set; }
        /// <summary>
        /// The only property given the PhaseSequenceMode enum converter, so its raw value is
        /// rendered as an enum member rather than as a number.
        /// </summary>
        public XObject Phase_Sequence_Status { get; set; }

        /// <summary>
        /// Readings come in A, B and C sets, usually with an Average or Total. A property added to
        /// this list gets no converter from this class unless a matching Converter line is also
        /// added to the constructor.
        /// </summary>
        public XObject Voltage_LN_A { get; set; }
        public XObject Voltage_LN_B { get; set; }
        public XObject Voltage_LN_C { get; set; }
        public XObject Voltage_LN_Average { get; set; }
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Voltage_LL_AB { get; set; }
        public XObject Voltage_LL_BC { get; set; }
        public XObject Voltage_LL_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        public XObject KW_A { get; set; }
        public XObject KW_B { get; set; }
        public XObject KW_C { get; set; }
        public XObject KW_Total { get; set; }
        public XObject KVAR_A { get; set; }
        public XObject KVAR_B { get; set; }
        public XObject KVAR_C { get; set; }
        public XObject KVAR_Total { get; set; }
        public XObject KVA_A { get; set; }
        public XObject KVA_B { get; set; }
        public XObject KVA_C { get; set; }
        public XObject KVA_Total { get; set; }
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
        public XObject Power_Factor_Total { get; set; }
        public XObject Phase_Angle_A { get; set; }
        public XObject Phase_Angle_B { get; set; }
        public XObject Phase_Angle_C { get; set; }
        public XObject Phase_Angle_Total { get; set; }
        /// <summary>
        /// Energy counters, both totals and per-phase values, are all formatted by engConv, an
        /// integer provider, unlike the power readings, which use a standard-prefix provider.
        /// </summary>
        public XObject KWh_Received { get; set; }
        public XObject KWh_Delivered { get; set; }
        public XObject KWh_Sum { get; set; }
        public XObject KWh_Net { get; set; }
        public XObject KVARh_Received { get; set; }
        public XObject KVARh_Delivered { get; set; }
        public XObject KVARh_Sum { get; set; }
        public XObject KVARh_Net { get; set; }
        public XObject KVAh_Total { get; set; }
        public XObject KWh_Received_A { get; set; }
        public XObject KWh_Received_B { get; set; }
        public XObject KWh_Received_C { get; set; }
        public XObject KWh_Delivered_A { get; set; }
        public XObject KWh_Delivered_B { get; set; }
        public XObject KWh_Delivered_C { get; set; }
        public XObject KVARh_Positive_A { get; set; }
        public XObject KVARh_Positive_B { get; set; }
        public XObject KVARh_Positive_C { get; set; }
        public XObject KVARh_Negative_A { get; set; }
        public XObject KVARh_Negative_B { get; set; }
        public XObject KVARh_Negative_C { get; set; }
        public XObject KVAh_A { get; set; }
        public XObject KVAh_B { get; set; }
        public XObject KVAh_C { get; set; }
        /// <summary>
        /// Each _Prediction property is formatted by the same converter as the other members of its
        /// demand group: powConv for kW, kVAR and kVA, and voltConv for current.
        /// </summary>
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }
        public XObject Demand_KW_Total_Prediction { get; set; }
        public XObject Demand_KVAR_A { get; set; }
        public XObject Demand_KVAR_B { get; set; }
        public XObject Demand_KVAR_C { get; set; }
        public XObject Demand_KVAR_Total { get; set; }
        public XObject Demand_KVAR_Total_Prediction { get; set; }
        public XObject Demand_KVA_A { get; set; }
        public XObject Demand_KVA_B { get; set; }
        public XObject Demand_KVA_C { get; set; }
        public XObject Demand_KVA_Total { get; set; }
        public XObject Demand_KVA_Total_Prediction { get; set; }
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }
        public XObject Demand_Current_Average_Prediction { get; set; }
        public XObject Fundamental_Voltage_A { get; set; }
        public XObject Fundamental_Voltage_B { get; set; }
        public XObject Fundamental_Voltage_C { get; set; }
        public XObject Fundamental_Voltage_Average { get; set; }
        public XObject Fundamental_Current_A { get; set; }
        public XObject Fundamental_Current_B { get; set; }
        public XObject Fundamental_Current_C { get; set; }
        public XObject Fundamental_Current_Average { get; set; }
        /// <summary>
        /// THD, TDD and all unbalance readings use Digit1Conv rather than a standard-prefix
        /// converter.
        /// </summary>
        public XObject Voltage_THD_A { get; set; }
        public XObject Voltage_THD_B { get; set; }
        public XObject Voltage_THD_C { get; set; }
        public XObject Current_THD_A { get; set; }
        public XObject Current_THD_B { get; set; }
        public XObject Current_THD_C { get; set; }
        public XObject Current_TDD_A { get; set; }
        public XObject Current_TDD_B { get; set; }
        public XObject Current_TDD_C { get; set; }
        /// <summary>
        /// Each phasor is split into separate X and Y properties. Every component, for voltage and
        /// current alike, is formatted on its own with voltConv.
        /// </summary>
        public XObject Voltage_Phasor_A_X { get; set; }
        public XObject Voltage_Phasor_A_Y { get; set; }
        public XObject Voltage_Phasor_B_X { get; set; }
        public XObject Voltage_Phasor_B_Y { get; set; }
        public XObject Voltage_Phasor_C_X { get; set; }
        public XObject Voltage_Phasor_C_Y { get; set; }
        public XObject Current_Phasor_A_X { get; set; }
        public XObject Current_Phasor_A_Y { get; set; }
        public XObject Current_Phasor_B_X { get; set; }
        public XObject Current_Phasor_B_Y { get; set; }
        public XObject Current_Phasor_C_X { get; set; }
        public XObject Current_Phasor_C_Y { get; set; }
        public XObject Residual_Voltage { get; set; }
        public XObject Residual_Current { get; set; }
        public XObject Voltage_LN_Unbalance { get; set; }
        public XObject Voltage_LL_Unbalance { get; set; }
        public XObject Voltage_U0_Unbalance { get; set; }
        public XObject Voltage_U2_Unbalance { get; set; }
        public XObject Current_Unbalance { get; set; }
        public XObject Current_U0_Unbalance { get; set; }
        public XObject Current_U2_Unbalance { get; set; }
        public XObject Crest_Factor_A { get; set; }
        public XObject Crest_Factor_B { get; set; }
        public XObject Crest_Factor_C { get; set; }
        public XObject K_Factor_A { get; set; }
        public XObject K_Factor_B { get; set; }
        public XObject K_Factor_C { get; set; }
        public XObject Frequency { get; set; }
        public XObject Temperature { get; set; }
        /// <summary>
        /// VAngleA to VAngleC are assigned voltConv, while IAngleA to IAngleC are assigned
        /// Digit1Conv, so the two sets of angles are not formatted the same way.
        /// </summary>
        public XObject VAngleA { get; set; }
        public XObject VAngleB { get; set; }
        public XObject VAngleC { get; set; }
        public XObject IAngleA { get; set; }
        public XObject IAngleB { get; set; }
        public XObject IAngleC { get; set; }
        /// <summary>
        /// Fetches each converter once into a local, then assigns that local to every property of a
        /// kind. Changing what a local holds therefore changes the formatting of every property it
        /// is assigned to. The order of the assignments does not matter, because each one touches
        /// only its own property.
        /// </summary>
        public MeasBaseWatch(){
            // voltConv and powConv are the two standard-prefix providers and keep the
            // voltage/current readings apart from the power readings. Digit1Conv and Digit3Conv
            // are plain single-value providers used for ratios, factors and other small
            // quantities.
            ProviderSingleStdPrefix voltConv = _ConstantsMeas.ConvStdUnitCommon;
            ProviderSingle Digit1Conv = _ConstantsMeas.ConvDigit1;
            ProviderSingle Digit3Conv = _ConstantsMeas.ConvDigit3;
            ProviderSingleStdPrefix powConv = _ConstantsMeas.ConvStdUnitPower;
            ProviderIntComma engConv = _ConstantsMeas.ConvEnergy3;
            // ProviderEnum takes a delegate that maps an enum value to text, and each lambda only
            // forwards to ToDisplayString. The text shown for a new enum member therefore comes
            // from that extension, not from this class. Both enum types are written with full
            // names because their namespace, LanvoNix.Modbus.A3300E, is not imported above.
            ProviderEnum<LanvoNix.Modbus.A3300E.PhaseAngle> phaseAngleConv = new ProviderEnum<LanvoNix.Modbus.A3300E.PhaseAngle>(s => LanvoNix.Modbus.A3300E.EnumsA3300EExtension.ToDisplayString(s));
            ProviderEnum<LanvoNix.Modbus.A3300E.PhaseSequenceMode> PhaseSeqConv = new ProviderEnum<LanvoNix.Modbus.A3300E.PhaseSequenceMode>(s => LanvoNix.Modbus.A3300E.EnumsA3300EExtension.ToDisplayString(s));

            //Tip=>val volt
            this.Voltage_LN_A.Converter = voltConv;
            this.Voltage_LN_B.Converter = voltConv;
            this.Voltage_LN_C.Converter = voltConv;
            this.Voltage_LN_Average.Converter = voltConv;
            this.Fundamental_Voltage_A.Converter = voltConv;
            this.Fundamental_Voltage_B.Converter = voltConv;
            this.Fundamental_Voltage_C.Converter = voltConv;
            this.Fundamental_Voltage_Average.Converter = voltConv;
            // The THD readings sit among the voltage values but take Digit1Conv, not voltConv.
            this.Voltage_THD_A.Converter = Digit1Conv;
            this.Voltage_THD_B.Converter = Digit1Conv;
            this.Voltage_THD_C.Converter = Digit1Conv;
            // The voltage angles take voltConv, the same converter as the voltage magnitudes
            // around them.
            this.VAngleA.Converter = voltConv;
            this.VAngleB.Converter = voltConv;
            this.VAngleC.Converter = voltConv;
            this.Voltage_Phasor_A_X.Converter = voltConv;
            this.Voltage_Phasor_B_X.Converter = voltConv;
            this.Voltage_Phasor_C_X.Converter = voltConv;
            this.Voltage_Phasor_A_Y.Converter = voltConv;
            this.Voltage_Phasor_B_Y.Converter = voltConv;
            this.Voltage_Phasor_C_Y.Converter = voltConv;
            this.Voltage_LN_Unbalance.Converter = Digit1Conv;
            this.Voltage_U0_Unbalance.Converter = Digit1Conv;
            this.Voltage_U2_Unbalance.Converter = Digit1Conv;
            // Residual_Voltage uses Digit1Conv, like the unbalance readings just before it, not
            // voltConv.
            this.Residual_Voltage.Converter = Digit1Conv;

            //Tip=>val volt
            this.Voltage_LL_AB.Converter = voltConv;
            this.Voltage_LL_BC.Converter = voltConv;
            this.Voltage_LL_CA.Converter = voltConv;
            this.Voltage_LL_Average.Converter = voltConv;
            // The line-to-line unbalance matches its line-to-neutral counterpart in using
            // Digit1Conv.
            this.Voltage_LL_Unbalance.Converter = Digit1Conv;

            //Tip=>val current
            this.Current_A.Converter = voltConv;
            this.Current_B.Converter = voltConv;
            this.Current_C.Converter = voltConv;
            this.Current_Average.Converter = voltConv;
            this.Fundamental_Current_A.Converter = voltConv;
            this.Fundamental_Current_B.Converter = voltConv;
            this.Fundamental_Current_C.Converter = voltConv;
            this.Fundamental_Current_Average.Converter = voltConv;
            this.Current_THD_A.Converter = Digit1Conv;
            this.Current_THD_B.Converter = Digit1Conv;
            this.Current_THD_C.Converter = Digit1Conv;
            this.Current_TDD_A.Converter = Digit1Conv;
            this.Current_TDD_B.Converter = Digit1Conv;
            this.Current_TDD_C.Converter = Digit1Conv;
            // Crest factor and K factor use Digit3Conv, as Frequency does further down. The THD
            // and TDD readings just before them use Digit1Conv instead.
            this.Crest_Factor_A.Converter = Digit3Conv;
            this.Crest_Factor_B.Converter = Digit3Conv;
            this.Crest_Factor_C.Converter = Digit3Conv;
            this.K_Factor_A.Converter = Digit3Conv;
            this.K_Factor_B.Converter = Digit3Conv;
            this.K_Factor_C.Converter = Digit3Conv;
            // The current angles use Digit1Conv. This differs from VAngleA to VAngleC, which were
            // given voltConv above.
            this.IAngleA.Converter = Digit1Conv;
            this.IAngleB.Converter = Digit1Conv;
            this.IAngleC.Converter = Digit1Conv;
            this.Current_Phasor_A_X.Converter = voltConv;
            this.Current_Phasor_B_X.Converter = voltConv;
            this.Current_Phasor_C_X.Converter = voltConv;
            this.Current_Phasor_A_Y.Converter = voltConv;
            this.Current_Phasor_B_Y.Converter = voltConv;
            this.Current_Phasor_C_Y.Converter = voltConv;
            this.Current_Unbalance.Converter = Digit1Conv;
            this.Current_U0_Unbalance.Converter = Digit1Conv;
            this.Current_U2_Unbalance.Converter = Digit1Conv;
            // Residual_Current matches Residual_Voltage in using Digit1Conv.
            this.Residual_Current.Converter = Digit1Conv;
            // Demand current readings, including the prediction, share voltConv with the
            // instantaneous currents, not powConv with the other demand groups.
            this.Demand_Current_A.Converter = voltConv;
            this.Demand_Current_B.Converter = voltConv;
            this.Demand_Current_C.Converter = voltConv;
            this.Demand_Current_Average.Converter = voltConv;
            this.Demand_Current_Average_Prediction.Converter = voltConv;

            //Tip=>val power
            this.Demand_KW_A.Converter = powConv;
            this.Demand_KW_B.Converter = powConv;
            this.Demand_KW_C.Converter = powConv;
            this.Demand_KW_Total.Converter = powConv;
            this.Demand_KW_Total_Prediction.Converter = powConv;
            this.Demand_KVAR_A.Converter = powConv;
            this.Demand_KVAR_B.Converter = powConv;
            this.Demand_KVAR_C.Converter = powConv;
            this.Demand_KVAR_Total.Converter = powConv;
            this.Demand_KVAR_Total_Prediction.Converter = powConv;
            this.Demand_KVA_A.Converter = powConv;
            this.Demand_KVA_B.Converter = powConv;
            this.Demand_KVA_C.Converter = powConv;
            this.Demand_KVA_Total.Converter = powConv;
            this.Demand_KVA_Total_Prediction.Converter = powConv;
            this.KW_A.Converter = powConv;
            this.KW_B.Converter = powConv;
            this.KW_C.Converter = powConv;
            this.KW_Total.Converter = powConv;
            this.KVAR_A.Converter = powConv;
            this.KVAR_B.Converter = powConv;
            this.KVAR_C.Converter = powConv;
            this.KVAR_Total.Converter = powConv;
            this.KVA_A.Converter = powConv;
            this.KVA_B.Converter = powConv;
            this.KVA_C.Converter = powConv;
            this.KVA_Total.Converter = powConv;
            // The Phase_Angle properties sit among the power readings but use the PhaseAngle enum
            // converter, so their values are shown as PhaseAngle members, not as numeric angles.
            this.Phase_Angle_A.Converter = phaseAngleConv;
            this.Phase_Angle_B.Converter = phaseAngleConv;
            this.Phase_Angle_C.Converter = phaseAngleConv;
            this.Phase_Angle_Total.Converter = phaseAngleConv;
            // Every energy counter from here to the end of this group, both totals and per-phase
            // values, is assigned engConv.
            this.KWh_Received.Converter = engConv;
            this.KWh_Delivered.Converter = engConv;
            this.KWh_Sum.Converter = engConv;
            this.KWh_Net.Converter = engConv;
            this.KVARh_Received.Converter = engConv;
            this.KVARh_Delivered.Converter = engConv;
            this.KVARh_Sum.Converter = engConv;
            this.KVARh_Net.Converter = engConv;
            // The per-phase apparent-energy counters are set here, ahead of the received and
            // delivered per-phase counters, even though they are declared after them; the order of
            // assignment has no effect.
            this.KVAh_A.Converter = engConv;
            this.KVAh_B.Converter = engConv;
            this.KVAh_C.Converter = engConv;
            this.KVAh_Total.Converter = engConv;
            this.KWh_Received_A.Converter = engConv;
            this.KWh_Received_B.Converter = engConv;
            this.KWh_Received_C.Converter = engConv;
            this.KWh_Delivered_A.Converter = engConv;
            this.KWh_Delivered_B.Converter = engConv;
            this.KWh_Delivered_C.Converter = engConv;
            this.KVARh_Positive_A.Converter = engConv;
            this.KVARh_Positive_B.Converter = engConv;
            this.KVARh_Positive_C.Converter = engConv;
            this.KVARh_Negative_A.Converter = engConv;
            this.KVARh_Negative_B.Converter = engConv;
            this.KVARh_Negative_C.Converter = engConv;

            //Tip=>val _
            this.Frequency.Converter = Digit3Conv;
            this.Temperature.Converter = Digit1Conv;

            //Tip=>Enum
            this.Phase_Sequence_Status.Converter = PhaseSeqConv;



        }
    }
}
