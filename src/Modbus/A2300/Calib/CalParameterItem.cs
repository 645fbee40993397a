namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterItem
    {
        public ParameterGainType GainType { get; set; }
        public ParameterPhaseType PhaseType { get; set; }
        public int Index { get; set; }
        public int MagnitudeX { get; set; }
        public short MagnitudeY { get; set; }
        public int RatedCurrent { get; set; }
        public short PhaseY { get; set; }
    }
}
