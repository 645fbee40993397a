/*
 * Wraps one IModbus client and converts holding registers into typed measurement objects, and
 * typed settings into single-register writes. GetAbbreviationData reads a 100-register block at
 * 62001 and a 28-register block at 54101. It fills the shared fields, then walks four fixed module
 * slots and hands each one to a MakeAbbr helper chosen by the type code in the slot's first
 * register. The helpers only slice the arrays the caller already read and never touch the client,
 * so all bus traffic happens in the public methods. Most setters write registers that line up with
 * indexes of the 62001 block, and the unlock methods read one register before writing a fixed
 * four-value sequence to it.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public partial class A3700Device : IDevice
    {
        #region Abbreviation
        /// <summary>
        /// Reads only register 62005, which is the same register that appears as data[4]
        /// (TotalAlarm) in GetAbbreviationData. Returns true only when it holds exactly 1, so any
        /// other nonzero value reads as false.
        /// </summary>
        public bool GetAbbreviationTotalAlarm()
        {
            var tempValue = new ushort[1];
            _client.ReadHoldingRegisters(62005, 1, tempValue);
            return tempValue[0] == 1;
        }   

        /// <summary>
        /// Both reads finish before any parsing, and the second read happens even when no slot
        /// needs it. data[i] maps to register 62001 + i. For example, data[2] is 62003, the
        /// register SetFaultTestSelection writes, and data[4] is 62005, the register
        /// GetAbbreviationTotalAlarm reads.
        /// </summary>
        public Measured.Abbr.AbbrData GetAbbreviationData()
        {
            var abbrData = new Measured.Abbr.AbbrData();
            var data = new ushort[100];
            _client.ReadHoldingRegisters(62001, 100, data);
            var data2 = new ushort[28];
            // data2 holds four 7-register records, one per module slot, starting at 54101 + 7 *
            // slot. Only the DIO, DC and DO helpers look at it.
            _client.ReadHoldingRegisters(54101, 28, data2);
            var info = new Measured.Abbr.AbbrDataInfo
            {
                MeasurementIndex = data[0],
                FaultTest = (Measured.Abbr.FaultTestSelection)data[2]
            };
            var main = new Measured.Abbr.AbbrDataMain();
            // ModuleFault keeps the raw word, and the next lines split bits 0–4 into separate
            // flags. For example, a word of 18 (bits 1 and 4) gives 1 to ModuleFault1 and
            // ModuleFault4 and 0 to the other three. Bits 5 and up survive only in the raw word.
            main.ModuleFault = data[1];
            main.MeasuredModuleFault = (Measured.Abbr.FaultState)(data[1] & 1);
            main.ModuleFault1 = (Measured.Abbr.FaultState)((data[1] >> 1) & 1);
            main.ModuleFault2 = (Measured.Abbr.FaultState)((data[1] >> 2) & 1);
            main.ModuleFault3 = (Measured.Abbr.FaultState)((data[1] >> 3) & 1);
            main.ModuleFault4 = (Measured.Abbr.FaultState)((data[1] >> 4) & 1);

            // Same split for bits 0–3 of data[3]. For example, a value of 12 sets NtpSyncError and
            // LoopBrokenError and clears both port flags.
            main.NetworkFault = data[3];
            main.EhternetPortFault1 = (Measured.Abbr.FaultState)(data[3] & 1);
            main.EhternetPortFault2 = (Measured.Abbr.FaultState)((data[3] >> 1) & 1);
            main.NtpSyncError = (Measured.Abbr.FaultState)((data[3] >> 2) & 1);
            main.LoopBrokenError = (Measured.Abbr.FaultState)((data[3] >> 3) & 1);
            // Unlike the fields above, TotalAlarm casts the whole word instead of a single bit, so
            // any value, not just 0 or 1, becomes the enum value.
            main.TotalAlarm = (Measured.Abbr.FaultState)data[4];
            // Float reads start two registers apart (64, 66, … 76). The measurement floats occupy
            // indexes 64–77, which sits between slot 3 (49–63) and slot 4 (78–92); that is why the
            // slot table below is not evenly spaced.
            main.Temperature = data.ToFloat(5);
            main.Voltage_LL_AB = data.ToFloat(64);
            main.CurrentA = data.ToFloat(66);
            main.KW_Total = data.ToFloat(68);
            main.PowerFactorA = data.ToFloat(70);
            main.Frequency = data.ToFloat(72);
            main.CurrentUnbalance = data.ToFloat(74);
            main.KVAR_Total = data.ToFloat(76);
            // Indexes 93 and 94 come right after slot 4's range, so they cannot overlap module
            // data.
            main.DipStatus = (Measured.Abbr.DipStatus)data[93];
            main.DipStartEvent = (Measured.Abbr.DipStatus)data[94];
            abbrData.Info = info;
            abbrData.Main = main;

            // Each slot spans 15 registers, from its offset through offset+14, where the
            // AckHoldClear word lives. The first three slots are 15 apart, and the fourth jumps to
            // 78 to skip the float block. sizeOf is the length of one record in data2, not in
            // data.
            int[] moduleOffset = new[] { 19, 34, 49, 78 };
            int sizeOf = 7;
            // Slot index i always becomes ModuleID i+1, whatever the other slots hold. A type code
            // that matches no case is skipped, so Modules can have zero to four entries and the
            // IDs can have gaps. For example, if only slot 3 holds a known type, Modules has one
            // entry with ModuleID 3.
            for (int i = 0; i < 4; i++)
            {
                int offset = moduleOffset[i];
                var moduleTypeInfo = (Measured.ModuleTypeInfo)data[offset];
                switch (moduleTypeInfo)
                {
                    case Measured.ModuleTypeInfo.DIO:
                        {
                            // DIO, DC and DO also get their data2 record at i * 7. For example,
                            // slot i = 2 uses data2[14..20], which are registers 54115 to 54121.
                            var module = MakeAbbrDIO(data, offset, data2, i * sizeOf);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.DI:
                        {
                            var module = MakeAbbrDI(data, offset);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.AI:
                        {
                            var module = MakeAbbrAI(data, offset);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.AO:
                        {
                            var module = MakeAbbrAO(data, offset);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.RTD:
                        {
                            var module = MakeAbbrRTD(data, offset);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.DC:
                        {
                            var module = MakeAbbrDC(data, offset, data2, i * sizeOf);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                    case Measured.ModuleTypeInfo.DO:
                        {
                            var module = MakeAbbrDO(data, offset, data2, i * sizeOf);
                            module.ModuleID = (ushort)(i + 1);
                            module.ModuleType = moduleTypeInfo;
                            abbrData.Modules.Add(module);
                        }
                        break;
                }
            }
            // Returns the populated object even when no slot matched, in which case Modules holds
            // nothing added here.
            return abbrData;

        }

        /// <summary>
        /// Decodes 8 digital-input channels from the low 8 bits of four words at offset+1 to
        /// offset+4, plus the word at offset+14. It also takes two remaining-time values from the
        /// slot's data2 record when that record's header matches.
        /// </summary>
        private Measured.Abbr.AbbrDataDIO MakeAbbrDIO(ushort[] data, int offset,ushort[] data2,int offset2)
        {
            var module = new Measured.Abbr.AbbrDataDIO();
            var status = data[offset + 1];
            var risingHold = data[offset + 2];
            var fallingHold = data[offset + 3];
            var dualityError = data[offset + 4];
            var ackHoldClear = data[offset + 14];
            // The raw words are kept alongside the per-channel fields, so bits above channel 8 are
            // still available to callers.
            module.DI_Status = status;
            module.DI_RisingHold = risingHold;
            module.DI_FallingHold = fallingHold;
            module.DI_DualityError = dualityError;
            module.DI_AckHoldClear = ackHoldClear;
            // Bit n-1 of each word gives Channel n. For example, a status of 5 (bits 0 and 2)
            // gives 1 to channels 1 and 3 and 0 to channels 2 and 4–8.
            module.Status_DI_Channel1 = (ContactStatus)(status & 1);
            module.Status_DI_Channel2 = (ContactStatus)((status >> 1) & 1);
            module.Status_DI_Channel3 = (ContactStatus)((status >> 2) & 1);
            module.Status_DI_Channel4 = (ContactStatus)((status >> 3) & 1);
            module.Status_DI_Channel5 = (ContactStatus)((status >> 4) & 1);
            module.Status_DI_Channel6 = (ContactStatus)((status >> 5) & 1);
            module.Status_DI_Channel7 = (ContactStatus)((status >> 6) & 1);
            module.Status_DI_Channel8 = (ContactStatus)((status >> 7) & 1);
            module.RisingHold_DI_Channel1 = (HoldingStatus)(risingHold & 1);
            module.RisingHold_DI_Channel2 = (HoldingStatus)((risingHold >> 1) & 1);
            module.RisingHold_DI_Channel3 = (HoldingStatus)((risingHold >> 2) & 1);
            module.RisingHold_DI_Channel4 = (HoldingStatus)((risingHold >> 3) & 1);
            module.RisingHold_DI_Channel5 = (HoldingStatus)((risingHold >> 4) & 1);
            module.RisingHold_DI_Channel6 = (HoldingStatus)((risingHold >> 5) & 1);
            module.RisingHold_DI_Channel7 = (HoldingStatus)((risingHold >> 6) & 1);
            module.RisingHold_DI_Channel8 = (HoldingStatus)((risingHold >> 7) & 1);
            module.FallingHold_DI_Channel1 = (HoldingStatus)(fallingHold & 1);
            module.FallingHold_DI_Channel2 = (HoldingStatus)((fallingHold >> 1) & 1);
            module.FallingHold_DI_Channel3 = (HoldingStatus)((fallingHold >> 2) & 1);
            module.FallingHold_DI_Channel4 = (HoldingStatus)((fallingHold >> 3) & 1);
            module.FallingHold_DI_Channel5 = (HoldingStatus)((fallingHold >> 4) & 1);
            module.FallingHold_DI_Channel6 = (HoldingStatus)((fallingHold >> 5) & 1);
            module.FallingHold_DI_Channel7 = (HoldingStatus)((fallingHold >> 6) & 1);
            module.FallingHold_DI_Channel8 = (HoldingStatus)((fallingHold >> 7) & 1);
            module.DualityError_DI_Channel1 = (DualityError)(dualityError & 1);
            module.DualityError_DI_Channel2 = (DualityError)((dualityError >> 1) & 1);
            module.DualityError_DI_Channel3 = (DualityError)((dualityError >> 2) & 1);
            module.DualityError_DI_Channel4 = (DualityError)((dualityError >> 3) & 1);
            module.DualityError_DI_Channel5 = (DualityError)((dualityError >> 4) & 1);
            module.DualityError_DI_Channel6 = (DualityError)((dualityError >> 5) & 1);
            module.DualityError_DI_Channel7 = (DualityError)((dualityError >> 6) & 1);
            module.DualityError_DI_Channel8 = (DualityError)((dualityError >> 7) & 1);
            module.AckHoldClear_DI_Channel1 = (Measured.Abbr.HoldClear)(ackHoldClear & 1);
            module.AckHoldClear_DI_Channel2 = (Measured.Abbr.HoldClear)((ackHoldClear >> 1) & 1);
            module.AckHoldClear_DI_Channel3 = (Measured.Abbr.HoldClear)((ackHoldClear >> 2) & 1);
            module.AckHoldClear_DI_Channel4 = (Measured.Abbr.HoldClear)((ackHoldClear >> 3) & 1);
            module.AckHoldClear_DI_Channel5 = (Measured.Abbr.HoldClear)((ackHoldClear >> 4) & 1);
            module.AckHoldClear_DI_Channel6 = (Measured.Abbr.HoldClear)((ackHoldClear >> 5) & 1);
            module.AckHoldClear_DI_Channel7 = (Measured.Abbr.HoldClear)((ackHoldClear >> 6) & 1);
            module.AckHoldClear_DI_Channel8 = (Measured.Abbr.HoldClear)((ackHoldClear >> 7) & 1);

            // The first word of the data2 record is a header: its high byte is compared with
            // Operation.Read and its low byte with the slot's own type code. The non-short-circuit
            // & evaluates both tests, but the result equals &&. If either test fails, the
            // remaining-time fields keep their defaults.
            var isTimeInfo = (data2[offset2] >> 8) == (int)Measured.Abbr.Operation.Read;
            var isDoModule = ((data2[offset2] & 0xFF) == (int)Measured.ModuleTypeInfo.DIO);
            if (isTimeInfo & isDoModule)
            {
                // Only words 1 and 2 of the 7-word record are used here; words 3–6 are read only
                // by MakeAbbrDO.
                module.RemainTime_DO_Channel1 = data2[offset2 + 1];
                module.RemainTime_DO_Channel2 = data2[offset2 + 2];
            }

            return module;
        }

        /// <summary>
        /// Uses the same word positions as MakeAbbrDIO (offset+1 to offset+4 and offset+14) but
        /// decodes 12 channels from bits 0–11. It has no data2 record, so it reports no remaining
        /// times.
        /// </summary>
        private Measured.Abbr.AbbrDataDI MakeAbbrDI(ushort[] data, int offset)
        {
            var module = new Measured.Abbr.AbbrDataDI();
            var status = data[offset + 1];
            var risingHold = data[offset + 2];
            var fallingHold = data[offset + 3];
            var dualityError = data[offset + 4];
            var ackHoldClear = data[offset + 14];
            module.DI_Status = status;
            module.DI_RisingHold = risingHold;
            module.DI_FallingHold = fallingHold;
            module.DI_DualityError = dualityError;
            module.DI_AckHoldClear = ackHoldClear;
            module.Status_DI_Channel1 = (ContactStatus)(status & 1);
            module.Status_DI_Channel2 = (ContactStatus)((status >> 1) & 1);
            module.Status_DI_Channel3 = (ContactStatus)((status >> 2) & 1);
            module.Status_DI_Channel4 = (ContactStatus)((status >> 3) & 1);
            module.Status_DI_Channel5 = (ContactStatus)((status >> 4) & 1);
            module.Status_DI_Channel6 = (ContactStatus)((status >> 5) & 1);
            module.Status_DI_Channel7 = (ContactStatus)((status >> 6) & 1);
            module.Status_DI_Channel8 = (ContactStatus)((status >> 7) & 1);
            // Channels 9–12 come from bits 8–11. Bits 12–15 remain only in the raw DI_Status word.
            module.Status_DI_Channel9 = (ContactStatus)((status >> 8) & 1);
            module.Status_DI_Channel10 = (ContactStatus)((status >> 9) & 1);
            module.Status_DI_Channel11 = (ContactStatus)((status >> 10) & 1);
            module.Status_DI_Channel12 = (ContactStatus)((status >> 11) & 1);
            module.RisingHold_DI_Channel1 = (HoldingStatus)(risingHold & 1);
            module.RisingHold_DI_Channel2 = (HoldingStatus)((risingHold >> 1) & 1);
            module.RisingHold_DI_Channel3 = (HoldingStatus)((risingHold >> 2) & 1);
            module.RisingHold_DI_Channel4 = (HoldingStatus)((risingHold >> 3) & 1);
            module.RisingHold_DI_Channel5 = (HoldingStatus)((risingHold >> 4) & 1);
            module.RisingHold_DI_Channel6 = (HoldingStatus)((risingHold >> 5) & 1);
            module.RisingHold_DI_Channel7 = (HoldingStatus)((risingHold >> 6) & 1);
            module.RisingHold_DI_Channel8 = (HoldingStatus)((risingHold >> 7) & 1);
            module.RisingHold_DI_Channel9 = (HoldingStatus)((risingHold >> 8) & 1);
            module.RisingHold_DI_Channel10 = (HoldingStatus)((risingHold >> 9) & 1);
            module.RisingHold_DI_Channel11 = (HoldingStatus)((risingHold >> 10) & 1);
            module.RisingHold_DI_Channel12 = (HoldingStatus)((risingHold >> 11) & 1);
            module.FallingHold_DI_Channel1 = (HoldingStatus)(fallingHold & 1);
            module.FallingHold_DI_Channel2 = (HoldingStatus)((fallingHold >> 1) & 1);
            module.FallingHold_DI_Channel3 = (HoldingStatus)((fallingHold >> 2) & 1);
            module.FallingHold_DI_Channel4 = (HoldingStatus)((fallingHold >> 3) & 1);
            module.FallingHold_DI_Channel5 = (HoldingStatus)((fallingHold >> 4) & 1);
            module.FallingHold_DI_Channel6 = (HoldingStatus)((fallingHold >> 5) & 1);
            module.FallingHold_DI_Channel7 = (HoldingStatus)((fallingHold >> 6) & 1);
            module.FallingHold_DI_Channel8 = (HoldingStatus)((fallingHold >> 7) & 1);
            module.FallingHold_DI_Channel9 = (HoldingStatus)((fallingHold >> 8) & 1);
            module.FallingHold_DI_Channel10 = (HoldingStatus)((fallingHold >> 9) & 1);
            module.FallingHold_DI_Channel11 = (HoldingStatus)((fallingHold >> 10) & 1);
            module.FallingHold_DI_Channel12 = (HoldingStatus)((fallingHold >> 11) & 1);
            module.DualityError_DI_Channel1 = (DualityError)(dualityError & 1);
            module.DualityError_DI_Channel2 = (DualityError)((dualityError >> 1) & 1);
            module.DualityError_DI_Channel3 = (DualityError)((dualityError >> 2) & 1);
            module.DualityError_DI_Channel4 = (DualityError)((dualityError >> 3) & 1);
            module.DualityError_DI_Channel5 = (DualityError)((dualityError >> 4) & 1);
            module.DualityError_DI_Channel6 = (DualityError)((dualityError >> 5) & 1);
            module.DualityError_DI_Channel7 = (DualityError)((dualityError >> 6) & 1);
            module.DualityError_DI_Channel8 = (DualityError)((dualityError >> 7) & 1);
            module.DualityError_DI_Channel9 = (DualityError)((dualityError >> 8) & 1);
            module.DualityError_DI_Channel10 = (DualityError)((dualityError >> 9) & 1);
            module.DualityError_DI_Channel11 = (DualityError)((dualityError >> 10) & 1);
            module.DualityError_DI_Channel12 = (DualityError)((dualityError >> 11) & 1);
            module.AckHoldClear_DI_Channel1 = (Measured.Abbr.HoldClear)(ackHoldClear & 1);
            module.AckHoldClear_DI_Channel2 = (Measured.Abbr.HoldClear)((ackHoldClear >> 1) & 1);
            module.AckHoldClear_DI_Channel3 = (Measured.Abbr.HoldClear)((ackHoldClear >> 2) & 1);
            module.AckHoldClear_DI_Channel4 = (Measured.Abbr.HoldClear)((ackHoldClear >> 3) & 1);
            module.AckHoldClear_DI_Channel5 = (Measured.Abbr.HoldClear)((ackHoldClear >> 4) & 1);
            module.AckHoldClear_DI_Channel6 = (Measured.Abbr.HoldClear)((ackHoldClear >> 5) & 1);
            module.AckHoldClear_DI_Channel7 = (Measured.Abbr.HoldClear)((ackHoldClear >> 6) & 1);
            module.AckHoldClear_DI_Channel8 = (Measured.Abbr.HoldClear)((ackHoldClear >> 7) & 1);
            module.AckHoldClear_DI_Channel9 = (Measured.Abbr.HoldClear)((ackHoldClear >> 8) & 1);
            module.AckHoldClear_DI_Channel10 = (Measured.Abbr.HoldClear)((ackHoldClear >> 9) & 1);
            module.AckHoldClear_DI_Channel11 = (Measured.Abbr.HoldClear)((ackHoldClear >> 10) & 1);
            module.AckHoldClear_DI_Channel12 = (Measured.Abbr.HoldClear)((ackHoldClear >> 11) & 1);
            return module;
        }

        /// <summary>
        /// Reads six floats starting at offset+1, each two registers after the last, so they cover
        /// offset+1 through offset+12. The registers at offset+13 and offset+14 are not read for
        /// this type.
        /// </summary>
        private Measured.Abbr.AbbrDataAI MakeAbbrAI(ushort[] data, int offset)
        {
            var module = new Measured.Abbr.AbbrDataAI();
            module.UserScaledValue1 = data.ToFloat(offset + 1);
            module.UserScaledValue2 = data.ToFloat(offset + 3);
            module.UserScaledValue3 = data.ToFloat(offset + 5);
            module.UserScaledValue4 = data.ToFloat(offset + 7);
            module.UserScaledValue5 = data.ToFloat(offset + 9);
            module.UserScaledValue6 = data.ToFloat(offset + 11);
            return module;
        }

        /// <summary>
        /// Same register layout as MakeAbbrAI, read into the AO type. It only reads the values and
        /// writes nothing to the device.
        /// </summary>
        private Measured.Abbr.AbbrDataAO MakeAbbrAO(ushort[] data, int offset)
        {
            var module = new Measured.Abbr.AbbrDataAO();
            module.UserScaledValue1 = data.ToFloat(offset + 1);
            module.UserScaledValue2 = data.ToFloat(offset + 3);
            module.UserScaledValue3 = data.ToFloat(offset + 5);
            module.UserScaledValue4 = data.ToFloat(offset + 7);
            module.UserScaledValue5 = data.ToFloat(offset + 9);
            module.UserScaledValue6 = data.ToFloat(offset + 11);
            return module;
        }

        /// <summary>
        /// The validity word at offset+7 gates each temperature through bits 0–2, and a temperature
        /// is read only when its bit is set. For example, a validity of 5 (binary 101) fills
        /// Temperature1 and Temperature3 and leaves Temperature2 at its default.
        /// </summary>
        private Measured.Abbr.AbbrDataRTD MakeAbbrRTD(ushort[] data, int offset)
        {
            var module = new Measured.Abbr.AbbrDataRTD();
            module.ChannelValidity = data[offset + 7];
            module.ChannelValidity1 = ((data[offset + 7] & 1) == 1);
            module.ChannelValidity2 = ((data[offset + 7] >> 1 & 1) == 1);
            module.ChannelValidity3 = ((data[offset + 7] >> 2 & 1) == 1);

            if (module.ChannelValidity1)
                module.Temperature1 = data.ToFloat(offset + 1);
            if (module.ChannelValidity2)
                module.Temperature2 = data.ToFloat(offset + 3);
            if (module.ChannelValidity3)
                module.Temperature3 = data.ToFloat(offset + 5);

            return module;
        }

        /// <summary>
        /// Reads three floats at offset+1, +3 and +5, then four status words shifted to offset+7
        /// through +10. Only bits 0–3 of those words are decoded, so there are four channels. The
        /// AckHoldClear word stays at offset+14 like the other slot types.
        /// </summary>
        private Measured.Abbr.AbbrDataDC MakeAbbrDC(ushort[] data, int offset, ushort[] data2, int offset2)
        {
            var module = new Measured.Abbr.AbbrDataDC();
            module.Voltage = data.ToFloat(offset + 1);
            module.Current = data.ToFloat(offset + 3);
            module.Battery = data.ToFloat(offset + 5);
            var status = data[offset + 7];
            var risingHold = data[offset + 8];
            var fallingHold = data[offset + 9];
            var dualityError = data[offset + 10];
            var ackHoldClear = data[offset + 14];
            module.DI_Status = status;
            module.DI_RisingHold = risingHold;
            module.DI_FallingHold = fallingHold;
            module.DI_DualityError = dualityError;
            module.DI_AckHoldClear = ackHoldClear;
            module.Status_DI_Channel1 = (ContactStatus)(status & 1);
            module.Status_DI_Channel2 = (ContactStatus)((status >> 1) & 1);
            module.Status_DI_Channel3 = (ContactStatus)((status >> 2) & 1);
            module.Status_DI_Channel4 = (ContactStatus)((status >> 3) & 1);
            module.RisingHold_DI_Channel1 = (HoldingStatus)(risingHold & 1);
            module.RisingHold_DI_Channel2 = (HoldingStatus)((risingHold >> 1) & 1);
            module.RisingHold_DI_Channel3 = (HoldingStatus)((risingHold >> 2) & 1);
            module.RisingHold_DI_Channel4 = (HoldingStatus)((risingHold >> 3) & 1);
            module.FallingHold_DI_Channel1 = (HoldingStatus)(fallingHold & 1);
            module.FallingHold_DI_Channel2 = (HoldingStatus)((fallingHold >> 1) & 1);
            module.FallingHold_DI_Channel3 = (HoldingStatus)((fallingHold >> 2) & 1);
            module.FallingHold_DI_Channel4 = (HoldingStatus)((fallingHold >> 3) & 1);
            module.DualityError_DI_Channel1 = (DualityError)(dualityError & 1);
            module.DualityError_DI_Channel2 = (DualityError)((dualityError >> 1) & 1);
            module.DualityError_DI_Channel3 = (DualityError)((dualityError >> 2) & 1);
            module.DualityError_DI_Channel4 = (DualityError)((dualityError >> 3) & 1);
            module.AckHoldClear_DI_Channel1 = (Measured.Abbr.HoldClear)(ackHoldClear & 1);
            module.AckHoldClear_DI_Channel2 = (Measured.Abbr.HoldClear)((ackHoldClear >> 1) & 1);
            module.AckHoldClear_DI_Channel3 = (Measured.Abbr.HoldClear)((ackHoldClear >> 2) & 1);
            module.AckHoldClear_DI_Channel4 = (Measured.Abbr.HoldClear)((ackHoldClear >> 3) & 1);

            // The header test is the same as in MakeAbbrDIO, but the low byte is checked against
            // the DC type code, and only word 1 of the record is taken.
            var isTimeInfo = (data2[offset2] >> 8) == (int)Measured.Abbr.Operation.Read;
            var isDoModule = ((data2[offset2] & 0xFF) == (int)Measured.ModuleTypeInfo.DC);
            if (isTimeInfo & isDoModule)
            {
                module.RemainTime_DO_Channel1 = data2[offset2 + 1];
            }
            return module;
        }

        /// <summary>
        /// Reads nothing from data. All six remaining times come from words 1–6 of the data2
        /// record, and only when the header's high byte equals Operation.Read and its low byte
        /// equals the DO code. Otherwise the returned object carries only default values.
        /// </summary>
        private Measured.Abbr.AbbrDataDO MakeAbbrDO(ushort[] data, int offset, ushort[] data2, int offset2)
        {
            var module = new Measured.Abbr.AbbrDataDO();
            var isTimeInfo = (data2[offset2] >> 8) == (int)Measured.Abbr.Operation.Read;
            var isDoModule = ((data2[offset2] & 0xFF) == (int)Measured.ModuleTypeInfo.DO);
            if (isTimeInfo & isDoModule)
            {
                module.RemainTime_DO_Channel1 = data2[offset2 + 1];
                module.RemainTime_DO_Channel2 = data2[offset2 + 2];
                module.RemainTime_DO_Channel3 = data2[offset2 + 3];
                module.RemainTime_DO_Channel4 = data2[offset2 + 4];
                module.RemainTime_DO_Channel5 = data2[offset2 + 5];
                module.RemainTime_DO_Channel6 = data2[offset2 + 6];
            }
            return module;
        }

        /// <summary>
        /// Writes register 62003, the same register GetAbbreviationData reads back into
        /// Info.FaultTest (data[2]).
        /// </summary>
        public void SetFaultTestSelection(Measured.Abbr.FaultTestSelection selection)
        {
            _client.WriteSingleRegister(62003, (ushort)selection);
        }

        /// <summary>
        /// Each address equals 62001 plus the slot offset plus 14, which is the AckHoldClear
        /// register of that slot: 19 + 14 = 33 gives 62034, and 78 + 14 = 92 gives 62093. A
        /// moduleID above 4 is sent to slot 4's register. A moduleID of 0 indexes -1 and throws
        /// IndexOutOfRangeException before anything is written.
        /// </summary>
        public void SetClearHold(ushort moduleID,ushort r)
        {
            var holdClear = new ushort[] { 62034, 62049, 62064, 62093 };
            var address = moduleID > 4 ? holdClear[3] : holdClear[moduleID - 1];
            // Subtraction binds tighter than shift, so this is 1 << (r - 1). Channel r's bit in
            // the ack word is set on its own: r = 1 gives 1, and r = 3 gives 4.
            var data = (ushort)(1 << r - 1);
            _client.WriteSingleRegister(address, data);           
        }

        /// <summary>
        /// Writes 1 to register 62096. That is index 95 of the block GetAbbreviationData reads,
        /// just after the DipStartEvent word at index 94.
        /// </summary>
        public void SetClearDipStartEvent()
        {
            _client.WriteSingleRegister(62096, 1);
        }
        #endregion
        #region Login/Unlock/Lock
        /// <summary>
        /// Every method uses this client, and it is set only in the constructor. Nothing checks it
        /// for null, so a null argument makes the first call to any method throw
        /// NullReferenceException.
        /// </summary>
        readonly IModbus _client = null;

        public A3700Device(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusTcpClient be assigned wherever an A3700Device is expected. A null client
        /// converts to a null device rather than to a device holding a null client.
        /// </summary>
        public static implicit operator A3700Device(ModbusTcpClient device)
        {
            if (device == null)
                return null;
            return new A3700Device(device);
        }

 
        /// <summary>
        /// If register 2000 already reads 0, it returns without writing. Otherwise it writes four
        /// values to that one register in a fixed order. Each write is a separate request, so the
        /// sequence depends on the order shown.
        /// </summary>
        public void UnlockSetup()
        {
            var value = new ushort[1];
            _client.ReadHoldingRegisters(2000, 1, value);
            if (value[0] == 0)
                return;

            _client.WriteSingleRegister(2000, 0x8FC);
            _client.WriteSingleRegister(2000, 0x0000);            
            _client.WriteSingleRegister(2000, 0x2BC);
            _client.WriteSingleRegister(2000, 0x0001);
            _client.ReadHoldingRegisters(2000, 1, value);
        }

        /// <summary>
        /// Writes 0xFFFF to the same register 2000 that UnlockSetup checks and writes.
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister(2000, UInt16.MaxValue);
        }

        /// <summary>
        /// Same read-then-four-writes pattern as UnlockSetup, on register 2400. Only the third
        /// value differs.
        /// </summary>
        public void UnlockControl()
        {
            var value = new ushort[1];
            _client.ReadHoldingRegisters(2400, 1, value);
            if (value[0] == 0)
                return;

            _client.WriteSingleRegister(2400, 0x8FC);
            _client.WriteSingleRegister(2400, 0x0000);
            _client.WriteSingleRegister(2400, 0x640);
            _client.WriteSingleRegister(2400, 0x0001);
        }

        public void LockControl()
        {
            _client.WriteSingleRegister(2400, UInt16.MaxValue);
        }

        /// <summary>
        /// The check is the reverse of the other unlock methods: it writes only when register 9102
        /// reads exactly 1, and any other value, including 0, skips all four writes.
        /// </summary>
        public void UnlockCalibration()
        {
            var value = new ushort[1];
            _client.ReadHoldingRegisters(9102, 1, value);
            if (value[0] == 1)
            {
                _client.WriteSingleRegister(9102, 0x23FF);
                _client.WriteSingleRegister(9102, 0x1234);
                _client.WriteSingleRegister(9102, 0x232A);
                _client.WriteSingleRegister(9102, 0x0001);
            }
        }

        /// <summary>
        /// Writes 0x00FF rather than the 0xFFFF used by the other lock methods.
        /// </summary>
        public void LockCalibration()
        {
            _client.WriteSingleRegister(9102, 0x00FF);
        }

        /// <summary>
        /// Same pattern as UnlockSetup, on register 1999 (one below 2000), with a different third
        /// value.
        /// </summary>
        public void UnlockPcbSetup()
        {
            var value = new ushort[1];
            _client.ReadHoldingRegisters(1999, 1, value);
            if (value[0] == 0)
                return;

            _client.WriteSingleRegister(1999, 0x08FC);
            _client.WriteSingleRegister(1999, 0x0000);
            _client.WriteSingleRegister(1999, 0x02bb);
            _client.WriteSingleRegister(1999, 0x0001);
            _client.ReadHoldingRegisters(1999, 1, value);
        }

        public void LockPcbSetup()
        {
            _client.WriteSingleRegister(1999, UInt16.MaxValue);
        }
        #endregion

        /// <summary>
        /// Returns true only when register 1 reads exactly 3700. It reads nothing else, so it does
        /// not confirm the other register blocks this class uses.
        /// </summary>
        public bool IsValidDevice()
        {
            var value = new ushort[1];
            _client.ReadHoldingRegisters(1, 1, value);
            return value[0] == 3700;
        }
    }
}
