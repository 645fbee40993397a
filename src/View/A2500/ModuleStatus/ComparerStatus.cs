using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LanvoNix.View.A2500.ModuleStatus
{
    /// <summary>
    /// Tells whether a status tile has already been placed: the same tile, not an equal one.
    /// </summary>
    internal class ComparerStatus : IEqualityComparer<IStatusSubview>
    {
        public bool Equals(IStatusSubview x, IStatusSubview y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(IStatusSubview obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
