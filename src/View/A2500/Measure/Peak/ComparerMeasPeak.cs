/*
 * Compares peak-measurement records by module ID, module type and module voltage only, so records
 * that differ in other fields count as equal; two nulls are equal, and one null is not.
 * GetHashCode mixes the same three fields, so equal records get equal hashes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    internal sealed class ComparerMeasPeak : IEqualityComparer<IMeasStuffPeak>
    {
        public bool Equals(IMeasStuffPeak x, IMeasStuffPeak y)
        {
            if (x == null && y == null) return true;
            else if (x == null || y == null) return false;
            else if (x.ModuleID != y.ModuleID) return false;
            else if (x.ModuleType != y.ModuleType) return false;
            else if (x.ModuleVoltage != y.ModuleVoltage) return false;
            else return true;
        }

        /// <summary>
        /// obj must not be null, because its properties are read directly.
        /// </summary>
        public int GetHashCode(IMeasStuffPeak obj)
        {
            int result = 29;

            result = result * 31 + obj.ModuleID.GetHashCode();
            result = result * 31 + obj.ModuleType.GetHashCode();
            result = result * 31 + obj.ModuleVoltage.GetHashCode();

            return result;
        }
    }
}
