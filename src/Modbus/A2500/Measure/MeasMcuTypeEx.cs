namespace LanvoNix.Modbus.A2500.Measure
{
    public static class MeasMcuTypeEx
    {
        /// <summary>
        /// The main unit's measurement type: MCU when its AC/DC type matches the unit's voltage
        /// type, else Invalid.
        /// </summary>
        public static MeasModuleType ToModuleType(this MeasMcuType it, VoltageType voltage)
        {
            switch (it)
            {
                case MeasMcuType.McuAc: return voltage == VoltageType.AC ? MeasModuleType.MCU : MeasModuleType.Invalid;
                case MeasMcuType.McuDc: return voltage == VoltageType.DC ? MeasModuleType.MCU : MeasModuleType.Invalid;
                default: return MeasModuleType.Invalid;
            }
        }
    }
}
