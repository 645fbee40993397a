namespace LanvoNix.Modbus.A2500
{
    public static class TempUnitEx
    {
        public static string GetUnit(this TempUnit it) => it == TempUnit.Fahrenheit ? "\u00b0F" : "\u00b0C";
    }
}
