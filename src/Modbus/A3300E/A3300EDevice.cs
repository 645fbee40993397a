using LanvoNix.Modbus.A3300EN.Measured;

namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The A3300E/A3300EN meter on one device address of an RTU port. The write locks and the
    /// device check are those of A3300ENDsp (the same registers and sequences).
    /// Registers placed by us (holding registers, clear of the device type at 1, the locks at
    /// 10100/10300/10800, the measured blocks at 11010, 12000 and 15000 and the print log at 50100):
    /// - System info: 3 registers from 2 (hardware, firmware, bootloader version).
    /// - System command: 10500, written with the SystemCommand value (1 = Reboot); FC 06, so it
    ///   also goes out as a broadcast.
    /// - Setup groups: one block each (SECTION_*: address, count), read whole with FC 03 and
    ///   written whole with FC 16; the word of each field is given on the group's Stuff class.
    ///   The wiring mode is word 0 of the measurement block, the aggregation source word 0 of the
    ///   aggregation block.
    /// </summary>
    public class A3300EDevice : IDevice
    {
        #region Register map
        public const ushort SYSTEM_INFO_ADDRESS = 2;
        public const ushort SYSTEM_COMMAND_ADDRESS = 10500;

        public static readonly ushort[] SECTION_MEASUREMENT = { 20001, 7 };
        public static readonly ushort[] SECTION_ENERGY_LEVEL = { 20101, 6 };
        public static readonly ushort[] SECTION_MEASUREMENT_EVENT = { 20201, 5 };
        public static readonly ushort[] SECTION_USER_INTERFACE = { 20301, 3 };
        public static readonly ushort[] SECTION_AGGREGATION = { 20401, 3 };
        public static readonly ushort[] SECTION_SERIAL = { 20501, 5 };
        public static readonly ushort[] SECTION_SOURCE_SELECT = { 20601, 4 };
        #endregion

        private IModbus _client;

        public A3300EDevice(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// A null client converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator A3300EDevice(ModbusRtuClient device)
        {
            if (device == null)
                return null;
            return new A3300EDevice(device);
        }

        #region Locks
        public void LockSetup()
        {
            _client.WriteSingleRegister(10100, 1);
        }

        public void UnlockSetup()
        {
            _client.WriteSingleRegister(10100, 2300);
            _client.WriteSingleRegister(10100, 0);
            _client.WriteSingleRegister(10100, 700);
            _client.WriteSingleRegister(10100, 1);
        }

        public void LockControl()
        {
            _client.WriteSingleRegister(10800, 1);
        }

        public void UnlockControl()
        {
            _client.WriteSingleRegister(10300, 2300);
            _client.WriteSingleRegister(10300, 0);
            _client.WriteSingleRegister(10300, 1600);
            _client.WriteSingleRegister(10300, 1);
        }

        public void LockCalibration()
        {
        }

        public void UnlockCalibration()
        {
        }

        public bool IsValidDevice()
        {
            ushort[] buffer = new ushort[1];
            _client.ReadHoldingRegisters(1, 1, buffer);
            return buffer[0] == 3301;
        }
        #endregion

        #region Measured data
        public StuffMeasBase GetA3300ENMeasuredBase()
        {
            return _client.GetData(new StuffMeasBase.BizMeasBase());
        }

        public StuffMeasPeak GetA3300ENMeasuredPeak()
        {
            return _client.GetData(new StuffMeasPeak.BizMeasPeak());
        }

        public StuffMeasNoVol GetA3300ENMeasuredNoVol()
        {
            return _client.GetData(new StuffMeasNoVol.BizMeasNoVol());
        }
        #endregion

        #region Information, setup and commands
        public WiringMode GetWiringMode()
        {
            return (WiringMode)ReadWord(SECTION_MEASUREMENT[0]);
        }

        public AggregationSource GetAggregation()
        {
            return (AggregationSource)ReadWord(SECTION_AGGREGATION[0]);
        }

        public StuffA3300ESystemInfo GetSystemInfo()
        {
            var data = new ushort[3];
            _client.ReadHoldingRegisters(SYSTEM_INFO_ADDRESS, 3, data);
            return new StuffA3300ESystemInfo
            {
                HardwareVersion = data[0],
                FirmwareVersion = data[1],
                BootloaderVersion = data[2],
            };
        }

        public void SetSystemCommandReboot()
        {
            _client.WriteSingleRegister(SYSTEM_COMMAND_ADDRESS, (ushort)SystemCommand.Reboot);
        }

        public StuffA3300EMeasurementSetup GetMeasurementSetup()
        {
            return _client.GetData(new StuffA3300EMeasurementSetup.Biz());
        }

        public void SetMeasurementSetup(StuffA3300EMeasurementSetup data)
        {
            _client.SetData(new StuffA3300EMeasurementSetup.Biz(), data);
        }

        public StuffA3300EEnergyLevelSetup GetEnergyLevelSetup()
        {
            return _client.GetData(new StuffA3300EEnergyLevelSetup.Biz());
        }

        public void SetEnergyLevelSetup(StuffA3300EEnergyLevelSetup data)
        {
            _client.SetData(new StuffA3300EEnergyLevelSetup.Biz(), data);
        }

        public StuffA3300EMeasurementEventSetup GetMeasurementEventSetup()
        {
            return _client.GetData(new StuffA3300EMeasurementEventSetup.Biz());
        }

        public void SetMeasurementEventSetup(StuffA3300EMeasurementEventSetup data)
        {
            _client.SetData(new StuffA3300EMeasurementEventSetup.Biz(), data);
        }

        public StuffA3300EUserInterfaceSetup GetUserInterfaceSetup()
        {
            return _client.GetData(new StuffA3300EUserInterfaceSetup.Biz());
        }

        public void SetUserInterfaceSetup(StuffA3300EUserInterfaceSetup data)
        {
            _client.SetData(new StuffA3300EUserInterfaceSetup.Biz(), data);
        }

        public StuffA3300EAggregationSetup GetAggregationSetup()
        {
            return _client.GetData(new StuffA3300EAggregationSetup.Biz());
        }

        public void SetAggregationSetup(StuffA3300EAggregationSetup data)
        {
            _client.SetData(new StuffA3300EAggregationSetup.Biz(), data);
        }

        public StuffA3300ESerialSetup GetSerialSetup()
        {
            return _client.GetData(new StuffA3300ESerialSetup.Biz());
        }

        public void SetSerialSetup(StuffA3300ESerialSetup data)
        {
            _client.SetData(new StuffA3300ESerialSetup.Biz(), data);
        }

        public StuffA3300ESourceSelectSetup GetSourceSelectSetup()
        {
            return _client.GetData(new StuffA3300ESourceSelectSetup.Biz());
        }

        public void SetSourceSelectSetup(StuffA3300ESourceSelectSetup data)
        {
            _client.SetData(new StuffA3300ESourceSelectSetup.Biz(), data);
        }

        private ushort ReadWord(ushort address)
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(address, 1, buffer);
            return buffer[0];
        }
        #endregion
    }
}
