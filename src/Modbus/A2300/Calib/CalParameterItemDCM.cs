namespace LanvoNix.Modbus.A2300.Calib
{
    public class CalParameterItemDCM
    {
        public ParameterGainType GainType { get; set; }
        public int Index { get; set; }
        public float XValue { get; set; }
        public float CompensatedGain { get; set; }
    }
}
