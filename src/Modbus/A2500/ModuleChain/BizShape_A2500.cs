/*
 * Plain data holders for the module chain topology read from the device. A chain result holds two
 * groups, each with a validity flag, a ring state and two ports, plus unit information, a list of
 * mounted ZM subunit ids, a change index and an Assign flag. Constructors create every nested
 * object and list, so a caller can add entries without null checks.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Module;

// ReSharper disable once CheckNamespace
namespace LanvoNix.Modbus.A2500.ModuleChain
{
	public class StuffModuleChain
	{
		public StuffModuleChainGroup Group1 { get; set; }
		public StuffModuleChainGroup Group2 { get; set; }
		public List<StuffUnitInfo> UnitInfo { get; set; }
		/// <summary>
		/// Stays false unless the full chain read was done; an early return leaves it false.
		/// </summary>
		public bool Assign { get; set; }
		/// <summary>
		/// Change index read from the device; a caller passes it back as lastIndex to skip
		/// rereading an unchanged chain.
		/// </summary>
		public ushort? Index { get; set; }
		public List<ushort> ListZM { get; set; }

		public StuffModuleChain()
		{
			Assign = false;
			Group1 = new StuffModuleChainGroup();
			Group2 = new StuffModuleChainGroup();
			UnitInfo = new List<StuffUnitInfo>();
			ListZM = new List<ushort>();
		}
	}

	public class StuffModuleChainGroup
	{
		public bool IsValid { get; set; }
		public ShapeRing ChainState { get; set; }
		public StuffModuleChainPort PortA { get; set; }
		public StuffModuleChainPort PortB { get; set; }

		public StuffModuleChainGroup()
		{
			PortA = new StuffModuleChainPort();
			PortB = new StuffModuleChainPort();
		}
	}

	public class StuffModuleChainShape
	{
		public ShapeLine Line { get; set; }
		public ShapeBody Body { get; set; }
		public ShapeConnect Connect { get; set; }
		public ShapeModuleType Type { get; set; }
		/// <summary>
		/// Decoded from one register: the low byte is the previous id and the high byte the current
		/// id.
		/// </summary>
		public ushort PreviousID { get; set; }
		public ushort CurrentID { get; set; }
		public ushort Operate { get; set; }
		public ushort PositionCode { get; set; }
		/// <summary>
		/// Low six bits of PositionCode, the position on its port.
		/// </summary>
		public ushort Location { get; set; }
		/// <summary>
		/// 0 for the first group and 1 for the second; it is later written to the device together
		/// with PositionCode.
		/// </summary>
		public ushort Group { get; set; }
		public string Description { get; set; }
	}
}
