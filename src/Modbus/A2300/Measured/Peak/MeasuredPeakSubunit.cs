namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// One module slot of a peak record, with the slot, its type and the unit table's detail type.
    /// </summary>
    public abstract class MeasuredPeakSubunit
    {
        public ushort SubunitID { get; set; }
        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitTypeDetail { get; set; }
    }
}
