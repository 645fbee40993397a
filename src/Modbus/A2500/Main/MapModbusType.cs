namespace LanvoNix.Modbus.A2500.Main
{
    /// <summary>
    /// Remote Data (A2500 vs. A2300) Modbus Map 정의
    /// </summary>
    public enum MapModbusType : ushort
    {
        A2500   = 0,
        A2300   = 1,
    }
}
