namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// Phasor data of the incoming meter, as the graph views hold it.
    /// </summary>
    public class StuffMainPhasorData
    {
    }
}
