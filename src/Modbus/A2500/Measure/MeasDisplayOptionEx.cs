/*
 * Picks how a module's measurements should be displayed from its unit info. Only CM-type info can
 * turn on leakage display, either through its module type or through a CMZ property. Every other
 * case returns None.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure
{
    public static class MeasDisplayOptionEx
    {
        public static MeasDisplayOption MakeOption(this StuffUnitInfo it)
        {
            // A null or non-CM argument fails this pattern match and gets None.
            if (!(it is StuffUnitInfoCm dev))
                return MeasDisplayOption.None;

            // The CMS module types (1P3F, 1P2F, 3P4W) always show leakage, whatever their CM
            // property.
            switch (dev.ModuleType)
            {
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    return MeasDisplayOption.ShowLeakage;
            }

            if (dev.CMProperty == ModuleCmType.CMZ)
                return MeasDisplayOption.ShowLeakage;

            return MeasDisplayOption.None;
        }
    }

}
