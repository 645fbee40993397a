namespace LanvoNix.Modbus.A2300
{
    public class AnnotationGlobal
    {
        public ushort NextNumber_PCW { get; set; }
        public ushort NextNumber_CDA { get; set; }
        public ushort NextNumber_DI { get; set; }
        public ushort NextNumber_PN { get; set; }
        public ushort NextNumber_GN { get; set; }
    }
}
