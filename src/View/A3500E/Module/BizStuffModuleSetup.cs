/*
 * Translates between the raw word buffers of one module's configuration block and typed setup
 * objects for each module kind. MakeStuff decodes the read buffer of _rwModule into a
 * StuffModuleSetup subclass chosen by the module type. For RTD modules it also takes one word from
 * _rTempUnit. FillData encodes such an object back into the write buffer of the same unit. Both
 * walk identical per-kind layouts, with fixed channel counts, per-channel strides and base
 * offsets, so the Make* and FillData* helpers for a channel kind must use the same word positions.
 * Neither method does any I/O; GetBlocksRead and GetBlocksWrite expose the blocks for the caller
 * to transfer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;

namespace LanvoNix.View.A3500E.Module
{
    /// <summary>
    /// One instance serves a single module ID and type, both fixed at construction. Every switch
    /// below dispatches on that stored type, not on the runtime type of the data passed in.
    /// </summary>
    public sealed class BizStuffModuleSetup
        : IBizGetter<StuffModuleSetup>, IBizSetter<StuffModuleSetup>
    {
        ushort _id;
        /// <summary>
        /// Selects the buffer layout in both MakeStuff and FillData.
        /// </summary>
        ModuleType _type;
        /// <summary>
        /// Shared by both directions: MakeStuff decodes its BlockRead buffer and FillData encodes
        /// into its BlockWrite buffer.
        /// </summary>
        ModbusBrickUnitReadWrite _rwModule;
        /// <summary>
        /// Only ever read. Word 2 of its buffer supplies the RTD temperature unit. It is not among
        /// the write blocks, so that unit is never sent back.
        /// </summary>
        ModbusBlockRead _rTempUnit;

        public BizStuffModuleSetup(ushort id, ModuleType type)
        {
            _id = id;
            _type = type;

            // The module ID and type are passed into the unit along with the fixed constants, so
            // each module gets its own unit.
            _rwModule = new ModbusBrickUnitReadWrite(0, 6001, 250, id, (ushort)type);
            _rTempUnit = new ModbusBlockRead(0, 3021, 3);
        }

        /// <summary>
        /// Lazy iterator: it yields the unit's read blocks first, then the temperature block, and
        /// nothing runs until the result is enumerated.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var list = new ModbusBrickUnitReadWrite[] { _rwModule };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }

            yield return _rTempUnit;
        }

        /// <summary>
        /// Only the module unit's write blocks are yielded; the temperature block has no write
        /// counterpart.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new ModbusBrickUnitReadWrite[] { _rwModule };
            foreach (var rw in list)
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
        }

        /// <summary>
        /// Decodes whatever the read buffers currently hold and triggers no read, so the blocks
        /// from GetBlocksRead must have been refreshed first for the result to be current. Channel
        /// IDs are assigned 1-based from the loop index.
        /// </summary>
        public StuffModuleSetup MakeStuff()
        {
            StuffModuleSetup f;
            var buffer = _rwModule.BlockRead.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    StuffModuleSetupDI fDI = new StuffModuleSetupDI();
                    // Twelve channels of 14 words each: channel 1 at word 0, channel 2 at 14,
                    // through channel 12 at 154. Only the first two words of each slot are
                    // decoded.
                    int channelCounterDI = 12;
                    int ocDI = 14;
                    for (int ii = 0; ii < channelCounterDI; ii++)
                    {
                        var offset = ocDI * ii;
                        var c = MakeDI(buffer, offset, ii + 1);
                        fDI.Channels.Add(c);
                    }
                    f = fDI; break;
                case ModuleType.DO:
                    StuffModuleSetupDO fDO = new StuffModuleSetupDO();
                    // Six DO channels of 18 words each; MakeDO uses words 0 through 13 of each
                    // slot.
                    int channelCounter = 6;
                    int oc = 18;
                    for (int ii = 0; ii < channelCounter; ii++)
                    {
                        var offset = oc * ii;
                        var c = MakeDO(buffer, offset, ii + 1);
                        fDO.Channels.Add(c);
                    }
                    f = fDO; break;
                case ModuleType.DIO:
                    StuffModuleSetupDIO fDIO = new StuffModuleSetupDIO();
                    // Eight DI channels at stride 14 fill words 0 to 111.
                    int channelCounter_DI = 8;
                    int offset_DI = 14;
                    for (int ii = 0; ii < channelCounter_DI; ii++)
                    {
                        var offset = offset_DI * ii;
                        var c = MakeDI(buffer, offset, ii + 1);
                        fDIO.Channels_DI.Add(c);
                    }

                    int channelCounter_DO = 2;
                    int offset_DO = 18;
                    for (int ii = 0; ii < channelCounter_DO; ii++)
                    {
                        // 0x70 is 112, exactly 8 × 14, so the two DO channels start right after
                        // the DI area, at words 112 and 130.
                        var offset = offset_DO * ii + 0x70;
                        var c = MakeDO(buffer, offset, ii + 1);
                        fDIO.Channels_DO.Add(c);
                    }

                    f = fDIO; break;
                case ModuleType.AI:
                    StuffModuleSetupAI fAI = new StuffModuleSetupAI();
                    int channelCounterAI = 6;
                    // Stride of 38 words; MakeAI reads only words 1 through 7 of each slot.
                    int ocAI = 38;
                    for (int ii = 0; ii < channelCounterAI; ii++)
                    {
                        var offset = ocAI * ii;
                        var c = MakeAI(buffer, offset, ii + 1);
                        fAI.Channels.Add(c);
                    }
                    f = fAI; break;

                case ModuleType.AO:
                    StuffModuleSetupAO fAO = new StuffModuleSetupAO();
                    // Stride of 16 words, with words 0 through 9 of each slot decoded.
                    int channelCounterAO = 6;
                    int ocAO = 16;
                    for (int ii = 0; ii < channelCounterAO; ii++)
                    {
                        var offset = ocAO * ii;
                        var c = MakeAO(buffer, offset, ii + 1);
                        fAO.Channels.Add(c);
                    }
                    f = fAO; break;
                case ModuleType.A4D2:
                    StuffModuleSetupA4D2 fA4D2 = new StuffModuleSetupA4D2();
                    int channelCounterAO_A4D2 = 4;
                    int offset_AO_A4D2 = 16;
                    for (int ii = 0; ii < channelCounterAO_A4D2; ii++)
                    {
                        var offset = offset_AO_A4D2 * ii;
                        var c = MakeAO(buffer, offset, ii + 1);
                        fA4D2.Channels_AO.Add(c);
                    }

                    int channelCounterDO_A4D2 = 2;
                    int offset_DO_A4D2 = 18;
                    for (int ii = 0; ii < channelCounterDO_A4D2; ii++)
                    {
                        // 0x40 is 64, which is 4 × 16 and the end of the four AO channels, so the
                        // DO channels land at 64 and 82.
                        var offset = offset_DO_A4D2 * ii + 0x40;
                        var c = MakeDO(buffer, offset, ii + 1);
                        fA4D2.Channels_DO.Add(c);
                    }

                    f = fA4D2; break;

                case ModuleType.A2D4:
                    StuffModuleSetupA2D4 fA2D4 = new StuffModuleSetupA2D4();
                    int channelCounterAO_A2D4 = 2;
                    int offset_AO_A2D4 = 16;
                    for (int ii = 0; ii < channelCounterAO_A2D4; ii++)
                    {
                        var offset = offset_AO_A2D4 * ii;
                        var c = MakeAO(buffer, offset, ii + 1);
                        fA2D4.Channels_AO.Add(c);
                    }

                    int channelCounterDO_A2D4 = 4;
                    int offset_DO_A2D4 = 18;
                    for (int ii = 0; ii < channelCounterDO_A2D4; ii++)
                    {
                        // 0x20 is 32, which is 2 × 16, so the four DO channels follow the two AO
                        // channels at 32, 50, 68 and 86.
                        var offset = offset_DO_A2D4 * ii + 0x20;
                        var c = MakeDO(buffer, offset, ii + 1);
                        fA2D4.Channels_DO.Add(c);
                    }

                    f = fA2D4; break;

                case ModuleType.DC:
                    StuffModuleSetupDC fDC = new StuffModuleSetupDC();
                    int channelCounterDI_DC = 4;
                    int offset_DI_DC = 14;
                    for (int ii = 0; ii < channelCounterDI_DC; ii++)
                    {
                        var offset = offset_DI_DC * ii;
                        var c = MakeDI(buffer, offset, ii + 1);
                        fDC.Channels_DI.Add(c);
                    }
                    // 0x38 is 56, which is 4 × 14 and right after the four DI channels. This
                    // single DO occupies the 18 words 56 to 73, and the DC area starts at 74.
                    var cDO = MakeDO(buffer, 0x38, 1);
                    fDC.Channels_DO.Add(cDO);

                    int offset_DC = 40;
                    // Each index doubles as the DC channel type and selects the slot: ii=1 reads
                    // from word 114, ii=2 from 154, ii=0 from 74. The list therefore ends up
                    // ordered 1, 2, 0 rather than by buffer position, and FillData matches by
                    // ChannelType, not by list order.
                    int[] id = new int[] { 1, 2, 0 };
                    foreach (var ii in id)
                    {
                        var offset = offset_DC * ii + 74;
                        var c = MakeDC(buffer, offset, ii);
                        fDC.Channels_DC.Add(c);
                    }
                    f = fDC; break;

                case ModuleType.RTD:
                    StuffModuleSetupRTD fRTD = new StuffModuleSetupRTD();
                    // Word 0 holds one sense type for the whole module, which is why the RTD
                    // channels start at word 2.
                    fRTD.Sense.Type = (SenseType)buffer[0];
                    // This is the only case that uses the separate temperature block.
                    fRTD.TemperatureUnit = (TempUnit)_rTempUnit.Buffer[2];
                    int channelCounter_RTDc = 3;
                    int oc_RTD = 32;
                    for (int ii = 0; ii < channelCounter_RTDc; ii++)
                    {
                        // Channels sit at words 2, 34 and 66; only two words of each are decoded.
                        var offset = oc_RTD * ii + 2;
                        var c = MakeRTD(buffer, offset, ii + 1);
                        fRTD.Channels.Add(c);
                    }
                    f = fRTD; break;

                case ModuleType.ELD:
                    StuffModuleSetupELD fELD = new StuffModuleSetupELD();

                    int channelCounter_ELD = 6;
                    int offset_ELD = 0x024; //36
                    for (int ii = 0; ii < channelCounter_ELD; ii++)
                    {
                        // Six channels at words 0, 36, 72, 108, 144 and 180.
                        var offset = offset_ELD * ii;
                        var c = MakeELD(buffer, offset, ii + 1);
                        fELD.Channels_ELD.Add(c);
                    }
                    // That is 6 × 36, directly after the last ELD channel.
                    var cDO2 = MakeDO(buffer, 0xD8, 1);//0xD8 (216 decimal)
                    fELD.Channels_DO.Add(cDO2);

                    f = fELD; break;

                // Unknown and unlisted types get an empty base object, but the ID and type are
                // still set below.
                case ModuleType.Unknown:
                default:
                    f = new StuffModuleSetup();
                    break;
            }

            // Set after the switch so every branch, including the empty default object, carries
            // the module identity.
            f.ModuleID = _id;
            f.ModuleType = _type;

            return f;
        }

        /// <summary>
        /// Encodes data into the write buffer in place, mirroring MakeStuff's layout word for word.
        /// If data is not the subclass matching the stored module type, it returns without touching
        /// the buffer. Unknown and other types have no case and also write nothing. Words that no
        /// helper covers keep whatever the buffer held before.
        /// </summary>
        public void FillData(StuffModuleSetup data)
        {
            var buffer = _rwModule.BlockWrite.Buffer;
            switch (_type)
            {
                case ModuleType.DI:
                    StuffModuleSetupDI fDI = data as StuffModuleSetupDI;
                    if (fDI == null) return;

                    int channelCounterDI = 12;
                    int ocDI = 14;
                    for (int ii = 0; ii < channelCounterDI; ii++)
                    {
                        var offset = ocDI * ii;
                        // Channels are looked up by IDs 1 to 12, so list order does not matter,
                        // and with duplicate IDs the first match wins. Every ID must be present,
                        // because Find returns null for a missing one and FillDataDI reads its
                        // members.
                        var rr = fDI.Channels.Find(f => f.ChannelID == ii + 1);
                        FillDataDI(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.DO:
                    StuffModuleSetupDO fDO = data as StuffModuleSetupDO;
                    if (fDO == null) return;

                    int channelCounter = 6;
                    int oc = 18;
                    for (int ii = 0; ii < channelCounter; ii++)
                    {
                        var offset = oc * ii;
                        var rr = fDO.Channels.Find(f => f.ChannelID == ii + 1);
                        FillDataDO(rr, ref buffer, offset);
                    }
                    break;
                case ModuleType.DIO:
                    StuffModuleSetupDIO fDIO = data as StuffModuleSetupDIO;
                    if (fDIO == null) return;

                    int channelCounter_DI = 8;
                    int offset_DI = 14;
                    for (int ii = 0; ii < channelCounter_DI; ii++)
                    {
                        var offset = offset_DI * ii;
                        var rr = fDIO.Channels_DI.Find(f => f.ChannelID == ii + 1);
                        FillDataDI(rr, ref buffer, offset);
                    }

                    int channelCounter_DO = 2;
                    int offset_DO = 18;
                    for (int ii = 0; ii < channelCounter_DO; ii++)
                    {
                        // Same 0x70 base as in MakeStuff. The two methods' offsets must stay
                        // equal, or fields land in the wrong words.
                        var offset = offset_DO * ii + 0x70;
                        var rr = fDIO.Channels_DO.Find(f => f.ChannelID == ii + 1);
                        FillDataDO(rr, ref buffer, offset);
                    }

                    break;

                case ModuleType.AI:
                    StuffModuleSetupAI fAI = data as StuffModuleSetupAI;
                    if (fAI == null) return;

                    int channelCounterAI = 6;
                    int ocAI = 38;
                    for (int ii = 0; ii < channelCounterAI; ii++)
                    {
                        var offset = ocAI * ii;
                        var rr = fAI.Channels.Find(f => f.ChannelID == ii + 1);
                        FillDataAI(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.AO:
                    StuffModuleSetupAO fAO = data as StuffModuleSetupAO;
                    if (fAO == null) return;

                    int channelCounterAO = 6;
                    int ocAO = 16;
                    for (int ii = 0; ii < channelCounterAO; ii++)
                    {
                        var offset = ocAO * ii;
                        var rr = fAO.Channels.Find(f => f.ChannelID == ii + 1);
                        FillDataAO(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.A4D2:
                    StuffModuleSetupA4D2 fA4D2 = data as StuffModuleSetupA4D2;
                    if (fA4D2 == null) return;

                    int channelCounterAO_A4D2 = 4;
                    int offset_AO_A4D2 = 16;
                    for (int ii = 0; ii < channelCounterAO_A4D2; ii++)
                    {
                        var offset = offset_AO_A4D2 * ii;
                        var rr = fA4D2.Channels_AO.Find(f => f.ChannelID == ii + 1);
                        FillDataAO(rr, ref buffer, offset);
                    }

                    int channelCounterDO_A4D2 = 2;
                    int offset_DO_A4D2 = 18;
                    for (int ii = 0; ii < channelCounterDO_A4D2; ii++)
                    {
                        var offset = offset_DO_A4D2 * ii + 0x40;
                        var rr = fA4D2.Channels_DO.Find(f => f.ChannelID == ii + 1);
                        FillDataDO(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.A2D4:
                    StuffModuleSetupA2D4 fA2D4 = data as StuffModuleSetupA2D4;
                    if (fA2D4 == null) return;

                    int channelCounterAO_A2D4 = 2;
                    int offset_AO_A2D4 = 16;
                    for (int ii = 0; ii < channelCounterAO_A2D4; ii++)
                    {
                        var offset = offset_AO_A2D4 * ii;
                        var rr = fA2D4.Channels_AO.Find(f => f.ChannelID == ii + 1);
                        FillDataAO(rr, ref buffer, offset);
                    }

                    int channelCounterDO_A2D4 = 4;
                    int offset_DO_A2D4 = 18;
                    for (int ii = 0; ii < channelCounterDO_A2D4; ii++)
                    {
                        var offset = offset_DO_A2D4 * ii + 0x20;
                        var rr = fA2D4.Channels_DO.Find(f => f.ChannelID == ii + 1);
                        FillDataDO(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.DC:
                    StuffModuleSetupDC fDC = data as StuffModuleSetupDC;
                    if (fDC == null) return;

                    int channelCounterDI_DC = 4;
                    int offset_DI_DC = 14;

                    for (int ii = 0; ii < channelCounterDI_DC; ii++)
                    {
                        var offset = offset_DI_DC * ii;
                        var rr = fDC.Channels_DI.Find(f => f.ChannelID == ii + 1);
                        FillDataDI(rr, ref buffer, offset);
                    }
                    // Only DO channel ID 1 is written, at word 56.
                    var cDO = fDC.Channels_DO.Find(f => f.ChannelID == 1);
                    FillDataDO(cDO, ref buffer, 0x38);

                    int offset_DC = 40;
                    int channelCounterDC_DC = 3;
                    for (int ii = 0; ii < channelCounterDC_DC; ii++)
                    {
                        var offset = offset_DC * ii + 74;
                        // Matched by ChannelType cast to ushort against 0, 1 and 2. Slot 74 + 40 ×
                        // ii receives the channel whose type numbers ii, independent of the 1, 2,
                        // 0 list order MakeStuff produces.
                        var rr = fDC.Channels_DC.Find(f => (ushort)f.ChannelType == ii);
                        FillDataDC(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.RTD:
                    StuffModuleSetupRTD fRTD = data as StuffModuleSetupRTD;
                    if (fRTD == null) return;

                    // The sense type goes to word 0; the temperature unit read in MakeStuff is not
                    // written back here.
                    buffer[0] = (ushort)fRTD.Sense.Type;
                    int channelCounter_RTDc = 3;
                    int oc_RTD = 32;
                    for (int ii = 0; ii < channelCounter_RTDc; ii++)
                    {
                        var offset = oc_RTD * ii + 2;
                        var rr = fRTD.Channels.Find(f => f.ChannelID == ii + 1);
                        FillDataRTD(rr, ref buffer, offset);
                    }
                    break;

                case ModuleType.ELD:
                    StuffModuleSetupELD fELD = data as StuffModuleSetupELD;
                    if (fELD == null) return;

                    int channelCounter_ELD = 6;
                    int offset_ELD = 0x024; //36
                    for (int ii = 0; ii < channelCounter_ELD; ii++)
                    {
                        var offset = offset_ELD * ii;
                        var rr = fELD.Channels_ELD.Find(f => f.ChannelID == ii + 1);
                        FillDataELD(rr, ref buffer, offset);
                    }
                    var cDO2 = fELD.Channels_DO.Find(f => f.ChannelID == 1);
                    // Word 216, mirroring MakeStuff.
                    FillDataDO(cDO2, ref buffer, 0xD8);
                    break;

            }
        }


        /// <summary>
        /// Maps a raw averaging word to an AverageSize. An exact 1, 2, 4, 8, 16 or 32 is cast
        /// directly, 0 or 10 become _32, and anything else snaps to the nearest of those six sizes.
        /// </summary>
        AverageSize EstimateMovingAverage(ushort value)
        {
            ushort[] ss = new ushort[] { 1, 2, 4, 8, 16, 32 };
            if (ss.Contains(value)) return (AverageSize)value;

            ushort[] ssTemp = new ushort[] { 0, 10 };
            if (ssTemp.Contains(value)) return AverageSize._32;


            // value - f is computed as int, so a value below f gives a negative difference that
            // Math.Abs folds instead of wrapping. Ties go to the smaller size: 3 is 1 away from
            // both 2 and 4 and yields 2, 12 ties 8 and 16 and yields 8, and 100 yields 32. ss is
            // never empty, so FirstOrDefault always finds an element.
            var bestMatch = ss.Select(f => new { Standard = f, Substract = Math.Abs(value - f) })
                .OrderBy(f => f.Substract).ThenBy(f => f.Standard).FirstOrDefault().Standard;


            return (AverageSize)bestMatch;
        }

        /// <summary>
        /// Word 0 is the polarity and word 1 the minimum pulse width; the rest of the 14-word slot
        /// is ignored.
        /// </summary>
        private StuffChannelDI MakeDI(ushort[] buffer, int offset, int id)
        {
            StuffChannelDI c = new StuffChannelDI();
            c.ChannelID = id;
            c.Polarity = (Polarity)buffer[offset];
            c.MinPulseWidth = buffer[offset + 1];
            return c;
        }

        /// <summary>
        /// Reads words 0 to 4, 6 to 8 and 10 to 13 of the slot. Words 5 and 9 are skipped here and
        /// in FillDataDO alike.
        /// </summary>
        private StuffChannelDO MakeDO(ushort[] buffer, int offset, int id)
        {
            StuffChannelDO c = new StuffChannelDO();

            c.ChannelID = id;
            c.Polarity = (Polarity)buffer[offset];
            c.Type = (TypeDO3500E)buffer[offset + 1];
            c.Period = buffer[offset + 2];
            c.OnTime = buffer[offset + 3];

            c.EnergyParameter = (EnergyParameter)buffer[offset + 4];
            c.MaxCommand = buffer[offset + 6];
            c.CountLimit = buffer[offset + 7];
            c.InterruptEnable = (EnableState)buffer[offset + 8];
            // EnergyScale spans words 10 and 11. FillDataDO writes the high half to 10 and the low
            // half to 11, so IDeviceEx.ToUInt32 must combine them in that order for a round trip
            // to hold.
            c.EnergyScale = IDeviceEx.ToUInt32(buffer, offset + 10);
            c.HoldTime = buffer[offset + 12];
            c.HoldMode = (HoldModeDO)buffer[offset + 13];
            return c;
        }

        /// <summary>
        /// Word 0 of the slot is neither read here nor written by FillDataAI. The float fields sit
        /// two words apart, at 2 and 4.
        /// </summary>
        private StuffChannelAI MakeAI(ushort[] buffer, int offset, int id)
        {
            StuffChannelAI c = new StuffChannelAI();
            c.ChannelID = id;
            c.AnalogType = (AnalogType)buffer[offset + 1];

            c.HighValue = IDeviceEx.ToFloat(buffer, offset + 2);
            c.LowValue = IDeviceEx.ToFloat(buffer, offset + 4);


            // The raw word passes through EstimateMovingAverage, so a non-standard device value is
            // normalised here. FillDataAI later writes the normalised enum value, not the original
            // word.
            c.AverageSize = EstimateMovingAverage(buffer[offset + 6]);
            c.Sign = (SignType2)buffer[offset + 7];
            return c;
        }

        private StuffChannelAO MakeAO(ushort[] buffer, int offset, int id)
        {
            StuffChannelAO c = new StuffChannelAO();
            c.ChannelID = id;
            c.MeasuredParam = (AnalogOutputParam)buffer[offset + 0];
            c.Type = (AnalogType)buffer[offset + 1];

            c.HighValue = IDeviceEx.ToFloat(buffer, offset + 2);
            c.LowValue = IDeviceEx.ToFloat(buffer, offset + 4);


            c.ModuleID = (AnalogOutputModuleID)buffer[offset + 6];
            c.ModuleType = (AnalogOutputModuleType)buffer[offset + 7];
            c.DataOffset = buffer[offset + 8];
            c.DataType = (AnalogOutputDataType)buffer[offset + 9];
            return c;
        }

        /// <summary>
        /// The channel type comes from the caller's index, not from the buffer. Word 0 and the gaps
        /// at 6 to 9, 12 to 15 and 24 to 27 are not decoded.
        /// </summary>
        private StuffChannelDC MakeDC(ushort[] buffer, int offset, int id)
        {
            StuffChannelDC c = new StuffChannelDC();
            c.ChannelType = (DCType)id;

            c.Sign = (SignType2)buffer[offset + 1];
            c.ShuntRatedCurrent = IDeviceEx.ToFloat(buffer, offset + 2);
            // Scaled up by 1000 on read, and FillDataDC divides by 1000 before writing. For
            // example, a stored 0.075 shows as 75 and is written back as 0.075.
            c.ShuntOutputVoltage = IDeviceEx.ToFloat(buffer, offset + 4) * 1000f;
            // Rounded to three decimals on read only; FillDataDC writes the property value as it
            // is.
            c.MinMeasuredValue = (float)Math.Round(IDeviceEx.ToFloat(buffer, offset + 10), 3);
            c.Trigger1 = (EventTriggerAI)buffer[offset + 16];
            c.TimeDelay1 = buffer[offset + 17];
            c.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 18);
            c.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 20);
            c.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 22);
            c.Trigger2 = (EventTriggerAI)buffer[offset + 28];
            c.TimeDelay2 = buffer[offset + 29];
            c.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 30);
            c.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 32);
            c.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 34);

            return c;
        }

        /// <summary>
        /// Same trigger, delay, threshold, hysteresis and limit pattern as MakeDC, shifted to words
        /// 12 to 30 within a 36-word slot; word 0 is not read.
        /// </summary>
        private StuffChannelELD MakeELD(ushort[] buffer, int offset, int id)
        {
            StuffChannelELD c = new StuffChannelELD();
            c.ChannelID = id;
            c.Rms = (RmsType)buffer[offset + 1];
            c.ZCT_BurdenResistor = IDeviceEx.ToFloat(buffer, offset + 2);
            c.ZCT_InternalResistor = IDeviceEx.ToFloat(buffer, offset + 4);
            c.Trigger1 = (EventTriggerAI)buffer[offset + 12];
            c.TimeDelay1 = buffer[offset + 13];
            c.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 14);
            c.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 16);
            c.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 18);
            c.Trigger2 = (EventTriggerAI)buffer[offset + 24];
            c.TimeDelay2 = buffer[offset + 25];
            c.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 26);
            c.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 28);
            c.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 30);
            return c;
        }

        private StuffChannelRTD MakeRTD(ushort[] buffer, int offset, int id)
        {
            StuffChannelRTD c = new StuffChannelRTD();
            c.ChannelID = id;
            c.WireOpenEvent = (EnableState)buffer[offset];
            c.WireType = (WiringRTD)buffer[offset + 1];
            return c;
        }

        /// <summary>
        /// Writes the same two words MakeDI reads; rr must not be null.
        /// </summary>
        private void FillDataDI(StuffChannelDI rr, ref ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)rr.Polarity;
            buffer[offset + 1] = rr.MinPulseWidth;
        }

        private void FillDataDO(StuffChannelDO rr, ref ushort[] buffer, int offset)
        {
            buffer[offset] = (ushort)rr.Polarity;
            buffer[offset + 1] = (ushort)rr.Type;
            buffer[offset + 2] = rr.Period;
            buffer[offset + 3] = rr.OnTime;

            buffer[offset + 4] = (ushort)rr.EnergyParameter;
            buffer[offset + 6] = rr.MaxCommand;
            buffer[offset + 7] = rr.CountLimit;
            buffer[offset + 8] = (ushort)rr.InterruptEnable;
            // Splits the 32-bit value high word first: 0x00012345 becomes 0x0001 at +10 and 0x2345
            // at +11.
            buffer[offset + 10] = (ushort)(rr.EnergyScale >> 16);
            buffer[offset + 11] = (ushort)(rr.EnergyScale & 0xFFFF);

            buffer[offset + 12] = rr.HoldTime;
            buffer[offset + 13] = (ushort)rr.HoldMode;
        }

        /// <summary>
        /// Leaves word 0 of the slot untouched, matching MakeAI.
        /// </summary>
        private void FillDataAI(StuffChannelAI rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 1] = (ushort)rr.AnalogType;
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset + 4);
            buffer[offset + 6] = (ushort)rr.AverageSize;
            buffer[offset + 7] = (ushort)rr.Sign;
        }

        private void FillDataAO(StuffChannelAO rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 0] = (ushort)rr.MeasuredParam;
            buffer[offset + 1] = (ushort)rr.Type;
            IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);
            IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset + 4);

            buffer[offset + 6] = (ushort)rr.ModuleID;
            buffer[offset + 7] = (ushort)rr.ModuleType;
            buffer[offset + 8] = rr.DataOffset;
            buffer[offset + 9] = (ushort)rr.DataType;
        }

        /// <summary>
        /// The channel type is not stored in the slot; only the slot's position, set by the
        /// caller's offset, conveys it.
        /// </summary>
        private void FillDataDC(StuffChannelDC rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 1] = (ushort)rr.Sign;
            IDeviceEx.ToUshortArray(rr.ShuntRatedCurrent, buffer, offset + 2);
            // Inverse of the × 1000 applied in MakeDC.
            float temp = rr.ShuntOutputVoltage / 1000;
            IDeviceEx.ToUshortArray(temp, buffer, offset + 4);
            IDeviceEx.ToUshortArray(rr.MinMeasuredValue, buffer, offset + 10);
            buffer[offset + 16] = (ushort)rr.Trigger1;
            buffer[offset + 17] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 18);
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 20);
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 22);
            buffer[offset + 28] = (ushort)rr.Trigger2;
            buffer[offset + 29] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 30);
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 32);
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 34);
        }

        /// <summary>
        /// Mirrors MakeELD's offsets. Word 0 and the channel ID are not written.
        /// </summary>
        private void FillDataELD(StuffChannelELD rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 1] = (ushort)rr.Rms;
            IDeviceEx.ToUshortArray(rr.ZCT_BurdenResistor, buffer, offset + 2);
            IDeviceEx.ToUshortArray(rr.ZCT_InternalResistor, buffer, offset + 4);
            buffer[offset + 12] = (ushort)rr.Trigger1;
            buffer[offset + 13] = rr.TimeDelay1;
            IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 14);
            IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 16);
            IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 18);
            buffer[offset + 24] = (ushort)rr.Trigger2;
            buffer[offset + 25] = rr.TimeDelay2;
            IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 26);
            IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 28);
            IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 30);
        }

        /// <summary>
        /// Writes both words MakeRTD reads, at the slot's base.
        /// </summary>
        private void FillDataRTD(StuffChannelRTD rr, ref ushort[] buffer, int offset)
        {
            buffer[offset + 0] = (ushort)rr.WireOpenEvent;
            buffer[offset + 1] = (ushort)rr.WireType;
        }
    }
}
