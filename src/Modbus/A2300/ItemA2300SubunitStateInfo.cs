using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300
{
    public class ItemA2300SubunitStateInfo
    {
        public ushort UnitType { get; set; }
        public ushort UnitID { get; set; }
        /// <summary>
        /// The type from the managed table when it differs from the one reported live.
        /// </summary>
        public ushort? UnitTypeAltered { get; set; }
        public SubunitConnectionState Connection { get; set; }
        public SubunitDataGatheringState DataGathering { get; set; }
        public SubunitSetupChangedState SetupChanged { get; set; }
        public RJ12PortType Port { get; set; }
        public bool? IsManaged { get; set; }
        public bool? IsConnected { get; set; }
        /// <summary>
        /// Per-type extras: the CT config, and the group phase of a grouped CT1P.
        /// </summary>
        public List<ISubunitOptional> Optional { get; } = new List<ISubunitOptional>();
    }
}
