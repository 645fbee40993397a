namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataGW : MeasuredDataSubunit, IMeasuredDataInfo
    {
        public MeasuredDataInfo Info { get; set; }

    }
}
