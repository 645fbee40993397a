namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Harmonics data of a motor unit, as the graph views hold it.
    /// </summary>
    public class StuffUnitHarmonicsData : IStuff
    {
        public ushort SubunitID { get; set; }
    }
}
