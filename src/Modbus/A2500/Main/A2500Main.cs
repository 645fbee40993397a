using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Wraps an IModbus client. It can only be built through the implicit conversion from
    /// TamperedModbus, because the constructor is private.
    /// </summary>
    public class A2500Main
    {
        private readonly IModbus _client;

        private A2500Main(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// A null device converts to a null A2500Main, so callers can test the result instead of
        /// catching an exception.
        /// </summary>
        public static implicit operator A2500Main(TamperedModbus device)
        {
            return (device == null) ? null : new A2500Main(device);
        }

        public void UnlockSetup()
        {
            const ushort tamperStatusAddress = 2901;

            // One register is read. Zero means unlocked; any other value sends the unlock
            // sequence.
            var stat = _client.ReadExpanded(0, tamperStatusAddress, 1);
            if (stat[0] == 0)
                return; // device is already unlocked
            // The four writes go to the same register in this order in one batched call.
            // Reordering or splitting them changes what the device receives.
            var writer = new IModbusBlock[]
                             {
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {2300}),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[1]),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {700}),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {1})
                             };
            _client.ReadWriteExpandedMultiblockRegisters(writer);
        }

        public void LockSetup()
        {
            const ushort tamperSetupAddress = 2901;

            // Writes 0xFFFF unconditionally, with no read of the current state first.
            _client.WriteExpanded(0, tamperSetupAddress, 0xFFFF);
        }

        public void UnlockControl()
        {
            const ushort tamperStatusAddress = 2902;

            var stat = _client.ReadExpanded(0, tamperStatusAddress, 1);
            if (stat[0] == 0)
                return; // device is already unlocked
            // Same four-step shape as UnlockSetup, but on register 2902 and with a different third
            // value.
            var writer = new IModbusBlock[]
                             {
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {2300}),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[1]),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {1600}),
                                 new ModbusBlockWrite(0, tamperStatusAddress, new ushort[] {1})
                             };
            _client.ReadWriteExpandedMultiblockRegisters(writer);
        }

        public void LockControl()
        {
            const ushort tamperControlAddress = 2902;

            _client.WriteExpanded(0, tamperControlAddress, 0xFFFF);
        }

        internal void UnlockCalibration()
        {
            // This uses mode 0xFFFF where every other call here passes 0. No state is read first,
            // so the sequence is always sent.
            const ushort mode = 0xFFFF;
            const ushort deviceInfoAddress = 101;
            var writer = new IModbusBlock[]
                             {
                                 new ModbusBlockWrite(mode, deviceInfoAddress, new ushort[] {0x23FF}),
                                 new ModbusBlockWrite(mode, deviceInfoAddress, new ushort[] {0x1234}),
                                 new ModbusBlockWrite(mode, deviceInfoAddress, new ushort[] {0x232A}),
                                 new ModbusBlockWrite(mode, deviceInfoAddress, new ushort[] {1})
                             };
            _client.ReadWriteExpandedMultiblockRegisters(writer);
        }

        #region Getter/Setter

        public StuffMainInfo GetMainInfo()
        {
            return _client.GetData(new BizMainInfo());
        }

        public StuffMainNetworkSetup GetMainNetworkSetup()
        {
            return _client.GetData(new BizMainNetworkSetup());
        }

        public void SetMainNetworkSetup(StuffMainNetworkSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainNetworkSetup(), data, sections);
        }

        public StuffMainSystemSetup GetMainSystemSetup()
        {
            return _client.GetData(new BizMainSystemSetup());
        }

        public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainSystemSetup(), data, sections);
        }

        public StuffMainTimeSetup GetMainTimeSetup()
        {
            return _client.GetData(new BizMainTimeSetup());
        }

        public void SetMainTimeSetup(StuffMainTimeSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainTimeSetup(), data, sections);
        }

        /// <summary>
        /// UTC and local time come from the same DateTime.Now, so they describe one instant. Only
        /// the Main_SystemTime section is written, with the offset forced to 0.
        /// </summary>
        public void SetMainTimeSetupWithUtc()
        {
            DateTime now = DateTime.Now;

            StuffMainTimeSetup data = new StuffMainTimeSetup();
            data.SystemUtc = now.ToUniversalTime();
            data.SystemTimeLocal = now.ToLocalTime();
            data.TimezoneOffset = 0;

            _client.SetData(new BizMainTimeSetup(), data, new List<SectionType> { SectionType.Main_SystemTime });
        }

        public StuffMainMeasurementSetup GetMainMeasurementSetup()
        {
            // The constructor receives null here and in SetMainMeasurementSetup alike.
            return _client.GetData(new BizMainMeasurementSetup(null));
        }

        public void SetMainMeasurementSetup(StuffMainMeasurementSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainMeasurementSetup(null), data, sections);
        }

        public StuffMainAggregationSetup GetMainAggregationSetup()
        {
            return _client.GetData(new BizMainAggregationSetup());
        }

        public void SetMainAggregationSetup(StuffMainAggregationSetup data)
        {
            _client.SetData(new BizMainAggregationSetup(), data);
        }

        public StuffMainEventSetup GetMainEventSetup()
        {
            return _client.GetData(new BizMainEventSetup());
        }

        public void SetMainEventSetup(StuffMainEventSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainEventSetup(), data, sections);
        }

        public StuffMainEventTransientSetup GetMainEventTransientSetup()
        {
            return _client.GetData(new BizMainEventTransientSetup());
        }

        public void SetMainEventTransientSetup(StuffMainEventTransientSetup data)
        {
            _client.SetData(new BizMainEventTransientSetup(), data);
        }

        public StuffMainControlSetup GetMainControlSetup()
        {
            return _client.GetData(new BizMainControlSetup());
        }

        public void SetMainControlSetup(StuffMainControlSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainControlSetup(), data, sections);
        }

        public StuffMainDeviceSetup GetMainDeviceSetup()
        {
            return _client.GetData(new BizMainDeviceSetup());
        }

        public void SetMainDeviceSetup(StuffMainDeviceSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainDeviceSetup(), data, sections);
        }
        #endregion

        /// <summary>
        /// Each command below writes a single 1 to its own register and reads nothing back.
        /// </summary>
        public void SetModuleIDAuto()
        {
            _client.WriteExpanded(0, 8052, 1);
        }

        public void ClearModuleID()
        {
            _client.WriteExpanded(0, 8053, 1);
        }

        public void ResetDemand()
        {
            _client.WriteExpanded(0, 8001, 1);
        }

        public void ResetPeakDemand()
        {
            _client.WriteExpanded(0, 8002, 1);
        }

        public void ResetDisplayPeak()
        {
            _client.WriteExpanded(0, 8003, 1);
        }

        public void ResetEnergyReset()
        {
            _client.WriteExpanded(0, 8004, 1);
        }

        public void ResetMeasurementEvent()
        {
            _client.WriteExpanded(0, 8005, 1);
        }

        public void ResetSystemLog()
        {
            _client.WriteExpanded(0, 8006, 1);
        }

        public void ResetCapacitance()
        {
            _client.WriteExpanded(0, 8007, 1);
        }

        public void SetSyncDemand()
        {
            _client.WriteExpanded(0, 8008, 1);
        }

        public StuffMainTimeData GetMainTimeData()
        {
            return _client.GetData(new BizMainTimeData());
        }

        /// <summary>
        /// Two registers are read starting at 4201. Only the second becomes the VoltageType; the
        /// first is discarded.
        /// </summary>
        public VoltageType GetMainVoltageType()
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] {block});
            return (VoltageType) block.Buffer[1];
        }
    }
}
