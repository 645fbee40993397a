namespace LanvoNix.Modbus.A2500
{
    public static class EnergyUnitEx
    {
        public static string GetUnitActive(this EnergyUnit it) => it == EnergyUnit.Wh ? "Wh" : "kWh";

        public static string GetUnitReactive(this EnergyUnit it) => it == EnergyUnit.Wh ? "varh" : "kvarh";

        public static string GetUnitApparent(this EnergyUnit it) => it == EnergyUnit.Wh ? "VAh" : "kVAh";
    }
}
