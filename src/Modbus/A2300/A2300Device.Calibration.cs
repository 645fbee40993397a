/*
 * Reads and writes A2300 device settings through Modbus holding registers: subunit digital-output
 * and DCM control words, the table of 200 user-defined events, and voltage, current, I/O and DCM
 * calibration tables. Almost every read first writes a selector register (a unit ID, an event
 * number, or a unit ID tagged in its high byte) and then block-reads the registers that follow,
 * decoding fixed offsets into model objects. Writes fill a zero-initialised buffer, push it in one
 * block, and finish with a single word written after the payload. All traffic goes through the
 * shared `_client`, and each block read depends on the selector write just before it, so each
 * write-then-read pair has to stay in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Calib;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device:IDevice
    {
        /// <summary>
        /// Decodes eight digital-output channels for one subunit. The 34-register read starts at
        /// 0x10CE, so `data[0]` and `data[1]` are 0x10CE and 0x10CF; skipping them leaves `temp[0]`
        /// at 0x10D0. Each channel takes a command/reset pair, and only the first 16 of the
        /// remaining 32 words are used.
        /// </summary>
        List<ControlDOChannel> MakeControlDOChannel(ushort unitID)
        {
            // The block read below is taken right after this unit ID is written, so this write
            // must come first.
            _client.WriteSingleRegister(0x10CD, unitID);
            var data = new ushort[34];
            _client.ReadHoldingRegisters(0x10CE, 34, data);
            var temp = data.Skip(2).ToArray();
            List<ControlDOChannel> retVal = new List<ControlDOChannel>();
            // Channel IDs run 1 to 8. For channel 3 (i = 2), Command is `temp[4]` and ResetPulse
            // is `temp[5]`, which are registers 0x10D4 and 0x10D5. The casts do not check that the
            // raw words are defined enum values.
            for (int i = 0; i < 8; i++)
            {
                ControlDOChannel item = new ControlDOChannel();
                item.SubunitID = unitID;
                item.ChannelID = (ushort) (i + 1);
                item.Command = (DigitalOutputCommand) temp[2*i];
                item.ResetPulse = (ClearType)temp[2 * i +1];
                retVal.Add(item);
            }
            return retVal;
        }

        /// <summary>
        /// Writes eight channel commands for one subunit, using the register layout that
        /// MakeControlDOChannel reads. `data` needs at least eight entries, or the indexing throws
        /// `ArgumentOutOfRangeException`; entries past the eighth are ignored. The write order is:
        /// unit ID to 0x10CD, type code to 0x10CF, the 32-word payload to 0x10D0, then 1 to 0x10CE.
        /// </summary>
        public void SetControlDOChannelList(ushort unitID, List<ControlDOChannel> data)
        {
            _client.WriteSingleRegister(0x10CD, unitID);
            // The value 0x0002 written here is the type code for a DO channel list; SetControlDCM
            // writes 0x0006 to the same register.
            _client.WriteSingleRegister(0x10CF, 0x0002);
            ushort[] temp = new ushort[32];
            for (int i = 0; i < 8; i++)
            {
                // Words 0 to 15 hold the command/reset pairs. Words 16 to 31 hold the matching
                // flag pairs, which stay 0 unless a flag is set. For example, FlagClear on channel
                // 2 (i = 1) sets `temp[19]`, which lands in register 0x10D0 + 19 = 0x10E3.
                temp[i * 2] = (ushort)data[i].Command;
                temp[i * 2 + 1] = (ushort) data[i].ResetPulse;
                if(data[i].FlagCommand)
                    temp[i * 2 + 16] = 1;
                if (data[i].FlagClear)
                    temp[i * 2 + 17] = 1;
            }
            _client.WriteMultipleRegisters(0x10D0, 32, temp);
            // This single-word write comes last, after the payload block is in place, the same as
            // in SetControlDCM.
            _client.WriteSingleRegister(0x10CE, 0x0001);
        }

        /// <summary>
        /// Builds one ControlDCM for each subunit that is managed, connected, and of DCM product
        /// type. Each match costs a Modbus select-and-read through MakeControlDCM, and the result
        /// follows the order of the subunit list.
        /// </summary>
        public List<ControlDCM> GetControlDCMList()
        {
            List<ControlDCM> retVal = new List<ControlDCM>();
            var temp = GetListComplexSubunitStateInfo();
            foreach (var item in temp)
            {
                // Any value other than `true` for either property skips the subunit.
                if (item.IsManaged != true || item.IsConnected != true)
                    continue;

                var productType = SubunitTypeTranslater.GetProductType(item.UnitType);
                if (productType == ManagedSubunitType.DCM)
                {
                    var tempItem = MakeControlDCM(item.UnitID);
                    if(tempItem != null)
                        retVal.Add(tempItem);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reads one DCM subunit's control state from the same 0x10CE block used for DO channels.
        /// Only the first command/reset pair and one bit word are decoded.
        /// </summary>
        public ControlDCM MakeControlDCM(ushort unitID)
        {
            _client.WriteSingleRegister(0x10CD, unitID);
            var data = new ushort[34];
            _client.ReadHoldingRegisters(0x10CE, 34, data);
            ControlDCM retVal = new ControlDCM();
            retVal.SubunitID = unitID;
            // `data[2]` and `data[3]` are registers 0x10D0 and 0x10D1, the same pair as channel 1
            // in MakeControlDOChannel.
            retVal.Command = (DigitalOutputCommand) data[2];
            retVal.ResetPulse = (ClearType) data[3];
            // `data[10]` is register 0x10D8. Bit 0 gives MaxMinData and bit 1 gives MaxMinCounter.
            // For example, 0x0002 yields MaxMinData = None and MaxMinCounter = Clear, and 0x0003
            // clears both.
            retVal.MaxMinData = (data[10] & 0x0001) == 1 ? ClearType.Clear : ClearType.None;
            retVal.MaxMinCounter = (data[10] & 0x0002) == 0x0002 ? ClearType.Clear : ClearType.None;
            return retVal;
        }

        /// <summary>
        /// Writes a DCM subunit's control words with type code 0x0006, then sets 0x10CE after the
        /// payload. It uses the layout that MakeControlDCM reads back.
        /// </summary>
        public void SetControlDCM(ushort unitID, ControlDCM data)
        {
            _client.WriteSingleRegister(0x10CD, unitID);
            _client.WriteSingleRegister(0x10CF, 0x0006);
            // `temp1` mirrors the bit word that MakeControlDCM decodes. Placed at `command[8]`, it
            // lands in register 0x10D8, which is `data[10]` in the read.
            ushort temp1 = 0x0000;
            if (data.MaxMinData == ClearType.Clear)
                temp1 |= 0x0001;
            if (data.MaxMinCounter == ClearType.Clear)
                temp1 |= 0x0002;

            // The flag word goes to 0x10E0. Bit 0 carries FlagDOCommand, and bit 2 is set if
            // either max/min flag is true. For example, FlagDOCommand together with FlagMaxMinData
            // gives 0x0005.
            ushort temp = 0x0000;
            if (data.FlagDOCommand)
                temp |= 0x0001;
            if (data.FlagMaxMinCounter || data.FlagMaxMinData)
                temp |= 0x0004;
            ushort[] command = new ushort[32];
            command[0] = (ushort)data.Command;
            command[1] = (ushort)data.ResetPulse;
            command[8] = temp1;
            command[16] = temp;
            // FlagDOCounter goes in a separate word at 0x10E1 rather than in the bit word above
            // it.
            if (data.FlagDOCounter)
                command[17] = 0x0001;
            _client.WriteMultipleRegisters(0x10D0, 32, command);
            _client.WriteSingleRegister(0x10CE, 0x0001);
        }

        #region Event
        /// <summary>
        /// Reads all 200 event slots, numbered 0 to 199, one selector write and one 14-register
        /// read each, so a full pass costs 400 Modbus transactions. Every slot is returned,
        /// whatever its validity state.
        /// </summary>
        public List<ItemA2300UserDefinedEvent> GetUserDefinedEventList()
        {
            List<ItemA2300UserDefinedEvent> retVal = new List<ItemA2300UserDefinedEvent>();
            for (ushort eventID = 0; eventID < 200; eventID++)
            {
                var data = new ushort[14];
                _client.WriteSingleRegister(0x060F, eventID);
                // Register 0x060F selects the event, and the read starts at 0x0610. `data[0]`
                // (0x0610) is not decoded, so the fields begin at `data[1]`, register 0x0611.
                _client.ReadHoldingRegisters(0x0610, 14, data);
                ItemA2300UserDefinedEvent item = new ItemA2300UserDefinedEvent();
                item.EventNumber = eventID;
                // Casting a register value to an enum does not validate it, so any of these fields
                // can hold an undefined value.
                item.SetupValidity = (EventSetupValidityType) data[1];
                item.SubunitType = (EventSubunitType) data[2];
                item.SubunitID = data[3];
                item.EventDomain = (EventDomainType) data[4];
                item.Parameter1 = data[5];
                item.Parameter2 = (EventValueTypeUserDefined) data[6];
                item.Direction = (EventDirection) data[7];
                item.DelayTime = data[8];
                item.StartValue1 = data[9];
                item.StartValue2 = data[10];
                item.Hysteresis1 = data[11];
                item.Hysteresis2 = data[12];
                item.BacklightEnable = (EnableState) data[13];
                // Only in the AddressOffset domain is Parameter2 checked against the defined
                // EventValueTypeUserDefined values. An undefined raw value is replaced with
                // FLOAT32, while other domains keep the raw word unchanged.
                if (item.EventDomain == EventDomainType.AddressOffset)
                {
                    bool isValid =
                        Enum.GetValues(typeof (EventValueTypeUserDefined))
                            .OfType<EventValueTypeUserDefined>()
                            .Contains(item.Parameter2);
                    if (!isValid)
                        item.Parameter2 = EventValueTypeUserDefined.FLOAT32;
                }
                retVal.Add(item);
            }
            return retVal;
        }
        
        /// <summary>
        /// Writes one event's configuration, then the event number, in the reverse of the read's
        /// select-then-read order. The 13 words go to decimal 1553 (0x0611), matching `data[1]`
        /// onward in GetUserDefinedEventList.
        /// </summary>
        public void SetUserDefinedEvent(ItemA2300UserDefinedEvent r)
        {
            ushort[] binConfig = new ushort[13];
            binConfig[0] = (ushort) r.SetupValidity;
            // For any validity other than Enable or Disable, only word 0 is filled in, and the
            // other twelve are sent as zero.
            if (r.SetupValidity == EventSetupValidityType.Enable || r.SetupValidity == EventSetupValidityType.Disable)
            {
                binConfig[1] = (ushort) r.SubunitType;
                binConfig[2] = r.SubunitID;
                binConfig[3] = (ushort) r.EventDomain;
                binConfig[4] = r.Parameter1;
                binConfig[5] = (ushort) r.Parameter2;
                binConfig[6] = (ushort) r.Direction;
                binConfig[7] = r.DelayTime;
                binConfig[8] = r.StartValue1;
                binConfig[9] = r.StartValue2;
                binConfig[10] = r.Hysteresis1;
                binConfig[11] = r.Hysteresis2;
                binConfig[12] = (ushort) r.BacklightEnable;
            }
            _client.WriteMultipleRegisters(1553, 13, binConfig);

            // This pair writes the event number to 1551 (0x060F), the read's selector register,
            // and 1 to 1552 (0x0610). It is written after the configuration block.
            ushort[] event_no = new ushort[] {r.EventNumber, 0x0001};
            _client.WriteMultipleRegisters(1551, 2, event_no);
        }
        #endregion

        #region Calibration

        /// <summary>
        /// Reads the voltage calibration table after writing 1 to 9501. Items are added per point
        /// index in phase order A, B, C, so the list runs A0, B0, C0, A1, and so on.
        /// </summary>
        public CalParameterVoltage GetPTCalibrationParameter()
        {
            _client.WriteSingleRegister(9501, 1);
            ushort[] data = new ushort[59];
            _client.ReadHoldingRegisters(9502, 59, data);

            CalParameterVoltage retVal = new CalParameterVoltage();
            // If `data[55]` is anything but 1, the point count is 0 and no items are built; the
            // date fields are still filled.
            bool flag = data[55] == 1;
            retVal.NumberOfVoltage = flag ? data[54] : (ushort) 0;
            retVal.CalibrationYear = data[56];
            // Only the low byte of the month and day words is kept.
            retVal.CalibrationMonth = (ushort) (data[57] & 0x00ff);
            retVal.CalibrationDay = (ushort) (data[58] & 0x00ff);

            // Each phase has a block of six X values spaced two registers apart, starting at
            // offsets 0, 12 and 24, and six Y values at offsets 36, 42 and 48. For i = 2, the X
            // values come from offsets 4, 16 and 28, and the Y values from 38, 44 and 50. The
            // `(short)` cast reads a Y word as signed, so 0xFFFF becomes -1.
            for (int i = 0; i < retVal.NumberOfVoltage; i++)
            {
                CalParameterItem voltageItemA = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = (data.ToInt32(2*i)),
                    MagnitudeY = (short) data[36 + i]
                };
                CalParameterItem voltageItemB = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = (data.ToInt32(12 + 2 * i)),
                    MagnitudeY = (short) data[42 + i]
                };
                CalParameterItem voltageItemC = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = (data.ToInt32(24 + 2 * i)),
                    MagnitudeY = (short) data[48 + i]
                };
                retVal.VoltageItems.Add(voltageItemA);
                retVal.VoltageItems.Add(voltageItemB);
                retVal.VoltageItems.Add(voltageItemC);
            }

            return retVal;
        }

        /// <summary>
        /// Reads a three-phase current calibration table for one unit. `ratedCurrent` is copied
        /// into every item and is not sent to the device. The list holds the high-gain points (A,
        /// B, C per index), then the normal-gain points, then the ZCT points.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter(ushort unitID, int ratedCurrent, ushort? frequencyDesignated = null)
        {
            _client.WriteSingleRegister(9601, unitID);
            ushort[] data = new ushort[170];
            _client.ReadHoldingRegisters(9602, 170, data);

            CalParameterCurrent retVal = new CalParameterCurrent();
            retVal.UnitID = unitID;
            // `data[165]` gates both the high-gain and normal-gain counts, while `data[166]` gates
            // only the ZCT count.
            bool flagHigh = data[165] == 1, flagZCT = data[166] == 1;
            retVal.NumberOfHGainCurrent = flagHigh ? data[162] : (ushort) 0;
            retVal.NumberOfNGainCurrent = flagHigh ? data[163] : (ushort) 0;
            retVal.NumberOfZCT = flagZCT ? data[164] : (ushort) 0;
            retVal.CalibrationYear = data[167];
            retVal.CalibrationMonth = (ushort) (data[168] & 0x00FF);
            retVal.CalibrationDay = (ushort) (data[169] & 0x00FF);
            // The month and day words each pack two values: SplitCore is the high byte of
            // `data[168]`, and Frequency is the high byte of `data[169]`. For example, `data[169]`
            // = 0x3C0F yields day 15 and frequency 0x3C = 60.
            retVal.SplitCore = (ushort)(data[168] >> 8);
            retVal.Frequency = (ushort) (data[169] >> 8);
            // When the caller passes no frequency, the value the device reports is used.
            retVal.FrequencyDesignated = frequencyDesignated ?? retVal.Frequency;
            // High-gain offsets are X at 0, 12, 24 + 2i, Y at 36, 42, 48 + i, and phase at 54, 60,
            // 66 + i.
            for (int i = 0; i < retVal.NumberOfHGainCurrent; i++)
            {
                CalParameterItem currentItemHA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = (data.ToInt32(2 * i)),
                    MagnitudeY = (short) data[36 + i],
                    PhaseY = (short) data[54 + i]
                };
                CalParameterItem currentItemHB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = (data.ToInt32(12 + 2 * i)),
                    MagnitudeY = (short) data[42 + i],
                    PhaseY = (short) data[60 + i]
                };
                CalParameterItem currentItemHC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = (data.ToInt32(24 + 2 * i)),
                    MagnitudeY = (short) data[48 + i],
                    PhaseY = (short) data[66 + i]
                };

                retVal.CurrentItems.Add(currentItemHA);
                retVal.CurrentItems.Add(currentItemHB);
                retVal.CurrentItems.Add(currentItemHC);
            }
            // Normal-gain offsets are X at 72, 84, 96 + 2i, Y at 120, 126, 132 + i, and phase at
            // 144, 150, 156 + i.
            for (int i = 0; i < retVal.NumberOfNGainCurrent; i++)
            {
                CalParameterItem currentItemNA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = (data.ToInt32(72 + 2 * i)),
                    MagnitudeY = (short) data[120 + i],
                    PhaseY = (short) data[144 + i]
                };
                CalParameterItem currentItemNB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = (data.ToInt32(84 + 2 * i)),
                    MagnitudeY = (short) data[126 + i],
                    PhaseY = (short) data[150 + i]
                };
                CalParameterItem currentItemNC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = (data.ToInt32(96 + 2 * i)),
                    MagnitudeY = (short) data[132 + i],
                    PhaseY = (short) data[156 + i]
                };

                retVal.CurrentItems.Add(currentItemNA);
                retVal.CurrentItems.Add(currentItemNB);
                retVal.CurrentItems.Add(currentItemNC);
            }

            // ZCT points have a single channel, with X at 108 + 2i and Y at 138 + i, and no phase
            // correction, so PhaseY is fixed at 0.
            for (int i = 0; i < retVal.NumberOfZCT; i++)
            {
                CalParameterItem currentItemZCT = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = (data.ToInt32(108 + 2 * i)),
                    MagnitudeY = (short) data[138 + i],
                    PhaseY = 0
                };

                retVal.CurrentItems.Add(currentItemZCT);
            }
            return retVal;
        }

        /// <summary>
        /// Single-phase variant of GetCTCalibrationParameter. It reads the same register block with
        /// the same count flags, but builds only the phase-A slots, tagged with PhaseType None, so
        /// each index produces one item per gain.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P(ushort unitID, int ratedCurrent, ushort? frequencyDesignated = null)
        {
            _client.WriteSingleRegister(9601, unitID);
            ushort[] data = new ushort[170];
            _client.ReadHoldingRegisters(9602, 170, data);

            CalParameterCurrent retVal = new CalParameterCurrent();
            retVal.UnitID = unitID;
            bool flagHigh = data[165] == 1, flagZCT = data[166] == 1;
            retVal.NumberOfHGainCurrent = flagHigh ? data[162] : (ushort)0;
            retVal.NumberOfNGainCurrent = flagHigh ? data[163] : (ushort)0;
            retVal.NumberOfZCT = flagZCT ? data[164] : (ushort)0;
            retVal.CalibrationYear = data[167];
            retVal.CalibrationMonth = (ushort)(data[168] & 0x00FF);
            retVal.CalibrationDay = (ushort)(data[169] & 0x00FF);
            retVal.SplitCore = (ushort)(data[168] >> 8);
            retVal.Frequency = (ushort)(data[169] >> 8);
            retVal.FrequencyDesignated = frequencyDesignated ?? retVal.Frequency;
            // Phase-A offsets are the same as in the three-phase method: X at 2i, Y at 36 + i, and
            // phase at 54 + i.
            for (int i = 0; i < retVal.NumberOfHGainCurrent; i++)
            {
                CalParameterItem currentItemHA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = (data.ToInt32(2 * i)),
                    MagnitudeY = (short) data[36 + i],
                    PhaseY = (short) data[54 + i]
                };
                retVal.CurrentItems.Add(currentItemHA);
            }
            for (int i = 0; i < retVal.NumberOfNGainCurrent; i++)
            {
                CalParameterItem currentItemNA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = (data.ToInt32(72 + 2 * i)),
                    MagnitudeY = (short) data[120 + i],
                    PhaseY = (short) data[144 + i]
                };
                retVal.CurrentItems.Add(currentItemNA);
            }

            for (int i = 0; i < retVal.NumberOfZCT; i++)
            {
                CalParameterItem currentItemZCT = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = (data.ToInt32(108 + 2 * i)),
                    MagnitudeY = (short) data[138 + i],
                    PhaseY = 0
                };

                retVal.CurrentItems.Add(currentItemZCT);
            }
            return retVal;
        }

        /// <summary>
        /// Reads one unit's calibration block twice, with 61003 set to 1 and then to 0. The date,
        /// frequency and gain points come from the second read (`data3f`), and the ZCT points come
        /// from the first (`data`). Phases are tagged First, Second and Third rather than A, B and
        /// C.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P3F(ushort unitID, int ratedCurrent, ushort? frequencyDesignated = null)
        {
            _client.WriteSingleRegister(9601, unitID);
            ushort[] data = new ushort[170];
            // The first read follows a write of 1 to 61003 and is used only for the ZCT section.
            _client.WriteSingleRegister(61003, 0x0001);
            _client.ReadHoldingRegisters(9602, 170, data);

            ushort[] data3f = new ushort[170];
            // 61003 is left at 0 when the method returns.
            _client.WriteSingleRegister(61003, 0x0000);
            _client.ReadHoldingRegisters(9602, 170, data3f);

            CalParameterCurrent retVal = new CalParameterCurrent();
            retVal.UnitID = unitID;
            retVal.CalibrationYear = data3f[167];
            retVal.CalibrationMonth = (ushort)(data3f[168] & 0x00FF);
            retVal.CalibrationDay = (ushort)(data3f[169] & 0x00FF);
            retVal.SplitCore = (ushort)(data3f[168] >> 8);
            retVal.Frequency = (ushort)(data3f[169] >> 8);
            retVal.FrequencyDesignated = frequencyDesignated ?? retVal.Frequency;
            // Here, unlike the other CT readers, only `flagHigh` is taken from `data3f`; the ZCT
            // flag and count are read from `data` further down.
            bool flagHigh = data3f[165] == 1;
            retVal.NumberOfHGainCurrent = flagHigh ? data3f[162] : (ushort)0;
            retVal.NumberOfNGainCurrent = flagHigh ? data3f[163] : (ushort)0;
            for (int i = 0; i < retVal.NumberOfHGainCurrent; i++)
            {
                CalParameterItem currentItemHA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(2 * i)),
                    MagnitudeY = (short)data3f[36 + i],
                    PhaseY = (short)data3f[54 + i]
                };
                CalParameterItem currentItemHB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(12 + 2 * i)),
                    MagnitudeY = (short)data3f[42 + i],
                    PhaseY = (short)data3f[60 + i]
                };
                CalParameterItem currentItemHC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(24 + 2 * i)),
                    MagnitudeY = (short)data3f[48 + i],
                    PhaseY = (short)data3f[66 + i]
                };

                retVal.CurrentItems.Add(currentItemHA);
                retVal.CurrentItems.Add(currentItemHB);
                retVal.CurrentItems.Add(currentItemHC);
            }
            for (int i = 0; i < retVal.NumberOfNGainCurrent; i++)
            {
                CalParameterItem currentItemNA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(72 + 2 * i)),
                    MagnitudeY = (short)data3f[120 + i],
                    PhaseY = (short)data3f[144 + i]
                };
                CalParameterItem currentItemNB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(84 + 2 * i)),
                    MagnitudeY = (short)data3f[126 + i],
                    PhaseY = (short)data3f[150 + i]
                };
                CalParameterItem currentItemNC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = (data3f.ToInt32(96 + 2 * i)),
                    MagnitudeY = (short)data3f[132 + i],
                    PhaseY = (short)data3f[156 + i]
                };

                retVal.CurrentItems.Add(currentItemNA);
                retVal.CurrentItems.Add(currentItemNB);
                retVal.CurrentItems.Add(currentItemNC);
            }

            // The ZCT count comes from the first read's `data[166]` and `data[164]`.
            bool flagZCT = data[166] == 1;
            retVal.NumberOfZCT = flagZCT ? data[164] : (ushort)0;
            for (int i = 0; i < retVal.NumberOfZCT; i++)
            {
                // ZCT values are decoded with the gain layout (X at 0, 12, 24 + 2i, Y at 36, 42,
                // 48 + i) rather than the 108 and 138 offsets the other CT readers use, giving
                // three ZCT items per index.
                CalParameterItem currentItemZCTa = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = (data.ToInt32(2 * i)),
                    MagnitudeY = (short)data[36 + i],
                    PhaseY = 0
                };
                CalParameterItem currentItemZCTb = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = (data.ToInt32(12 + 2 * i)),
                    MagnitudeY = (short)data[42 + i],
                    PhaseY = 0
                };
                CalParameterItem currentItemZCTc = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = (data.ToInt32(24 + 2 * i)),
                    MagnitudeY = (short)data[48 + i],
                    PhaseY = 0
                };

                retVal.CurrentItems.Add(currentItemZCTa);
                retVal.CurrentItems.Add(currentItemZCTb);
                retVal.CurrentItems.Add(currentItemZCTc);
            }
            return retVal;
        }

        /// <summary>
        /// Reads eight channels of gain and offset for an I/O unit, plus completion and date
        /// fields, from a 37-register block.
        /// </summary>
        public CalParameterIO GetIOCalibrationParameter(ushort unitID)
        {
            // The unit ID is tagged with 0x05 in the high byte. For example, unitID 3 writes
            // 0x0503; any unitID bits at or above 0x0100 would combine with that tag.
            _client.WriteSingleRegister(9601, (ushort)(unitID | 0x0500));
            ushort[] data = new ushort[37];
            _client.ReadHoldingRegisters(9602, 37, data);

            CalParameterIO retVal = new CalParameterIO();
            retVal.UnitID = unitID;
            // Channel IDs run 1 to 8. Gains are read from offsets 0 to 14 and offsets from 16 to
            // 30, each value spaced two registers apart.
            for (int i = 0; i < 8; i++)
            {
                retVal.Items.Add(new CalParameterItemIO()
                {
                    ChannelID = i + 1,
                    Gain = data.ToFloat(i * 2),
                    Offset = data.ToFloat(16 + i * 2)
                });
            }
            // `data[32]` is cast to ChannelTypeIO without validation, and the version at
            // `data[36]` is read as a raw word.
            retVal.DoneChannels = (ChannelTypeIO) data[32];
            retVal.CalibrationYear = data[33];
            retVal.CalibrationMonth = (ushort) (data[34] & 0x00ff);
            retVal.CalibrationDay = (ushort) (data[35] & 0x00ff);
            retVal.CalibrationVer = data[36];

            return retVal;
        }
        /// <summary>
        /// Reads a DCM unit's voltage and current calibration from a 90-register block. The voltage
        /// section holds its own date and version, separate from the current section's.
        /// </summary>
        public CalParameterDCM GetDCMCalibrationParameter(ushort unitID)
        {
            // The unit ID is tagged with 0x06 in the high byte, the same way
            // GetIOCalibrationParameter uses 0x05.
            _client.WriteSingleRegister(9601, (ushort)(unitID | 0x0600));
            ushort[] data = new ushort[90];
            _client.ReadHoldingRegisters(9602, 90, data);

            CalParameterDCM retVal = new CalParameterDCM();
            retVal.UnitID = unitID;
            // Each section has its own enable flag: voltage at `data[30]`, high-current at
            // `data[88]` and normal-current at `data[89]`. A flag other than 1 gives that section
            // a count of zero.
            bool flagVoltage = data[30] == 1, flagCurrHigh = data[88] == 1, flagCurrNorm = data[89] == 1;
            retVal.NumberOfVoltage = flagVoltage ? data[25] : (ushort) 0;
            retVal.NumberOfCurrHigh = flagCurrHigh ? data[82] : (ushort) 0;
            retVal.NumberOfCurrNorm = flagCurrNorm ? data[83] : (ushort) 0;
            retVal.CalibVoltYear = data[26];
            retVal.CalibVoltMonth = (ushort) (data[27] & 0x00FF);
            retVal.CalibVoltDay = (ushort) (data[28] & 0x00FF);
            retVal.CalibVoltVer = data[29];
            retVal.CalibCurrYear = data[84];
            retVal.CalibCurrMonth = (ushort) (data[85] & 0x00FF);
            retVal.CalibCurrDay = (ushort) (data[86] & 0x00FF);
            retVal.CalibCurrVer = data[87];
            // The offsets and the temperature are signed 16-bit words.
            retVal.VoltageOffset = (short) data[24];
            retVal.CurrHighOffset = (short) data[79];
            retVal.CurrNormOffset = (short) data[80];
            retVal.CurrTemperature = (short) data[81];

            // Voltage points take XValue from offset 2i and the compensated gain from 12 + 2i. The
            // Items list holds voltage, then high-current, then normal-current points.
            for (int i = 0; i < retVal.NumberOfVoltage; i++)
                retVal.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.Voltage,
                    Index = i,
                    XValue = data.ToFloat(i * 2),
                    CompensatedGain = data.ToFloat(12 + i * 2)
                });

            // The current sections start at odd offsets, 31 and 43 for high current and 55 and 67
            // for normal current, because `data[30]` holds the voltage flag.
            for (int i = 0; i < retVal.NumberOfCurrHigh; i++)
                retVal.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.CurrentHigh,
                    Index = i,
                    XValue = data.ToFloat(31 + i * 2),
                    CompensatedGain = data.ToFloat(43 + i * 2)
                });

            for (int i = 0; i < retVal.NumberOfCurrNorm; i++)
                retVal.Items.Add(new CalParameterItemDCM()
                {
                    GainType = ParameterGainType.CurrentNormal,
                    Index = i,
                    XValue = data.ToFloat(55 + i * 2),
                    CompensatedGain = data.ToFloat(67 + i * 2)
                });
            return retVal;
        }
        #endregion

    }
}
