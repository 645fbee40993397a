namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// defines alarm enable types
    /// </summary>
    public enum AlarmEnableType : ushort
    {
        Disable = 0,

        Alarm = 1,

        LatchedAlarm = 2,
    }
}
