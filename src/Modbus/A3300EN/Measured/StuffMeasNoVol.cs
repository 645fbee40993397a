namespace LanvoNix.Modbus.A3300EN.Measured
{
    using System;
    using System.Windows.Forms;
    using A3300E;
    using A3300EN;

    /// <summary>
    /// Holds one snapshot of the meter's peak block. MakeStuff fills every property except
    /// Aggregation from a single register read. Maxima and minima are separate properties. The
    /// minimum set is smaller than the maximum set: THD, unbalance, temperature, demand and
    /// harmonic factors have only a maximum here.
    /// </summary>
    public class StuffMeasNoVol
    {
        /// <summary>
        /// MakeStuff never assigns this, so a record from MakeStuff keeps the type's default value
        /// here.
        /// </summary>
        public LanvoNix.Modbus.A3300E.AggregationSource Aggregation { get; set; }
        /// <summary>
        /// Voltage maxima come from buffer indices 0 to 34. Each float takes two registers, so a
        /// property's index is twice its position in this run. For example, Voltage_LL_AB_Max is
        /// the fifth float, so it reads from index 8.
        /// </summary>
        public float Voltage_LN_A_Max { get; set; }
        public float Voltage_LN_B_Max { get; set; }
        public float Voltage_LN_C_Max { get; set; }
        public float Voltage_LN_Average_Max { get; set; }
        public float Voltage_LL_AB_Max { get; set; }
        public float Voltage_LL_BC_Max { get; set; }
        public float Voltage_LL_CA_Max { get; set; }
        public float Voltage_LL_Average_Max { get; set; }
        public float Voltage_THD_A_Max { get; set; }
        public float Voltage_THD_B_Max { get; set; }
        public float Voltage_THD_C_Max { get; set; }
        public float Voltage_LN_Unbalance_Max { get; set; }
        public float Voltage_LL_Unbalance_Max { get; set; }
        public float Voltage_U0_Unbalance_Max { get; set; }
        public float Voltage_U2_Unbalance_Max { get; set; }
        /// <summary>
        /// Temperature sits between the voltage unbalance values and residual voltage in the
        /// register map. It is read from index 30, not grouped with other quantities.
        /// </summary>
        public float Temperature_Max { get; set; }
        public float ResidualVoltage_Max { get; set; }
        public float Frequency_Max { get; set; }
        /// <summary>
        /// Voltage minima start at index 36, right after Frequency_Max at 34. There are only ten of
        /// them (36 to 54), so the current maxima begin at 56, not at a mirror of the voltage
        /// layout.
        /// </summary>
        public float Voltage_LN_A_Min { get; set; }
        public float Voltage_LN_B_Min { get; set; }
        public float Voltage_LN_C_Min { get; set; }
        public float Voltage_LN_Average_Min { get; set; }
        public float Voltage_LL_AB_Min { get; set; }
        public float Voltage_LL_BC_Min { get; set; }
        public float Voltage_LL_CA_Min { get; set; }
        public float Voltage_LL_Average_Min { get; set; }
        public float ResidualVoltage_Min { get; set; }
        public float Frequency_Min { get; set; }
        /// <summary>
        /// Current and power maxima run from index 56 to 96. The minima block from 164 to 204
        /// repeats this same order 108 registers later. For example, Current_A_Max is at 56 and
        /// Current_A_Min is at 164.
        /// </summary>
        public float Current_A_Max { get; set; }
        public float Current_B_Max { get; set; }
        public float Current_C_Max { get; set; }
        public float Current_Average_Max { get; set; }
        public float ResidualCurrent_Max { get; set; }
        public float KW_A_Max { get; set; }
        public float KW_B_Max { get; set; }
        public float KW_C_Max { get; set; }
        public float KW_Total_Max { get; set; }
        public float KVAR_A_Max { get; set; }
        public float KVAR_B_Max { get; set; }
        public float KVAR_C_Max { get; set; }
        public float KVAR_Total_Max { get; set; }
        public float KVA_A_Max { get; set; }
        public float KVA_B_Max { get; set; }
        public float KVA_C_Max { get; set; }
        public float KVA_Total_Max { get; set; }
        /// <summary>
        /// Power factor is unitless. It is read the same way as the other floats, as two registers
        /// at 90, 92, 94 and 96.
        /// </summary>
        public float Power_Factor_A_Max { get; set; }
        public float Power_Factor_B_Max { get; set; }
        public float Power_Factor_C_Max { get; set; }
        public float Power_Factor_Total_Max { get; set; }
        /// <summary>
        /// The phase angles take one register each, not two. They are cast straight from buffer
        /// indices 98 to 101. Because of this, Demand_KW_A_Max starts at 102 instead of 106.
        /// </summary>
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_A_Max { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_B_Max { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_C_Max { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_Total_Max { get; set; }
        /// <summary>
        /// Demand maxima run from index 102 to 132, in the order kW, kvar, kVA, then current. Each
        /// group lists A, B, C and then total or average.
        /// </summary>
        public float Demand_KW_A_Max { get; set; }
        public float Demand_KW_B_Max { get; set; }
        public float Demand_KW_C_Max { get; set; }
        public float Demand_KW_Total_Max { get; set; }
        public float Demand_KVAR_A_Max { get; set; }
        public float Demand_KVAR_B_Max { get; set; }
        public float Demand_KVAR_C_Max { get; set; }
        public float Demand_KVAR_Total_Max { get; set; }
        public float Demand_KVA_A_Max { get; set; }
        public float Demand_KVA_B_Max { get; set; }
        public float Demand_KVA_C_Max { get; set; }
        public float Demand_KVA_Total_Max { get; set; }
        public float Demand_Current_A_Max { get; set; }
        public float Demand_Current_B_Max { get; set; }
        public float Demand_Current_C_Max { get; set; }
        public float Demand_Current_Average_Max { get; set; }
        /// <summary>
        /// Harmonic and unbalance maxima run from index 134 to 162. Crest factor and K-factor are
        /// read the same way as the percentages around them.
        /// </summary>
        public float Current_THD_A_Max { get; set; }
        public float Current_THD_B_Max { get; set; }
        public float Current_THD_C_Max { get; set; }
        public float Current_TDD_A_Max { get; set; }
        public float Current_TDD_B_Max { get; set; }
        public float Current_TDD_C_Max { get; set; }
        public float Current_Unbalance_Max { get; set; }
        public float Current_U0_Unbalance_Max { get; set; }
        public float Current_U2_Unbalance_Max { get; set; }
        public float Crest_Factor_A_Max { get; set; }
        public float Crest_Factor_B_Max { get; set; }
        public float Crest_Factor_C_Max { get; set; }
        public float K_Factor_A_Max { get; set; }
        public float K_Factor_B_Max { get; set; }
        public float K_Factor_C_Max { get; set; }
        /// <summary>
        /// The current and power minima run from index 164 to 204. Their order matches the maxima
        /// at 56 to 96 exactly, so adding a field to one run means shifting the other by the same
        /// amount.
        /// </summary>
        public float Current_A_Min { get; set; }
        public float Current_B_Min { get; set; }
        public float Current_C_Min { get; set; }
        public float Current_Average_Min { get; set; }
        public float ResidualCurrent_Min { get; set; }
        public float KW_A_Min { get; set; }
        public float KW_B_Min { get; set; }
        public float KW_C_Min { get; set; }
        public float KW_Total_Min { get; set; }
        public float KVAR_A_Min { get; set; }
        public float KVAR_B_Min { get; set; }
        public float KVAR_C_Min { get; set; }
        public float KVAR_Total_Min { get; set; }
        public float KVA_A_Min { get; set; }
        public float KVA_B_Min { get; set; }
        public float KVA_C_Min { get; set; }
        public float KVA_Total_Min { get; set; }
        public float Power_Factor_A_Min { get; set; }
        public float Power_Factor_B_Min { get; set; }
        public float Power_Factor_C_Min { get; set; }
        public float Power_Factor_Total_Min { get; set; }
        /// <summary>
        /// These four phase angle minima are single registers at indices 206 to 209. That makes 209
        /// the last index in the block, which the 210-register read must cover.
        /// </summary>
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_A_Min { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_B_Min { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_C_Min { get; set; }
        public LanvoNix.Modbus.A3300E.PhaseAngle Phase_Angle_Total_Min { get; set; }

        /// <summary>
        /// Reads one fixed register block and builds a StuffMeasNoVol from it. The setter side of
        /// the interface pair does nothing here: GetRegistersWrite and FillData have empty bodies.
        /// </summary>
        public sealed class BizMeasNoVol : IBizGetter<StuffMeasNoVol>, IBizSetter<LanvoNix.Modbus.A3300E.AggregationSource>
        {
            /// <summary>
            /// The one read buffer for the whole peak block. MakeStuff indexes it by register
            /// offset from the block start, so index n is register 15000 + n.
            /// </summary>
            ModbusRegisterRead
                _rMeasPeak;

            /// <summary>
            /// The block is created once per instance. Later reads reuse the same object, so each
            /// MakeStuff sees whatever the latest ReadData left in the buffer.
            /// </summary>
            public BizMeasNoVol()
            {
                // Starts at register 15000 and covers 210 registers, so it spans offsets 0 to 209.
                // The highest index MakeStuff reads is 209 (Phase_Angle_Total_Min at 206 + 3).
                // Shrinking the count below 210 would cut off the trailing fields. Moving the
                // start address would shift every index in MakeStuff.
                _rMeasPeak = new ModbusRegisterRead(15000u, 210u);
            }
            /// <summary>
            /// Must run before MakeStuff. Otherwise MakeStuff converts whatever the buffer held
            /// from an earlier read.
            /// </summary>
            public void GetBlocksRead(IModbus client)
            {
                // One request fetches the whole 210-register block, so all values in a record come
                // from the same read.
                _rMeasPeak.ReadData(client);
            }

            /// <summary>
            /// Nothing is written. All the peak registers are only read here, including the ones
            /// the register map marks RW.
            /// </summary>
            public void GetRegistersWrite(IModbus client)
            {
            }

            /// <summary>
            /// Converts the buffer from the last read into a new record. Each call makes a fresh
            /// object, so earlier records are not changed by later reads. Float fields use
            /// IDeviceEx.ToFloat at an even index covering two registers. Phase angles are
            /// single-register casts to PhaseAngle.
            /// </summary>
            public StuffMeasNoVol MakeStuff()
            {
                // Every field below is set from the buffer except Aggregation.
                StuffMeasNoVol r = new StuffMeasNoVol();

                // 15000   1   2   Peak - Voltage - Max. L-N Volts A       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 0);
                // 15002   1   2   Peak - Voltage - Max. L-N Volts B       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 2);
                // 15004   1   2   Peak - Voltage - Max. L-N Volts C       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 4);
                // 15006   1   2   Peak - Voltage - Max. L-N Avg Volts     Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_Average_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 6);
                // 15008   1   2   Peak - Voltage - Max. L-L Volts AB      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_AB_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 8);
                // 15010   1   2   Peak - Voltage - Max. L-L Volts BC      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_BC_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 10);
                // 15012   1   2   Peak - Voltage - Max. L-L Volts CA      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_CA_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 12);
                // 15014   1   2   Peak - Voltage - Max. L-L Avg. Volts    Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_Average_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 14);
                // 15016   1   2   Peak - Voltage - Max. Voltage THD A     Percent       N/A       Integer (A.10)          RO
                r.Voltage_THD_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 16);
                // 15018   1   2   Peak - Voltage - Max. Voltage THD B     Percent       N/A       Integer (A.10)          RO
                r.Voltage_THD_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 18);
                // 15020   1   2   Peak - Voltage - Max. Voltage THD C     Percent       N/A       Integer (A.10)          RO
                r.Voltage_THD_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 20);
                // 15022   1   2   Peak - Voltage - Max. Voltage L-N Unb   Percent       N/A       Integer (A.10)          RO
                r.Voltage_LN_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 22);
                // 15024   1   2   Peak - Voltage - Max. Voltage L-L Unb   Percent       N/A       Integer (A.10)          RO
                r.Voltage_LL_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 24);
                // 15026   1   2   Peak - Voltage - Max. Voltage U0 Unb    Percent       N/A       Integer (A.10)          RO
                r.Voltage_U0_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 26);
                // 15028   1   2   Peak - Voltage - Max. Voltage U2 Unb    Percent       N/A       Integer (A.10)          RO
                r.Voltage_U2_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 28);
                // 15030   1   2   Peak - Temperature - Max. Temperature   deg.C/deg.F  N/A       Integer (A.10)          RO
                r.Temperature_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 30);
                // 15032   1   2   Peak - Voltage - Max. Residual Voltage  Volts         N/A       Integer (A.10)          RO
                r.ResidualVoltage_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 32);
                // 15034   1   2   Peak - Frequency - Max. Frequency       Hz            N/A       Integer (A.10)          RO
                r.Frequency_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 34);
                // 15036   1   2   Peak - Voltage - Min. L-N Volts A       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 36);
                // 15038   1   2   Peak - Voltage - Min. L-N Volts B       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 38);
                // 15040   1   2   Peak - Voltage - Min. L-N Volts C       Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 40);
                // 15042   1   2   Peak - Voltage - Min. L-N Avg Volts     Volts         N/A       Integer (A.10)          RO
                r.Voltage_LN_Average_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 42);
                // 15044   1   2   Peak - Voltage - Min. L-L Volts AB      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_AB_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 44);
                // 15046   1   2   Peak - Voltage - Min. L-L Volts BC      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_BC_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 46);
                // 15048   1   2   Peak - Voltage - Min. L-L Volts CA      Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_CA_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 48);
                // 15050   1   2   Peak - Voltage - Min. L-L Avg. Volts    Volts         N/A       Integer (A.10)          RO
                r.Voltage_LL_Average_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 50);
                // 15052   1   2   Peak - Voltage - Min. Residual Voltage  Volts         N/A       Integer (A.10)          RO
                r.ResidualVoltage_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 52);
                // 15054   1   2   Peak - Frequency - Min. Frequency       Hz            N/A       Integer (A.10)          RO
                r.Frequency_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 54);
                // 15056   1   2   Peak - Current - Max. RMS Current A      Amps          N/A       Integer (A.10)          RO
                r.Current_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 56);
                // 15058   1   2   Peak - Current - Max. RMS Current B      Amps          N/A       Integer (A.10)          RO
                r.Current_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 58);
                // 15060   1   2   Peak - Current - Max. RMS Current C      Amps          N/A       Integer (A.10)          RO
                r.Current_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 60);
                // 15062   1   2   Peak - Current - Max. Avg. RMS Current   Amps          N/A       Integer (A.10)          RO
                r.Current_Average_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 62);
                // 15064   1   2   Peak - Current - Max. Residual Current   Amps          N/A       Integer (A.10)          RO
                r.ResidualCurrent_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 64);
                // 15066   1   2   Peak - Power - Max. Real Power A         kW            N/A       Integer (A.10)          RO
                r.KW_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 66);
                // 15068   1   2   Peak - Power - Max. Real Power B         kW            N/A       Integer (A.10)          RO
                r.KW_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 68);
                // 15070   1   2   Peak - Power - Max. Real Power C         kW            N/A       Integer (A.10)          RO
                r.KW_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 70);
                // 15072   1   2   Peak - Power - Max. Real Power Total     kW            N/A       Integer (A.10)          RO
                r.KW_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 72);
                // 15074   1   2   Peak - Power - Max. Reactive Power A     kvar          N/A       Integer (A.10)          RO
                r.KVAR_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 74);
                // 15076   1   2   Peak - Power - Max. Reactive Power B     kvar          N/A       Integer (A.10)          RO
                r.KVAR_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 76);
                // 15078   1   2   Peak - Power - Max. Reactive Power C     kvar          N/A       Integer (A.10)          RO
                r.KVAR_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 78);
                // 15080   1   2   Peak - Power - Max. Reactive Power Total kvar          N/A       Integer (A.10)          RO
                r.KVAR_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 80);
                // 15082   1   2   Peak - Power - Max. Apparent Power A    kVA           N/A       Integer (A.10)          RO
                r.KVA_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 82);
                // 15084   1   2   Peak - Power - Max. Apparent Power B    kVA           N/A       Integer (A.10)          RO
                r.KVA_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 84);
                // 15086   1   2   Peak - Power - Max. Apparent Power C    kVA           N/A       Integer (A.10)          RO
                r.KVA_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 86);
                // 15088   1   2   Peak - Power - Max. Apparent Power Total kVA           N/A       Integer (A.10)          RO
                r.KVA_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 88);
                // 15090   1   2   Peak - Power - Max. Power Factor A      Unitless      N/A       Integer (A.10)          RO
                r.Power_Factor_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 90);
                // 15092   1   2   Peak - Power - Max. Power Factor B      Unitless      N/A       Integer (A.10)          RO
                r.Power_Factor_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 92);
                // 15094   1   2   Peak - Power - Max. Power Factor C      Unitless      N/A       Integer (A.10)          RO
                r.Power_Factor_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 94);
                // 15096   1   2   Peak - Power - Max. Power Factor Total  Unitless      N/A       Integer (A.10)          RO
                r.Power_Factor_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 96);
                // 15098   1   1   Peak - Power - Phase Angle A(High Res)  Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_A_Max = (PhaseAngle)_rMeasPeak.Buffer[98 + 0];
                // 15099   1   1   Peak - Power - Phase Angle B(High Res)  Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_B_Max = (PhaseAngle)_rMeasPeak.Buffer[98 + 1];
                // 15100   1   1   Peak - Power - Phase Angle C(High Res)  Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_C_Max = (PhaseAngle)_rMeasPeak.Buffer[98 + 2];
                // 15101   1   1   Peak - Power - Phase Angle T(High Res)  Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_Total_Max = (PhaseAngle)_rMeasPeak.Buffer[98 + 3];
                // 15102   1   2   Peak - Power - Max. Demand KW A         kW            N/A       Integer (A.10)          RO
                r.Demand_KW_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 102);
                // 15104   1   2   Peak - Power - Max. Demand KW B         kW            N/A       Integer (A.10)          RO
                r.Demand_KW_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 104);
                // 15106   1   2   Peak - Power - Max. Demand KW C         kW            N/A       Integer (A.10)          RO
                r.Demand_KW_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 106);
                // 15108   1   2   Peak - Power - Max. Demand KW Total     kW            N/A       Integer (A.10)          RO
                r.Demand_KW_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 108);
                // 15110   1   2   Peak - Power - Max. Demand KVAR A       kvar          N/A       Integer (A.10)          RO
                r.Demand_KVAR_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 110);
                // 15112   1   2   Peak - Power - Max. Demand KVAR B       kvar          N/A       Integer (A.10)          RO
                r.Demand_KVAR_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 112);
                // 15114   1   2   Peak - Power - Max. Demand KVAR C       kvar          N/A       Integer (A.10)          RO
                r.Demand_KVAR_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 114);
                // 15116   1   2   Peak - Power - Max. Demand KVAR Total   kvar          N/A       Integer (A.10)          RO
                r.Demand_KVAR_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 116);
                // 15118   1   2   Peak - Power - Max. Demand KVA A        kVA           N/A       Integer (A.10)          RO
                r.Demand_KVA_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 118);
                // 15120   1   2   Peak - Power - Max. Demand KVA B        kVA           N/A       Integer (A.10)          RO
                r.Demand_KVA_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 120);
                // 15122   1   2   Peak - Power - Max. Demand KVA C        kVA           N/A       Integer (A.10)          RO
                r.Demand_KVA_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 122);
                // 15124   1   2   Peak - Power - Max. Demand KVA Total    kVA           N/A       Integer (A.10)          RO
                r.Demand_KVA_Total_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 124);
                // 15126   1   2   Peak - Current - Max. Demand I A        Amps          N/A       Integer (A.10)          RO
                r.Demand_Current_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 126);
                // 15128   1   2   Peak - Current - Max. Demand I B        Amps          N/A       Integer (A.10)          RO
                r.Demand_Current_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 128);
                // 15130   1   2   Peak - Current - Max. Demand I C        Amps          N/A       Integer (A.10)          RO
                r.Demand_Current_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 130);
                // 15132   1   2   Peak - Current - Max. Demand I Avg      Amps          N/A       Integer (A.10)          RO
                r.Demand_Current_Average_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 132);
                // 15134   1   2   Peak - Prog - Max. THD - Current A      Percent       N/A       Integer (A.10)          RO
                r.Current_THD_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 134);
                // 15136   1   2   Peak - Prog - Max. THD - Current B      Percent       N/A       Integer (A.10)          RO
                r.Current_THD_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 136);
                // 15138   1   2   Peak - Prog - Max. THD - Current C      Percent       N/A       Integer (A.10)          RO
                r.Current_THD_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 138);
                // 15140   1   2   Peak - Prog - Max. TDD - Current A      Percent       N/A       Integer (A.10)          RO
                r.Current_TDD_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 140);
                // 15142   1   2   Peak - Prog - Max. TDD - Current B      Percent       N/A       Integer (A.10)          RO
                r.Current_TDD_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 142);
                // 15144   1   2   Peak - Prog - Max. TDD - Current C      Percent       N/A       Integer (A.10)          RO
                r.Current_TDD_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 144);
                // 15146   1   2   Peak - Prog - Max. Current Unb          Percent       N/A       Integer (A.10)          RO
                r.Current_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 146);
                // 15148   1   2   Peak - Prog - Max. Current U0 Unb       Percent       N/A       Integer (A.10)          RO
                r.Current_U0_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 148);
                // 15150   1   2   Peak - Prog - Max. Current U2 Unb       Percent       N/A       Integer (A.10)          RO
                r.Current_U2_Unbalance_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 150);
                // 15152   1   2   Peak - Prog - Max. Crest Factor I A     Percent       N/A       Integer (A.10)          RO
                r.Crest_Factor_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 152);
                // 15154   1   2   Peak - Prog - Max. Crest Factor I B     Percent       N/A       Integer (A.10)          RO
                r.Crest_Factor_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 154);
                // 15156   1   2   Peak - Prog - Max. Crest Factor I C     Percent       N/A       Integer (A.10)          RO
                r.Crest_Factor_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 156);
                // 15158   1   2   Peak - Prog - Max. K-Factor I A         Percent       N/A       Integer (A.10)          RO
                r.K_Factor_A_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 158);
                // 15160   1   2   Peak - Prog - Max. K-Factor I B         Percent       N/A       Integer (A.10)          RO
                r.K_Factor_B_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 160);
                // 15162   1   2   Peak - Prog - Max. K-Factor I C         Percent       N/A       Integer (A.10)          RO
                r.K_Factor_C_Max = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 162);
                // 15164   1   2   Peak - Current - Min. RMS Current A      Amps          N/A       Integer (A.10)          RW
                r.Current_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 164);
                // 15166   1   2   Peak - Current - Min. RMS Current B      Amps          N/A       Integer (A.10)          RW
                r.Current_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 166);
                // 15168   1   2   Peak - Current - Min. RMS Current C      Amps          N/A       Integer (A.10)          RW
                r.Current_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 168);
                // 15170   1   2   Peak - Current - Min. Avg. RMS Current   Amps          N/A       Integer (A.10)          RW
                r.Current_Average_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 170);
                // 15172   1   2   Peak - Current - Min. Residual Current   Amps          N/A       Integer (A.10)          RW
                r.ResidualCurrent_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 172);
                // 15174   1   2   Peak - Power - Min. Real Power A         kW            N/A       Integer (A.10)          RW
                r.KW_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 174);
                // 15176   1   2   Peak - Power - Min. Real Power B         kW            N/A       Integer (A.10)          RW
                r.KW_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 176);
                // 15178   1   2   Peak - Power - Min. Real Power C         kW            N/A       Integer (A.10)          RW
                r.KW_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 178);
                // 15180   1   2   Peak - Power - Min. Real Power Total     kW            N/A       Integer (A.10)          RW
                r.KW_Total_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 180);
                // 15182   1   2   Peak - Power - Min. Reactive Power A     kvar          N/A       Integer (A.10)          RW
                r.KVAR_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 182);
                // 15184   1   2   Peak - Power - Min. Reactive Power B     kvar          N/A       Integer (A.10)          RW
                r.KVAR_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 184);
                // 15186   1   2   Peak - Power - Min. Reactive Power C     kvar          N/A       Integer (A.10)          RW
                r.KVAR_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 186);
                // 15188   1   2   Peak - Power - Min Reactive Power Total  kvar          N/A       Integer (A.10)          RW
                r.KVAR_Total_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 188);
                // 15190   1   2   Peak - Power - Min. Apparent Power A     kVA           N/A       Integer (A.10)          RW
                r.KVA_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 190);
                // 15192   1   2   Peak - Power - Min. Apparent Power B     kVA           N/A       Integer (A.10)          RW
                r.KVA_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 192);
                // 15194   1   2   Peak - Power - Min. Apparent Power C     kVA           N/A       Integer (A.10)          RW
                r.KVA_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 194);
                // 15196   1   2   Peak - Power - Min. Apparent Power Total kVA           N/A       Integer (A.10)          RW
                r.KVA_Total_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 196);
                // 15198   1   2   Peak - Power - Min. Power Factor A       Unitless      N/A       Integer (A.10)          RW
                r.Power_Factor_A_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 198);
                // 15200   1   2   Peak - Power - Min. Power Factor B       Unitless      N/A       Integer (A.10)          RW
                r.Power_Factor_B_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 200);
                // 15202   1   2   Peak - Power - Min. Power Factor C       Unitless      N/A       Integer (A.10)          RW
                r.Power_Factor_C_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 202);
                // 15204   1   2   Peak - Power - Min. Power Factor Total   Unitless      N/A       Integer (A.10)          RW
                r.Power_Factor_Total_Min = IDeviceEx.ToFloat(_rMeasPeak.Buffer, 204);
                // 15206   1   1   Peak - Power - Phase Angle A(High Res)   Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_A_Min = (PhaseAngle)_rMeasPeak.Buffer[206 + 0];
                // 15207   1   1   Peak - Power - Phase Angle B(High Res)   Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_B_Min = (PhaseAngle)_rMeasPeak.Buffer[206 + 1];
                // 15208   1   1   Peak - Power - Phase Angle C(High Res)   Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_C_Min = (PhaseAngle)_rMeasPeak.Buffer[206 + 2];
                // 15209   1   1   Peak - Power - Phase Angle T(High Res)   Degrees/Count N/A       N/A                     RO
                r.Phase_Angle_Total_Min = (PhaseAngle)_rMeasPeak.Buffer[206 + 3];
                // At this point every float and phase-angle field has been assigned from indices 0
                // to 209, with no gaps and no overlaps.
                return r;
            }

            /// <summary>
            /// The incoming AggregationSource is ignored. Calling this has no effect on the buffer
            /// or on later MakeStuff results.
            /// </summary>
            public void FillData(LanvoNix.Modbus.A3300E.AggregationSource r)
            {
            }
        }
    }
}
