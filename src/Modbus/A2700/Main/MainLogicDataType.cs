namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Data type of one control logic parameter: Bool, Int32 and Time are read as int, UInt32 as
    /// uint, Float as float.
    /// </summary>
    public enum MainLogicDataType : ushort
    {
        Unused = 0,
        Bool = 1,
        Int32 = 2,
        UInt32 = 3,
        Float = 4,
        Time = 5,
    }
}
