using System;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Reads a module's unit type word. The device keeps the managed modules' types in the same
    /// table it reports unit types in (UpdateManagedSubunits writes ManagedSubunitType values to
    /// 1154.., GetListManagedSubunitStateInfo reads them back as UnitType), so the word is the
    /// ManagedSubunitType value.
    /// </summary>
    public static class SubunitTypeTranslater
    {
        public static ManagedSubunitType GetProductType(this ushort unitType)
        {
            return (ManagedSubunitType)unitType;
        }

        public static string GetModelName(ushort unitType)
        {
            return EnumsA2300Extensions.ToDisplayString(GetProductType(unitType));
        }

        /// <summary>
        /// The unit type word carries no rating of its own here, so every CT module is taken as a
        /// 5 A module, the rating the CT screens name.
        /// </summary>
        public static int GetRatedCurrent(this ushort unitType)
        {
            return 5;
        }
    }
}
