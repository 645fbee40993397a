/*
 * Replaces the addresses a view uses with the given list.
 */
using System.Collections.Generic;

namespace LanvoNix.View
{
    public interface ISubstitutable
    {
        void SubstituteAddresses(List<string> ipAddress);
    }
}
