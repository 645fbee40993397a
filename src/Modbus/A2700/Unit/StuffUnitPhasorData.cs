namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Phasor data of a motor unit, as the graph views hold it.
    /// </summary>
    public class StuffUnitPhasorData : IStuff
    {
        public ushort SubunitID { get; set; }
    }
}
