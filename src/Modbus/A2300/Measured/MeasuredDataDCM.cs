namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataDCM : MeasuredDataSubunit, IMeasuredDataInfo
    {
        public MeasuredDataInfo Info { get; set; }

    }
}
