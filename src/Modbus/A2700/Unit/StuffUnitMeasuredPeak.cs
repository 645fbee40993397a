namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Peak (max/min) values of a motor unit.
    /// </summary>
    public class StuffUnitMeasuredPeak : IStuff
    {
        public ushort SubunitID { get; set; }
    }
}
