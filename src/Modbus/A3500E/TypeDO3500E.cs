namespace LanvoNix.Modbus.A3500E
{
    public enum TypeDO3500E : ushort
    {
        Latch = 0,
        PeriodicPulse,
        EnergyPulse,
        SinglePulse
    }

    public static class TypeDO3500EEx
    {
        public static string ToDisplayString(this TypeDO3500E it)
        {
            switch (it)
            {
                case TypeDO3500E.Latch: return "Latch";
                case TypeDO3500E.PeriodicPulse: return "Periodic Pulse";
                case TypeDO3500E.EnergyPulse: return "Energy Pulse";
                case TypeDO3500E.SinglePulse: return "Single Pulse";
            }
            return string.Format("'{0}'", it);
        }
    }
}
