/*
 * Holds custom modules and event setup configurations as two lists, each starting empty rather
 * than null.
 */
using LanvoNix.Modbus.A2500.Custom;
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Custom
{
    public class StuffCustomEventSetupCollection
    {
        public List<StuffCustomModule> Modules { get; set; } = new List<StuffCustomModule>();
        public List<StuffCustomEventSetup> Configs { get; set; } = new List<StuffCustomEventSetup>();
    }
}
