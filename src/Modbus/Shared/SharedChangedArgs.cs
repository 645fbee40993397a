using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.Shared
{
    /// <summary>
    /// Which kind of shared data changed, and on which devices.
    /// </summary>
    public class SharedChangedArgs<T> : EventArgs
    {
        public SharedChangedArgs(T sharedDataType, List<string> ipAddresses)
        {
            SharedDataType = sharedDataType;
            IPAddresses = ipAddresses;
        }

        public T SharedDataType { get; }

        public List<string> IPAddresses { get; }
    }
}
