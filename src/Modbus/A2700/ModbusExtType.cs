namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// Modbus Stuff Type for Communication
    /// </summary>
    public enum ModbusExtType
    {
        Default = 0,

        Extended = 1,
    }
}
