/*
 * Compares peak measurement items by ModuleID and ModuleType only, and hashes the same two fields
 * so that equal items share a hash code.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    internal sealed class ComparerMeasPeak : IEqualityComparer<IMeasStuffPeak>
    {
        public bool Equals(IMeasStuffPeak x, IMeasStuffPeak y)
        {
            // Two nulls are equal and a single null never matches; these checks run before any
            // field is read.
            if (x == null && y == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (x.ModuleID != y.ModuleID)
                return false;
            else if (x.ModuleType != y.ModuleType)
                return false;
            else
                return true;
        }

        public int GetHashCode(IMeasStuffPeak obj)
        {
            int hash = 29;
            hash = (hash * 31) + obj.ModuleID.GetHashCode();
            hash = (hash * 31) + obj.ModuleType.GetHashCode();

            return hash;
        }
    }
}
