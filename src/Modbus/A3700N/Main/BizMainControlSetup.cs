/*
 * Reads and writes the main unit's test settings. The test timeout is held in a read/write brick,
 * and the test mode in a separate read block and write block at the same address. FillData stages
 * both values, and its two overloads also record which sections GetBlocksWriteSmart should return.
 * So FillData must run before GetBlocksWriteSmart for a selection to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
	public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>
	{
		private ModbusBrickMainReadWrite _rwTestModeTimeout = new ModbusBrickMainReadWrite(0, 4001, 2);
		private ModbusBlockRead _rTestMode = new ModbusBlockRead(0, 8051, 1);
		/// <summary>
		/// The test mode uses a separate read block and write block for one register instead of a
		/// brick.
		/// </summary>
		private ModbusBlockWrite _wTestMode = new ModbusBlockWrite(0, 8051, 1);
		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			ModbusBrickMainReadWrite[] list = new[] { _rwTestModeTimeout };

			foreach (ModbusBrickMainReadWrite rw in list)
			{
				foreach (IModbusBlock r in rw.GetReadBlocks())
					yield return r;
			}

			yield return _rTestMode;
		}
		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			ModbusBrickMainReadWrite[] list = new[] { _rwTestModeTimeout };

			foreach (ModbusBrickMainReadWrite rw in list)
			{
				foreach (IModbusBlock r in rw.GetWriteBlocks())
					yield return r;
			}

			yield return _wTestMode;
		}

		private List<SectionType> _sections = null;

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			// With no selection recorded, as after the one-argument FillData or with an empty
			// list, every write block is returned.
			if (_sections == null || !_sections.Any())
				return GetBlocksWrite();


			var a = _sections
				.OrderBy(f => f)

				.SelectMany(f =>
				{
					switch (f)
					{
						case SectionType.Main_TestTimeout: return _rwTestModeTimeout.GetWriteBlocks();
						case SectionType.Main_TestMode: return new List<IModbusBlock> { _wTestMode };
					}

					return Enumerable.Empty<IModbusBlock>();
				}
				)
				.Where(f => f != null)
				.ToList();

			return a;
		}

		/// <summary>
		/// Decodes only. The test mode comes from its own read block, not from the timeout brick.
		/// </summary>
		public StuffMainControlSetup MakeStuff()
		{
			StuffMainControlSetup r = new StuffMainControlSetup();

			r.TestTimeout = _rwTestModeTimeout.BlockRead.Buffer[0];

			r.TestMode = (MainTestMode)_rTestMode.Buffer[0];

			return r;
		}
		public void FillData(StuffMainControlSetup r)
		{
			_sections = null;
			FillDataInner(r);
		}

		public void FillData(StuffMainControlSetup r, List<SectionType> sections)
		{
			// Keeps the caller's list by reference, so changes to that list before
			// GetBlocksWriteSmart change what is handed out.
			_sections = sections;
			FillDataInner(r);
		}

		private void FillDataInner(StuffMainControlSetup r)
		{
			// Both buffers are filled whatever the selection; the sections only decide which
			// blocks GetBlocksWriteSmart returns.
			_rwTestModeTimeout.BlockWrite.Buffer[0] = r.TestTimeout;

			_wTestMode.Buffer[0] = (ushort)r.TestMode;
		}
	}
}
