/*
 * Reads one fixed block of device registers holding peak and minimum measurements and turns it
 * into a plain data object. The nested BizMeasPeak creates a single ModbusRegisterRead. Its
 * GetBlocksRead fills that object's Buffer from the client, and MakeStuff then decodes the Buffer
 * into a new StuffMeasPeak. Most values are floats that take two consecutive buffer entries each.
 * The eight phase-angle values take one entry each and are cast straight to the A3300E.PhaseAngle
 * enum. The offsets written in MakeStuff and the trailing offset comments on the properties
 * describe the same layout, so the two must change together.
 */
using System;

namespace LanvoNix.Modbus.A3300EN.Measured
{
    //It has all the data filled.
    public class StuffMeasPeak
    {
        /// <summary>
        /// Implements the getter interface for StuffMeasPeak and the setter interface for an
        /// AggregationSource. On the getter side, GetBlocksRead must be called before MakeStuff,
        /// because MakeStuff does no I/O of its own and only decodes whatever the shared register
        /// block currently holds.
        /// </summary>
        public sealed class BizMeasPeak : IBizGetter<StuffMeasPeak>
                                        , IBizSetter<A3300E.AggregationSource>
        {
            /// <summary>
            /// The single register block that BizMeasPeak shares between its methods. GetBlocksRead
            /// fills its Buffer and MakeStuff reads it back. The same object is reused on every
            /// call, so MakeStuff always sees whatever the most recent ReadData left behind.
            /// </summary>
            ModbusRegisterRead _rMeasPeak;

            public BizMeasPeak()
            {
                // Built once per BizMeasPeak. The second argument, 210, equals the number of
                // buffer entries MakeStuff uses, which are indices 0 through 209.
                _rMeasPeak = new ModbusRegisterRead(12000, 210);
            }
            /// <summary>
            /// This is the only place the device is contacted. The client goes straight to ReadData
            /// with no null check and no exception handling, so any exception from the read reaches
            /// the caller of this method.
            /// </summary>
            public void GetBlocksRead(IModbus client)
            {
                _rMeasPeak.ReadData(client);
            }
            public void GetRegistersWrite(IModbus client)
            {
                //Measured Data is read-only.
            }
            /// <summary>
            /// Builds a fresh StuffMeasPeak on each call and does not cache it, so two calls
            /// between reads give equal but separate objects. It does no bounds or validity checks
            /// of its own and trusts the Buffer to hold the full block.
            /// </summary>
            public StuffMeasPeak MakeStuff()
            {
                StuffMeasPeak st = new StuffMeasPeak();

                // First block: eighteen maxima covering voltages, THD, unbalance, temperature,
                // residual voltage and frequency, at offsets 0 to 34. The offsets rise by two per
                // value, so each float spans two buffer entries.
                st.Voltage_LN_A_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 0);
                st.Voltage_LN_B_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 2);
                st.Voltage_LN_C_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 4);
                st.Voltage_LN_Average_Max                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 6);
                st.Voltage_LL_AB_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 8);
                st.Voltage_LL_BC_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 10);
                st.Voltage_LL_CA_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 12);
                st.Voltage_LL_Average_Max                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 14);
                st.Voltage_THD_A_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 16);
                st.Voltage_THD_B_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 18);
                st.Voltage_THD_C_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 20);
                st.Voltage_LN_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 22);
                st.Voltage_LL_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 24);
                st.Voltage_U0_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 26);
                st.Voltage_U2_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 28);
                st.Temperature_Max                          =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 30);
                st.ResidualVoltage_Max                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 32);
                st.Frequency_Max                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 34);
                // The minima for the same quantities begin here. Eighteen maxima times two entries
                // each gives 36. Only ten minima follow, at offsets 36 to 54, because THD,
                // unbalance and temperature have no minimum in this block.
                st.Voltage_LN_A_Min                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 36);
                st.Voltage_LN_B_Min                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 38);
                st.Voltage_LN_C_Min                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 40);
                st.Voltage_LN_Average_Min                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 42);
                st.Voltage_LL_AB_Min                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 44);
                st.Voltage_LL_BC_Min                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 46);
                st.Voltage_LL_CA_Min                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 48);
                st.Voltage_LL_Average_Min                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 50);
                st.ResidualVoltage_Min                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 52);
                st.Frequency_Min                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 54);
                // The current and power maxima start at 56, which is 36 plus ten minima times two.
                // This run of 21 floats covers current, residual current, KW, KVAR, KVA and power
                // factor, and fills entries 56 through 97.
                st.Current_A_Max                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 56);
                st.Current_B_Max                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 58);
                st.Current_C_Max                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 60);
                st.Current_Average_Max                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 62);
                st.ResidualCurrent_Max                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 64);
                st.KW_A_Max                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 66);
                st.KW_B_Max                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 68);
                st.KW_C_Max                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 70);
                st.KW_Total_Max                             =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 72);
                st.KVAR_A_Max                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 74);
                st.KVAR_B_Max                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 76);
                st.KVAR_C_Max                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 78);
                st.KVAR_Total_Max                           =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 80);
                st.KVA_A_Max                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 82);
                st.KVA_B_Max                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 84);
                st.KVA_C_Max                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 86);
                st.KVA_Total_Max                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 88);
                st.Power_Factor_A_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 90);
                st.Power_Factor_B_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 92);
                st.Power_Factor_C_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 94);
                st.Power_Factor_Total_Max                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 96);
                // Each phase angle uses exactly one buffer entry, not two, and that entry is cast
                // directly to the enum. A C# enum cast does not check its value, so a number with
                // no named member is kept as it is instead of being rejected.
                st.Phase_Angle_A_Max                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[98];
                st.Phase_Angle_B_Max                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[99];
                st.Phase_Angle_C_Max                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[100];
                st.Phase_Angle_Total_Max                    = (A3300E.PhaseAngle)_rMeasPeak.Buffer[101];
                // Demand values start at 102 and not 106. The four phase angles before them take
                // only one entry each, at 98 to 101, so 98 plus 4 gives 102. Shifting any entry
                // above this point moves every later offset.
                st.Demand_KW_A_Max                          =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 102);
                st.Demand_KW_B_Max                          =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 104);
                st.Demand_KW_C_Max                          =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 106);
                st.Demand_KW_Total_Max                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 108);
                st.Demand_KVAR_A_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 110);
                st.Demand_KVAR_B_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 112);
                st.Demand_KVAR_C_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 114);
                st.Demand_KVAR_Total_Max                    =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 116);
                st.Demand_KVA_A_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 118);
                st.Demand_KVA_B_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 120);
                st.Demand_KVA_C_Max                         =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 122);
                st.Demand_KVA_Total_Max                     =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 124);
                st.Demand_Current_A_Max                     =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 126);
                st.Demand_Current_B_Max                     =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 128);
                st.Demand_Current_C_Max                     =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 130);
                st.Demand_Current_Average_Max               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 132);
                // These are the last maxima: THD, TDD, unbalance, crest factor and K factor, at
                // offsets 134 to 162. None of them has a matching minimum field.
                st.Current_THD_A_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 134);
                st.Current_THD_B_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 136);
                st.Current_THD_C_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 138);
                st.Current_TDD_A_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 140);
                st.Current_TDD_B_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 142);
                st.Current_TDD_C_Max                        =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 144);
                st.Current_Unbalance_Max                    =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 146);
                st.Current_U0_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 148);
                st.Current_U2_Unbalance_Max                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 150);
                st.Crest_Factor_A_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 152);
                st.Crest_Factor_B_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 154);
                st.Crest_Factor_C_Max                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 156);
                st.K_Factor_A_Max                           =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 158);
                st.K_Factor_B_Max                           =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 160);
                st.K_Factor_C_Max                           =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 162);
                // The second minima block copies the layout of the maxima block at 56 to 101,
                // shifted by 108. For example, Current_A_Max sits at 56 and Current_A_Min at 164,
                // and KW_Total_Max sits at 72 and KW_Total_Min at 180.
                st.Current_A_Min                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 164);
                st.Current_B_Min                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 166);
                st.Current_C_Min                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 168);
                st.Current_Average_Min                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 170);
                st.ResidualCurrent_Min                      =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 172);
                st.KW_A_Min                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 174);
                st.KW_B_Min                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 176);
                st.KW_C_Min                                 =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 178);
                st.KW_Total_Min                             =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 180);
                st.KVAR_A_Min                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 182);
                st.KVAR_B_Min                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 184);
                st.KVAR_C_Min                               =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 186);
                st.KVAR_Total_Min                           =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 188);
                st.KVA_A_Min                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 190);
                st.KVA_B_Min                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 192);
                st.KVA_C_Min                                =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 194);
                st.KVA_Total_Min                            =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 196);
                // The power-factor minima end at 204 and use entries 204 to 205. The single-entry
                // phase-angle minima therefore begin at 206, which is 98 plus the same 108 shift.
                st.Power_Factor_A_Min                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 198);
                st.Power_Factor_B_Min                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 200);
                st.Power_Factor_C_Min                       =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 202);
                st.Power_Factor_Total_Min                   =                   IDeviceEx.ToFloat(_rMeasPeak.Buffer, 204);
                // Index 209 is the highest one read and the last of the 210 entries requested in
                // the constructor. A field added after it would need an index beyond that range.
                st.Phase_Angle_A_Min                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[206];
                st.Phase_Angle_B_Min                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[207];
                st.Phase_Angle_C_Min                        = (A3300E.PhaseAngle)_rMeasPeak.Buffer[208];
                st.Phase_Angle_Total_Min                    = (A3300E.PhaseAngle)_rMeasPeak.Buffer[209];
                return st;
            }

            public void FillData(A3300E.AggregationSource r)
            {
            }
        }

        /// <summary>
        /// Aggregation is the only property without a buffer offset. MakeStuff never assigns it, so
        /// on the object it returns, this property holds the enum's default value unless a caller
        /// sets it.
        /// </summary>
        public A3300E.AggregationSource Aggregation { get; set; }
        /// <summary>
        /// The trailing number on each property is its starting index in the register Buffer, as
        /// used in MakeStuff. A Single occupies that index and the next one.
        /// </summary>
        public Single Voltage_LN_A_Max { get; set; } // 0
        public Single Voltage_LN_B_Max { get; set; } // 2
        public Single Voltage_LN_C_Max { get; set; } // 4
        public Single Voltage_LN_Average_Max { get; set; } // 6
        public Single Voltage_LL_AB_Max { get; set; } // 8
        public Single Voltage_LL_BC_Max { get; set; } // 10
        public Single Voltage_LL_CA_Max { get; set; } // 12
        public Single Voltage_LL_Average_Max { get; set; } // 14
        public Single Voltage_THD_A_Max { get; set; } // 16
        public Single Voltage_THD_B_Max { get; set; } // 18
        public Single Voltage_THD_C_Max { get; set; } // 20
        public Single Voltage_LN_Unbalance_Max { get; set; } // 22
        public Single Voltage_LL_Unbalance_Max { get; set; } // 24
        public Single Voltage_U0_Unbalance_Max { get; set; } // 26
        public Single Voltage_U2_Unbalance_Max { get; set; } // 28
        public Single Temperature_Max { get; set; } // 30
        public Single ResidualVoltage_Max { get; set; } // 32
        public Single Frequency_Max { get; set; } // 34
        /// <summary>
        /// The minima block starts at 36, right after the last maximum at 34 plus its second entry.
        /// </summary>
        public Single Voltage_LN_A_Min { get; set; } // 36
        public Single Voltage_LN_B_Min { get; set; } // 38
        public Single Voltage_LN_C_Min { get; set; } // 40
        public Single Voltage_LN_Average_Min { get; set; } // 42
        public Single Voltage_LL_AB_Min { get; set; } // 44
        public Single Voltage_LL_BC_Min { get; set; } // 46
        public Single Voltage_LL_CA_Min { get; set; } // 48
        public Single Voltage_LL_Average_Min { get; set; } // 50
        public Single ResidualVoltage_Min { get; set; } // 52
        public Single Frequency_Min { get; set; } // 54
        /// <summary>
        /// The current and power maxima are at 56 to 96, and their minima match them from 164
        /// onward.
        /// </summary>
        public Single Current_A_Max { get; set; } // 56
        public Single Current_B_Max { get; set; } // 58
        public Single Current_C_Max { get; set; } // 60
        public Single Current_Average_Max { get; set; } // 62
        public Single ResidualCurrent_Max { get; set; } // 64
        public Single KW_A_Max { get; set; } // 66
        public Single KW_B_Max { get; set; } // 68
        public Single KW_C_Max { get; set; } // 70
        public Single KW_Total_Max { get; set; } // 72
        public Single KVAR_A_Max { get; set; } // 74
        public Single KVAR_B_Max { get; set; } // 76
        public Single KVAR_C_Max { get; set; } // 78
        public Single KVAR_Total_Max { get; set; } // 80
        public Single KVA_A_Max { get; set; } // 82
        public Single KVA_B_Max { get; set; } // 84
        public Single KVA_C_Max { get; set; } // 86
        public Single KVA_Total_Max { get; set; } // 88
        public Single Power_Factor_A_Max { get; set; } // 90
        public Single Power_Factor_B_Max { get; set; } // 92
        public Single Power_Factor_C_Max { get; set; } // 94
        public Single Power_Factor_Total_Max { get; set; } // 96
        /// <summary>
        /// These four properties are enums decoded from one entry each. That is why their offsets
        /// rise by one (98, 99, 100, 101) instead of two.
        /// </summary>
        public A3300E.PhaseAngle Phase_Angle_A_Max { get; set; } // 98
        public A3300E.PhaseAngle Phase_Angle_B_Max { get; set; } // 99
        public A3300E.PhaseAngle Phase_Angle_C_Max { get; set; } // 100
        public A3300E.PhaseAngle Phase_Angle_Total_Max { get; set; } // 101
        /// <summary>
        /// Demand maxima run from 102 to 132. They exist only as maxima, so nothing in the minima
        /// range repeats them.
        /// </summary>
        public Single Demand_KW_A_Max { get; set; } // 102
        public Single Demand_KW_B_Max { get; set; } // 104
        public Single Demand_KW_C_Max { get; set; } // 106
        public Single Demand_KW_Total_Max { get; set; } // 108
        public Single Demand_KVAR_A_Max { get; set; } // 110
        public Single Demand_KVAR_B_Max { get; set; } // 112
        public Single Demand_KVAR_C_Max { get; set; } // 114
        public Single Demand_KVAR_Total_Max { get; set; } // 116
        public Single Demand_KVA_A_Max { get; set; } // 118
        public Single Demand_KVA_B_Max { get; set; } // 120
        public Single Demand_KVA_C_Max { get; set; } // 122
        public Single Demand_KVA_Total_Max { get; set; } // 124
        public Single Demand_Current_A_Max { get; set; } // 126
        public Single Demand_Current_B_Max { get; set; } // 128
        public Single Demand_Current_C_Max { get; set; } // 130
        public Single Demand_Current_Average_Max { get; set; } // 132
        /// <summary>
        /// The harmonic and unbalance maxima run from 134 to 150, and the crest and K-factor maxima
        /// from 152 to 162. None of them has a minimum counterpart.
        /// </summary>
        public Single Current_THD_A_Max { get; set; } // 134
        public Single Current_THD_B_Max { get; set; } // 136
        public Single Current_THD_C_Max { get; set; } // 138
        public Single Current_TDD_A_Max { get; set; } // 140
        public Single Current_TDD_B_Max { get; set; } // 142
        public Single Current_TDD_C_Max { get; set; } // 144
        public Single Current_Unbalance_Max { get; set; } // 146
        public Single Current_U0_Unbalance_Max { get; set; } // 148
        public Single Current_U2_Unbalance_Max { get; set; } // 150
        public Single Crest_Factor_A_Max { get; set; } // 152
        public Single Crest_Factor_B_Max { get; set; } // 154
        public Single Crest_Factor_C_Max { get; set; } // 156
        public Single K_Factor_A_Max { get; set; } // 158
        public Single K_Factor_B_Max { get; set; } // 160
        public Single K_Factor_C_Max { get; set; } // 162
        /// <summary>
        /// The second minima block starts at 164, which is the final maximum at 162 plus its two
        /// entries. It mirrors the 56 to 101 layout entry for entry.
        /// </summary>
        public Single Current_A_Min { get; set; } // 164
        public Single Current_B_Min { get; set; } // 166
        public Single Current_C_Min { get; set; } // 168
        public Single Current_Average_Min { get; set; } // 170
        public Single ResidualCurrent_Min { get; set; } // 172
        public Single KW_A_Min { get; set; } // 174
        public Single KW_B_Min { get; set; } // 176
        public Single KW_C_Min { get; set; } // 178
        public Single KW_Total_Min { get; set; } // 180
        public Single KVAR_A_Min { get; set; } // 182
        public Single KVAR_B_Min { get; set; } // 184
        public Single KVAR_C_Min { get; set; } // 186
        public Single KVAR_Total_Min { get; set; } // 188
        public Single KVA_A_Min { get; set; } // 190
        public Single KVA_B_Min { get; set; } // 192
        public Single KVA_C_Min { get; set; } // 194
        public Single KVA_Total_Min { get; set; } // 196
        public Single Power_Factor_A_Min { get; set; } // 198
        public Single Power_Factor_B_Min { get; set; } // 200
        public Single Power_Factor_C_Min { get; set; } // 202
        public Single Power_Factor_Total_Min { get; set; } // 204
        /// <summary>
        /// The phase-angle minima run from 206 to 209, one entry each. Offset 209 is the final
        /// entry of the register block.
        /// </summary>
        public A3300E.PhaseAngle Phase_Angle_A_Min { get; set; } // 206
        public A3300E.PhaseAngle Phase_Angle_B_Min { get; set; } // 207
        public A3300E.PhaseAngle Phase_Angle_C_Min { get; set; } // 208
        public A3300E.PhaseAngle Phase_Angle_Total_Min { get; set; } // 209
    }
}
