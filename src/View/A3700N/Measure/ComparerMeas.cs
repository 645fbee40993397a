/*
 * Treats two measurement items as equal when both ModuleID and ModuleType match, and hashes only
 * those two values, so hashed collections using it group items per module.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A3700N.Measure
{
	sealed internal class ComparerMeas : IEqualityComparer<IMeasStuff>
	{
		public bool Equals(IMeasStuff x, IMeasStuff y)
		{
			if (x == null && y == null) return true;
			if (x == null || y == null) return false;
			if (x.ModuleID != y.ModuleID) return false;
			if (x.ModuleType != y.ModuleType) return false;

			return true;
		}

		public int GetHashCode(IMeasStuff obj)
		{
			// Equal items always hash alike because only ModuleID and ModuleType feed the
			// multiply-by-31 combination.
			int hashID = 29;

			hashID = hashID * 31 + obj.ModuleID.GetHashCode();
			hashID = hashID * 31 + obj.ModuleType.GetHashCode();
			return hashID;
		}
	}
}
