/*
 * RTU polling over device addresses.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
    public interface IPollableRtu
    {
        bool IsUserDisposable { get; set; }

        void AssignMany(List<string> deviceAddresses);

        void ApplyMany(List<string> deviceAddrApply = null);

        /// <summary>
        /// Overloads the void AssignMany with a single-address form that returns bool.
        /// </summary>
        bool AssignMany(string deviceAddress, List<string> deviceAddresses);

        void RefreshMany();
    }
}
