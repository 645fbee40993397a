/*
 * Reads and writes per-subunit settings of an A2300 device through a Modbus client, with one group
 * of methods per kind of subunit: current input, voltage input, digital output, gateway, gateway
 * channels, smoke, gas and temperature. Every access first writes the subunit ID to register
 * 0x04ed, so that selection is shared device state and each read or write must follow its own
 * selection. The list getters walk GetListComplexSubunitStateInfo, keep managed and connected
 * subunits of one product type, and merge what each per-subunit reader returns, dropping nulls.
 * Channel tables start at 0x0ED9 with a status word and a second header word, followed by the
 * channel blocks; single settings blocks start at 0x04ee with a status word followed by the
 * fields. Setters write the data first and the value 1 to the status register last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        #region ConfigIDCChannel
        /// <summary>
        /// Gathers channel settings of every managed, connected subunit that SubunitTypeTranslater
        /// classes as IDC, eight entries per subunit, in the order of the subunit list. Subunits
        /// whose status flag is not set add nothing, and the result is an empty list when no
        /// subunit qualifies.
        /// </summary>
        public List<ConfigIDCChannel> GetConfigIDCChannelList()
        {
            List<ConfigIDCChannel> list = new List<ConfigIDCChannel>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                // Both flags must be exactly true; otherwise the subunit is skipped without
                // reading its settings.
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.IDC)
                {
                    List<ConfigIDCChannel> utList = MakeConfigIDCChannel(subunit.UnitID);
                    // A null result means the subunit's status word lacked its top bit, so that
                    // subunit is left out rather than failing the whole list.
                    if (utList != null)
                        list.AddRange(utList);
                }
            }
            return list;
        }

        /// <summary>
        /// Selects the subunit, reads its whole channel table in one request, and splits it into
        /// eight 22-register blocks. Returns null when the top bit of the status word is clear.
        /// </summary>
        private List<ConfigIDCChannel> MakeConfigIDCChannel(ushort unitID)
        {
            // The read below returns data for whichever subunit this register names, so this write
            // has to come first.
            _client.WriteSingleRegister(0x04ed, unitID);
            // Two header registers (0x0ED9 and 0x0EDA) plus 8 channels × 22 registers gives 178.
            var data = new ushort[178];
            _client.ReadHoldingRegisters(0x0ED9, (ushort)data.Length, data);
            // data[0] is promoted to int, so shifting by 15 leaves only the top bit. 0x8000 gives
            // 1 and passes; 0x7FFF gives 0 and returns null.
            if (data[0] >> 15 != 1)
                return null;

            // Dropping the two header words makes utData[0] line up with register 0x0EDB, the
            // address the setter writes the table to.
            var utData = data.Skip(2).ToArray();
            var utList = new List<ConfigIDCChannel>();
            for (int i = 0; i < 8; i++)
            {
                var info = new ConfigIDCChannel();
                info.SubunitID = unitID;
                // Channels are numbered from 1, so loop index 0 becomes channel 1.
                info.ChannelID = (ushort)(i + 1);
                // Channel i starts at 22 × i. For channel 3 (i = 2) that is utData[44], which is
                // data[46], at register 0x0ED9 + 46 = 0x0F07. SetConfigIDCChannel fills the same
                // register at 0x0EDB + 44.
                info.UseAbsoluteValue = (AbsoluteValueType)utData[22 * i];
                info.CurrentRange = (CurrentRangeType)utData[22 * i + 1];
                info.EvaluationInterval = utData[22 * i + 2];
                // Each float spans two registers, so the float fields start at offsets 3, 5, 7, 9
                // and 11 and fill offsets 3 through 12.
                info.ConversionLow = IDeviceEx.ToFloat(utData, 22 * i + 3);
                info.ConversionHigh = IDeviceEx.ToFloat(utData, 22 * i + 5);
                info.Threshold = IDeviceEx.ToFloat(utData, 22 * i + 7);
                info.Hysteresis = IDeviceEx.ToFloat(utData, 22 * i + 9);
                info.MinMeasuredRatio = IDeviceEx.ToFloat(utData, 22 * i + 11);
                info.EventEdge = (EventEdgeType)utData[22 * i + 13];
                // A Both edge read from the device is reported as Over; the setter writes whatever
                // EventEdge the caller gives.
                if (info.EventEdge == EventEdgeType.Both) info.EventEdge = EventEdgeType.Over;
                utList.Add(info);
            }

            return utList;
        }

        /// <summary>
        /// Writes the subunit selection, then code 3 to 0x0EDA, then all eight channel blocks to
        /// 0x0EDB, and finally 1 to 0x0ED9, the register whose top bit the reader checks.
        /// </summary>
        public void SetConfigIDCChannel(ushort unitID, List<ConfigIDCChannel> data)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteSingleRegister(0x0EDA, 0x0003);

            // Holds 8 × 22 registers. Entries that are never filled stay zero and are sent as
            // zero.
            var utData = new ushort[176];
            for (int i = 0; i < 8; i++)
            {
                // If the list is shorter than eight or holds a null entry, that channel's block
                // stays zero. Entries past the eighth are ignored, and a null list throws from
                // ElementAtOrDefault.
                ConfigIDCChannel info = data.ElementAtOrDefault(i);
                if (info == null)
                    continue;

                utData[i * 22] = (ushort)info.UseAbsoluteValue;
                utData[i * 22 + 1] = (ushort)info.CurrentRange;
                utData[i * 22 + 2] = info.EvaluationInterval;
                // BitConverter uses host byte order. On a little-endian host, bytes[3] and
                // bytes[2] are the float's high 16 bits, so the first register of each pair gets
                // the high word and the second gets the low word.
                byte[] bytes = BitConverter.GetBytes(info.ConversionLow);
                utData[i * 22 + 3] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 4] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.ConversionHigh);
                utData[i * 22 + 5] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 6] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.Threshold);
                utData[i * 22 + 7] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 8] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.Hysteresis);
                utData[i * 22 + 9] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 10] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.MinMeasuredRatio);
                utData[i * 22 + 11] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 12] = (ushort)((bytes[1] << 8) | bytes[0]);
                // Offsets 14 to 21 of each block are neither read nor set here, so they are
                // written as zero.
                utData[i * 22 + 13] = (ushort)info.EventEdge;
            }
            // All 176 registers go out in one request, so channels absent from the list are sent
            // as zeros too.
            _client.WriteMultipleRegisters(0x0EDB, (ushort)utData.Length, utData);
            // Written last, after the type code and the table data.
            _client.WriteSingleRegister(0x0ED9, 1);
        }
        #endregion


        #region ConfigVDCChannel
        /// <summary>
        /// Same filter and merge as the IDC list, for subunits classed as VDC.
        /// </summary>
        public List<ConfigVDCChannel> GetConfigVDCChannelList()
        {
            List<ConfigVDCChannel> list = new List<ConfigVDCChannel>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.VDC)
                {
                    List<ConfigVDCChannel> utList = MakeConfigVDCChannel(subunit.UnitID);
                    if (utList != null)
                        list.AddRange(utList);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the same 178-register layout as the IDC reader and uses the same status check, but
        /// fills only the fields a voltage channel carries.
        /// </summary>
        private List<ConfigVDCChannel> MakeConfigVDCChannel(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[178];
            _client.ReadHoldingRegisters(0x0ED9, (ushort)data.Length, data);
            if (data[0] >> 15 != 1)
                return null;

            var utData = data.Skip(2).ToArray();
            var utList = new List<ConfigVDCChannel>();
            for (int i = 0; i < 8; i++)
            {
                var info = new ConfigVDCChannel();
                info.SubunitID = unitID;
                info.ChannelID = (ushort)(i + 1);
                // Offsets 1 and 3 to 6 of each block are skipped here; the remaining fields use
                // the same offsets as the current-input layout.
                info.UseAbsoluteValue = (AbsoluteValueType)utData[22 * i];
                info.EvaluationInterval = utData[22 * i + 2];
                info.Threshold = IDeviceEx.ToFloat(utData, 22 * i + 7);
                info.Hysteresis = IDeviceEx.ToFloat(utData, 22 * i + 9);
                info.MinMeasuredRatio = IDeviceEx.ToFloat(utData, 22 * i + 11);
                info.EventEdge = (EventEdgeType)utData[22 * i + 13];
                if (info.EventEdge == EventEdgeType.Both) info.EventEdge = EventEdgeType.Over;
                utList.Add(info);
            }

            return utList;
        }

        /// <summary>
        /// Same write sequence as SetConfigIDCChannel, with table code 5 in 0x0EDA.
        /// </summary>
        public void SetConfigVDCChannel(ushort unitID, List<ConfigVDCChannel> data)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteSingleRegister(0x0EDA, 0x0005);

            var utData = new ushort[176];
            for (int i = 0; i < 8; i++)
            {
                ConfigVDCChannel info = data.ElementAtOrDefault(i);
                if (info == null)
                    continue;

                // Only offsets 0, 2 and 7 to 13 are filled. Offsets 1, 3 to 6 and 14 to 21 are
                // written as zero.
                utData[i * 22] = (ushort)info.UseAbsoluteValue;
                utData[i * 22 + 2] = info.EvaluationInterval;
                byte[] bytes = BitConverter.GetBytes(info.Threshold);
                utData[i * 22 + 7] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 8] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.Hysteresis);
                utData[i * 22 + 9] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 10] = (ushort)((bytes[1] << 8) | bytes[0]);
                bytes = BitConverter.GetBytes(info.MinMeasuredRatio);
                utData[i * 22 + 11] = (ushort)((bytes[3] << 8) | bytes[2]);
                utData[i * 22 + 12] = (ushort)((bytes[1] << 8) | bytes[0]);
                utData[i * 22 + 13] = (ushort)info.EventEdge;
            }
            _client.WriteMultipleRegisters(0x0EDB, (ushort)utData.Length, utData);
            _client.WriteSingleRegister(0x0ED9, 1);
        }
        #endregion


        #region ConfigDOChannel
        /// <summary>
        /// Same filter and merge, for subunits classed as DO.
        /// </summary>
        public List<ConfigDOChannel> GetConfigDOChannelList()
        {
            List<ConfigDOChannel> list = new List<ConfigDOChannel>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.DO)
                {
                    List<ConfigDOChannel> utList = MakeConfigDOChannel(subunit.UnitID);
                    if (utList != null)
                        list.AddRange(utList);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads a 98-register table: two header words and eight 12-register channel blocks, of
        /// which offsets 0 to 5 are decoded. Returns null when the status top bit is clear.
        /// </summary>
        private List<ConfigDOChannel> MakeConfigDOChannel(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[98];
            _client.ReadHoldingRegisters(0x0ED9, (ushort)data.Length, data);
            if (data[0] >> 15 != 1)
                return null;

            var utData = data.Skip(2).ToArray();
            var utList = new List<ConfigDOChannel>();
            for (int i = 0; i < 8; i++)
            {
                var info = new ConfigDOChannel();
                info.SubunitID = unitID;
                info.ChannelID = (ushort)(i + 1);
                // Channel i starts at 12 × i. Channel 8 (i = 7) starts at utData[84], which is
                // register 0x0EDB + 84, where the setter writes it.
                info.Polarity = (Polarity)utData[12 * i];
                info.Mode = (DigitalOutputMode)utData[12 * i + 1];
                info.Period = utData[12 * i + 2];
                info.OnTime = utData[12 * i + 3];
                info.EventType = utData[12 * i + 4];
                info.LEDHold = (EnableState)utData[12 * i + 5];

                utList.Add(info);
            }

            return utList;
        }

        /// <summary>
        /// Same write sequence, with table code 2 and 96 data registers. Offsets 6 to 11 of each
        /// block, and any channel missing from the list, are written as zero.
        /// </summary>
        public void SetConfigDOChannel(ushort unitID, List<ConfigDOChannel> data)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteSingleRegister(0x0EDA, 0x0002);

            var utData = new ushort[96];
            for (int i = 0; i < 8; i++)
            {
                ConfigDOChannel info = data.ElementAtOrDefault(i);
                if (info == null)
                    continue;

                utData[12 * i] = (ushort)info.Polarity;
                utData[12 * i + 1] = (ushort)info.Mode;
                utData[12 * i + 2] = info.Period;
                utData[12 * i + 3] = info.OnTime;
                utData[12 * i + 4] = info.EventType;
                utData[12 * i + 5] = (ushort)info.LEDHold;
            }
            _client.WriteMultipleRegisters(0x0EDB, (ushort)utData.Length, utData);
            _client.WriteSingleRegister(0x0ED9, 1);
        }
        #endregion


        #region ConfigGW
        /// <summary>
        /// Same filter for GW subunits, but each subunit yields one ConfigGW instead of a channel
        /// list.
        /// </summary>
        public List<ConfigGW> GetConfigGWList()
        {
            List<ConfigGW> list = new List<ConfigGW>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.GW)
                {
                    ConfigGW utData = MakeConfigGW(subunit.UnitID);
                    if (utData != null)
                        list.Add(utData);
                }
            }
            return list;
        }

        /// <summary>
        /// Selects the subunit and reads seven registers from 0x04ee. The first is a status word,
        /// followed by baud rate, parity, data bits, stop bits, delay and response timeout. Returns
        /// null when bit 15 of the status word is clear.
        /// </summary>
        public ConfigGW MakeConfigGW(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[7];
            _client.ReadHoldingRegisters(0x04ee, (ushort)data.Length, data);
            // Same top-bit test as the channel readers, written as a mask: a set 0x8000 bit means
            // the block is valid.
            if ((data[0] & 0x8000) == 0)
                return null;

            var config = new ConfigGW
            {
                SubunitID = unitID,
                BaudRate = (GatewayBaudRate)data[1],
                Parity = (GatewayParity)data[2],
                DataBits = (GatewayDataBits)data[3],
                StopBits = (GatewayStopBits)data[4],
                Delay = data[5],
                RespTimeout = data[6],
            };
            return config;
        }

        /// <summary>
        /// Writes the fields starting at 0x04ef, so regData[k] lands where the reader finds data[k
        /// + 1]. The 1 to 0x04ee goes last.
        /// </summary>
        public void SetConfigGW(ushort unitID, ConfigGW data)
        {
            // Holds the six fields in the reader's order. No status word is included, because
            // 0x04ee is written separately.
            var regData = new ushort[6];
            regData[0] = (ushort)data.BaudRate;
            regData[1] = (ushort)data.Parity;
            regData[2] = (ushort)data.DataBits;
            regData[3] = (ushort)data.StopBits;
            regData[4] = data.Delay;
            regData[5] = data.RespTimeout;
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteMultipleRegisters(0x04ef, (ushort)regData.Length, regData);
            _client.WriteSingleRegister(0x04ee, 1);
        }
        #endregion


        #region ConfigGWChannel
        /// <summary>
        /// Collects all 60 channels of every managed, connected GW subunit by calling the
        /// per-subunit overload.
        /// </summary>
        public List<ConfigGWChannel> GetConfigGWChannelList()
        {
            List<ConfigGWChannel> list = new List<ConfigGWChannel>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.GW)
                {
                    List<ConfigGWChannel> utList = GetConfigGWChannelList(subunit.UnitID);
                    if (utList != null)
                        list.AddRange(utList);
                }
            }
            return list;
        }

        /// <summary>
        /// Selects the subunit and reads the 182-register table: 2 header words plus 60 channels ×
        /// 3 registers. Returns null when the status top bit is clear.
        /// </summary>
        public List<ConfigGWChannel> GetConfigGWChannelList(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[182];
            _client.ReadHoldingRegisters(0x0ED9, (ushort)data.Length, data);
            if (data[0] >> 15 != 1)
                return null;

            var gwData = data.Skip(2).ToArray();
            var gwList = new List<ConfigGWChannel>();
            for (int i = 0; i < 60; i++)
            {
                var info = new ConfigGWChannel();
                info.SubunitID = unitID;
                info.ChannelID = (ushort)(i + 1);

                // Each channel packs its settings into three registers; channel i occupies
                // gwData[3 × i] to gwData[3 × i + 2].
                ushort config1 = gwData[3 * i];
                ushort config2 = gwData[3 * i + 1];
                ushort config3 = gwData[3 * i + 2];
                
                // The first register holds the device ID in its high byte and the function code in
                // its low byte. The second register is the request address, taken unchanged.
                info.DeviceID = (byte)(config1 >> 8);
                info.FuncCode = (GatewayFuncCode)(byte)(config1 & 0x00ff);
                info.RequestAddress = config2;
                // In the third register, bit 8 is the validity flag and the low six bits are the
                // value. For example, 0x010A decodes to Enable and value 10.
                info.Validity = (config3 & 0x0100) > 0 ? EnableState.Enable : EnableState.Disable;
                info.Value = (byte)(config3 & 0x003F);
                
                gwList.Add(info);
            }

            return gwList;
        }

        /// <summary>
        /// Writes table code 1, then 180 registers for 60 channels at 0x0EDB, then 1 to 0x0ED9.
        /// Channels missing from the list are sent as three zero registers.
        /// </summary>
        public void SetConfigGWChannel(ushort unitID, List<ConfigGWChannel> data)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteSingleRegister(0x0EDA, 0x0001);

            var gwData = new ushort[180];
            for (int i = 0; i < 60; i++)
            {
                ConfigGWChannel info = data.ElementAtOrDefault(i);
                if (info == null)
                    continue;

                // Packing is the inverse of the reader: device ID 5 with function code value 3
                // gives 0x0503.
                int config1 = ((info.DeviceID << 8) | (byte)info.FuncCode);
                uint config2 = info.RequestAddress;
                // Enable with value 10 gives 0x0100 | 10 = 0x010A, the same register value the
                // reader decodes.
                int config3 = ((info.Validity == EnableState.Enable ? 0x0100 : 0x0000) | info.Value);

                gwData[3 * i] = (ushort)config1;
                gwData[3 * i + 1] = (ushort)config2;
                gwData[3 * i + 2] = (ushort)config3;
            }
            _client.WriteMultipleRegisters(0x0EDB, (ushort)gwData.Length, gwData);
            _client.WriteSingleRegister(0x0ED9, 1);
        }
        #endregion


        #region ConfigSM
        /// <summary>
        /// Same filter for SMOKE subunits, one ConfigSM each.
        /// </summary>
        public List<ConfigSM> GetConfigSMList()
        {
            List<ConfigSM> list = new List<ConfigSM>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.SMOKE)
                {
                    ConfigSM utData = MakeConfigSM(subunit.UnitID);
                    if (utData != null)
                        list.Add(utData);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the status word plus six threshold registers from 0x04ee. Returns null when bit 15
        /// is clear.
        /// </summary>
        private ConfigSM MakeConfigSM(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[7];
            _client.ReadHoldingRegisters(0x04ee, (ushort)data.Length, data);
            if ((data[0] & 0x8000) == 0)
                return null;

            var config = new ConfigSM
            {
                SubunitID = unitID,
                SmokeDensityThreshold = data[1],
                AnalogInput1Threshold = data[2],
                AnalogInput2Threshold = data[3],
                AnalogInput3Threshold = data[4],
                AnalogInput4Threshold = data[5],
                AnalogInput5Threshold = data[6],
            };
            return config;
        }

        /// <summary>
        /// Writes the six thresholds to 0x04ef in the reader's order, then 1 to 0x04ee.
        /// </summary>
        public void SetConfigSM(ushort unitID, ConfigSM data)
        {
            var regData = new ushort[6];
            regData[0] = data.SmokeDensityThreshold;
            regData[1] = data.AnalogInput1Threshold;
            regData[2] = data.AnalogInput2Threshold;
            regData[3] = data.AnalogInput3Threshold;
            regData[4] = data.AnalogInput4Threshold;
            regData[5] = data.AnalogInput5Threshold;
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteMultipleRegisters(0x04ef, (ushort)regData.Length, regData);
            _client.WriteSingleRegister(0x04ee, 1);
        }
        #endregion


        #region ConfigGAS
        /// <summary>
        /// Same filter for GAS subunits, one ConfigGAS each.
        /// </summary>
        public List<ConfigGAS> GetConfigGASList()
        {
            List<ConfigGAS> list = new List<ConfigGAS>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.GAS)
                {
                    ConfigGAS utData = MakeConfigGAS(subunit.UnitID);
                    if (utData != null)
                        list.Add(utData);
                }
            }
            return list;
        }

        private ConfigGAS MakeConfigGAS(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            // Reads nine registers: the status word, then the fields. data[2] to data[6] are read
            // but not decoded.
            var data = new ushort[9];
            _client.ReadHoldingRegisters(0x04ee, (ushort)data.Length, data);
            if ((data[0] & 0x8000) == 0)
                return null;

            // Only data[1], data[7] and data[8] become fields.
            var config = new ConfigGAS
            {
                SubunitID = unitID,
                GasThreshold = data[1],
                EventEnable = (EnableState)data[7],
                Hysteresis = data[8],
            };
            return config;
        }

        /// <summary>
        /// Writes eight registers to 0x04ef, so regData[k] matches the reader's data[k + 1], then 1
        /// to 0x04ee.
        /// </summary>
        public void SetConfigGAS(ushort unitID, ConfigGAS data)
        {
            var regData = new ushort[8];
            regData[0] = data.GasThreshold;
            // These five slots sit where the reader skips data[2] to data[6], and they are always
            // written as zero.
            regData[1] = 0;
            regData[2] = 0;
            regData[3] = 0;
            regData[4] = 0;
            regData[5] = 0;
            regData[6] = (ushort)data.EventEnable;
            regData[7] = data.Hysteresis;
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteMultipleRegisters(0x04ef, (ushort)regData.Length, regData);
            _client.WriteSingleRegister(0x04ee, 1);
        }
        #endregion


        #region ConfigTEMP
        /// <summary>
        /// Same filter for TEMP subunits, one ConfigTEMP each.
        /// </summary>
        public List<ConfigTEMP> GetConfigTEMPList()
        {
            List<ConfigTEMP> list = new List<ConfigTEMP>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.TEMP)
                {
                    ConfigTEMP utData = MakeConfigTEMP(subunit.UnitID);
                    if (utData != null)
                        list.Add(utData);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the status word plus six registers from 0x04ee. Returns null when bit 15 is clear.
        /// </summary>
        private ConfigTEMP MakeConfigTEMP(ushort unitID)
        {
            _client.WriteSingleRegister(0x04ed, unitID);
            var data = new ushort[7];
            _client.ReadHoldingRegisters(0x04ee, (ushort)data.Length, data);
            if ((data[0] & 0x8000) == 0)
                return null;

            // data[2] holds three event flags in bits 0, 2 and 4. Thresholds are cast to short, so
            // 0xFFF6 reads as −10, while the hysteresis values stay unsigned.
            var config = new ConfigTEMP
            {
                SubunitID = unitID,
                TempUnit = (TempUnit)data[1],

                InsideOverTempEvent = (EnableState)((ushort)(data[2] & 0x0001)),
                OutsideOverTempEvent = (EnableState)((ushort)((data[2] >> 2) & 0x0001)),
                OverDiffTempEvent = (EnableState)((ushort)((data[2] >> 4) & 0x0001)),
                TemperatureThreshold = (short)data[3],
                TemperatureHysteresis = data[4],
                DiffTemperatureThreshold = (short)data[5],
                DiffTemperatureHysteresis = data[6],
            };
            return config;
        }

        /// <summary>
        /// Rebuilds the register layout the reader decodes and writes it to 0x04ef, then 1 to
        /// 0x04ee.
        /// </summary>
        public void SetConfigTEMP(ushort unitID, ConfigTEMP data)
        {
            var regData = new ushort[6];
            regData[0] = (ushort)data.TempUnit;
            // Sets the same bits the reader tests: all three events enabled gives 0x0015, and only
            // the outside event gives 0x0004.
            ushort config2 = 0;
            if (data.InsideOverTempEvent == EnableState.Enable)
                config2 |= 0x0001;
            if (data.OutsideOverTempEvent == EnableState.Enable)
                config2 |= 0x0004;
            if (data.OverDiffTempEvent == EnableState.Enable)
                config2 |= 0x0010;
            regData[1] = config2;
            // Casting the signed threshold back to ushort keeps its two's-complement bits, so −10
            // is sent as 0xFFF6.
            regData[2] = (ushort)data.TemperatureThreshold;
            regData[3] = data.TemperatureHysteresis;
            regData[4] = (ushort)data.DiffTemperatureThreshold;
            regData[5] = data.DiffTemperatureHysteresis;
            _client.WriteSingleRegister(0x04ed, unitID);
            _client.WriteMultipleRegisters(0x04ef, (ushort)regData.Length, regData);
            _client.WriteSingleRegister(0x04ee, 1);
        }
        #endregion



        #region ControlDOChannel
        /// <summary>
        /// Same filter and merge for DO subunits, calling MakeControlDOChannel for each one.
        /// </summary>
        public List<ControlDOChannel> GetControlDOChannelList()
        {
            List<ControlDOChannel> list = new List<ControlDOChannel>();
            List<ItemA2300SubunitStateInfo> subunitList = GetListComplexSubunitStateInfo();
            foreach (ItemA2300SubunitStateInfo subunit in subunitList)
            {
                if (subunit.IsManaged != true || subunit.IsConnected != true) { continue; }
                var productType = SubunitTypeTranslater.GetProductType(subunit.UnitType);
                if (productType == ManagedSubunitType.DO)
                {
                    List<ControlDOChannel> utList = MakeControlDOChannel(subunit.UnitID);
                    if (utList != null)
                        list.AddRange(utList);
                }
            }
            return list;
        }
        #endregion
    }
}
