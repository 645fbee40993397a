namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// A starter function the unit offers, with its name.
    /// </summary>
    public class ItemUnitStarterFunc
    {
        public StarterType StarterType { get; set; }

        public string StarterName { get; set; }
    }
}
