using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Returns null when the device's data index equals prevIndex; otherwise returns the
        /// decoded voltage-input data and every attached module with a known type.
        /// </summary>
        public MeasuredData GetMeasuredData_Func102(ushort? prevIndex = null)
        {
            ushort[] unitData = new ushort[1 * 83];
            _client.ReadHoldingRegisters(971, 83, unitData);
            // The unit table holds two parallel 40-slot arrays: IDs from register 3 and types from
            // register 43. The count is the sum of registers 1 and 2, and it must stay at or below
            // 40 or the type index runs past the 83-register buffer. An ID that appears more than
            // once is dropped entirely rather than kept once, which also keeps ToDictionary from
            // throwing on a duplicate key.
            var dictUnit = Enumerable.Range(0, unitData[1] + unitData[2])
                .Select(f => new { UnitID = unitData[3 + f], UnitType = unitData[3 + 40 + f] })
                .GroupBy(f => f.UnitID)
                .Select(f => new { UnitID = f.Key, List = f.ToList() })
                .Where(f => f.List.Count == 1)
                .SelectMany(f => f.List)
                .ToDictionary(f => f.UnitID, f => f.UnitType);

            MeasuredData ret = new MeasuredData();

            ushort[] data = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, data);
            // Register 43 is the data index. A null prevIndex always decodes, while a matching one
            // returns null without reading any measurement blocks.
            ushort measuredDataIndex = data[43];
            if (prevIndex != null)
            {
                if (prevIndex == measuredDataIndex)
                {
                    return null;
                }
            }
            

            AggregationSelection type = (AggregationSelection)data[0];
            MeasuredDataInfo info = new MeasuredDataInfo()
            {
                MeasuredDataIndex = measuredDataIndex,
                StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                 data.ToInt32(85) * TimeSpan.TicksPerSecond +
                        data[87] * TimeSpan.TicksPerMillisecond),

                EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                 data.ToInt32(88) * TimeSpan.TicksPerSecond +
                        data[90] * TimeSpan.TicksPerMillisecond),
                AggregationSelection = type
            };

            ret.Info = info;


            int typeValue = (int)type;
            // Only aggregation types 0 to 6, 11 to 15 and Event carry measurements. For any other
            // type the result has Info set but no voltage data and no subunits.
            if ((typeValue < 0 || typeValue > 6)
                && (typeValue < 11 || typeValue > 15)
                && type != AggregationSelection.Event)
            {
                return ret;
            }

            // 56 registers hold 28 floats at offsets 0 to 54, the last one read by MakeDataPT.
            var blockPair_PT = new ModbusMultiblockPair2(11101, 56);
            var SubunitsInfo = Enumerable.Range(0, 40)
                .Select(i =>
                {
                    ushort id = (ushort)i;
                    ushort subunitId;
                    // Slot index i is used directly as the unit ID key. A slot with no unique
                    // entry in the unit table gets 0xFFFF as its detail type.
                    if (!dictUnit.TryGetValue(id, out subunitId))
                        subunitId = 0xFFFF;
                    
                    // Slot types occupy registers 45 to 84, just below the timestamp fields that
                    // start at 85.
                    var type2 = (SubunitTypeInfo)data[45 + i];
                    // Slots sit 150 registers apart, so slot 2 starts at 11501 and slot 39 at
                    // 17051. Every size below must stay at or under 150 so a block never reaches
                    // into the next slot.
                    ushort offset = (ushort)(11201 + 150 * i);
                    ushort size;
                    ModbusMultiblockPair2 additional = null;
                    switch (type2)
                    {
                        case SubunitTypeInfo.CT3P:
                            // 141 registers cover offsets 0 to 140, where the last one read by
                            // MakeDataCT3P is the leakage flag.
                            size = 141;
                            // The eighth register of this block (index 7) carries the group number
                            // used when decoding.
                            additional = new ModbusMultiblockPair2((ushort)(51 + 16 * i), 8);
                            break;
                        // 56 registers cover offsets 0 to 55, matching the last register read by
                        // MakeDataCT1P.
                        case SubunitTypeInfo.CT1P: size = 42 + 12 + 2; break;
                        case SubunitTypeInfo.CT1P3: size = 42 + 12 + 2; break;
                        case SubunitTypeInfo.VDC: size = 39 + 2; break;
                        case SubunitTypeInfo.IDC: size = 39 + 2; break;
                        case SubunitTypeInfo.DCM: size = 39 + 96 + 2; break;
                        case SubunitTypeInfo.SMOKE: size = 12 + 30 + 2; break;
                        case SubunitTypeInfo.GAS: size = 14 + 30 + 2; break;
                        case SubunitTypeInfo.DI: size = 10 + 70 + 1; break;
                        case SubunitTypeInfo.DO: size = 14 + 18 + 1; break;
                        case SubunitTypeInfo.AO: size = 2 + 38 + 1; break;
                        case SubunitTypeInfo.TEMP: size = 7 + 2; break;
                        case SubunitTypeInfo.TEMPV2: size = 51 + 2; break;
                        case SubunitTypeInfo.CT1P3F: size = 44 + 104 + 2; break;
                        case SubunitTypeInfo.CT1P2F: size = 20 + 92 + 2; break;
                        case SubunitTypeInfo.GW: size = 138 + 2; break;
                        // INVALID and unknown types read a single register and produce no subunit.
                        case SubunitTypeInfo.INVALID: size = 1; break;
                        default: size = 1; break;
                    }
                    return new { ID = id, Type = type2, DetailType = subunitId, Block = new ModbusMultiblockPair2(offset, size), BlockAdditional = additional };
                }).ToList();

            // The voltage block, the per-slot blocks and any group blocks go into this list, with
            // the voltage block first. A slot type that is not listed still adds a one-register block.
            var blocks = new ModbusMultiblockPair2[] { blockPair_PT }
                .Concat(SubunitsInfo
                .Select(f => f.Block))
                .Concat(SubunitsInfo
                .Where(f => f.BlockAdditional != null)
                .Select(f => f.BlockAdditional))
                .ToArray();

            // Every buffer is filled by this call, and all decoding below depends on that.
            _client.ReadMultiblockRegisters(blocks);

            var pt = MakeDataPT(blockPair_PT.Buffer);
            // Register 44 of the header is the validity flag for the voltage data; any nonzero
            // value counts as valid.
            pt.Validity = data[44] != 0;
            ret.PT = pt;

            var subunitList = SubunitsInfo.Select(f =>
            {
                MeasuredDataSubunit subunit = null;
                switch (f.Type)
                {
                    case SubunitTypeInfo.CT3P:
                        var vals = MakeDataCT3P(f.Block.Buffer);
                        if (f.BlockAdditional != null)
                        {
                            var group = f.BlockAdditional.Buffer[7];
                            // Group 0 means the CT is not grouped, and no group lookup is made.
                            if (group != 0)
                            {
                                var grp = GetSubunitGroupInfo(group);
                                if (grp != null && grp.Enabled != GroupEnableType.Disable)
                                {
                                    vals.Group = grp.GroupID;
                                    // With two CTs, or with phase B marked 255, the group lists
                                    // only phases A and C.
                                    if (grp.Enabled == GroupEnableType.Enable2CT || grp.UnitIDPhaseB == 255)
                                        vals.GroupIDs = new[] { (ushort)grp.UnitIDPhaseA, (ushort)grp.UnitIDPhaseC };
                                    else
                                        vals.GroupIDs = new[] { (ushort)grp.UnitIDPhaseA, (ushort)grp.UnitIDPhaseB, (ushort)grp.UnitIDPhaseC };

                                    // Lookups that do not come back valid are dropped, so
                                    // GroupTypes can be shorter than GroupIDs and need not line up
                                    // with it index for index.
                                    vals.GroupTypes = vals.GroupIDs.Select(h =>
                                        AResult.Try(() => dictUnit[h], false))
                                        .Where(h => h.IsValid)
                                        .Select(h => h.Data)
                                        .ToArray();
                                }
                            }
                        }
                        subunit = vals;
                        break;
                    case SubunitTypeInfo.CT1P:
                    case SubunitTypeInfo.CT1P3: subunit = MakeDataCT1P(f.Block.Buffer); break;
                    case SubunitTypeInfo.VDC: subunit = MakeDataVDC(f.Block.Buffer); break;
                    case SubunitTypeInfo.IDC: subunit = MakeDataIDC(f.Block.Buffer); break;
                    case SubunitTypeInfo.DCM: subunit = MakeDataDCM(f.Block.Buffer); break;
                    case SubunitTypeInfo.SMOKE: subunit = MakeDataSMOKE(f.Block.Buffer); break;
                    case SubunitTypeInfo.GAS: subunit = MakeDataGAS(f.Block.Buffer); break;
                    case SubunitTypeInfo.DI: subunit = MakeDataDI(f.Block.Buffer); break;
                    case SubunitTypeInfo.DO: subunit = MakeDataDO(f.Block.Buffer); break;
                    case SubunitTypeInfo.AO: subunit = MakeDataAO(f.Block.Buffer); break;
                    case SubunitTypeInfo.TEMP: subunit = MakeDataTEMP(f.Block.Buffer); break;
                    case SubunitTypeInfo.TEMPV2: subunit = MakeDataTEMPV2(f.Block.Buffer); break;
                    case SubunitTypeInfo.CT1P3F: subunit = MakeDataCT1P3F(f.Block.Buffer); break;
                    case SubunitTypeInfo.CT1P2F: subunit = MakeDataCT1P2F(f.Block.Buffer); break;
                    case SubunitTypeInfo.GW: subunit = MakeDataGW(f.Block.Buffer); break;
                    // Null results, from INVALID and from unknown types, are filtered out before
                    // the list is returned.
                    case SubunitTypeInfo.INVALID: subunit = null; break;
                    default: break;
                }
                if (subunit != null)
                {
                    // ID, type and detail are set here rather than in the decoders, so the
                    // decoders depend only on the buffer contents.
                    subunit.SubunitID = f.ID;
                    subunit.SubunitType = f.Type;
                    subunit.SubunitTypeDetail = f.DetailType;
                }
                if (subunit is IMeasuredDataInfo)
                {
                    ((IMeasuredDataInfo)subunit).Info = info;
                }
                return subunit;

            }).Where(h => h != null).ToList();
            ret.Subunits.AddRange(subunitList);
            return ret;
        }

        /// <summary>
        /// Decodes 28 two-register floats at even offsets from 0 to 54.
        /// </summary>
        private MeasuredDataPT MakeDataPT(ushort[] data)
        {
            MeasuredDataPT ret = new MeasuredDataPT();

            ret.Voltage_A = data.ToFloat(0); //0x0000	2	R	-	Float	V,B,hold,	Voltage A	0.0 ~ 1.5 × Vmax
            ret.Voltage_B = data.ToFloat(0 + 2); //0x0002	2	R	-	Float	V,B,hold,	Voltage B	0.0 ~ 1.5 × Vmax
            ret.Voltage_C = data.ToFloat(0 + 4); //0x0004	2	R	-	Float	V,B,hold,	Voltage C	0.0 ~ 1.5 × Vmax
            ret.Voltage_LN_Average = data.ToFloat(0 + 6); //0x0006	2	R	-	Float	V,B,hold,	Average L-N voltage	0.0 ~ 1.5 × Vmax
            ret.Voltage_AB = data.ToFloat(0 + 8); //0x0008	2	R	-	Float	V,B,hold,	Voltage AB	0.0 ~ 1.5 × Vmax
            ret.Voltage_BC = data.ToFloat(0 + 10); //0x000A	2	R	-	Float	V,B,hold,	Voltage BC	0.0 ~ 1.5 × Vmax
            ret.Voltage_CA = data.ToFloat(0 + 12); //0x000C	2	R	-	Float	V,B,hold,	Voltage CA	0.0 ~ 1.5 × Vmax
            ret.Voltage_LL_Average = data.ToFloat(0 + 14); //0x000E	2	R	-	Float	V,B,hold,	Average L-L voltage	0.0 ~ 1.5 × Vmax
            ret.Fundamental_Voltage_A = data.ToFloat(0 + 16); //0x0010	2	R	-	Float	V,B,hold,	Fundamental voltage A	0.0 ~ 1.5 × Vmax
            ret.Fundamental_Voltage_B = data.ToFloat(0 + 18); //0x0012	2	R	-	Float	V,B,hold,	Fundamental voltage B	0.0 ~ 1.5 × Vmax
            ret.Fundamental_Voltage_C = data.ToFloat(0 + 20); //0x0014	2	R	-	Float	V,B,hold,	Fundamental voltage C	0.0 ~ 1.5 × Vmax
            ret.Fundamental_Voltage_Average = data.ToFloat(0 + 22); //0x0016	2	R	-	Float	V,B,hold,	Average fundamental voltage	0.0 ~ 1.5 × Vmax
            ret.Voltage_THD_A = data.ToFloat(0 + 24); //0x0018	2	R	-	Float	%,B,hold,	Voltage A THD	0.0 ~ 100.0%
            ret.Voltage_THD_B = data.ToFloat(0 + 26); //0x001A	2	R	-	Float	%,B,hold,	Voltage B THD	0.0 ~ 100.0%
            ret.Voltage_THD_C = data.ToFloat(0 + 28); //0x001C	2	R	-	Float	%,B,hold,	Voltage C THD	0.0 ~ 100.0%
            ret.Voltage_Phasor_A_X = data.ToFloat(0 + 30); //0x001E	2	R	-	Float	V,B,hold,	Voltage phasor A X	0.0 ~ 1.5 × Vmax
            ret.Voltage_Phasor_A_Y = data.ToFloat(0 + 32); //0x0020	2	R	-	Float	V,B,hold,	Voltage phasor A Y	0.0 ~ 1.5 × Vmax
            ret.Voltage_Phasor_B_X = data.ToFloat(0 + 34); //0x0022	2	R	-	Float	V,B,hold,	Voltage phasor B X	0.0 ~ 1.5 × Vmax
            ret.Voltage_Phasor_B_Y = data.ToFloat(0 + 36); //0x0024	2	R	-	Float	V,B,hold,	Voltage phasor B Y	0.0 ~ 1.5 × Vmax
            ret.Voltage_Phasor_C_X = data.ToFloat(0 + 38); //0x0026	2	R	-	Float	V,B,hold,	Voltage phasor C X	0.0 ~ 1.5 × Vmax
            ret.Voltage_Phasor_C_Y = data.ToFloat(0 + 40); //0x0028	2	R	-	Float	V,B,hold,	Voltage phasor C Y	0.0 ~ 1.5 × Vmax
            ret.Voltage_LN_Unbalance = data.ToFloat(0 + 42); //0x002A	2	R	-	Float	%,B,hold,	L-N Voltage Phase unbalance rate	0.0 ~ 100.0%
            ret.Voltage_LL_Unbalance = data.ToFloat(0 + 44); //0x002C	2	R	-	Float	%,B,hold,	L-L Voltage Phase unbalance rate	0.0 ~ 100.0%
            ret.Voltage_U0_Unbalance = data.ToFloat(0 + 46); //0x002E	2	R	-	Float	%,B,hold,	Voltage U0 Phase unbalance rate	0.0 ~ 100.0%
            ret.Voltage_U2_Unbalance = data.ToFloat(0 + 48); //0x0030	2	R	-	Float	%,B,hold,	Voltage U2 Phase unbalance rate	0.0 ~ 100.0%
            ret.Frequency = data.ToFloat(0 + 50); //0x0032	2	R	-	Float	Hz,B,hold,	Current Frequency	47.5~48.4Hz/57.5~58.4Hz
            ret.Temperature = data.ToFloat(0 + 52); //0x0034	2	R	-	Float	C,B,hold,	Current Frequency temperature	-128.0 ~ 128.0
            ret.Zero_Sequence_Component_Voltage = data.ToFloat(0 + 54); //0x0036	2	R	-	Float	V,B,hold,	Zero Sequence Component of Voltage	0.0 ~ 1.5 × Vmax

            return ret;
        }

        /// <summary>
        /// Floats and 32-bit energy counters each take two registers, so offsets advance by 2 up to
        /// register 131. After that the sign and leakage fields are single registers.
        /// </summary>
        private MeasuredDataCT3P MakeDataCT3P(ushort[] data)
        {
            MeasuredDataCT3P ret = new MeasuredDataCT3P();

            ret.Current_A = data.ToFloat(0); //0x0000	2	R	-	Float	A,B,hold,	Current A	0.0~1.5 × CT primary current
            ret.Current_B = data.ToFloat(0 + 2); //0x0002	2	R	-	Float	A,B,hold,	Current B	0.0~1.5 × CT primary current
            ret.Current_C = data.ToFloat(0 + 4); //0x0004	2	R	-	Float	A,B,hold,	Current C	0.0~1.5 × CT primary current
            ret.Current_Average = data.ToFloat(0 + 6); //0x0006	2	R	-	Float	A,B,hold,	Average current	0.0~1.5 × CT primary current
            ret.Zero_Sequence_Component_Current = data.ToFloat(0 + 8); //0x0008	2	R	-	Float	A,B,hold,	Zero Sequence Component Current	0.0~1.5 × CT primary current
            ret.Fundamental_Current_A = data.ToFloat(0 + 10); //0x000A	2	R	-	Float	A,B,hold,	Fundamental Current A	0.0~1.5 × CT primary current
            ret.Fundamental_Current_B = data.ToFloat(0 + 12); //0x000C	2	R	-	Float	A,B,hold,	Fundamental Current B	0.0~1.5 × CT primary current
            ret.Fundamental_Current_C = data.ToFloat(0 + 14); //0x000E	2	R	-	Float	A,B,hold,	Fundamental Current C	0.0~1.5 × CT primary current
            ret.Fundamental_Current_Average = data.ToFloat(0 + 16); //0x0010	2	R	-	Float	A,B,hold,	Average Fundamental Current	0.0~1.5 × CT primary current
            ret.Current_THD_A = data.ToFloat(0 + 18); //0x0012	2	R	-	Float	%,B,hold,	A Current THD	0.0 ~ 100.0%
            ret.Current_THD_B = data.ToFloat(0 + 20); //0x0014	2	R	-	Float	%,B,hold,	B Current THD	0.0 ~ 100.0%
            ret.Current_THD_C = data.ToFloat(0 + 22); //0x0016	2	R	-	Float	%,B,hold,	C Current THD	0.0 ~ 100.0%
            ret.Current_TDD_A = data.ToFloat(0 + 24); //0x0018	2	R	-	Float	%,B,hold,	A Current TDD	0.0 ~ 100.0%
            ret.Current_TDD_B = data.ToFloat(0 + 26); //0x001A	2	R	-	Float	%,B,hold,	B Current TDD	0.0 ~ 100.0%
            ret.Current_TDD_C = data.ToFloat(0 + 28); //0x001C	2	R	-	Float	%,B,hold,	C Current TDD	0.0 ~ 100.0%
            ret.Current_Phasor_A_X = data.ToFloat(0 + 30); //0x001E	2	R	-	Float	A,B,hold,	A phasor X value	0.0~1.5 × CT primary current
            ret.Current_Phasor_A_Y = data.ToFloat(0 + 32); //0x0020	2	R	-	Float	A,B,hold,	A phasor Y value	0.0~1.5 × CT primary current
            ret.Current_Phasor_B_X = data.ToFloat(0 + 34); //0x0022	2	R	-	Float	A,B,hold,	B phasor X value	0.0~1.5 × CT primary current
            ret.Current_Phasor_B_Y = data.ToFloat(0 + 36); //0x0024	2	R	-	Float	A,B,hold,	B phasor Y value	0.0~1.5 × CT primary current
            ret.Current_Phasor_C_X = data.ToFloat(0 + 38); //0x0026	2	R	-	Float	A,B,hold,	C phasor X value	0.0~1.5 × CT primary current
            ret.Current_Phasor_C_Y = data.ToFloat(0 + 40); //0x0028	2	R	-	Float	A,B,hold,	C phasor Y value	0.0~1.5 × CT primary current
            ret.Current_Unbalance = data.ToFloat(0 + 42); //0x002A	2	R	-	Float	%,B,hold,	Current unbalance	0.0 ~ 100.0%
            ret.Current_U0_Unbalance = data.ToFloat(0 + 44); //0x002C	2	R	-	Float	%,B,hold,	Current U0 unbalance	0.0 ~ 100.0%
            ret.Current_U2_Unbalance = data.ToFloat(0 + 46); //0x002E	2	R	-	Float	%,B,hold,	Current U2 unbalance	0.0 ~ 100.0%
            ret.Crest_Factor_A = data.ToFloat(0 + 48); //0x0030	2	R	-	Float	-,B,hold,	A Crest Factor	0.0 ~ 1000.0
            ret.Crest_Factor_B = data.ToFloat(0 + 50); //0x0032	2	R	-	Float	-,B,hold,	B Crest Factor	0.0 ~ 1000.0
            ret.Crest_Factor_C = data.ToFloat(0 + 52); //0x0034	2	R	-	Float	-,B,hold,	C Crest Factor	0.0 ~ 1000.0
            ret.K_Factor_A = data.ToFloat(0 + 54); //0x0036	2	R	-	Float	-,B,hold,	A K Factor	0.0 ~ 1000.0
            ret.K_Factor_B = data.ToFloat(0 + 56); //0x0038	2	R	-	Float	-,B,hold,	B K Factor	0.0 ~ 1000.0
            ret.K_Factor_C = data.ToFloat(0 + 58); //0x003A	2	R	-	Float	-,B,hold,	C K Factor	0.0 ~ 1000.0
            ret.KW_A = data.ToFloat(0 + 60); //0x003C	2	R	-	Float	kW,B,hold,	A KW	Note3)
            ret.KW_B = data.ToFloat(0 + 62); //0x003E	2	R	-	Float	kW,B,hold,	B KW	Note3)
            ret.KW_C = data.ToFloat(0 + 64); //0x0040	2	R	-	Float	kW,B,hold,	C KW	Note3)
            ret.KW_Total = data.ToFloat(0 + 66); //0x0042	2	R	-	Float	kW,B,hold,	Total KW	Note3)
            ret.KVAR_A = data.ToFloat(0 + 68); //0x0044	2	R	-	Float	kVar,B,hold,	A KVAR	Note3)
            ret.KVAR_B = data.ToFloat(0 + 70); //0x0046	2	R	-	Float	kVar,B,hold,	B KVAR	Note3)
            ret.KVAR_C = data.ToFloat(0 + 72); //0x0048	2	R	-	Float	kVar,B,hold,	C KVAR	Note3)
            ret.KVAR_Total = data.ToFloat(0 + 74); //0x004A	2	R	-	Float	kVar,B,hold,	Total KVAR	Note3)
            ret.KVA_A = data.ToFloat(0 + 76); //0x004C	2	R	-	Float	kVA,B,hold,	A KVA	Note3)
            ret.KVA_B = data.ToFloat(0 + 78);
            ret.KVA_C = data.ToFloat(0 + 80);
            ret.KVA_Total = data.ToFloat(0 + 82);
            ret.ZCT_Current = data.ToFloat(0 + 84);
            // Energy counters are read as 32-bit integers, not floats.
            ret.KWh_Received = data.ToInt32(0 + 86);
            ret.KWh_Delivered = data.ToInt32(0 + 88);
            ret.KWh_Sum = data.ToInt32(0 + 90);

            ret.KWh_Net = data.ToInt32(0 + 92);
            ret.KVARh_Received = data.ToInt32(0 + 94);
            ret.KVARh_Delivered = data.ToInt32(0 + 96);
            ret.KVARh_Sum = data.ToInt32(0 + 98);
            ret.KVARh_Net = data.ToInt32(0 + 100);
            ret.KVAh = data.ToInt32(0 + 102);
            ret.Demand_KW_A = data.ToFloat(0 + 104);
            ret.Demand_KW_B = data.ToFloat(0 + 106);
            ret.Demand_KW_C = data.ToFloat(0 + 108);
            ret.Demand_KW_Total = data.ToFloat(0 + 110);
            ret.Demand_KW_Total_Prediction = data.ToFloat(0 + 112);
            ret.Demand_Current_A = data.ToFloat(0 + 114);
            ret.Demand_Current_B = data.ToFloat(0 + 116);
            ret.Demand_Current_C = data.ToFloat(0 + 118);
            ret.Demand_Current_Average = data.ToFloat(0 + 120);
            ret.Demand_Current_Average_Prediction = data.ToFloat(0 + 122);
            ret.Power_Factor_A = data.ToFloat(0 + 124);
            ret.Power_Factor_B = data.ToFloat(0 + 126);
            ret.Power_Factor_C = data.ToFloat(0 + 128);
            ret.Power_Factor_Total = data.ToFloat(0 + 130);
            // Registers 132 to 135 are per-phase flags, and the sign value sits four registers
            // later. For example, phase B's flag is at 133 and its sign at 137. When a flag is not
            // 1, the sign is forced to 0xFFFF instead of being read.
            ret.Power_Factor_A_Sign = (MeasuredPFSign2)(data[0 + 132] != 1 ? 0xFFFF : data[0 + 132 + 4]);
            ret.Power_Factor_B_Sign = (MeasuredPFSign2)(data[0 + 133] != 1 ? 0xFFFF : data[0 + 133 + 4]);
            ret.Power_Factor_C_Sign = (MeasuredPFSign2)(data[0 + 134] != 1 ? 0xFFFF : data[0 + 134 + 4]);
            ret.Power_Factor_Total_Sign = (MeasuredPFSign2)(data[0 + 135] != 1 ? 0xFFFF : data[0 + 135 + 4]);
            ret.Leakage_Over_Current_Detected = data[0 + 140] == 1;

            return ret;
        }

        /// <summary>
        /// Two-register values run from offset 0 to 51, followed by single registers for the phase
        /// (52), sign flag (53), sign (54) and leakage (55).
        /// </summary>
        private MeasuredDataCT1P MakeDataCT1P(ushort[] data)
        {
            MeasuredDataCT1P ret = new MeasuredDataCT1P();

            ret.Current = data.ToFloat(0 + 0); //0x0000	2	R	-	Float	A,B,hold,	Current	0.0~1.5 × CT primary current
            ret.Fundamental_Current = data.ToFloat(0 + 2); //0x0002	2	R	-	Float	A,B,hold,	Fundamental current	0.0~1.5 × CT primary current
            ret.Current_THD = data.ToFloat(0 + 4); //0x0004	2	R	-	Float	%,B,hold,	Current THD	0.0 ~ 100.0%
            ret.Current_TDD = data.ToFloat(0 + 6); //0x0006	2	R	-	Float	%,B,hold,	Current TDD	0.0 ~ 100.0%
            ret.Current_Phasor_X = data.ToFloat(0 + 8); //0x0008	2	R	-	Float	A,B,hold,	Current phasor X value	0.0~1.5 × CT primary current
            ret.Current_Phasor_Y = data.ToFloat(0 + 10); //0x000A	2	R	-	Float	A,B,hold,	Current phasor Y value	0.0~1.5 × CT primary current
            ret.Crest_Factor = data.ToFloat(0 + 12); //0x000C	2	R	-	Float	-,B,hold,		Crest Factor	0.0 ~ 1000.0
            ret.K_Factor = data.ToFloat(0 + 14); //0x000E	2	R	-	Float	-,B,hold,		K Factor	0.0 ~ 1000.0
            ret.KW = data.ToFloat(0 + 16); //0x0010	2	R	-	Float	kW,B,hold,	KW	Note4)
            ret.KVAR = data.ToFloat(0 + 18); //0x0012	2	R	-	Float	kVar,B,hold,	KVAR	Note4)
            ret.KVA = data.ToFloat(0 + 20); //0x0014	2	R	-	Float	kVA,B,hold,	KVA	Note4)
            ret.ZCT_Current = data.ToFloat(0 + 22); //0x0016	2	R	-	Float	A,B,hold,	ZCT Current	0.0~1.5 × CT primary current
            ret.KWh_Received = data.ToInt32(0 + +24);
            ret.KWh_Delivered = data.ToInt32(0 + 26);
            ret.KWh_Sum = data.ToInt32(0 + 28);
            ret.KWh_Net = data.ToInt32(0 + 30);
            ret.KVARh_Received = data.ToInt32(0 + 32);
            ret.KVARh_Delivered = data.ToInt32(0 + 34);
            ret.KVARh_Sum = data.ToInt32(0 + 36);
            ret.KVARh_Net = data.ToInt32(0 + 38);
            ret.KVAh = data.ToInt32(0 + 40);
            ret.Demand_KW = data.ToFloat(0 + 42);
            ret.Demand_KW_Prediction = data.ToFloat(0 + 44);
            ret.Demand_Current = data.ToFloat(0 + 46);
            ret.Demand_Current_Prediction = data.ToFloat(0 + 48);
            ret.Power_Factor = data.ToFloat(0 + 50);
            // The phase is a single register cast directly to the enum, and values outside the
            // enum pass through unchanged.
            ret.Phase = (MeasuredPhaseType)data[0 + 52];
            // Register 53 is the flag and register 54 the sign value. Any flag other than 1 gives
            // 0xFFFF.
            ret.Power_Factor_Sign = (MeasuredPFSign2)(data[0 + 53] != 1 ? 0xFFFF : data[0 + 54]);
            ret.Leakage_Over_Current_Detected = data[0 + 55] == 1;


            return ret;
        }
    }
}
