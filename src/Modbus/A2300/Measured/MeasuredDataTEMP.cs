namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataTEMP : MeasuredDataSubunit
    {
        public float In_Temperature { get; set; }
        public float Out_Temperature { get; set; }
        public float Temperature_Difference { get; set; }
        public ushort Status { get; set; }
        public ushort Led_Status { get; set; }
        public EnableType Remote_Setup_Enable { get; set; }
    }
}
