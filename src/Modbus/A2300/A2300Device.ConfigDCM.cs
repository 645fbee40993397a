/*
 * Reads and writes settings of an A2300 device through the Modbus client in _client: a system
 * event logging option, random MAC information for some models, per-subunit DC module (DCM)
 * setups, and three-phase waveform snapshots. Several reads first write a subunit ID to a selector
 * register and only then read the data block, so that write has to come first. DCM setups are
 * decoded from a 99-register block starting at 3801. Its first register carries a validity flag in
 * bit 15, and register 31 of the block picks the event layout. Writing encodes the same fields
 * into a 97-register image that starts at 3803, which is two registers past the read start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Waveform;

using LanvoNix.Modbus.A2300.Config;

using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        public StuffA2300SystemEventConfig GetSystemEventConfig()
        {
            ushort[] buffer = new ushort[1];
            // A single holding register holds the connection logging choice, cast directly to
            // SystemLogType with no range check.
            _client.ReadHoldingRegisters(8998, 1, buffer);
            var r = new StuffA2300SystemEventConfig
            {
                LogOfConnection = (SystemLogType)buffer[0],
            };
            return r;
        }
        public void SetSystemEventConfig(StuffA2300SystemEventConfig r)
        {
            // Writes the enum's numeric value back to the same register that GetSystemEventConfig
            // reads.
            _client.WriteSingleRegister(8998, (ushort)r.LogOfConnection);
        }

        public StuffA2300RandomMacInfo GetRandomMacInfo()
        {
            var info = GetSystemInfo();
            // Only the three models listed below expose the block, and any other model gets a
            // default-constructed info object.
            switch (info.Model)
            {
                case ModelTypeA2300.A2322C:
                case ModelTypeA2300.A2322CRandomMac:
                case ModelTypeA2300.A2322C_WA:
                    var blockSystem = new ModbusBlockRead(0xFFFF, 34, 4);
                    _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { blockSystem });
                    var r = new StuffA2300RandomMacInfo
                    {
                        AddressState = (AddressGeneratedState)blockSystem.Buffer[0],
                        EthernetMacAddress = IDeviceEx.ToByteArray(blockSystem.Buffer, 1, 3),
                    };
                    return r;
            }
            return new StuffA2300RandomMacInfo();
        }
        /// <summary>
        /// Pads a timed step out to at least total milliseconds and only acts on a running
        /// stopwatch. With total 100 and 30 ms elapsed it sleeps 70 ms, and if 120 ms had already
        /// passed it returns without sleeping. It then restarts the stopwatch so the next step is
        /// measured from zero.
        /// </summary>
        static void Sleep(int total, Stopwatch sw)
        {
            if (sw == null) return;
            if (!sw.IsRunning) return;
            sw.Stop();
            int delay =  total - (int)sw.ElapsedMilliseconds;
            if (delay > 0) System.Threading.Thread.Sleep(delay);
            sw.Restart();
        }

        public List<ConfigDCM_New> GetConfigDCMVer2List()
        {
            List<ConfigDCM_New> r = new List<ConfigDCM_New>();

            // Sorting by UnitID makes the result order stable whatever order the subunit list
            // comes back in.
            var list = GetListComplexSubunitStateInfo().OrderBy(f => f.UnitID).ToList();
            foreach (var item in list)
            {
                // Anything other than true in either flag skips the subunit, so only managed,
                // connected subunits are read.
                if (item.IsManaged != true || item.IsConnected != true)
                    continue;

                var type = SubunitTypeTranslater.GetProductType(item.UnitType);
                switch (type)
                {
                    case ManagedSubunitType.DCM:
                        {
                            var config = MakeConfigDCMVer2(item.UnitID, item.UnitType);
                            // A null result means the subunit reported an invalid setup block, and
                            // it is left out instead of added empty.
                            if (config != null)
                                r.Add(config);
                        }
                        break;
                }
            }
            return r;
        }
        ConfigDCM_New MakeConfigDCMVer2(ushort unitID, ushort unitType)
        {
            const int BASE_ADDR = 1261;
            const int SETUP_BASEADDR = 3801;
            const int SETUP_LENGTH = 99;
            // Selects which subunit the setup block at 3801 describes, so this write must come
            // before the read.
            _client.WriteSingleRegister(BASE_ADDR, unitID);
            var bufferSetup = new ushort[SETUP_LENGTH];
            _client.ReadHoldingRegisters(SETUP_BASEADDR, SETUP_LENGTH, bufferSetup);
            // Bit 15 of the first register is the validity flag: 0x8000 passes, 0x7FFF does not.
            bool isValid = bufferSetup[0] >> 15 == 1;
            if (isValid == false)
                return null;
            ConfigDCM_New config = new ConfigDCM_New
            {
                SubunitID = unitID,
                SubunitType = unitType,
                DCVoltageWindowTime = bufferSetup[2],
                DCVoltageMinimumMeasured = bufferSetup.ToFloat(3),
                DCCurrentWindowTime = bufferSetup[12],
                DCCurrentMinimumMeasured = bufferSetup.ToFloat(13),
                DOPolarity = (Polarity)bufferSetup[24],
                DOType = (DigitalOutputMode)bufferSetup[25],
                DOPeriod = bufferSetup[27],
                DOOnTime = bufferSetup[28],
                AutoClearTime = bufferSetup[29],
            };
            var firmwareVersion = bufferSetup[31];
            // Three recognized values of register 31 each give five events of the common category
            // and differ only in the extra fields. Any other value falls back to a two-event
            // layout.
            if (firmwareVersion == 0x12E2)
            {
                for (int i = 0; i < 5; i++)
                {
                    var item = MakeConfigDCMEvent(bufferSetup, i, CategoryEventDCM.Event5Chnl_Common);
                    item.SubunitID = unitID;
                    item.SubunitType = unitType;
                    config.ConfigEvents.Add(item);
                }
                config.VoltageReverse = VoltageReverseDCM.NotSupported;
                config.EventDetectMode = EventDetectModeDCM.NotSupported;
            }
            else if (firmwareVersion == 0x12E3)
            {
                for (int i = 0; i < 5; i++)
                {
                    var item = MakeConfigDCMEvent(bufferSetup, i, CategoryEventDCM.Event5Chnl_Common);
                    item.SubunitID = unitID;
                    item.SubunitType = unitType;
                    config.ConfigEvents.Add(item);
                }
                // Only bit 0 of register 97 counts, so 0x0003 still reads as Reverse.
                config.VoltageReverse = (bufferSetup[97] & 1) == 1 ? VoltageReverseDCM.Reverse : VoltageReverseDCM.Normal;
                config.EventDetectMode = EventDetectModeDCM.NotSupported;
            }
            else if (firmwareVersion == 0x12E4)
            {
                for (int i = 0; i < 5; i++)
                {
                    var item = MakeConfigDCMEvent(bufferSetup, i, CategoryEventDCM.Event5Chnl_Common);
                    item.SubunitID = unitID;
                    item.SubunitType = unitType;
                    config.ConfigEvents.Add(item);
                }
                config.VoltageReverse = (bufferSetup[97] & 1) == 1 ? VoltageReverseDCM.Reverse : VoltageReverseDCM.Normal;
                // The low two bits of register 98 give the detect mode, so a raw value of 6
                // becomes mode 2.
                config.EventDetectMode = (EventDetectModeDCM)(ushort)(bufferSetup[98] & 3);
            }
            else
            {
                // In this layout channel 1 is always the voltage event and channel 2 the current
                // event.
                var item1 = MakeConfigDCMEvent(bufferSetup, 0, CategoryEventDCM.Event2Chnl_Volt);
                item1.SubunitID = unitID;
                item1.SubunitType = unitType;
                config.ConfigEvents.Add(item1);
                var item2 = MakeConfigDCMEvent(bufferSetup, 1, CategoryEventDCM.Event2Chnl_Curr);
                item2.SubunitID = unitID;
                item2.SubunitType = unitType;
                config.ConfigEvents.Add(item2);
                config.VoltageReverse = VoltageReverseDCM.NotSupported;
                config.EventDetectMode = EventDetectModeDCM.NotSupported;
            }
            return config;
        }
        /// <summary>
        /// Each event occupies 13 registers starting at register 32 of the block. For index 2 the
        /// offset is 58, the thresholds sit at 60 and 62, the hysteresis at 64, the delay at 66 and
        /// EnableEventDO at 68. ChannelID is index plus one, so it runs from 1 to 5.
        /// </summary>
        ConfigDCMEvent MakeConfigDCMEvent(ushort[] bufferSetup, int index, CategoryEventDCM type)
        {
            int offset = index * 13 + 32;
            ConfigDCMEvent e = new ConfigDCMEvent
            {
                Category = type,
                ChannelID = index + 1,
                EventType = (EventEdgeType)bufferSetup[offset],
                SourceSelect = (SourceEventDCM)bufferSetup[offset + 1],
                Threshold = bufferSetup.ToFloat(offset + 2),
                Threshold2 = bufferSetup.ToFloat(offset + 4),
                Hysteresis = bufferSetup.ToFloat(offset + 6),
                TimeDelay = bufferSetup.ToFloat(offset + 8),
                EnableEventDO = (EnableState)bufferSetup[offset + 10],
            };
            return e;
        }

        public void SetConfigDCMVer2(ushort unitID, ConfigDCM_New data)
        {
            const ushort BASE_ADDR = 1261;
            const ushort SETUP_BASEADDR = 3801;
            const ushort SETUP_LENGTH = 97;
            const ushort CMD_FLASHWRITE_ADDR = 3802;
            const ushort CMD_FLASHWRITE_DATA_ADDR = 3803;
            byte[] bytes = new byte[4];
            // Index k of this image lands in register 3803 + k, which is index k + 2 of the
            // 99-register read. For example, the voltage window time read from index 2 is written
            // at index 0. Slots not set below are sent as zero.
            ushort[] bufferSetup = new ushort[SETUP_LENGTH];
            {
                bufferSetup[0] = data.DCVoltageWindowTime;
                bytes = BitConverter.GetBytes(data.DCVoltageMinimumMeasured);
                // On a little-endian host BitConverter puts the low byte first, so the first
                // register gets the upper 16 bits of the float and the second gets the lower 16.
                bufferSetup[1] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[2] = (ushort)((bytes[1] << 8) | bytes[0]);
            }
            {
                bufferSetup[10] = data.DCCurrentWindowTime;
                bytes = BitConverter.GetBytes(data.DCCurrentMinimumMeasured);
                bufferSetup[11] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[12] = (ushort)((bytes[1] << 8) | bytes[0]);
            }
            bufferSetup[22] = (ushort)data.DOPolarity;
            bufferSetup[23] = (ushort)data.DOType;
            bufferSetup[25] = data.DOPeriod;
            bufferSetup[26] = data.DOOnTime;
            bufferSetup[27] = data.AutoClearTime;
            foreach (var item in data.ConfigEvents)
            {
                // ChannelID 1 to 5 maps to offsets 30 to 82, which fit the 97-register image.
                // Channel 6 starts at 95 and its later writes run past the end, throwing
                // IndexOutOfRangeException.
                int offset = ((item.ChannelID - 1) * 13) + 30;
                bufferSetup[offset + 0] = (ushort)item.EventType;
                bufferSetup[offset + 1] = (ushort)item.SourceSelect;
                bytes = BitConverter.GetBytes(item.Threshold);
                bufferSetup[offset + 2] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[offset + 3] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(item.Threshold2);
                bufferSetup[offset + 4] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[offset + 5] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(item.Hysteresis);
                bufferSetup[offset + 6] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[offset + 7] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(item.TimeDelay);
                bufferSetup[offset + 8] = (ushort)((bytes[3] << 8) | bytes[2]);
                bufferSetup[offset + 9] = (ushort)((bytes[1] << 8) | bytes[0]);
                bufferSetup[offset + 10] = (ushort)item.EnableEventDO;
            }
            // Unsupported values leave registers 95 and 96 at zero, which correspond to read
            // registers 97 and 98.
            if (data.VoltageReverse.IsSupported())
                bufferSetup[95] = (ushort)data.VoltageReverse;
            if (data.EventDetectMode.IsSupported())
                bufferSetup[96] = (ushort)data.EventDetectMode;
            // The sequence is: select the subunit, write 6 to 3802, send the image to 3803 onward,
            // and finally write 1 to 3801.
            _client.WriteSingleRegister(BASE_ADDR, unitID);
            _client.WriteSingleRegister(CMD_FLASHWRITE_ADDR, 6);
            _client.WriteMultipleRegisters(CMD_FLASHWRITE_DATA_ADDR, SETUP_LENGTH, bufferSetup);
            _client.WriteSingleRegister(SETUP_BASEADDR, 1);
        }

        public WaveformDataAltered GetWaveformDataAltered(ushort unitID)
        {
            ushort register = 8601;
            // The unit ID is written to the same register that the read then starts from. The
            // first register read back carries the validity flag in bit 15.
            _client.WriteSingleRegister(register, unitID);
            var buffer = new ushort[199];
            _client.ReadHoldingRegisters(register, 199, buffer);
            bool isValid = buffer[0] >> 15 == 1;
            if (isValid == false)
                return null;
            // After the flag come three float scale factors in registers 0-5, then 64 samples per
            // phase at 6, 70 and 134, ending at 197. This is why 199 registers are read.
            var bufRangeWave = buffer.Skip(1).ToArray();
            var data = new WaveformDataAltered();
            float rangeU = bufRangeWave.ToFloat(0);
            float rangeV = bufRangeWave.ToFloat(2);
            float rangeW = bufRangeWave.ToFloat(4);
            for (int i = 0; i < 64; i++)
            {
                // Samples are signed 16-bit values multiplied by their phase's scale. With rangeU
                // 0.5, a raw 0xFFFE gives -2 and then -1.0.
                data.PhaseA_Waveform[i] =  rangeU * (short)bufRangeWave[6 + i];
                data.PhaseB_Waveform[i] =  rangeV * (short)bufRangeWave[70 + i];
                data.PhaseC_Waveform[i] =  rangeW * (short)bufRangeWave[134 + i];
            }
            return data;
        }
    }
}
