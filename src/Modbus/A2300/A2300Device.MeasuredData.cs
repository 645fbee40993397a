/*
 * Reads one frame of measured data from an A2300 device over Modbus and builds a MeasuredData
 * model from it. It first reads a table that maps subunit IDs to type codes, then a header block
 * holding the frame index, aggregation mode, frame timestamps and one type code for each of 40
 * subunit slots. If the caller's previous index matches the current one, it returns null, so a
 * poller can skip frames it already has. For the five handled aggregation modes it then reads the
 * main block and, slot by slot, a register block sized for that slot's type, parsing each with the
 * matching MakeData helper.
 */
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Returns null when prevIndex equals the device's current frame index. Both the unit table
        /// and the header block are read before that check, so even an unchanged poll costs two
        /// register reads.
        /// </summary>
        public MeasuredData GetMeasuredData(ushort? prevIndex = null)
        {
            var infoRaw = new ushort[83];
            _client.ReadHoldingRegisters(971, (uint)infoRaw.Length, infoRaw);
            // infoRaw[1] + infoRaw[2] gives the entry count, with unit IDs at infoRaw[3 + f] and
            // types at infoRaw[43 + f]. Grouping and keeping only groups of size one drops every
            // copy of a repeated ID, so ToDictionary never sees a duplicate key. Example: counts 2
            // and 1 with IDs 5, 5, 7 give three entries, and only ID 7 survives.
            var dictUnit = Enumerable.Range(0, infoRaw[1] + infoRaw[2]).Select(f => new { UnitID = infoRaw[3 + f], UnitType = infoRaw[43 + f] }).GroupBy(f => f.UnitID).Where(f => f.Count() == 1).SelectMany(f => f).ToDictionary(f => f.UnitID, f => f.UnitType);
            var model = new MeasuredData();
            var dataRaw = new ushort[91];
            _client.ReadHoldingRegisters(11001, (uint)dataRaw.Length, dataRaw);
            // The frame index comes from the header's register 43. It is stored in Info so the
            // caller can pass it back as prevIndex on the next poll.
            var index = dataRaw[43];
            if (prevIndex != null && prevIndex == index)
                return null;
            var aggrSelection = (AggregationSelection)dataRaw[0];
            var dataInfo = new MeasuredDataInfo();
            dataInfo.MeasuredDataIndex = index;
            // The value from IDeviceEx.ToInt32 starting at register 85 is treated as whole seconds
            // since the Unix epoch (10,000,000 ticks each), and register 87 as milliseconds
            // (10,000 ticks each). Example: 60 seconds and 500 ms give 1970-01-01 00:01:00.5 UTC.
            dataInfo.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(IDeviceEx.ToInt32(dataRaw, 85) * 10000000L + dataRaw[87] * 10000L);
            // End time uses the same scheme, with seconds from register 88 onward and milliseconds
            // from register 90.
            dataInfo.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(IDeviceEx.ToInt32(dataRaw, 88) * 10000000L + dataRaw[90] * 10000L);
            dataInfo.AggregationSelection = aggrSelection;
            model.Info = dataInfo;

            // Only the five listed modes go on to read PT and subunit data. Any other mode returns
            // a model with Info set and PT left unassigned.
            switch (aggrSelection)
            {
                case AggregationSelection.Cyclic:
                case AggregationSelection.Cyclic_Event:
                case AggregationSelection.Cyclic_Alarm:
                case AggregationSelection.Cyclic_Event_Alarm:
                case AggregationSelection.Event:
                    break;
                default:
                    return model;
            }
            
            var dataRawMain = new ushort[56];
            _client.ReadHoldingRegisters(11101, (uint)dataRawMain.Length, dataRawMain);
            // The PT validity flag comes from header register 44, not from the 56-register main
            // block.
            var dataMain = MakeDataPT(dataRawMain);
            dataMain.Validity = dataRaw[44] != 0;
            model.PT = dataMain;
            // Each of the 40 slots has its type code at header registers 45 to 84, and its data
            // block starts at 11201 + i * 150. For example, slot 3 starts at 11651. Every per-type
            // read below is at most 150 registers, so it stays inside its own slot.
            for (int i = 0; i < 40; ++i)
            {
                // 0xffff marks a slot whose ID is absent from dictUnit, including IDs dropped
                // there as duplicates.
                if (!dictUnit.TryGetValue((ushort)i, out var unit_type))
                    unit_type = 0xffff;
                var type = (SubunitTypeInfo)dataRaw[i + 45];

                switch (type)
                {
                    case SubunitTypeInfo.CT3P:
                        {
                            var dataRawSub = new ushort[141];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataCT3P(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            dataSub.Info = dataInfo;
                            model.Subunits.Add(dataSub);

                            var dataGroupRaw = new ushort[8];
                            // Group settings for the slot are 8 registers at 51 + i * 16, and the
                            // last one is the group ID. For example, slot 2 reads registers 83 to
                            // 90 and takes the group ID from 90.
                            _client.ReadHoldingRegisters((uint)(51 + i * 16), (uint)dataGroupRaw.Length, dataGroupRaw);
                            var groupID = dataGroupRaw[7];
                            // A group ID of 0 skips the group lookup, leaving Group, GroupIDs and
                            // GroupTypes unset.
                            if (groupID != 0)
                            {
                                var grp = GetSubunitGroupInfo(groupID);
                                if (grp != null && grp.Enabled != GroupEnableType.Disable)
                                {
                                    dataSub.Group = grp.GroupID;
                                    // Only phases A and C are listed when the group is enabled as
                                    // two-CT or when phase B is 0xff. Otherwise all three phases
                                    // are listed in A, B, C order.
                                    if (grp.Enabled == GroupEnableType.Enable2CT || grp.UnitIDPhaseB == 0xff)
                                        dataSub.GroupIDs = new ushort[] { (ushort)grp.UnitIDPhaseA, (ushort)grp.UnitIDPhaseC };
                                    else
                                        dataSub.GroupIDs = new ushort[] { (ushort)grp.UnitIDPhaseA, (ushort)grp.UnitIDPhaseB, (ushort)grp.UnitIDPhaseC };
                                    // Each member ID is looked up in dictUnit inside AResult.Try,
                                    // and only valid results are kept. So GroupTypes can be
                                    // shorter than GroupIDs and does not line up with it by
                                    // position when a member is missing.
                                    dataSub.GroupTypes = dataSub.GroupIDs.Select(f => AResult.Try(() => dictUnit[f])).Where(f => f.IsValid).Select(f => f.Data).ToArray();
                                }
                            }
                        }
                        break;
                    // CT1P and CT1P3 slots share the same 56-register read and parser.
                    case SubunitTypeInfo.CT1P:
                    case SubunitTypeInfo.CT1P3:
                        {
                            var dataRawSub = new ushort[56];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataCT1P(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            // The reported type is always CT1P, so a CT1P3 slot is not told apart
                            // in SubunitType. Only SubunitTypeDetail can still differ.
                            dataSub.SubunitType = SubunitTypeInfo.CT1P;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.VDC:
                        {
                            var dataRawSub = new ushort[41];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataVDC(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.IDC:
                        {
                            var dataRawSub = new ushort[41];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataIDC(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.DCM:
                        {
                            // Unlike the other cases, this uses the ReadHoldingRegisters overload
                            // that returns the array, reading 137 registers.
                            var dataRawSub = _client.ReadHoldingRegisters((ushort)(11201 + i * 150), 137);
                            var dataSub = MakeDataDCM(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            // Info is attached only for CT3P, DCM and GW subunits. The other
                            // subunit types do not carry the frame timestamps.
                            dataSub.Info = dataInfo;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.SMOKE:
                        {
                            var dataRawSub = new ushort[44];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataSMOKE(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.GAS:
                        {
                            var dataRawSub = new ushort[46];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataGAS(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.DI:
                        {
                            var dataRawSub = new ushort[81];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataDI(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.DO:
                        {
                            var dataRawSub = new ushort[33];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataDO(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.AO:
                        {
                            var dataRawSub = new ushort[41];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataAO(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.TEMP:
                        {
                            var dataRawSub = new ushort[9];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataTEMP(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.TEMPV2:
                        {
                            var dataRawSub = new ushort[53];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataTEMPV2(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.CT1P3F:
                        {
                            // CT1P3F reads the full 150-register slot, the largest block of any
                            // type.
                            var dataRawSub = new ushort[150];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataCT1P3F(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = SubunitTypeInfo.CT1P3F;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.CT1P2F:
                        {
                            var dataRawSub = new ushort[114];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataCT1P2F(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = SubunitTypeInfo.CT1P2F;
                            dataSub.SubunitTypeDetail = unit_type;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    case SubunitTypeInfo.GW:
                        {
                            var dataRawSub = new ushort[140];
                            _client.ReadHoldingRegisters((ushort)(11201 + i * 150), (uint)dataRawSub.Length, dataRawSub);
                            var dataSub = MakeDataGW(dataRawSub);
                            dataSub.SubunitID = (ushort)i;
                            dataSub.SubunitType = type;
                            dataSub.SubunitTypeDetail = unit_type;
                            dataSub.Info = dataInfo;
                            model.Subunits.Add(dataSub);
                        }
                        break;
                    // A slot of type INVALID adds nothing, so the Subunits list can hold fewer
                    // than 40 entries.
                    case SubunitTypeInfo.INVALID:
                        break;
                    default:
                        // Any type code without its own case still adds a base subunit carrying
                        // only its ID, raw type and type detail, so the slot stays visible to the
                        // caller without any measured values.
                        var dataEmptyNeverExposed__NotUsed_Left = new MeasuredDataSubunitBase();
                        dataEmptyNeverExposed__NotUsed_Left.SubunitID = (ushort)i;
                        dataEmptyNeverExposed__NotUsed_Left.SubunitType = type;
                        dataEmptyNeverExposed__NotUsed_Left.SubunitTypeDetail = unit_type;
                        model.Subunits.Add(dataEmptyNeverExposed__NotUsed_Left);
                        break;
                }
            }
            // Subunits are added in slot order from 0 to 39, skipping INVALID slots.
            return model;
        }
    }
}
