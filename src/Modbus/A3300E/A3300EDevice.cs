using System;
using LanvoNix.Modbus.A3300EN.Measured;

namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The A3300E/A3300EN meter on one device address of an RTU port. The write locks and the
    /// device check are those of A3300ENDsp (the same registers and sequences).
    /// </summary>
    public class A3300EDevice : IDevice
    {
        /// <summary>
        /// The setup, information and command registers of this model appear nowhere in the code.
        /// </summary>
        private const string NO_REGISTER_MAP = "The A3300E register map for this item is not known.";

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
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public AggregationSource GetAggregation()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300ESystemInfo GetSystemInfo()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetSystemCommandReboot()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300EMeasurementSetup GetMeasurementSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetMeasurementSetup(StuffA3300EMeasurementSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300EEnergyLevelSetup GetEnergyLevelSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetEnergyLevelSetup(StuffA3300EEnergyLevelSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300EMeasurementEventSetup GetMeasurementEventSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetMeasurementEventSetup(StuffA3300EMeasurementEventSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300EUserInterfaceSetup GetUserInterfaceSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetUserInterfaceSetup(StuffA3300EUserInterfaceSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300EAggregationSetup GetAggregationSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetAggregationSetup(StuffA3300EAggregationSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300ESerialSetup GetSerialSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetSerialSetup(StuffA3300ESerialSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public StuffA3300ESourceSelectSetup GetSourceSelectSetup()
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }

        public void SetSourceSelectSetup(StuffA3300ESourceSelectSetup data)
        {
            throw new NotSupportedException(NO_REGISTER_MAP);
        }
        #endregion
    }
}
