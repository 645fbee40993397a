using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Picks extra display options from the module info. Anything that is not a CM unit gets no
    /// options.
    /// </summary>
    public static class MeasDisplayOptionEx
    {
        public static MeasDisplayOption MakeOption(this StuffUnitInfo it)
        {
            if (!(it is StuffUnitInfoCm dev))
                return MeasDisplayOption.None;

            // These CM module types always show leakage, whatever their CM property.
            switch (dev.ModuleType)
            {
                case ModuleType.Cm1PAc:
                case ModuleType.Cm1PDc:
                case ModuleType.Cm3PAc:
                    return MeasDisplayOption.ShowLeakage;
            }

            // Other CM types show leakage only when their property is CMZ.
            if (dev.CMProperty == ModuleCmType.CMZ)
                return MeasDisplayOption.ShowLeakage;

            return MeasDisplayOption.None;
        }
    }

}
