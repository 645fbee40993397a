using System;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// Identity of a module setup panel, shown on its summary button as "type [ID]".
    /// </summary>
    public class InfoModuleSetup : IEquatable<InfoModuleSetup>
    {
        public ModuleTypeInfo ModuleType { get; set; }
        public ushort ModuleID { get; set; }

        public InfoModuleSetup(ModuleTypeInfo type, ushort id)
        {
            this.ModuleType = type;
            this.ModuleID = id;
        }

        public bool Equals(InfoModuleSetup other)
        {
            if (ReferenceEquals(other, null)) return false;
            return this.ModuleID == other.ModuleID && this.ModuleType == other.ModuleType;
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", ModuleType.ToDisplayString(), ModuleID);
        }
    }
}
