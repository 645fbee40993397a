namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Module type numbers of the power and inverter modules.
    /// </summary>
    public static class StuffInfo
    {
        public const ushort MODEL_2750PC = (ushort)ModuleTypeP.A2750PC;

        public const ushort MODEL_2750INV = (ushort)ModuleTypeINV.A2750INV;
    }
}
