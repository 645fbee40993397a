/*
 * Reads the device's measurement and system event logs over Modbus holding registers, and writes
 * the aggregation selection. GetEventData reads one measurement event block and builds the
 * EventData subclass that matches the event type register, then fills the common header and time.
 * The GetSystemEventList overloads read the newest system log index from GetNewestSystemEventIndex
 * and walk backwards through indices 9999..0 with wraparound, calling GetSystemEventData for each
 * index. GetSystemEventData writes the index and then reads that entry's number, time and text.
 * All traffic goes through the shared _client field, and the result lists are newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Returns null when the block's first register is 0xFFFF; otherwise returns one decoded
        /// event. Its fields are read at fixed offsets in a single 60-register read.
        /// </summary>
        Event.EventData GetEventData()
        {
            ushort[] buf = new ushort[60];
            // buf[k] holds register 4003 + k, so every offset below is relative to register 4003.
            _client.ReadHoldingRegisters(4003, 60, buf);
            // 0xFFFF in the index register means there is no event, so decoding stops before the
            // type is looked at.
            if (buf[0] == 0xFFFF) return null;
            Event.EventData dat;
            // The raw register is cast without checking, so a value that matches no case below
            // falls through to the default branch.
            Event.EventType type = (Event.EventType)buf[8];
            switch (type)
            {
                // The type-specific fields start at buf[28]. Each float or 32-bit value takes two
                // registers, so the next field starts two slots later. For example, DipEnd has
                // EndVoltage in 28-29, PeakVoltage in 30-31, Duration in 32-33 and Phase in 34.
                case Event.EventType.DipStart:
                case Event.EventType.SwellStart:
                    dat =
                        new Event.EventDataDipSwellStart()
                        {
                            StartVoltage = IDeviceEx.ToFloat(buf, 28),
                            Phase = (Event.EventPhaseType)buf[30]
                        };
                    break;
                // Start and end share their phase field, but the end block puts its extra values
                // first, so Phase moves from buf[30] to buf[34].
                case Event.EventType.DipEnd:
                case Event.EventType.SwellEnd:
                    dat =
                        new Event.EventDataDipSwellEnd()
                        {
                            EndVoltage = IDeviceEx.ToFloat(buf, 28),
                            PeakVoltage = IDeviceEx.ToFloat(buf, 30),
                            Duration = IDeviceEx.ToUInt32(buf, 32),
                            Phase = (Event.EventPhaseType)buf[34]
                        };
                    break;
                case Event.EventType.PhaseMissingStart:
                case Event.EventType.FuseFailStart:
                    dat =
                        new Event.EventDataPhaseStart()
                        {
                            Phase = (Event.EventPhaseType)buf[28]
                        };
                    break;
                // Phase takes one register here, so the 32-bit Duration starts right after it, at
                // buf[29]-buf[30].
                case Event.EventType.PhaseMissingEnd:
                case Event.EventType.FuseFailEnd:
                    dat =
                        new Event.EventDataPhaseEnd()
                        {
                            Phase = (Event.EventPhaseType)buf[28],
                            Duration = IDeviceEx.ToUInt32(buf, 29),
                        };
                    break;
                // UnitID takes one register, so the float starts at the odd offset 29. The end
                // variant appends its 32-bit duration at 31-32.
                case Event.EventType.LeakageStart:
                    dat =
                        new Event.EventDataLeakageStart()
                        {
                            UnitID = buf[28],
                            StartLeakageCurrent = IDeviceEx.ToFloat(buf, 29),
                        };
                    break;
                case Event.EventType.LeakageEnd:
                    dat =
                        new Event.EventDataLeakageEnd()
                        {
                            UnitID = buf[28],
                            MaxLeakageCurrent = IDeviceEx.ToFloat(buf, 29),
                            LeakageDuration = IDeviceEx.ToUInt32(buf, 31),
                        };
                    break;
                case Event.EventType.TemperatureStart:
                    dat =
                        new Event.EventDataTemperatureStart()
                        {
                            StartTemperature = IDeviceEx.ToFloat(buf, 28),
                        };
                    break;
                case Event.EventType.TemperatureEnd:
                    dat =
                        new Event.EventDataTemperatureEnd()
                        {
                            MaxTemperature = IDeviceEx.ToFloat(buf, 28),
                            OverTemperatureDuration = IDeviceEx.ToUInt32(buf, 30),
                        };
                    break;
                // Current and demand current use the same layout: unit at 28, phase at 29, float
                // at 30-31, and in the end variants a 32-bit value at 32-33.
                case Event.EventType.CurrentStart:
                    dat =
                        new Event.EventDataCurrentStart()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventPhaseType)buf[29],
                            StartCurrent = IDeviceEx.ToFloat(buf, 30),
                        };
                    break;
                case Event.EventType.CurrentEnd:
                    dat =
                        new Event.EventDataCurrentEnd()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventPhaseType)buf[29],
                            MaxCurrent = IDeviceEx.ToFloat(buf, 30),
                            MaxDuration = IDeviceEx.ToUInt32(buf, 32),
                        };
                    break;
                case Event.EventType.DemandCurrentStart:
                    dat =
                        new Event.EventDataDemandCurrentStart()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventPhaseType)buf[29],
                            StartDemandCurrent = IDeviceEx.ToFloat(buf, 30)
                        };
                    break;
                case Event.EventType.DemandCurrentEnd:
                    dat =
                        new Event.EventDataDemandCurrentEnd()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventPhaseType)buf[29],
                            MaxDemandCurrent = IDeviceEx.ToFloat(buf, 30),
                            MaxDuration = IDeviceEx.ToInt32(buf, 32),
                        };
                    break;
                case Event.EventType.GasOverStart:
                    dat =
                        new Event.EventDataGasOverStart()
                        {
                            UnitID = buf[28],
                            StartPPM = IDeviceEx.ToFloat(buf, 29)
                        };
                    break;
                case Event.EventType.GasOverEnd:
                    dat =
                        new Event.EventDataGasOverEnd()
                        {
                            UnitID = buf[28],
                            PeakPPM = IDeviceEx.ToFloat(buf, 29),
                            Duration = IDeviceEx.ToUInt32(buf, 31)
                        };
                    break;
                case Event.EventType.ModuleTempStart:
                // Module temperature and analog over/under events share one layout: unit, subunit
                // type, channel, then the float value at 31-32.
                case Event.EventType.AIOverStart:
                case Event.EventType.AIUnderStart:
                    dat =
                        new Event.EventDataAIStart()
                        {
                            UnitID = buf[28],
                            ModuleType = (Event.EventAnalogSubunitType)buf[29],
                            Channel = buf[30],
                            Value = IDeviceEx.ToFloat(buf, 31)
                        };
                    break;
                // The end form adds PeakValue at 33-34 and a 32-bit Duration at 35-36 after the
                // same four leading fields.
                case Event.EventType.ModuleTempEnd:
                case Event.EventType.AIOverEnd:
                case Event.EventType.AIUnderEnd:
                    dat =
                        new Event.EventDataAIEnd()
                        {
                            UnitID = buf[28],
                            ModuleType = (Event.EventAnalogSubunitType)buf[29],
                            Channel = buf[30],
                            Value = IDeviceEx.ToFloat(buf, 31),
                            PeakValue = IDeviceEx.ToFloat(buf, 33),
                            Duration = IDeviceEx.ToUInt32(buf, 35)
                        };
                    break;
                case Event.EventType.DIOpen:
                case Event.EventType.DIClose:
                    dat =
                        new Event.EventDataDI()
                        {
                            Channel = buf[28]
                        };
                    break;
                case Event.EventType.CT1P3FDIOpen:
                case Event.EventType.CT1P3FDIClose:
                    dat =
                        new Event.EventDataDI_CT1P3F()
                        {
                            UnitID = buf[28],
                            Channel = buf[29],
                        };
                    break;
                // Phase is cast to EventChannelType here, not EventPhaseType. LoadNumber follows
                // the float, at 32 in the start event and at 34 in the end event.
                case Event.EventType.PowerOverStart:
                    dat =
                        new Event.EventDataPowerStart()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventChannelType)buf[29],
                            StartPower = IDeviceEx.ToFloat(buf, 30),
                            LoadNumber = buf[32]
                        };
                    break;
                case Event.EventType.PowerOverEnd:
                    dat =
                        new Event.EventDataPowerEnd()
                        {
                            UnitID = buf[28],
                            Phase = (Event.EventChannelType)buf[29],
                            MaxPower = IDeviceEx.ToFloat(buf, 30),
                            Duration = IDeviceEx.ToUInt32(buf, 32),
                            LoadNumber = buf[34]
                        };
                    break;
                // EventNumber spans 28-29. StartValue (37-38) and PickupValue (39-40) are kept as
                // raw two-register arrays rather than converted. Skip/Take/ToArray gives each of
                // them a new array.
                case Event.EventType.UserDefinedEventStart:
                    dat =
                        new Event.EventDataUserDefinedStart()
                        {
                            EventNumber = IDeviceEx.ToInt32(buf, 28),
                            SubunitType = (Event.EventSubunitType)buf[30],
                            SubunitID = buf[31],
                            EventDomain = (Event.EventDomainType)buf[32],
                            Parameter1 = buf[33],
                            Parameter2 = (Event.EventValueTypeUserDefined)buf[34],
                            Direction = (Event.EventDirection)buf[35],
                            DelayTime = buf[36],
                            StartValue = buf.Skip(37).Take(2).ToArray(),
                            PickupValue = buf.Skip(39).Take(2).ToArray(),

                        };
                    break;
                // The end form puts the 32-bit Duration at 36-37 where the start form has
                // DelayTime and StartValue, so PeakValue is taken raw from 38-39.
                case Event.EventType.UserDefinedEventEnd:
                    dat =
                        new Event.EventDataUserDefinedEnd()
                        {
                            EventNumber = IDeviceEx.ToInt32(buf, 28),
                            SubunitType = (Event.EventSubunitType)buf[30],
                            SubunitID = buf[31],
                            EventDomain = (Event.EventDomainType)buf[32],
                            Parameter1 = buf[33],
                            Parameter2 = (Event.EventValueTypeUserDefined)buf[34],
                            Direction = (Event.EventDirection)buf[35],
                            Duration = IDeviceEx.ToUInt32(buf, 36),
                            PeakValue = buf.Skip(38).Take(2).ToArray(),
                        };
                    break;
                case Event.EventType.UserDefinedEventOff:
                    dat =
                        new Event.EventDataUserDefinedOff()
                        {
                            EventNumber = IDeviceEx.ToInt32(buf, 28),
                        };
                    break;
                // Source comes after the float value at 32 in the start form. The end form adds a
                // peak float and a duration first, which pushes Source to 36.
                case Event.EventType.DcmOverStart:
                case Event.EventType.DcmUnderStart:
                    dat =
                        new Event.EventDataDcmStart()
                        {
                            UnitID = buf[28],
                            Channel = buf[29],
                            Value = IDeviceEx.ToFloat(buf, 30),
                            Source = (Event.EventSourceType)buf[32]
                        };
                    break;
                case Event.EventType.DcmOverEnd:
                case Event.EventType.DcmUnderEnd:
                    dat =
                        new Event.EventDataDcmEnd()
                        {
                            UnitID = buf[28],
                            Channel = buf[29],
                            Value = IDeviceEx.ToFloat(buf, 30),
                            PeakValue = IDeviceEx.ToFloat(buf, 32),
                            Duration = IDeviceEx.ToUInt32(buf, 34),
                            Source = (Event.EventSourceType)buf[36]
                        };
                    break;
                // The float StartValue sits at 32-33. The four one-register selection and sensor
                // ID fields follow it at 34-37.
                case Event.EventType.NewTempOverStart:
                    dat =
                        new Event.EventDataNewTempOverStart()
                        {
                            UnitID = buf[28],
                            TempEventSource = (Event.EventSourceTypeTemp)buf[29],
                            UnitType = buf[30],
                            DelayTime = buf[31],
                            StartValue = IDeviceEx.ToFloat(buf, 32),
                            TsenSelectionA = (Event.EventSelectionTemp)buf[34],
                            TsenSelectionB = (Event.EventSelectionTemp)buf[35],
                            TsenIDMax = buf[36],
                            TsenIDMin = buf[37]
                        };
                    break;
                // Adding the 32-bit Duration at 34-35 shifts the selection fields to 36-37 and the
                // sensor IDs to 38-39, two slots later than in the start form.
                case Event.EventType.NewTempOverEnd:
                    dat =
                        new Event.EventDataNewTempOverEnd()
                        {
                            UnitID = buf[28],
                            TempEventSource = (Event.EventSourceTypeTemp)buf[29],
                            UnitType = buf[30],
                            DelayTime = buf[31],
                            PeakValue = IDeviceEx.ToFloat(buf, 32),
                            Duration = IDeviceEx.ToUInt32(buf, 34),
                            TsenSelectionA = (Event.EventSelectionTemp)buf[36],
                            TsenSelectionB = (Event.EventSelectionTemp)buf[37],
                            TsenIDMax = buf[38],
                            TsenIDMin = buf[39]
                        };
                    break;
                case Event.EventType.NewTempDI:
                case Event.EventType.NewTempDO:
                    dat =
                        new Event.EventDataNewTempDIO()
                        {
                            UnitID = buf[28],
                            State = (Event.EventDIOState)buf[29]
                        };
                    break;
                case Event.EventType.NewTempEventAlarmClear:
                    dat =
                        new Event.EventDataNewTempAlarmClear()
                        {
                            UnitID = buf[28],
                            TempClearSource = (Event.EventClearSource)buf[29]
                        };
                    break;
                // Unknown types still get an object, so the header assignments below always have a
                // target.
                default:
                    dat = new Event.EventDataBase();
                    break;
            }
            // The value is a tick count (100 ns) despite its name. The 32-bit seconds are
            // multiplied by 10,000,000, and buf[11] times 10 ticks adds buf[11] microseconds. For
            // example, seconds = 1 and buf[11] = 500 gives 10,005,000 ticks, or 1.0005 s. The
            // uint-by-long product is computed as long, so it cannot overflow.
            long seconds = IDeviceEx.ToUInt32(buf, 9) * 10000000L + buf[11] * 10;
            TimeSpan time = TimeSpan.FromTicks(seconds);
            // The ticks are added to the Unix epoch in UTC, so EventTimeUtc has Kind Utc.
            DateTime datetime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + time;

            // The header is set after the switch, so every branch gets it, the default branch
            // included. EventType is taken from buf[8] again, so an unrecognised raw value is kept
            // as it was read.
            dat.EventIndex = buf[0];
            dat.EventType = (Event.EventType)buf[8];
            dat.EventTimeUtc = datetime;
            // These four index registers are copied as read, with no range check against the
            // measured data store.
            dat.MeasuredDataIndexOnEvent = buf[12];
            dat.PreEventMeasuredDataStartIndex = buf[13];
            dat.PostEventMeasuredDataEndIndex = buf[14];
            dat.BaseAggregationMeasuredDataIndex = buf[15];

            return dat;
        }

        /// <summary>
        /// Incremental reader. It returns the entries newer than lastIndex, newest first, and
        /// updates lastIndex to the newest index. Pass 0xFFFF on the first call to get the most
        /// recent window instead.
        /// </summary>
        public List<Event.SystemEventData> GetSystemEventList(ref ushort lastIndex, System.Threading.CancellationToken token)
        {
            ushort newIndex = GetNewestSystemEventIndex();
            // With no previous index, the stop point is 999 slots back in the ring. For example,
            // newIndex = 5 gives (5 + 10000 - 999) % 10000 = 9006, so indices 5..0 and 9999..9007
            // are read, 999 entries in all.
            ushort forIndex = (lastIndex == 0xFFFF) ? (ushort)((newIndex + 10000 - 999) % 10000) : lastIndex;

            // lastIndex is updated before the walk, so the next call starts from this call's
            // newest index even if this walk stops early. If newIndex equals the old lastIndex,
            // the loop never runs and the list is empty.
            lastIndex = newIndex;

            List<Event.SystemEventData> ret = new List<Event.SystemEventData>();
            // forIndex itself is excluded. In incremental use, that entry was already returned as
            // the newest one by the previous call.
            while (newIndex != forIndex)
            {
                // Cancellation is checked before each device read, and whatever was collected so
                // far is returned.
                if (token.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    var data = GetSystemEventData(newIndex);
                    // A null entry (number register 0xFFFF) ends the walk, because older slots are
                    // treated as empty too.
                    if (data == null)
                    {
                        break;
                    }
                    ret.Add(data);
                }
                catch (Exception ex)
                {
                    // A failed read is only logged. That index is skipped and the walk moves on to
                    // the next older one.
                    Console.WriteLine(ex);
                }

                // Indices wrap from 0 to 9999, matching the modulo 10000 used for forIndex.
                if (newIndex == 0) newIndex = 9999;
                else --newIndex;
            }
            return ret;
        }
        /// <summary>
        /// Same backward walk as the incremental overload, but always over the latest 999-slot
        /// window, and it keeps no position between calls.
        /// </summary>
        public List<Event.SystemEventData> GetSystemEventList(System.Threading.CancellationToken token)
        {
            ushort newIndex = GetNewestSystemEventIndex();
            ushort forIndex = (ushort)((newIndex + 10000 - 999) % 10000);
            List<Event.SystemEventData> ret = new List<Event.SystemEventData>();
            while (newIndex != forIndex)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    var data = GetSystemEventData(newIndex);
                    if (data == null)
                    {
                        break;
                    }
                    ret.Add(data);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                if (newIndex == 0) newIndex = 9999;
                else --newIndex;
            }
            return ret;
        }
        /// <summary>
        /// Same window as the token overload but without cancellation, so only a null entry or
        /// reaching forIndex ends it.
        /// </summary>
        public List<Event.SystemEventData> GetSystemEventList()
        {
            ushort newIndex = GetNewestSystemEventIndex();
            ushort forIndex = (ushort)((newIndex + 10000 - 999) % 10000);
            List<Event.SystemEventData> ret = new List<Event.SystemEventData>();
            while (newIndex != forIndex)
            {
                try
                {
                    var data = GetSystemEventData(newIndex);
                    if (data == null)
                    {
                        break;
                    }
                    ret.Add(data);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                if (newIndex == 0) newIndex = 9999;
                else --newIndex;
            }
            return ret;
        }
        /// <summary>
        /// Reads the newest system event index from a single register, 4102.
        /// </summary>
        ushort GetNewestSystemEventIndex()
        {
            ushort[] buf = new ushort[1];

            _client.ReadHoldingRegisters(4102, 1, buf);

            return buf[0];
        }
        /// <summary>
        /// Returns null when the entry number register is 0xFFFF. Otherwise it returns the entry's
        /// number, UTC time and text.
        /// </summary>
        Event.SystemEventData GetSystemEventData(ushort index)
        {
            ushort[] priNum = new ushort[1];
            ushort[] evBuf = new ushort[122];
            // The index is written before both reads, and the values read afterwards are treated
            // as the entry at that index. Reordering these calls would pair the data with the
            // wrong index.
            _client.WriteSingleRegister(4101, index);
            _client.ReadHoldingRegisters(4103, 1, priNum);
            // 122 registers: two hold the 32-bit time and 120 hold the message bytes.
            _client.ReadHoldingRegisters(4109, 122, evBuf);

            // The check comes after all three transactions, so an empty index still costs one
            // write and two reads.
            if (priNum[0] == 0xFFFF) return null;
            Event.SystemEventData data = new Event.SystemEventData();
            data.EventIndex = priNum[0];

            // The time is read as a signed 32-bit count of seconds and added to the Unix epoch in
            // UTC.
            long time = IDeviceEx.ToInt32(evBuf, 0);
            TimeSpan timeSpan = TimeSpan.FromSeconds(time);
            DateTime datetime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + timeSpan;

            data.EventTimeUtc = datetime;

            // 240 bytes is two bytes for each of the 120 message registers.
            byte[] strBuf = new byte[240];

            // Converts registers 2..121 of evBuf, a count of evBuf.Length - 2 = 120, into strBuf.
            IDeviceEx.ToByteArray(evBuf, 2, (ushort)(evBuf.Length - 2), strBuf);

            // Encoding.ASCII turns any byte above 0x7F into '?'.
            string str = Encoding.ASCII.GetString(strBuf);
            // The buffer is NUL-padded. Splitting at most once on '\0' with empty entries removed
            // leaves the text before the padding in the first element.
            string[] splitStr = str.Split(new char[] { '\0' }, 2, StringSplitOptions.RemoveEmptyEntries);

            data.EventMessage = splitStr[0];

            return data;
        }

        /// <summary>
        /// Writes the selection and index to two consecutive registers starting at 11001 in a
        /// single multi-register write.
        /// </summary>
        public void SetAggregationSelection(Measured.AggregationSelection selection, ushort? index = null)
        {
            // A null index is sent as 0xFFFF. For example, selection value 2 with no index writes
            // {2, 0xFFFF}.
            ushort[] buf = { (ushort)selection, index is null ? (ushort)0xFFFF : index.Value};
            _client.WriteMultipleRegisters(11001, 2, buf);
        }
    }
}
