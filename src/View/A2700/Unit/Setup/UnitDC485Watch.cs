/*
 * Holds the watched values for one unit's serial link setup (subunit number, device address,
 * speed, parity and stop bits), each as an XObject over a StuffUnitDC485Setup.
 */
using System.Windows.Forms;


using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
	public class UnitDC485Watch : Watchable<StuffUnitDC485Setup>
	{
		/** <summary>단위기기 인터페이스 논리부 단위기기 번호</summary> */
		public	XObject	SubunitID		{ get; set; }
		/** <summary>단위기기 주소</summary> */
		public	XObject	DeviceAddr		{ get; set; }

		/** <summary>통신속도</summary> */
		public	XObject	BaudRate		{ get; set; }
		/** <summary>패리티</summary> */
		public	XObject	Parity			{ get; set; }
		/** <summary>스톱비트</summary> */
		public	XObject	StopBits		{ get; set; }

	}
}
