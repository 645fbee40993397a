using System;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Common.Measure {
	public class SupercapWatchMain : Watchable<StuffMainSupercapData> {
		/// <summary>
		/// 충전 초기용량
		/// </summary>
		public XObject ValueInit { get; set; }
		/// <summary>
		/// 충전 최종용량
		/// </summary>
		public XObject ValueLate { get; set; }
		/// <summary>
		/// 운영 초기용량
		/// </summary>
		public XObject OperTimeInit { get; set; }
		/// <summary>
		/// 운영 최종용량
		/// </summary>
		public XObject OperTimeLate { get; set; }
		/// <summary>
		/// 충전 초기용량 설정 시각
		/// </summary>
		public XObject ValueInit_Time { get; set; }
		/// <summary>
		/// 충전 최종용량 설정 시각
		/// </summary>
		public XObject ValueLate_Time { get; set; }
		/// <summary>
		/// 운영 초기용량 설정 시각
		/// </summary>
		public XObject OperTimeInit_Time { get; set; }
		/// <summary>
		/// 운영 최종용량 설정 시각
		/// </summary>
		public XObject OperTimeLate_Time { get; set; }
		/// <summary>
		/// The base constructor runs before this body, so each XObject must already exist by then;
		/// a null property here would throw before any later converter is assigned.
		/// </summary>
		public SupercapWatchMain() {
			// One converter instance is shared by all four capacity values, and one by all four
			// set times.
			var single = new ProviderSingle(1);
			var time = new ProviderUint2Datetime(null);
			this.ValueInit.Converter = single;
			this.ValueLate.Converter = single;
			this.OperTimeInit.Converter = single;
			this.OperTimeLate.Converter = single;
			// Each capacity value has a matching set-time value, and every set time uses the same
			// time converter.
			this.ValueInit_Time.Converter = time;
			this.ValueLate_Time.Converter = time;
			this.OperTimeInit_Time.Converter = time;
			this.OperTimeLate_Time.Converter = time;
		}
	}
}
