namespace LanvoNix.Modbus
{
    /// <summary> A model wrapper over a Modbus client, with its write locks. </summary>
    public interface IDevice
    {
        void LockSetup();
        void UnlockSetup();
        void LockControl();
        void UnlockControl();
        void LockCalibration();
        void UnlockCalibration();

        /// <summary> True when the device answers as the model of the wrapper. </summary>
        bool IsValidDevice();
    }
}
