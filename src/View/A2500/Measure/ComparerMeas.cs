/*
 * Compares measurement items by module identity, meaning ModuleID, ModuleType and ModuleVoltage,
 * so that collections and LINQ set operations treat items sharing those three values as one.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Measure
{
    internal sealed class ComparerMeas : IEqualityComparer<IMeasStuff>
    {
        public bool Equals(IMeasStuff x, IMeasStuff y)
        {
            // Two nulls count as equal, and one null against a non-null is unequal.
            if (x == null && y == null) return true;
            else if (x == null || y == null) return false;
            else if (x.ModuleID != y.ModuleID) return false;
            else if (x.ModuleType != y.ModuleType) return false;
            else if (x.ModuleVoltage != y.ModuleVoltage) return false;
            else return true;
        }

        public int GetHashCode(IMeasStuff obj)
        {
            // Mixes the same three fields used by Equals, so equal items always get equal hashes.
            var hash = 29;
            unchecked // Overflow is fine, just wrap
            {
                hash = hash * 31 + obj.ModuleID.GetHashCode();
                hash = hash * 31 + obj.ModuleType.GetHashCode();
                hash = hash * 31 + obj.ModuleVoltage.GetHashCode();
            }
            return hash;
        }
    }
}
