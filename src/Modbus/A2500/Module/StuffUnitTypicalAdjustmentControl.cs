using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	/// <summary>
	/// Holds at most one pending adjustment command; the two check boxes are mutually exclusive
	/// views of Action.
	/// </summary>
	public class StuffUnitTypicalAdjustmentControl
	{
		// 파일저장, Xml 에 불필요. 화면출력용
		public string IPAddress { get; set; }	
		// 파일저장, Xml 에 불필요. 화면출력용
		public ushort ModuleID { get; set; }
		// 파일저장, Xml 에 불필요. 화면출력용
		[XmlIgnore] public string Model { get; set; }

		[BrowsableAttribute(false)]  // to avoid display in PropertyGrid
		public ModuleDcAdjustment Action { get; private set; } = ModuleDcAdjustment.Noop;

		[XmlIgnore] public bool AdjustmentStart
		{
			get { return Action == ModuleDcAdjustment.Start; }
			set
			{
				// Clearing a box only resets Action when that box's command is the pending one, so
				// unticking Start leaves a pending Clear untouched.
				if (value == false)
				{
					if (Action == ModuleDcAdjustment.Start) Action = ModuleDcAdjustment.Noop;
					return;
				}

				// Ticking a box replaces any other pending command, so setting Clear after Start
				// leaves only Clear.
				Action = ModuleDcAdjustment.Start;
			}
		}
		[XmlIgnore]	public bool AdjustmentClear
		{
			get { return Action == ModuleDcAdjustment.Clear; }
			set {
				if (value == false)
				{
					if (Action == ModuleDcAdjustment.Clear) Action = ModuleDcAdjustment.Noop;
					return;
				}

				Action = ModuleDcAdjustment.Clear;
			}
		}

	}
}
