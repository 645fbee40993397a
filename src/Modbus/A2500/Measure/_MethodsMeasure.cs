/*
 * Measurement helpers that give a phasor angle in degrees from X/Y components and wrap an energy
 * counter.
 */
using System;

namespace LanvoNix.Modbus.A2500.Measure
{
	public static class _MethodsMeasure
	{
		/// <summary>
		/// Converts radians to degrees, rounded to 0.1, in the range −180 to 180. For example, y =
		/// 1 and x = −1 give 135.0. A zero phasor returns 0.
		/// </summary>
		internal static float GetAngle(double y, double x) {
			if (x == 0 && y == 0)
				return 0.0f;
			return (float)Math.Round((Math.Atan2(y, x) * 57.29577951308232), 1);
		}

        /// <summary>
        /// Keeps the remainder below one billion, so 1234567890 becomes 234567890. Negative input
        /// stays negative.
        /// </summary>
        internal static int GetEnergy(int energy)=> energy % 1000000000;
    }
}
