using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// Setup, control and command registers of the screens.
    /// - System info: 5 registers from 1 (device type, PCB, application, MCU firmware, kernel).
    /// - Commands: 2401 external trigger, 2402 event alarm clear, 2403 event data clear (write 1).
    /// - Main setup sections: fixed blocks (SECTION_*), read and restored word for word; the user
    ///   area is 16 registers of ASCII text.
    /// - I/O modules: slot 1 to 4, type word as in the summary block (62020, 62035, 62050, 62079).
    ///   Setup block of slot n at 6001 + (n - 1) * 250: the type word, MainApplication, then each
    ///   channel list of the setup class in declaration order, MODULE_CHANNELS channels each, every
    ///   channel its fields in declaration order (enum and ushort one word, float and uint two);
    ///   a channel's identity (ChannelID, or the DC channel's ChannelType) is its number in its list
    ///   and takes no register.
    ///   Control block of slot n at 7001 + (n - 1) * 50: the mask word (bit k = channel k + 1 of the
    ///   DO then AO channels), one word per DO (High/Low), two per AO (float).
    /// </summary>
    public partial class A3700Device
    {
        #region Register map
        public const ushort SYSTEM_INFO_ADDRESS = 1;
        public const ushort EXTERNAL_TRIGGER_ADDRESS = 2401;
        public const ushort EVENT_ALARM_CLEAR_ADDRESS = 2402;
        public const ushort EVENT_DATA_CLEAR_ADDRESS = 2403;

        public static readonly ushort[] SECTION_MEASUREMENT = { 3001, 40 };
        public static readonly ushort[] SECTION_ENERGY_LEVEL = { 3101, 20 };
        public static readonly ushort[] SECTION_AGGREGATION = { 3201, 40 };
        public static readonly ushort[] SECTION_NETWORK = { 3301, 30 };
        public static readonly ushort[] SECTION_SERIAL = { 3401, 10 };
        public static readonly ushort[] SECTION_NTP = { 3501, 20 };
        public static readonly ushort[] SECTION_RSTP = { 3551, 21 };
        public static readonly ushort[] SECTION_SUMMER_TIME = { 3601, 20 };
        public static readonly ushort[] SECTION_USER_INTERFACE = { 3701, 20 };
        public static readonly ushort[] SECTION_GENERAL = { 3801, 30 };
        public static readonly ushort[] SECTION_USER_AREA = { 3901, 16 };
        public static readonly ushort[] SECTION_LED = { 4001, 10 };
        public static readonly ushort[] SECTION_DIP_SWELL = { 4101, 20 };
        public static readonly ushort[] SECTION_EVENT = { 4201, 40 };

        public static readonly ushort[] MODULE_TYPE_ADDRESS = { 62020, 62035, 62050, 62079 };
        public const ushort MODULE_SETUP_ADDRESS = 6001;
        public const ushort MODULE_SETUP_SIZE = 250;
        public const ushort MODULE_CONTROL_ADDRESS = 7001;
        public const ushort MODULE_CONTROL_SIZE = 50;

        /// <summary>
        /// Channels per list of each module type, in the order of the setup class's lists.
        /// </summary>
        public static readonly Dictionary<ModuleTypeInfo, int[]> MODULE_CHANNELS = new Dictionary<ModuleTypeInfo, int[]>
        {
            { ModuleTypeInfo.DIO, new[] { 8, 2 } },     // DI, DO
            { ModuleTypeInfo.DI, new[] { 12 } },        // DI
            { ModuleTypeInfo.DO, new[] { 6 } },         // DO
            { ModuleTypeInfo.AI, new[] { 6 } },         // AI
            { ModuleTypeInfo.AO, new[] { 6 } },         // AO
            { ModuleTypeInfo.A4D2, new[] { 4, 2 } },    // AO, DO
            { ModuleTypeInfo.A2D4, new[] { 2, 4 } },    // AO, DO
            { ModuleTypeInfo.DC, new[] { 4, 3, 1 } },   // DI, DC, DO
            { ModuleTypeInfo.RTD, new[] { 3 } },        // RTD (after the sense word)
            { ModuleTypeInfo.ELD, new[] { 2, 2 } },     // ELD, DO
        };
        #endregion

        #region System / commands
        public StuffSystemInfo GetSystemInfo()
        {
            var data = new ushort[5];
            _client.ReadHoldingRegisters(SYSTEM_INFO_ADDRESS, 5, data);
            return new StuffSystemInfo
            {
                DeviceType = data[0],
                PcbVersion = data[1],
                ApplicationVersion = data[2],
                McuFirmwareVersion = data[3],
                KernelVersion = data[4],
            };
        }

        public void SetExternalTrigger()
        {
            _client.WriteSingleRegister(EXTERNAL_TRIGGER_ADDRESS, 1);
        }

        public void SetMeasurementEventAlarmClear()
        {
            _client.WriteSingleRegister(EVENT_ALARM_CLEAR_ADDRESS, 1);
        }

        public void SetMeasurementEventDataClear()
        {
            _client.WriteSingleRegister(EVENT_DATA_CLEAR_ADDRESS, 1);
        }
        #endregion

        #region Main setup sections
        public StuffSetupSection GetMeasurementSetup() { return GetSection(SECTION_MEASUREMENT); }
        public void SetMeasurementSetup(StuffSetupSection r) { SetSection(SECTION_MEASUREMENT, r); }
        public StuffSetupSection GetEnergyLevelSetup() { return GetSection(SECTION_ENERGY_LEVEL); }
        public void SetEnergyLevelSetup(StuffSetupSection r) { SetSection(SECTION_ENERGY_LEVEL, r); }
        public StuffSetupSection GetAggregationSetup() { return GetSection(SECTION_AGGREGATION); }
        public void SetAggregationSetup(StuffSetupSection r) { SetSection(SECTION_AGGREGATION, r); }
        public StuffSetupSection GetNetworkSetup() { return GetSection(SECTION_NETWORK); }
        public void SetNetworkSetup(StuffSetupSection r) { SetSection(SECTION_NETWORK, r); }
        public StuffSetupSection GetSerialSetup() { return GetSection(SECTION_SERIAL); }
        public void SetSerialSetup(StuffSetupSection r) { SetSection(SECTION_SERIAL, r); }
        public StuffSetupSection GetNtpSetup() { return GetSection(SECTION_NTP); }
        public void SetNtpSetup(StuffSetupSection r) { SetSection(SECTION_NTP, r); }
        public StuffSetupSection GetRstpSetup() { return GetSection(SECTION_RSTP); }
        public void SetRstpSetup(StuffSetupSection r) { SetSection(SECTION_RSTP, r); }
        public StuffSetupSection GetSummerTimeSetup() { return GetSection(SECTION_SUMMER_TIME); }
        public void SetSummerTimeSetup(StuffSetupSection r) { SetSection(SECTION_SUMMER_TIME, r); }
        public StuffSetupSection GetUserInterfaceSetup() { return GetSection(SECTION_USER_INTERFACE); }
        public void SetUserInterfaceSetup(StuffSetupSection r) { SetSection(SECTION_USER_INTERFACE, r); }
        public StuffSetupSection GetGeneralSetup() { return GetSection(SECTION_GENERAL); }
        public void SetGeneralSetup(StuffSetupSection r) { SetSection(SECTION_GENERAL, r); }
        public StuffSetupSection GetLedSetup() { return GetSection(SECTION_LED); }
        public void SetLedSetup(StuffSetupSection r) { SetSection(SECTION_LED, r); }
        public StuffSetupSection GetDipSwellSetup() { return GetSection(SECTION_DIP_SWELL); }
        public void SetDipSwellSetup(StuffSetupSection r) { SetSection(SECTION_DIP_SWELL, r); }
        public StuffSetupSection GetEventSetup() { return GetSection(SECTION_EVENT); }
        public void SetEventSetup(StuffSetupSection r) { SetSection(SECTION_EVENT, r); }

        public StuffUserAreaConfig GetUserAreaSetup()
        {
            var data = new ushort[SECTION_USER_AREA[1]];
            _client.ReadHoldingRegisters(SECTION_USER_AREA[0], SECTION_USER_AREA[1], data);
            return new StuffUserAreaConfig { UserArea = data.ToStringWithAsciiEncoding(0, data.Length) };
        }

        /// <summary>
        /// Longer text is cut to the 32 characters the block holds; the rest is filled with NUL.
        /// </summary>
        public void SetUserAreaSetup(StuffUserAreaConfig r)
        {
            var data = new ushort[SECTION_USER_AREA[1]];
            var text = r.UserArea ?? string.Empty;
            if (text.Length > data.Length * 2) text = text.Substring(0, data.Length * 2);
            data.SetByteArray(0, data.Length, System.Text.Encoding.ASCII.GetBytes(text));
            _client.WriteMultipleRegisters(SECTION_USER_AREA[0], (uint)data.Length, data);
        }

        private StuffSetupSection GetSection(ushort[] section)
        {
            var data = new ushort[section[1]];
            _client.ReadHoldingRegisters(section[0], section[1], data);
            return new StuffSetupSection { Address = section[0], Registers = data };
        }

        /// <summary>
        /// Writes the section's registers back to its own block; a backup of another length is
        /// cut or left short, never written past the block.
        /// </summary>
        private void SetSection(ushort[] section, StuffSetupSection r)
        {
            var count = Math.Min(section[1], r.Registers == null ? 0 : r.Registers.Length);
            if (count <= 0) return;
            _client.WriteMultipleRegisters(section[0], (uint)count, r.Registers.Take(count).ToArray());
        }
        #endregion

        #region Module setup
        /// <summary>
        /// The type of each module slot, 1 to 4.
        /// </summary>
        public List<StuffModuleInfo> GetModuleTypes()
        {
            var result = new List<StuffModuleInfo>();
            var value = new ushort[1];
            for (int i = 0; i < MODULE_TYPE_ADDRESS.Length; i++)
            {
                _client.ReadHoldingRegisters(MODULE_TYPE_ADDRESS[i], 1, value);
                result.Add(new StuffModuleInfo { ModuleID = (ushort)(i + 1), ModuleType = (ModuleTypeInfo)value[0] });
            }
            return result;
        }

        /// <summary>
        /// The setup of every module present; empty slots are left out, an unusable one is listed
        /// as INVALID.
        /// </summary>
        public SetupModuleData GetSetupModule()
        {
            var result = new SetupModuleData();
            foreach (var slot in GetModuleTypes())
            {
                if (slot.ModuleType == ModuleTypeInfo.None) continue;
                var module = GetSetup(slot.ModuleID, slot.ModuleType);
                if (module == null) module = new SetupModuleBase { ModuleID = slot.ModuleID, ModuleType = ModuleTypeInfo.INVALID };
                result.Modules.Add(module);
            }
            return result;
        }

        private SetupModule GetSetup(ushort moduleID, ModuleTypeInfo type)
        {
            switch (type)
            {
                case ModuleTypeInfo.DIO: return GetDIOSetup(moduleID);
                case ModuleTypeInfo.DI: return GetDISetup(moduleID);
                case ModuleTypeInfo.DO: return GetDOSetup(moduleID);
                case ModuleTypeInfo.AI: return GetAISetup(moduleID);
                case ModuleTypeInfo.AO: return GetAOSetup(moduleID);
                case ModuleTypeInfo.A4D2: return GetA4D2Setup(moduleID);
                case ModuleTypeInfo.A2D4: return GetA2D4Setup(moduleID);
                case ModuleTypeInfo.DC: return GetDCSetup(moduleID);
                case ModuleTypeInfo.RTD: return GetRTDSetup(moduleID);
                case ModuleTypeInfo.ELD: return GetELDSetup(moduleID);
            }
            return null;
        }

        public SetupDIO GetDIOSetup(ushort moduleID) { return ReadSetup(new SetupDIO(), moduleID); }
        public void SetDIOSetup(SetupDIO r) { WriteSetup(r); }
        public SetupDI GetDISetup(ushort moduleID) { return ReadSetup(new SetupDI(), moduleID); }
        public void SetDISetup(SetupDI r) { WriteSetup(r); }
        public SetupDO GetDOSetup(ushort moduleID) { return ReadSetup(new SetupDO(), moduleID); }
        public void SetDOSetup(SetupDO r) { WriteSetup(r); }
        public SetupAI GetAISetup(ushort moduleID) { return ReadSetup(new SetupAI(), moduleID); }
        public void SetAISetup(SetupAI r) { WriteSetup(r); }
        public SetupAO GetAOSetup(ushort moduleID) { return ReadSetup(new SetupAO(), moduleID); }
        public void SetAOSetup(SetupAO r) { WriteSetup(r); }
        public SetupA4D2 GetA4D2Setup(ushort moduleID) { return ReadSetup(new SetupA4D2(), moduleID); }
        public void SetA4D2Setup(SetupA4D2 r) { WriteSetup(r); }
        public SetupA2D4 GetA2D4Setup(ushort moduleID) { return ReadSetup(new SetupA2D4(), moduleID); }
        public void SetA2D4Setup(SetupA2D4 r) { WriteSetup(r); }
        public SetupDC GetDCSetup(ushort moduleID) { return ReadSetup(new SetupDC(), moduleID); }
        public void SetDCSetup(SetupDC r) { WriteSetup(r); }
        public SetupRTD GetRTDSetup(ushort moduleID) { return ReadSetup(new SetupRTD(), moduleID); }
        public void SetRTDSetup(SetupRTD r) { WriteSetup(r); }
        public SetupELD GetELDSetup(ushort moduleID) { return ReadSetup(new SetupELD(), moduleID); }
        public void SetELDSetup(SetupELD r) { WriteSetup(r); }

        /// <summary>
        /// Fills setup from the slot's setup block. The modules listed in an analog output setup
        /// are the slots' types.
        /// </summary>
        private T ReadSetup<T>(T setup, ushort moduleID) where T : SetupModule
        {
            var data = new ushort[MODULE_SETUP_SIZE];
            _client.ReadHoldingRegisters(ModuleSetupAddress(moduleID), MODULE_SETUP_SIZE, data);
            setup.ModuleID = moduleID;
            setup.MainApplication = data[1];

            int index = 2;
            var counts = MODULE_CHANNELS[setup.ModuleType];
            int list = 0;
            foreach (var prop in ChannelProperties(setup.GetType()))
            {
                if (prop.PropertyType == typeof(List<StuffModuleInfo>))
                {
                    prop.SetValue(setup, GetModuleTypes(), null);
                }
                else if (!prop.PropertyType.IsGenericType)
                {
                    var record = Activator.CreateInstance(prop.PropertyType);
                    index = Decode(record, data, index);
                    prop.SetValue(setup, record, null);
                }
                else
                {
                    var items = (IList)prop.GetValue(setup, null);
                    var itemType = prop.PropertyType.GetGenericArguments()[0];
                    var channelID = itemType.GetProperty("ChannelID") ?? itemType.GetProperty("ChannelType");
                    for (int i = 0; i < counts[list]; i++)
                    {
                        var item = Activator.CreateInstance(itemType);
                        index = Decode(item, data, index);
                        if (channelID != null) channelID.SetValue(item, ToIdentity(channelID.PropertyType, i + 1), null);
                        items.Add(item);
                    }
                    list++;
                }
            }
            return setup;
        }

        /// <summary>
        /// Writes MainApplication and the channels to the slot's setup block; the type word is
        /// the module's own and is not written. Missing channels write zeros.
        /// </summary>
        private void WriteSetup(SetupModule setup)
        {
            var data = new ushort[MODULE_SETUP_SIZE];
            data[1] = setup.MainApplication;

            int index = 2;
            var counts = MODULE_CHANNELS[setup.ModuleType];
            int list = 0;
            foreach (var prop in ChannelProperties(setup.GetType()))
            {
                if (prop.PropertyType == typeof(List<StuffModuleInfo>)) continue;
                if (!prop.PropertyType.IsGenericType)
                {
                    index = Encode(prop.GetValue(setup, null) ?? Activator.CreateInstance(prop.PropertyType), data, index);
                    continue;
                }

                var items = ((IList)prop.GetValue(setup, null)).Cast<object>().ToList();
                var itemType = prop.PropertyType.GetGenericArguments()[0];
                for (int i = 0; i < counts[list]; i++)
                    index = Encode(items.ElementAtOrDefault(i) ?? Activator.CreateInstance(itemType), data, index);
                list++;
            }

            _client.WriteMultipleRegisters((uint)(ModuleSetupAddress(setup.ModuleID) + 1), (uint)(index - 1), data.Skip(1).Take(index - 1).ToArray());
        }

        private static ushort ModuleSetupAddress(ushort moduleID)
        {
            return (ushort)(MODULE_SETUP_ADDRESS + (moduleID - 1) * MODULE_SETUP_SIZE);
        }

        /// <summary>
        /// The properties a setup class adds to SetupModule, in declaration order.
        /// </summary>
        private static IEnumerable<PropertyInfo> ChannelProperties(Type type)
        {
            return type.GetProperties().Where(f => f.DeclaringType != typeof(SetupModule)).OrderBy(f => f.MetadataToken);
        }

        private static IEnumerable<PropertyInfo> FieldProperties(Type type)
        {
            return type.GetProperties().Where(f => f.CanWrite && f.Name != "ChannelID" && f.Name != "ChannelType").OrderBy(f => f.MetadataToken);
        }

        private static object ToIdentity(Type type, int number)
        {
            return type.IsEnum ? Enum.ToObject(type, number) : (ushort)number;
        }

        private static int Decode(object record, ushort[] data, int index)
        {
            foreach (var prop in FieldProperties(record.GetType()))
            {
                var t = prop.PropertyType;
                object value;
                if (t == typeof(float)) { value = data.ToFloat(index); index += 2; }
                else if (t == typeof(uint)) { value = data.ToUInt32(index); index += 2; }
                else if (t.IsEnum) { value = Enum.ToObject(t, data[index]); index += 1; }
                else if (t == typeof(ushort)) { value = data[index]; index += 1; }
                else continue;
                prop.SetValue(record, value, null);
            }
            return index;
        }

        private static int Encode(object record, ushort[] data, int index)
        {
            foreach (var prop in FieldProperties(record.GetType()))
            {
                var t = prop.PropertyType;
                var value = prop.GetValue(record, null);
                if (t == typeof(float)) { IDeviceEx.ToUshortArray((float)value, data, index); index += 2; }
                else if (t == typeof(uint)) { IDeviceEx.ToUshortArray((uint)value, data, index); index += 2; }
                else if (t.IsEnum) { data[index] = (ushort)Convert.ToUInt64(value); index += 1; }
                else if (t == typeof(ushort)) { data[index] = (ushort)value; index += 1; }
            }
            return index;
        }
        #endregion

        #region Module control
        /// <summary>
        /// The control state of every module with outputs.
        /// </summary>
        public CtrlModuleData GetCtrlModule()
        {
            var result = new CtrlModuleData();
            foreach (var slot in GetModuleTypes())
            {
                var module = ReadControl(slot.ModuleID, slot.ModuleType);
                if (module != null) result.Modules.Add(module);
            }
            return result;
        }

        /// <summary>
        /// The control state of one slot; a slot without outputs gives a CtrlModuleBase.
        /// </summary>
        public CtrlModule GetModuleControlState(ushort moduleID)
        {
            var slot = GetModuleTypes().FirstOrDefault(f => f.ModuleID == moduleID);
            var type = slot == null ? ModuleTypeInfo.None : slot.ModuleType;
            return ReadControl(moduleID, type) ?? new CtrlModuleBase { ModuleID = moduleID };
        }

        /// <summary>
        /// Writes the mask and the value of every channel of the module.
        /// </summary>
        public void SetModuleControlState(CtrlModule module)
        {
            var data = new ushort[MODULE_CONTROL_SIZE];
            int index = 1;
            int bit = 0;
            foreach (var type in new[] { ControlChannelType.DO, ControlChannelType.AO })
            {
                foreach (var channel in module.Channels.Where(f => f.ChannelType == type).OrderBy(f => f.ChannelID))
                {
                    if (channel.Mask == EnableState.Enable) data[0] |= (ushort)(1 << bit);
                    bit++;
                    if (type == ControlChannelType.DO)
                    {
                        data[index] = (ushort)(Convert.ToUInt16(channel.Value) == 0 ? HighLowType.Low : HighLowType.High);
                        index += 1;
                    }
                    else
                    {
                        IDeviceEx.ToUshortArray(Convert.ToSingle(channel.Value), data, index);
                        index += 2;
                    }
                }
            }
            _client.WriteMultipleRegisters(ModuleControlAddress(module.ModuleID), (uint)index, data.Take(index).ToArray());
        }

        private CtrlModule ReadControl(ushort moduleID, ModuleTypeInfo type)
        {
            CtrlModule module;
            int countDO, countAO;
            switch (type)
            {
                case ModuleTypeInfo.DIO: module = new CtrlModuleDIO(); countDO = 2; countAO = 0; break;
                case ModuleTypeInfo.DO: module = new CtrlModuleDO(); countDO = 6; countAO = 0; break;
                case ModuleTypeInfo.AO: module = new CtrlModuleAO(); countDO = 0; countAO = 6; break;
                case ModuleTypeInfo.A4D2: module = new CtrlModuleA4D2(); countDO = 2; countAO = 4; break;
                case ModuleTypeInfo.A2D4: module = new CtrlModuleA2D4(); countDO = 4; countAO = 2; break;
                case ModuleTypeInfo.DC: module = new CtrlModuleDC(); countDO = 1; countAO = 0; break;
                case ModuleTypeInfo.ELD: module = new CtrlModuleELD(); countDO = 2; countAO = 0; break;
                default: return null;
            }
            module.ModuleID = moduleID;

            var data = new ushort[MODULE_CONTROL_SIZE];
            _client.ReadHoldingRegisters(ModuleControlAddress(moduleID), MODULE_CONTROL_SIZE, data);
            int index = 1;
            int bit = 0;
            for (int i = 0; i < countDO; i++, bit++, index++)
            {
                var channel = ControlChannel.AddChannelDO(i + 1, data[index]);
                channel.Mask = ((data[0] >> bit) & 1) == 1 ? EnableState.Enable : EnableState.Disable;
                module.Channels.Add(channel);
            }
            for (int i = 0; i < countAO; i++, bit++, index += 2)
            {
                var channel = ControlChannel.AddChannelAO(i + 1, data.ToFloat(index));
                channel.Mask = ((data[0] >> bit) & 1) == 1 ? EnableState.Enable : EnableState.Disable;
                module.Channels.Add(channel);
            }
            return module;
        }

        private static ushort ModuleControlAddress(ushort moduleID)
        {
            return (ushort)(MODULE_CONTROL_ADDRESS + (moduleID - 1) * MODULE_CONTROL_SIZE);
        }
        #endregion
    }
}
