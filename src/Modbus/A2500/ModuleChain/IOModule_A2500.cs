/*
 * Reads and decodes the module chain topology of an A2500 device through an IModbus client.
 * A2500Chain can only be created by implicit conversion from TamperedModbus. GetModuleChainInfo
 * first reads a change index and the set of mounted ZM subunits. When neither has changed it
 * returns early; otherwise it reads two port tables, decodes up to 40 six-word entries per group,
 * and then gathers unit information and labels for the decoded modules. Modules without a usable
 * id are queried through BizModuleChainUnitInfo, which writes a group and position and then reads
 * a fixed info block.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Module;

// ReSharper disable PossibleMultipleEnumeration
// ReSharper disable once CheckNamespace
namespace LanvoNix.Modbus.A2500.ModuleChain
{
	public sealed class A2500Chain
	{
		private readonly IModbus _client;

		private A2500Chain(IModbus iModbus)
		{
			_client = iModbus;
		}

		/// <summary>
		/// A null device converts to a null chain instead of wrapping null.
		/// </summary>
		public static implicit operator A2500Chain(TamperedModbus device)
		{
			return device == null ? null : new A2500Chain(device);
		}

		public void UnlockSetup()
		{
			const ushort repairAddress = 2901;
			// If this register already reads 0, the method returns without writing anything.
			ushort[] executeRead = _client.ReadExpanded(0u, repairAddress, 1u);
			if (executeRead[0] == 0)
				return;

			var w0 = new ModbusBlockWrite(0u, repairAddress, new ushort[] { 0x08FC });
			var w1 = new ModbusBlockWrite(0u, repairAddress, new ushort[1]);
			var w2 = new ModbusBlockWrite(0u, repairAddress, new ushort[] { 0x02BC });
			var w3 = new ModbusBlockWrite(0u, repairAddress, new ushort[] { 1 });
			
			// The four writes target the same register and are passed in this order within one
			// call.
			var list = new IModbusBlock[] { w0, w1, w2, w3 };
			_client.ReadWriteExpandedMultiblockRegisters(list);
		}

		/// <summary>
		/// Returns a result that holds only Index when nothing changed and foreced is false;
		/// otherwise it returns a fully decoded chain with Assign set.
		/// </summary>
		public StuffModuleChain GetModuleChainInfo(ushort? lastIndex, List<ushort> listZm, bool flipped, bool foreced = false)
		{
			StuffModuleChain stuff = new StuffModuleChain();

			const uint key = 65535u;
			const uint indexAddress = 60502u;
			const uint assignAddress = 60001u;

			uint portPNraddress;
			uint portSLnraddress;
			// Flipped swaps which table fills Group1 and which fills Group2.
			if (flipped)
			{
				portPNraddress = 60246u;
				portSLnraddress = 60002u;
			}
			else
			{
				portPNraddress = 60002u;
				portSLnraddress = 60246u;
			}

			// 244 words make a 4-word header plus 40 entries of 6 words, since 4 + 40 * 6 = 244.
			const ushort count = 244;
			var rInfoIndex = new ModbusBlockRead(key, indexAddress, 1);
			_client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { rInfoIndex });

			// Index is set before the change check, so even an early result carries the current
			// device index.
			stuff.Index = rInfoIndex.Buffer[0];
			// Ids CM1P3F CM3P4W
			var idsCms = GetUnitInfo().Where(f => f.ModuleType == ModuleType.CM1P3F ||
													f.ModuleType == ModuleType.CM3P4W)
									.Select(f => f.ModuleID).ToList();
			// Zm Ids
			var idsZm = GetSubunitInfoZm(idsCms)
				.Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();

			// Check if zm changed
			bool zmIsSame = idsZm.SequenceEqual(listZm);
			// Returns early when the mounted ZM ids match listZm, lastIndex is known, and the
			// device index has not grown; for example lastIndex 5 and a device index of 5 skip the
			// full read unless foreced is set.
			if (// Цепочка не триггернулась
				(zmIsSame && lastIndex != null && rInfoIndex.Buffer[0] <= lastIndex) && !foreced)
				return stuff;

			// Listed ahead of the two table reads in the same batch.
			var rAssign = new ModbusBlockWrite(key, assignAddress, 1);
			var rInfo1 = new ModbusBlockRead(key, portPNraddress, count);
			var rInfo2 = new ModbusBlockRead(key, portSLnraddress, count);
			_client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { rAssign, rInfo1, rInfo2 });

			var list = new List<StuffModuleChainShape>();
			// Group1
			stuff.Group1.IsValid = rInfo1.Buffer[0] == 1;
			stuff.Group1.ChainState = (ShapeRing)rInfo1.Buffer[1];
			stuff.Group1.PortA.ModuleCount = rInfo1.Buffer[2];
			stuff.Group1.PortB.ModuleCount = rInfo1.Buffer[3];
			// Entry count is capped at 40, so 25 + 20 becomes 40 and the last word read, 4 + 39 *
			// 6 + 5 = 243, stays inside the 244-word buffer.
			int count1 = stuff.Group1.PortA.ModuleCount + stuff.Group1.PortB.ModuleCount > 40 ? 40 : stuff.Group1.PortA.ModuleCount + stuff.Group1.PortB.ModuleCount;
			for (int i = 0; i < count1; i++)
			{
				var tt = new StuffModuleChainShape();
				// Entry i starts after the 4-word header; entry 2, for example, uses words 16 to
				// 21.
				int ii = 4 + i * 6;
				tt.Line = (ShapeLine)rInfo1.Buffer[ii + 0x0];
				// Line and Body are both decoded from the same word.
				tt.Body = (ShapeBody)rInfo1.Buffer[ii + 0x0];
				tt.Connect = (ShapeConnect)rInfo1.Buffer[ii + 0x1];
				tt.Type = (ShapeModuleType)rInfo1.Buffer[ii + 0x2]; 
				// A word of 0x0503 gives previous id 3 and current id 5.
				tt.PreviousID = (ushort)(rInfo1.Buffer[ii + 0x3] & 0xFF);
				tt.CurrentID = (ushort)(rInfo1.Buffer[ii + 0x3] >> 8);
				tt.PositionCode = rInfo1.Buffer[ii + 0x4];
				tt.Operate = rInfo1.Buffer[ii + 0x5];
				tt.Group = 0;
				// Port A needs PositionCode >> 6 to equal 1 exactly, so bit 6 is set and no higher
				// bit is set; 0x45 is port A, location 5, while 0x83 fails this test and matches
				// port B, location 3.
				bool isPortA = (ushort)(tt.PositionCode >> 6) == 1;
				bool isPortB = (ushort)(tt.PositionCode >> 7) == 1;
				if (isPortA)
				{
					// Keeps only the low six bits as the location.
					tt.Location = (ushort)((tt.PositionCode & 0x3F) < 0 ? 0 : tt.PositionCode & 0x3F);
					stuff.Group1.PortA.Modules.Add(tt);
					list.Add(tt);
				}
				else if (isPortB)
				{
					tt.Location = (ushort)((tt.PositionCode & 0x3F) < 0 ? 0 : tt.PositionCode & 0x3F);
					stuff.Group1.PortB.Modules.Add(tt);
					list.Add(tt);
				}
				else
					break; // ecnode fault
			}

			// Group2
			stuff.Group2.IsValid = rInfo2.Buffer[0] == 1;
			stuff.Group2.ChainState = (ShapeRing)rInfo2.Buffer[1];
			stuff.Group2.PortA.ModuleCount = rInfo2.Buffer[2];
			stuff.Group2.PortB.ModuleCount = rInfo2.Buffer[3];
			int count2 = stuff.Group2.PortA.ModuleCount + stuff.Group2.PortB.ModuleCount > 40 ? 40 : stuff.Group2.PortA.ModuleCount + stuff.Group2.PortB.ModuleCount;
			for (int i = 0; i < count2; i++)
			{
				var tt = new StuffModuleChainShape();
				int ii = 4 + i * 6;
				tt.Line = (ShapeLine)rInfo2.Buffer[ii + 0x0];
				tt.Body = (ShapeBody)rInfo2.Buffer[ii + 0x0];
				tt.Connect = (ShapeConnect)rInfo2.Buffer[ii + 0x1];
				tt.Type = (ShapeModuleType)rInfo2.Buffer[ii + 0x2];
				tt.PreviousID = (ushort)(rInfo2.Buffer[ii + 0x3] & 0xFF);
				tt.CurrentID = (ushort)(rInfo2.Buffer[ii + 0x3] >> 8);
				tt.PositionCode = rInfo2.Buffer[ii + 0x4];
				tt.Operate = rInfo2.Buffer[ii + 0x5];
				// Second group uses Group 1, the value sent when such a module is queried by
				// position.
				tt.Group = 1;
				bool isPortA = (ushort)(tt.PositionCode >> 6) == 1;
				bool isPortB = (ushort)(tt.PositionCode >> 7) == 1;
				if (isPortA)
				{
					tt.Location = (ushort)((tt.PositionCode & 0x3F) < 0 ? 0 : tt.PositionCode & 0x3F);
					stuff.Group2.PortA.Modules.Add(tt);
					list.Add(tt);
				}
				else if (isPortB)
				{
					tt.Location = (ushort)((tt.PositionCode & 0x3F) < 0 ? 0 : tt.PositionCode & 0x3F);
					stuff.Group2.PortB.Modules.Add(tt);
					list.Add(tt);
				}
				else
					break; // ecnode fault
			}

			stuff.Assign = true;

			// Full info
			List<StuffUnitInfo> di = GetUnitInfo(list);
			// Unlike the early check, these ids come from the modules decoded in this read.
			var ids = di.Where(f => f.ModuleType == ModuleType.CM1P3F || f.ModuleType == ModuleType.CM3P4W).Select(f => f.ModuleID).ToList();
			var zms = GetSubunitInfoZm(ids).Where(f => f.Mounted == 1).Select(f => f.ModuleID).OrderBy(f => f).ToList();

			stuff.UnitInfo = di;
			stuff.ListZM = zms;

			// group 1 port A
			stuff.Group1.PortA.Modules.Where(f => f.Body == ShapeBody.Normal || f.Body == ShapeBody.Changed)
				.ToList().ForEach(f =>
				{
					// Only CM1P3F and CM3P4W modules get a type label; "+Z" is appended for a
					// uniquely connected module with a mounted ZM subunit.
					if (ids.Contains(f.CurrentID))
						f.Description = ShapeModuleTypeEx.ToDisplayString(f.Type);
					if (f.Connect == ShapeConnect.Unique && zms.Contains(f.CurrentID))
						f.Description += "+Z";
				});
			// group 1 port B
			stuff.Group1.PortB.Modules.Where(f => f.Body == ShapeBody.Normal || f.Body == ShapeBody.Changed)
				.ToList().ForEach(f =>
				{
					if (ids.Contains(f.CurrentID))
						f.Description = ShapeModuleTypeEx.ToDisplayString(f.Type);
					if (f.Connect == ShapeConnect.Unique && zms.Contains(f.CurrentID))
						f.Description += "+Z";
				});
			// group 2 port A
			stuff.Group2.PortA.Modules.Where(f => f.Body == ShapeBody.Normal || f.Body == ShapeBody.Changed)
				.ToList().ForEach(f =>
				{
					if (ids.Contains(f.CurrentID))
						f.Description = ShapeModuleTypeEx.ToDisplayString(f.Type);
					if (f.Connect == ShapeConnect.Unique && zms.Contains(f.CurrentID))
						f.Description += "+Z";
				});
			// group 2 port B
			stuff.Group2.PortB.Modules.Where(f => f.Body == ShapeBody.Normal || f.Body == ShapeBody.Changed)
				.ToList().ForEach(f =>
				{
					if (ids.Contains(f.CurrentID))
						f.Description = ShapeModuleTypeEx.ToDisplayString(f.Type);
					if (f.Connect == ShapeConnect.Unique && zms.Contains(f.CurrentID))
						f.Description += "+Z";
				});

			return stuff;
		}

		public void SaveModuleChainInfo()
		{
			// Writes to the register just below the change index read by GetModuleChainInfo.
			var rSaveIndex = new ModbusBlockWrite(65535u, 60501u, 1);
			_client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { rSaveIndex });
		}

		public List<StuffUnitInfo> GetUnitInfo(List<StuffModuleChainShape> r)
		{
			List<StuffUnitInfo> ret = new List<StuffUnitInfo>();

			// Unique entries with ids from 1 to 40 can be matched to per-id unit information
			// directly.
			var uniqueIds = r.Where(f => f.Connect == ShapeConnect.Unique && f.CurrentID > 0 && f.CurrentID < 41)
				.Select(f => f.CurrentID).ToList();
			// Unit info for ids 0 to 40 is fetched and filtered down to the unique ids.
			var di = IBizGetterEx.GetData(_client, id => new BizStuffUnitInfo(id), 0, 40)
								.Where(f => uniqueIds.Contains(f.ModuleID)).ToList();
			ret.AddRange(di);

			// Conflicting entries, entries with id 0, and entries with ids above 40 have no usable
			// id, so they are queried by group and position instead.
			var unDetected = r.Where(f => !(f.Connect != ShapeConnect.Conflict && f.CurrentID != 0) || f.CurrentID > 40).ToList();
			if (unDetected.Count > 0)
			{
				// Location Invalid
				var das = IBizGetterEx.GetData(_client, ii => new BizModuleChainUnitInfo(ii.CurrentID, ii.Group, ii.PositionCode), unDetected);
				ret.AddRange(das);
			}

			return ret;
		}

		public List<StuffUnitInfo> GetUnitInfo() // Без потребления ресурсов
		{
			// Keeps every unit whose state is anything other than Unidentified, without reading
			// the chain tables.
			var di = IBizGetterEx.GetData(_client, id => new BizStuffUnitInfo(id), 0, 40)
				.Where(f => f.OperState != ModuleOperState.Unidentified).ToList();

			return di;
		}

		public List<StuffSubunitInfoZm> GetSubunitInfoZm(List<ushort> list)
		{
			// Turned into a list so callers get one stable result.
			var ii = IBizGetterEx.GetData(_client, id => new BizStuffSubunitInfoZm(id), list);

			return ii.ToList();
		}
	}

	/// <summary>
	/// The write and the read must run in the order GetBlocksRead yields them: group and position
	/// go to registers 4001 and 4002, then 32 words are read from 4003. MakeStuff decodes fixed
	/// offsets of that read and the id given at construction.
	/// </summary>
	public sealed class BizModuleChainUnitInfo : IBizGetter<StuffUnitInfoCommon>
	{
		private ushort _id;
		private ModbusBlockRead _rInfo;
		private ModbusBlockWrite _rWrite;
		public ushort PositionCode { get; set; }

		public BizModuleChainUnitInfo(ushort id, ushort group, ushort position)
		{
			PositionCode = position;
			_id = id;
			_rWrite = new ModbusBlockWrite(65535u, 4001u, new ushort[] { group, position });
			_rInfo = new ModbusBlockRead(65535u, 4003u, 0x20);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rWrite;
			yield return _rInfo;
		}

		public StuffUnitInfoCommon MakeStuff()
		{
			var siGeneral = new StuffUnitInfoCommon();
			siGeneral.ModuleID = _id;
			siGeneral.OperState = (ModuleOperState)_rInfo.Buffer[0];
			siGeneral.GroupPositionID = _rInfo.Buffer[1];
			siGeneral.ModuleType = (ModuleType)_rInfo.Buffer[16];    // MODULE_TYPE_INFO
			siGeneral.SerialNumber = UInt16ArrayEx.ToSerialNumber(_rInfo.Buffer, 18);     // MODULE_SN_INFO_0
			siGeneral.ApplicationVersion = _rInfo.Buffer[20]; // MODULE_APPLICATION_VERSION_INFO
			siGeneral.BootloaderVersion = _rInfo.Buffer[21];   // MODULE_BOOTLOADER_VERSION_INFO
			siGeneral.HardwareRevision = _rInfo.Buffer[22];    // MODULE_HW_REVISION_INFO
			siGeneral.PcbVersion = _rInfo.Buffer[23];          // MODULE_PCB_VERSION_INFO
			return siGeneral;
		}
	}

	public static class ShapeModuleTypeEx
	{
		/// <summary>
		/// Values with no named case are shown as hex with at least two digits, so 0x1F shows as
		/// "0x1F".
		/// </summary>
		public static string ToDisplayString(this ShapeModuleType it)
		{
			switch (it)
			{
				case ShapeModuleType.CM1P: return "1P";
				case ShapeModuleType.CM3P: return "3P";
				case ShapeModuleType.IO: return "IO";
				case ShapeModuleType.TEMP: return "TEMP";
				case ShapeModuleType.GW: return "GW";
				case ShapeModuleType.DCM: return "DCM";
				case ShapeModuleType.CMZ1P: return "CMZ1P";
				case ShapeModuleType.CMZ3P: return "CMZ3P";
				case ShapeModuleType.CMD1P: return "CMD1P";
				case ShapeModuleType.CM1P3F: return "1P3F";
				case ShapeModuleType.CM1P2F: return "1P2F";
				case ShapeModuleType.CM3P4W: return "3P4W";
				default: return $"0x{(ushort)it:X2}";
			}
		}
	}

	public static class ShapeRingEx
	{
		public static string ToDisplayString(this ShapeRing it)
		{
			switch (it)
			{
				case ShapeRing.CrossRing: return "Cross";
				case ShapeRing.NoRing: return "No Ring";
				case ShapeRing.Ring: return "Ring";
				case ShapeRing.Undefined: return "-";
				// Unnamed values are shown with their raw value in hex.
				default: return "Unknown (0x" + it.ToString("X") + ")";
			}
		}
	}
}
