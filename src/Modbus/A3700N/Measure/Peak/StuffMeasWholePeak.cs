/*
 * Bundles one info record with a list of per-module measurement objects. The constructor creates
 * an empty list, so Modules starts non-null.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure.Peak
{
	/// <summary>
	/// 모듈별 구조체를 통합하여 저장
	/// </summary>
	public sealed class StuffMeasWholePeak
	{
		#region Properties
		public StuffMeasInfo Info { get; set; }
		public List<StuffMeas> Modules { get; set; }
		#endregion // Properties

		#region Constructors
		public StuffMeasWholePeak()
		{
			Modules = new List<StuffMeas>();
		}
		#endregion // Constructors
	} // class
} // namespace
