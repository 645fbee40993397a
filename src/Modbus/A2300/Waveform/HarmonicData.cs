namespace LanvoNix.Modbus.A2300.Waveform
{
    public class HarmonicData
    {

    }
}
