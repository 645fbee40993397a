/*
 * Polling over several addresses: assign from one or a list, apply, and refresh.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
    public interface IPollable
    {
        bool IsUserDisposable { get; set; }

        bool AssignMany(string singleAddress, List<string> addressList);

        /// <summary>
        /// With the default null, no address list is given.
        /// </summary>
        void ApplyMany(List<string> ipAddrApply = null);

        void RefreshMany();
    }

    public interface IPollableAlias : IPollable
    {
        Modbus.DaldadexType Alias { get; set; }
    }
}
