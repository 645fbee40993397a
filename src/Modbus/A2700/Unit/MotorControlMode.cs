namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Where the motor is controlled from: MCC local or remote, and LOP local or remote.
    /// </summary>
    public enum MotorControlMode : ushort
    {
        MccLocLopLoc = 0,
        MccLocLopRem = 1,
        MccRemLopLoc = 2,
        MccRemLopRem = 3,
    }
}
