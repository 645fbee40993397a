namespace LanvoNix.Modbus.A3700N
{
    /// <summary> 온도 단위를 표현하는 역할 </summary>
    public interface IStuffTemp
    {
        /// <summary> 온도 단위 </summary>
        TempUnit TemperatureUnit { get; set; }
    }
}
