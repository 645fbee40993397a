using System;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure {
	public class SupercapWatchUnit : Watchable<StuffUnitSupercapData> {
		/// <summary>
		/// 서브유닛 ID
		/// </summary>
		public XObject SubunitID { get; set; }
		/// <summary>
		/// Power Supply Module Type
		/// </summary>
		public XObject ModuleTypeP { get; set; }
		/// <summary>
		/// Power Supply 운영 초기용량
		/// </summary>
		public XObject OperTimeInitP { get; set; }
		/// <summary>
		/// Power Supply 운영 최종용량
		/// </summary>
		public XObject OperTimeLateP { get; set; }
		/// <summary>
		/// Power Supply 운영 초기 설정시각
		/// </summary>
		public XObject OperTimeInitP_Time { get; set; }
		/// <summary>
		/// Power Supply 운영 최종 설정시각
		/// </summary>
		public XObject OperTimeLateP_Time { get; set; }
		/// <summary>
		/// Power Supply 충전 초기용량
		/// </summary>
		public XObject ValueInitP { get; set; }
		/// <summary>
		/// Power Supply 충전 최종용량
		/// </summary>
		public XObject ValueLateP { get; set; }
		/// <summary>
		/// Power Supply 충전 초기 설정시각
		/// </summary>
		public XObject ValueInitP_Time { get; set; }
		/// <summary>
		/// Power Supply 충전 최종 설정시각
		/// </summary>
		public XObject ValueLateP_Time { get; set; }
		/// <summary>
		/// INV Module Type
		/// </summary>
		public XObject ModuleTypeINV { get; set; }
		/// <summary>
		/// INV 운영 초기용량
		/// </summary>
		public XObject OperTimeInitINV { get; set; }
		/// <summary>
		/// INV 운영 최종용량
		/// </summary>
		public XObject OperTimeLateINV { get; set; }
		/// <summary>
		/// INV 운영 초기 설정시각
		/// </summary>
		public XObject OperTimeInitINV_Time { get; set; }
		/// <summary>
		/// INV 운영 최종 설정시각
		/// </summary>
		public XObject OperTimeLateINV_Time { get; set; }
		/// <summary>
		/// INV 충전 초기용량
		/// </summary>
		public XObject ValueInitINV { get; set; }
		/// <summary>
		/// INV 충전 최종용량
		/// </summary>
		public XObject ValueLateINV { get; set; }
		/// <summary>
		/// INV 충전 초기 설정시각
		/// </summary>
		public XObject ValueInitINV_Time { get; set; }
		/// <summary>
		/// INV 충전 최종 설정시각
		/// </summary>
		public XObject ValueLateINV_Time { get; set; }
		/// <summary>
		/// SubunitID, ModuleTypeP and ModuleTypeINV get no converter here; only capacity values and
		/// their set times do.
		/// </summary>
		public SupercapWatchUnit() {
			// Operating values go through the ushort converter and charge values through the
			// single converter, for both the Power Supply and INV modules.
			var ushort1 = new ProviderUshort();
			var single = new ProviderSingle(1);
			var time = new ProviderUint2Datetime(null);
			// These are assigned in pairs, each value followed by its set time, and the Power
			// Supply block is mirrored by the INV block below.
			this.OperTimeInitP.Converter = ushort1;
			this.OperTimeInitP_Time.Converter = time;
			this.OperTimeLateP.Converter = ushort1;
			this.OperTimeLateP_Time.Converter = time;
			this.ValueInitP.Converter = single;
			this.ValueInitP_Time.Converter = time;
			this.ValueLateP.Converter = single;
			this.ValueLateP_Time.Converter = time;
			// INV uses the same converter instances as the Power Supply block, so the two modules
			// always read their values the same way.
			this.OperTimeInitINV.Converter = ushort1;
			this.OperTimeInitINV_Time.Converter = time;
			this.OperTimeLateINV.Converter = ushort1;
			this.OperTimeLateINV_Time.Converter = time;
			this.ValueInitINV.Converter = single;
			this.ValueInitINV_Time.Converter = time;
			this.ValueLateINV.Converter = single;
			this.ValueLateINV_Time.Converter = time;
		}
	}
}
