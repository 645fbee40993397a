namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Waveform data of a motor unit, as the graph views hold it.
    /// </summary>
    public class StuffUnitWaveform : IStuff
    {
        public ushort SubunitID { get; set; }
    }
}
