using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.Modbus.A2300
{
	public partial class A2300Device : IDevice
	{
		#region TEMP Measured Data

		/// <summary>
		/// 获取所有Aggregate选项的数据
		/// </summary>
		/// <returns></returns>
		public List<MeasuredDataTEMP> GetMeasuredData_TEMP()
		{
			ushort[] dataA = new ushort[83];
			_client.ReadHoldingRegisters(971, (ushort)dataA.Length, dataA);
			// The count comes from registers 972 and 973. Types are read from index 3 and IDs from
			// index 43, so at most 40 entries fit in the 83 read. A unit ID that appears more than
			// once is dropped entirely, which keeps ToDictionary from seeing duplicate keys.
			var dictUnit = Enumerable.Range(0, dataA[1] + dataA[2]).Select(f => new { UnitType = dataA[3 + f], UnitID = dataA[43 + f], })
				.GroupBy(f => f.UnitID).Select(f => new { UnitID = f.Key, List = f.ToList() })
				.Where(f => f.List.Count == 1).SelectMany(f => f.List).ToDictionary(f => f.UnitID, f => f.UnitType);

			ushort[] data = new ushort[91];
			_client.ReadHoldingRegisters(11001, (ushort)data.Length, data);

			AggregationSelection test = (AggregationSelection)data[0];
			switch (test)
			{
				// Every aggregation selection that carries measured data, as GetMeasuredData_Func102
				// takes them: the base aggregation, 1 to 6 and 11 to 15.
				case AggregationSelection.BaseAggregation:
				case AggregationSelection.Aggregation1:
				case AggregationSelection.Aggregation2:
				case AggregationSelection.Aggregation3:
				case AggregationSelection.Aggregation4:
				case AggregationSelection.Aggregation5:
				case AggregationSelection.Aggregation6:
				case AggregationSelection.Aggregation11:
				case AggregationSelection.Aggregation12:
				case AggregationSelection.Aggregation13:
				case AggregationSelection.Aggregation14:
				case AggregationSelection.Aggregation15:
				case AggregationSelection.Event:
					break;
				default:
					// Any other aggregation selection returns null rather than an empty list, so
					// callers must tell the two apart.
					return null;
			}

			// 非CDA和PCW类模块
			var subunitList = Enumerable.Range(0, 40)
				.Where(f => dictUnit.ContainsKey((ushort)f))
				.Select(f => new { SubunitID = (ushort)f, SubunitValidity = (SubunitTypeInfo)data[45 + f], SubunitTypeDetail = dictUnit[(ushort)f] })
				.Where(f => f.SubunitValidity == SubunitTypeInfo.TEMP).ToList();

			List<MeasuredDataTEMP> result = new List<MeasuredDataTEMP>();
			foreach (var subunit in subunitList)
			{
				ushort[] subunitData = new ushort[9];
				_client.ReadHoldingRegisters((ushort)(11201 + 150 * subunit.SubunitID), (ushort)subunitData.Length, subunitData);

				var dataTemp = MakeDataTEMP(subunitData);
				dataTemp.SubunitID = subunit.SubunitID;
				dataTemp.SubunitType = subunit.SubunitValidity;
				dataTemp.SubunitTypeDetail = subunit.SubunitTypeDetail;

				result.Add(dataTemp);
			}

			return result;
		}

		#endregion
	}
}
