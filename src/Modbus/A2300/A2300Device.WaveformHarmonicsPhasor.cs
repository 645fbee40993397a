/*
 * Reads waveform, harmonic, phasor and RMS trend data from the device over Modbus, and reads or
 * writes its measurement-control and subunit-group registers. Most readers follow the same
 * pattern: read a status register, stop with null unless it marks the data as valid, then read a
 * fixed block and pick floats out of it at fixed offsets, each float taking two registers. Subunit
 * reads either write a unit or group ID to a selector register before reading, or compute the
 * subunit's address as 11201 plus 150 registers per unit ID. The only state involved is the shared
 * _client connection, so each select-then-read pair must run without another request to the same
 * selector in between.
 */
using System;
using System.Linq;
using LanvoNix.Modbus.A2300.Waveform;
using System.Collections.Generic;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Writes the unit ID into 8601 and then passes that same address to GetWaveformData, which
        /// reads 8601 back as the status word and the following 198 registers as the waveform
        /// block.
        /// </summary>
        public WaveformData GetWaveformDataSubunit(ushort unitID)
        {
            ushort addressUnitID = 8601;
            _client.WriteSingleRegister(addressUnitID, unitID);
            return GetWaveformData(addressUnitID);
        }

        /// <summary>
        /// Returns null when the status word at address has its top bit clear, for example 0x7FFF,
        /// and goes on for 0x8000 or above. Otherwise it reads 198 registers, which is 6 for three
        /// scale-factor floats plus 3 × 64 samples.
        /// </summary>
        WaveformData GetWaveformData(ushort address)
        {
            ushort[] buffer;

            buffer = new ushort[1];
            _client.ReadHoldingRegisters(address, 1, buffer);

            if (buffer[0] >> 15 != 1)
                return null;

            buffer = new ushort[198];
            _client.ReadHoldingRegisters((ushort)(address + 1), 198, buffer);

            var data = new WaveformData();
            data.PhaseA_ScaleFactor = buffer.ToFloat(0);
            data.PhaseB_ScaleFactor = buffer.ToFloat(2);
            data.PhaseC_ScaleFactor = buffer.ToFloat(4);

            // Phase A samples sit at registers 6 to 69, phase B at 70 to 133 and phase C at 134 to
            // 197. Each raw register is cast to short, so 0xFFFF becomes -1.
            for (int i = 0; i < 64; i++)
            {
                data.PhaseA_Waveform[i] = (short)buffer[6 + i];
                data.PhaseB_Waveform[i] = (short)buffer[70 + i];
                data.PhaseC_Waveform[i] = (short)buffer[134 + i];
            }

            return data;
        }

        /// <summary>
        /// Reads the default 32 harmonics per phase from 8001 and calls Calculate only on a
        /// non-null result, so a null return means the status bit was clear.
        /// </summary>
        public HarmonicData GetHarmonicDataPT()
        {
            ushort address = 8001;

            var data = GetHarmonicData(address);

            if (data != null)
            {
                data.Calculate();
            }

            return data;
        }

        /// <summary>
        /// Reads 32 harmonics from 8001 and 9 more from 8801. Both reads run before any null check.
        /// If the second block is invalid, the first one is still returned on its own and
        /// calculated.
        /// </summary>
        public HarmonicData GetHarmonicDataPT_Extended()
        {
            ushort address1 = 8001;
            ushort address2 = 8801;

            var data1 = GetHarmonicData(address1, 32);
            var data2 = GetHarmonicData(address2, 9);

            if (data1 == null)
                return null;

            if (data2 == null)
            {
                data1.Calculate();
                return data1;
            }

            // Concat is called only when both blocks are valid, and Calculate runs on the combined
            // result, not on the parts.
            var data = HarmonicData.Concat(data1, data2);
            data.Calculate();
            return data;
        }

        /// <summary>
        /// Selects the subunit by writing its ID to 8201. GetHarmonicData then reads that same
        /// register as the status word before reading the block after it.
        /// </summary>
        public HarmonicData GetHarmonicDataSubunit(ushort unitID) // CT
        {
            ushort address = 8201;

            _client.WriteSingleRegister(address, unitID);

            var data = GetHarmonicData(address);

            if (data != null)
            {
                data.Calculate();
            }

            return data;
        }

        HarmonicData GetHarmonicData(ushort address)
        {
            return GetHarmonicData(address, 32);
        }

        /// <summary>
        /// Always reads the full 192 registers, but uses only 6 × length of them. With length 32,
        /// phase A uses registers 0 to 63, B uses 64 to 127 and C uses 128 to 191. With length 9,
        /// they use 0 to 17, 18 to 35 and 36 to 53.
        /// </summary>
        HarmonicData GetHarmonicData(ushort address, int length)
        {
            ushort[] buffer;

            buffer = new ushort[1];
            _client.ReadHoldingRegisters(address, 1, buffer);

            if (buffer[0] >> 15 != 1)
                return null;

            buffer = new ushort[192];
            _client.ReadHoldingRegisters((ushort)(address + 1), 192, buffer);

            var data = new HarmonicData(length);

            for (int i = 0; i < length; i++)
            {
                data.PhaseA_Harmonics[i] = buffer.ToFloat(i * 2);
                data.PhaseB_Harmonics[i] = buffer.ToFloat(length * 2 + i * 2);
                data.PhaseC_Harmonics[i] = buffer.ToFloat(length * 4 + i * 2);
            }

            return data;
        }

        /// <summary>
        /// Any nonzero value at 11045 counts as valid. Only registers 30 to 41 of the 56 read from
        /// 11101 are used, giving the X and Y floats for phases A, B and C.
        /// </summary>
        public PhasorData GetPhasorDataPT()
        {
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(11045, 1, buffer);
            bool valid = buffer[0] != 0;

            if (valid == false)
                return null;

            buffer = new ushort[56];
            _client.ReadHoldingRegisters(11101, 56, buffer);

            var data = new PhasorData();
            data.PhaseA_X = buffer.ToFloat(30);
            data.PhaseA_Y = buffer.ToFloat(32);
            data.PhaseB_X = buffer.ToFloat(34);
            data.PhaseB_Y = buffer.ToFloat(36);
            data.PhaseC_X = buffer.ToFloat(38);
            data.PhaseC_Y = buffer.ToFloat(40);

            return data;
        }

        /// <summary>
        /// The subunit type is read from 11046 plus the unit ID, and it decides both how many
        /// registers to read and where each phase's X/Y pair sits. Unknown types return null.
        /// </summary>
        public PhasorData GetPhasorDataCT(ushort unitID)
        {
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters((ushort)(11046 + unitID), 1, buffer);
            var type = (SubunitTypeInfo)buffer[0];

            if (type == SubunitTypeInfo.CT3P)
            {
                // For unit 2 the base is 11201 + 300 = 11501. The CT3P phasors start 30 registers
                // later, at 11531, and take 12 registers for six floats.
                ushort address = (ushort)(11201 + 150 * unitID + 30);
                buffer = new ushort[12];
                _client.ReadHoldingRegisters(address, 12, buffer);

                var data = new PhasorData();
                data.PhaseA_X = buffer.ToFloat(0);
                data.PhaseA_Y = buffer.ToFloat(2);
                data.PhaseB_X = buffer.ToFloat(4);
                data.PhaseB_Y = buffer.ToFloat(6);
                data.PhaseC_X = buffer.ToFloat(8);
                data.PhaseC_Y = buffer.ToFloat(10);
                return data;
            }
            else if (type == SubunitTypeInfo.CT1P || type == SubunitTypeInfo.CT1P3)
            {
                ushort address = (ushort)(11201 + 150 * unitID);
                buffer = new ushort[56];
                _client.ReadHoldingRegisters(address, 56, buffer);

                var data = new PhasorData();
                // A single-phase unit reports its measured phase at register 52. Only that phase's
                // X/Y pair is filled from registers 8 and 10, and the other phases keep their
                // default values. An unlisted phase value throws.
                var phase = (MeasuredPhaseType)buffer[52];

                switch (phase)
                {
                    case MeasuredPhaseType.LNA:
                    case MeasuredPhaseType.LLAB:
                        data.PhaseA_X = buffer.ToFloat(8);
                        data.PhaseA_Y = buffer.ToFloat(10);
                        break;
                    case MeasuredPhaseType.LNB:
                    case MeasuredPhaseType.LLBC:
                        data.PhaseB_X = buffer.ToFloat(8);
                        data.PhaseB_Y = buffer.ToFloat(10);
                        break;
                    case MeasuredPhaseType.LNC:
                    case MeasuredPhaseType.LLCA:
                        data.PhaseC_X = buffer.ToFloat(8);
                        data.PhaseC_Y = buffer.ToFloat(10);
                        break;
                    default:
                        throw new ApplicationException("Invalid enum value");
                }

                return data;
            }
            else if (type == SubunitTypeInfo.CT1P3F)
            {
                ushort address = (ushort)(11201 + 150 * unitID);
                buffer = new ushort[150];
                _client.ReadHoldingRegisters(address, 150, buffer);

                var data = new PhasorData();
                // Phase sections are 50 registers apart here, so each phase's X/Y pair sits at 8,
                // 58 and 108 within the 150-register block.
                data.PhaseA_X = buffer.ToFloat(8);
                data.PhaseA_Y = buffer.ToFloat(10);
                data.PhaseB_X = buffer.ToFloat(58);
                data.PhaseB_Y = buffer.ToFloat(60);
                data.PhaseC_X = buffer.ToFloat(108);
                data.PhaseC_Y = buffer.ToFloat(110);
                return data;
            }
            else if (type == SubunitTypeInfo.CT1P2F)
            {
                ushort address = (ushort)(11201 + 150 * unitID);
                buffer = new ushort[114];
                _client.ReadHoldingRegisters(address, 114, buffer);

                var data = new PhasorData();
                data.PhaseA_X = buffer.ToFloat(8);
                data.PhaseA_Y = buffer.ToFloat(10);
                // With two phases, the second phase section is 55 registers after the first, so
                // its pair is at 63 and 65. Phase C is set to zero explicitly.
                data.PhaseB_X = buffer.ToFloat(63);
                data.PhaseB_Y = buffer.ToFloat(65);
                data.PhaseC_X = 0.0F;
                data.PhaseC_Y = 0.0F;
                return data;
            }
            else
            {
                return null;
            }
        }

        #region Check for New Trend

        /// <summary>
        /// Reads the 91-register trend header from 11001. If prevIndex is given and equals the
        /// trend index at register 43, it returns null, so callers can poll by passing back the
        /// last index they received.
        /// </summary>
        public TrendRmsData GetTrendDataRms(ushort? prevIndex = null)
        {
            ushort[] data = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, data);

            ushort trendIndex = data[43];

            if (prevIndex != null && trendIndex == prevIndex)
                return null;

            var trend = new TrendRmsData();
            trend.Index = trendIndex;
            // Each frame time is a 32-bit count of seconds since the Unix epoch plus a millisecond
            // register. Seconds 10 and milliseconds 250 give 1970-01-01 00:00:10.250 UTC.
            trend.StartFrameUtc = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(data.ToInt32(85) * TimeSpan.TicksPerSecond + data[87] * TimeSpan.TicksPerMillisecond);
            trend.EndFrameUtc = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(data.ToInt32(88) * TimeSpan.TicksPerSecond + data[90] * TimeSpan.TicksPerMillisecond);

            // Header registers 45 to 84 hold the types of units 0 to 39. Each supported type
            // becomes the list of register ranges to fetch. Other types get no ranges and are
            // dropped by the Where filter.
            var list = Enumerable.Range(0, 40).Select(idx =>
            {
                var unitId = (ushort)idx;
                var unitType = (SubunitTypeInfo)data[45 + idx];
                var pairs = new List<ModbusMultiblockPair2>();

                switch (unitType)
                {
                    case SubunitTypeInfo.CT3P:
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId), 6));
                        break;

                    case SubunitTypeInfo.CT1P:
                    case SubunitTypeInfo.CT1P3:
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId), 2));
                        break;

                    case SubunitTypeInfo.CT1P3F:
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId), 2));
                        // The offsets 0, 50 and 100 are the same per-phase section starts that
                        // GetPhasorDataCT uses. Each range is two registers, one float.
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId + 50), 2));
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId + 100), 2));
                        break;

                    case SubunitTypeInfo.CT1P2F:
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId), 2));
                        pairs.Add(new ModbusMultiblockPair2((ushort)(11201 + 150 * unitId + 55), 2));
                        break;
                }

                return new { UnitID = unitId, Validity = unitType, Pairs = pairs };
            }).Where(f => f.Pairs.Count > 0).ToList();

            var reqMultiblockPairs = list.SelectMany(f => f.Pairs).ToArray();

            // All units are fetched in one multiblock request. This step must come before the next
            // pass, which reads the Buffer of these same pair entries.
            if (reqMultiblockPairs.Length > 0)
                _client.ReadMultiblockRegisters(reqMultiblockPairs);

            // Turns each fetched unit into a trend item. Phases that a unit type does not have are
            // set to NaN rather than zero.
            var listCT = list.Select(f =>
            {
                TrendRmsItem __item = null;

                switch (f.Validity)
                {
                    case SubunitTypeInfo.CT3P:
                        __item = new TrendRmsItem()
                        {
                            UnitID = f.UnitID,
                            UnitType = f.Validity,
                            A = f.Pairs[0].Buffer.ToFloat(0),
                            B = f.Pairs[0].Buffer.ToFloat(2),
                            C = f.Pairs[0].Buffer.ToFloat(4),
                        };
                        break;

                    case SubunitTypeInfo.CT1P:
                    case SubunitTypeInfo.CT1P3:
                        __item = new TrendRmsItem()
                        {
                            UnitID = f.UnitID,
                            UnitType = f.Validity,
                            A = f.Pairs[0].Buffer.ToFloat(0),
                            B = float.NaN,
                            C = float.NaN,
                        };
                        break;

                    case SubunitTypeInfo.CT1P3F:
                        __item = new TrendRmsItem()
                        {
                            UnitID = f.UnitID,
                            UnitType = f.Validity,
                            A = f.Pairs[0].Buffer.ToFloat(0),
                            B = f.Pairs[1].Buffer.ToFloat(0),
                            C = f.Pairs[2].Buffer.ToFloat(0),
                        };
                        break;

                    case SubunitTypeInfo.CT1P2F:
                        __item = new TrendRmsItem()
                        {
                            UnitID = f.UnitID,
                            UnitType = f.Validity,
                            A = f.Pairs[0].Buffer.ToFloat(0),
                            B = f.Pairs[1].Buffer.ToFloat(0),
                            C = float.NaN,
                        };
                        break;
                }

                return __item;
            }).Where(f => f != null).ToList();

            trend.ListCT.AddRange(listCT);

            // A PT reading is added only when register 44 equals exactly 1. Its three floats come
            // from the first 6 registers at 11101.
            bool isPt = data[44] == 1;

            if (isPt)
            {
                ushort[] ptData = new ushort[6];

                _client.ReadHoldingRegisters(11101, 6, ptData);

                // UnitID 65535 and the INVALID type mark this item as the PT reading rather than a
                // numbered subunit.
                trend.PT = new TrendRmsItem()
                {
                    UnitID = 65535,
                    UnitType = SubunitTypeInfo.INVALID,
                    A = ptData.ToFloat(0),
                    B = ptData.ToFloat(2),
                    C = ptData.ToFloat(4),
                };
            }
            return trend;
        }

        /// <summary>
        /// Registers 1601 to 1605 hold four flags, where any nonzero value means true, followed by
        /// the demo mode.
        /// </summary>
        public StuffA2300MeasurementControl GetMeasurementControl()
        {
            ushort[] buffer = new ushort[5];

            _client.ReadHoldingRegisters(1601, 5, buffer);

            var control = new StuffA2300MeasurementControl
            {
                SubDemandSyncCommand = buffer[0] != 0,
                DemandReset = buffer[1] != 0,
                MinMaxReset = buffer[2] != 0,
                EnergyReset = buffer[3] != 0,
                DemoMode = (DemoModeA2300Type)buffer[4],
            };

            return control;
        }

        /// <summary>
        /// Writes the same five-register layout that GetMeasurementControl reads, with each flag
        /// encoded as 1 or 0.
        /// </summary>
        public void SetMeasurementControl(StuffA2300MeasurementControl control)
        {
            ushort[] buffer = new ushort[5];

            buffer[0] = (ushort)(control.SubDemandSyncCommand ? 1 : 0);
            buffer[1] = (ushort)(control.DemandReset ? 1 : 0);
            buffer[2] = (ushort)(control.MinMaxReset ? 1 : 0);
            buffer[3] = (ushort)(control.EnergyReset ? 1 : 0);
            buffer[4] = (ushort)control.DemoMode;

            _client.WriteMultipleRegisters(1601, 5, buffer);
        }

        #endregion

        /// <summary>
        /// Merges the managed subunits with the connected ones. Connected entries come first,
        /// followed by managed ones that are not connected. Group information is flattened first so
        /// that each subunit can be matched to its group and phase.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetAdvancedSubunitStateInfoList()
        {
            var managed = GetListManagedSubunitStateInfo();
            var connected = GetSubunitStateInfoList();

            // Each enabled group expands into three entries, one per phase. A two-CT group
            // therefore also yields a phase B entry whose subunit ID is 255.
            var groups = GetSubunitGroupInfoList()
                .Where(f => (ushort)f.Enabled != 0)
                .SelectMany(f => new[] {
                    new ConfigGroup(f.UnitIDPhaseA, f.GroupID, GroupPhaseType.A),
                    new ConfigGroup(f.UnitIDPhaseB, f.GroupID, GroupPhaseType.B),
                    new ConfigGroup(f.UnitIDPhaseC, f.GroupID, GroupPhaseType.C),
                })
                .ToList();

            var managedIDs = managed.Select(f => f.UnitID).ToList();

            foreach (var info in connected)
            {
                info.IsManaged = managedIDs.Contains(info.UnitID);
                info.IsConnected = true;

                // Subunits in the CT3P or CT1P2F product group get the CT3P configuration. CT1P
                // and CT1P3 get the CT1P configuration plus their group entry, if one exists.
                // Other types get no optional data.
                ManagedSubunitType unitType = SubunitTypeTranslater.GetProductType(info.UnitType);

                switch (unitType)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        info.Optional.Add(GetConfigCT3P(info.UnitID, info.UnitType));
                        break;

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        info.Optional.Add(GetConfigCT1P(info.UnitID, info.UnitType));

                        var group = groups.FirstOrDefault(f => f.SubunitID == info.UnitID);

                        if (group != null)
                            info.Optional.Add(group);

                        break;
                }
            }

            var connectedIDs = connected.Select(f => f.UnitID).ToList();
            var disconnected = managed.Where(f => !connectedIDs.Contains(f.UnitID)).ToList();

            // Disconnected entries come from the managed list, so IsManaged always ends up true.
            // Only their group entry is attached, and no configuration is read for them.
            foreach (var info in disconnected)
            {
                info.IsManaged = managedIDs.Contains(info.UnitID);
                info.IsConnected = false;

                ManagedSubunitType unitType = SubunitTypeTranslater.GetProductType(info.UnitType);

                switch (unitType)
                {
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        var group = groups.FirstOrDefault(f => f.SubunitID == info.UnitID);

                        if (group != null)
                            info.Optional.Add(group);

                        break;
                }
            }

            return connected.Concat(disconnected).ToList();
        }

        /// <summary>
        /// Queries groups 1 to 10 one at a time. A group whose status bit is clear is skipped, but
        /// a disabled group is still listed.
        /// </summary>
        public List<ItemA2300SubunitGroupInfo> GetSubunitGroupInfoList()
        {
            var list = new List<ItemA2300SubunitGroupInfo>();

            for (int i = 0; i < 10; i++)
            {
                ushort groupID = (ushort)(i + 1);

                var info = GetSubunitGroupInfo(groupID);

                if (info != null)
                    list.Add(info);
            }

            return list;
        }

        /// <summary>
        /// Writing the group ID to 1461 selects which group registers 1462 to 1469 describe, so the
        /// write must come first.
        /// </summary>
        ItemA2300SubunitGroupInfo GetSubunitGroupInfo(ushort groupID)
        {
            _client.WriteSingleRegister(1461, groupID);

            ushort[] buffer = new ushort[8];

            _client.ReadHoldingRegisters(1462, 8, buffer);

            if (buffer[0] >> 15 != 1)
                return null;

            // Register 1463 is the enable flag, and phases A, B and C are 32-bit IDs at offsets 2,
            // 4 and 6. A phase B ID of 255 marks a two-CT group.
            uint enabled = buffer[1];
            uint unitIDPhaseB = buffer.ToUInt32(4);

            var info = new ItemA2300SubunitGroupInfo();
            info.GroupID = groupID;

            if (enabled == 1)
            {
                if (unitIDPhaseB != 255)
                {
                    info.Enabled = GroupEnableType.Enable;
                    info.UnitIDPhaseA = buffer.ToUInt32(2);
                    info.UnitIDPhaseB = unitIDPhaseB;
                    info.UnitIDPhaseC = buffer.ToUInt32(6);
                }
                else
                {
                    info.Enabled = GroupEnableType.Enable2CT;
                    info.UnitIDPhaseA = buffer.ToUInt32(2);
                    info.UnitIDPhaseB = 255;
                    info.UnitIDPhaseC = buffer.ToUInt32(6);
                }
            }
            else
            {
                // Disabled groups carry only GroupID and Enabled. Their unit IDs are left unset.
                info.Enabled = GroupEnableType.Disable;
            }

            return info;
        }

        /// <summary>
        /// Group IDs outside 1 to 10 are skipped without error. Each accepted group is selected
        /// through 1461, its seven registers are written from 1463, and then 1 is written to 1462.
        /// </summary>
        public void SetSubunitGroupInfoList(List<ItemA2300SubunitGroupInfo> list)
        {
            foreach (var info in list)
            {
                if (0 < info.GroupID && info.GroupID <= 10) // 1~10
                {
                    _client.WriteSingleRegister(1461, info.GroupID);

                    ushort[] buffer = new ushort[7];

                    if (info.Enabled == GroupEnableType.Enable)
                    {
                        // Each 32-bit ID is split high word first. For example, 0x00010002 becomes
                        // 1 and 2.
                        buffer[0] = 1;
                        buffer[1] = (ushort)(info.UnitIDPhaseA >> 16);
                        buffer[2] = (ushort)(info.UnitIDPhaseA & ushort.MaxValue);
                        buffer[3] = (ushort)(info.UnitIDPhaseB >> 16);
                        buffer[4] = (ushort)(info.UnitIDPhaseB & ushort.MaxValue);
                        buffer[5] = (ushort)(info.UnitIDPhaseC >> 16);
                        buffer[6] = (ushort)(info.UnitIDPhaseC & ushort.MaxValue);
                    }
                    else if (info.Enabled == GroupEnableType.Enable2CT)
                    {
                        buffer[0] = 1;
                        buffer[1] = (ushort)(info.UnitIDPhaseA >> 16);
                        buffer[2] = (ushort)(info.UnitIDPhaseA & ushort.MaxValue);
                        buffer[3] = 0;
                        buffer[4] = 255;
                        buffer[5] = (ushort)(info.UnitIDPhaseC >> 16);
                        buffer[6] = (ushort)(info.UnitIDPhaseC & ushort.MaxValue);
                    }

                    // For any Enabled value other than Enable or Enable2CT, the buffer stays all
                    // zero. This writes an enable flag of 0, which GetSubunitGroupInfo reads back
                    // as Disable.
                    _client.WriteMultipleRegisters(1463, 7, buffer);
                    _client.WriteSingleRegister(1462, 1);
                }
            }
        }
    }
}
