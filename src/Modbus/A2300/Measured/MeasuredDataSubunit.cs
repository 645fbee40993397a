namespace LanvoNix.Modbus.A2300.Measured
{
    /// <summary>
    /// One module slot of a measured-data frame. The reader sets the slot, its type and the unit
    /// table's detail type and port; the decoders set only the values.
    /// </summary>
    public abstract class MeasuredDataSubunit
    {
        public ushort SubunitID { get; set; }
        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitTypeDetail { get; set; }
        public RJ12PortType Port { get; set; }
    }
}
