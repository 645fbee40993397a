namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// How the LCD shows energy. No file names its members, so none are declared; a value read
    /// from the unit is shown by its number.
    /// </summary>
    public enum EnergyDisplayType : ushort
    {
    }

    public static class EnergyDisplayTypeEx
    {
        public static string ToDisplayString(this EnergyDisplayType it)
        {
            return $"'{it}'";
        }
    }
}
