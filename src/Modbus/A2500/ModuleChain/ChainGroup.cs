/*
 * Holds one chain group's parsed state: validity, ring state, and two ports, each with the
 * device-reported module count and the modules actually parsed.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public class ChainGroup
    {
        public Boolean IsValid { get; set; }
        public ShapeRing ChainState { get; set; }
 
        public ChainPort PortA { get; set; }
        public ChainPort PortB { get; set; }

        /// <summary>
        /// Ports and module lists are created up front because A2500View adds to them directly.
        /// </summary>
        public ChainGroup()
        {
            PortA = new ChainPort();
            PortB = new ChainPort();
        }
    }

    public class ChainPort
    {
        public ushort ModuleCount { get; set; }
        public List<StuffModuleChainShape> Modules { get; set; }

        public ChainPort()
        {
            Modules = new List<StuffModuleChainShape>();
        }
    }
}
