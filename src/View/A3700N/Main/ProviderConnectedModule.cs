using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// Shows a DO notification with the type of the module fitted at its module ID, for example
    /// "[03] DO-5"; with no module at that ID it is shown as "[03] CH-5".
    /// </summary>
    public class ProviderConnectedModule : IParseProvider
    {
        private readonly List<StuffModuleIdSetup> _modules;

        public ProviderConnectedModule(List<StuffModuleIdSetup> modules)
        {
            _modules = modules;
        }

        public object ParseHandler(object value)
        {
            return value is NotificationDO ? value : DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (!(value is NotificationDO it))
                return value;

            var id = (ushort)it >> 8;
            var module = _modules?.FirstOrDefault(f => (int)f.ModuleID == id);
            return module == null ? it.ToDisplayString() : it.ToDisplayString(module.ModuleType);
        }
    }
}
