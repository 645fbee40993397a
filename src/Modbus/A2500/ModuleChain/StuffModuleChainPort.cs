/*
 * Holds one port's module count and its module list. The list starts empty, never null.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    using System.Collections.Generic;
    
    public class StuffModuleChainPort
    {
        public ushort ModuleCount { get; set; }
        public List<StuffModuleChainShape> Modules { get; set; } = new List<StuffModuleChainShape>();
    }
}
