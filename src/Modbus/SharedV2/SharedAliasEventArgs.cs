using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.SharedV2
{
    /// <summary>
    /// Which category of shared data changed, for which map type and on which devices.
    /// </summary>
    public class SharedAliasEventArgs : EventArgs
    {
        public SharedAliasEventArgs(DaldadexType mapType, SharedCategory category, List<string> ipAddresses)
        {
            MapType = mapType;
            Category = category;
            IPAddresses = ipAddresses;
        }

        public DaldadexType MapType { get; }

        public SharedCategory Category { get; }

        public List<string> IPAddresses { get; }
    }
}
