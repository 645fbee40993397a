namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A user defined timer of the starter logic: slot (ValueID, Order: 0..9), name, range and
    /// value.
    /// </summary>
    public class ItemUnitStarterTimer
    {
        public ushort ValueID { get; set; }

        public ushort Order { get; set; }

        public string ValueName { get; set; }

        public ushort Min { get; set; }

        public ushort Max { get; set; }

        public ushort Value { get; set; }
    }
}
