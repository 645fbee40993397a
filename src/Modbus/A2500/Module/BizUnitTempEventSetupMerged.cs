/*
 * Reads and writes the temperature event settings of one TEMP module as a list of eight entries:
 * seven threshold events, one per sensor selection, and one max-min difference event. Writes begin
 * by putting the module ID into register 4501 and end by putting the fixed value 11 into register
 * 4502. MakeStuff builds the list from the event, difference and locale read buffers. FillData
 * routes each entry back into the write buffers by its ModuleSelection. Backup and restore cover
 * only the event and difference blocks.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitTempEventSetupMerged : IBizGetter<StuffUnitTempEventSetupMerged>
											 , IBizSetter<StuffUnitTempEventSetupMerged>
											 , IBizBackup
	{
		private readonly ModbusBlockWrite _blkSetID      ;
		private readonly ModbusBlockRead  _blkFetch      ;
		private readonly ModbusBlockWrite _blkApply      ;
		private readonly ModbusBlockRead  _blkGetEvents  ;
		private readonly ModbusBlockWrite _blkSetEvents  ;
		private readonly ModbusBlockRead  _blkGetEventDiff ;
		private readonly ModbusBlockWrite _blkSetEventDiff ;
		private readonly ModbusBlockRead  _blkGetLocale    ;
		public ushort ModuleID { get; private set; }

		public ModuleType ModuleType { get { return ModuleType.TEMP; } }   // @5.2

		public BizUnitTempEventSetupMerged(ushort id)
		{
			ModuleID    = id;
			_blkSetID   = new ModbusBlockWrite(0, 4501, new ushort[]{ id    });
			_blkFetch   = new ModbusBlockRead (0, 4502, 1);
			_blkApply   = new ModbusBlockWrite(0, 4502, new ushort[]{ 11 });

			// Seven threshold events of four registers each (function, threshold, delay and DO
			// trigger), so Tsen3 at offset 12 spans registers 4543 to 4546.
			_blkGetEvents   = new ModbusBlockRead (0, 4531, 28);
			_blkSetEvents   = new ModbusBlockWrite(0, 4531, 28);
			// The difference event has the same four fields, followed by the two compared
			// selections.
			_blkGetEventDiff= new ModbusBlockRead (0, 4561,  6);
			_blkSetEventDiff= new ModbusBlockWrite(0, 4561,  6);

			// Only register 2 of this block is used, as the temperature unit shared by every
			// entry.
			_blkGetLocale   = new ModbusBlockRead (0, 3021,  4);

		}


		/// <summary>
		/// The ID write also appears in the read sequence, placed after the locale block and before
		/// the fetch and event reads.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _blkGetLocale;
			yield return _blkSetID;
			yield return _blkFetch;
			yield return _blkGetEvents;
			yield return _blkGetEventDiff;
		}

		/// <summary>
		/// The ID write leads, and the value 11 to register 4502 closes the sequence after both
		/// setting blocks.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			yield return _blkSetID;
			yield return _blkSetEvents;
			yield return _blkSetEventDiff;
			yield return _blkApply;
		}

		public StuffUnitTempEventSetupMerged MakeStuff()
		{
			var unit = (TempUnit)_blkGetLocale.Buffer[2];
			var r = new StuffUnitTempEventSetupMerged
			{
				ModuleID			= ModuleID,
				TemperatureUnit		= unit,
			};
			r.Events = new List<StuffUnitTempEventSetup>
			{
				GetEventThr ( offset: 0,  selection: ModuleTempSelection.Temp,  unit: unit ),
				GetEventThr ( offset: 4,  selection: ModuleTempSelection.Tsen1,  unit: unit ),
				GetEventThr ( offset: 8,  selection: ModuleTempSelection.Tsen2,  unit: unit ),
				GetEventThr ( offset: 12, selection: ModuleTempSelection.Tsen3,  unit: unit ),
				GetEventThr ( offset: 16, selection: ModuleTempSelection.Tsen4,  unit: unit ),
				GetEventThr ( offset: 20, selection: ModuleTempSelection.Tsen5,  unit: unit ),
				GetEventThr ( offset: 24, selection: ModuleTempSelection.Tsen6,  unit: unit ),
				GetEventDiff( unit: unit ),
			};
			return r;
		}

		// 네트웍설정값을 가져와서 메모리에 덮어 씌운다.
		public void FillData(StuffUnitTempEventSetupMerged data)
		{
			// Entries are matched by selection, not by position. An unlisted selection is skipped,
			// a repeated one overwrites the earlier one, and selections absent from the list leave
			// their previous write-buffer contents in place. A null Events list throws.
			foreach( var thr in data.Events )
			{
				switch (thr.ModuleSelection)
				{
				case ModuleTempSelection.Temp     : SetEventThr ( 0,  thr ); break ; 
				case ModuleTempSelection.Tsen1    : SetEventThr ( 4,  thr ); break ; 
				case ModuleTempSelection.Tsen2    : SetEventThr ( 8,  thr ); break ; 
				case ModuleTempSelection.Tsen3    : SetEventThr ( 12, thr ); break ; 
				case ModuleTempSelection.Tsen4    : SetEventThr ( 16, thr ); break ; 
				case ModuleTempSelection.Tsen5    : SetEventThr ( 20, thr ); break ; 
				case ModuleTempSelection.Tsen6    : SetEventThr ( 24, thr ); break ; 
				case ModuleTempSelection.MaxMin   : SetEventDiff( thr )    ; break ; 
				}

			}		  
		}

		/// <summary>
		/// Threshold is stored as a raw register and cast to Int16, so 0xFFF6 reads back as -10.
		/// The ushort cast in SetEventThr turns -10 back into 65526.
		/// </summary>
		private StuffUnitTempEventSetup GetEventThr(int offset, ModuleTempSelection selection, TempUnit unit)
		{
			var thr = new StuffUnitTempEventSetup
			{
				ModuleID         = ModuleID,
				ModuleSelection  = selection,
				ModuleTempUnit   = unit,

				Function         = (ModuleEventTrigger ) _blkGetEvents.Buffer [offset],
				Threshold        = (Int16              ) _blkGetEvents.Buffer [offset + 1],
				TimeDelay        = _blkGetEvents.Buffer [offset + 2],
				DOTrigger        = (EnableState        ) _blkGetEvents.Buffer [offset + 3],
			};
			return thr;
		}

		private StuffUnitTempEventSetup GetEventDiff(TempUnit unit)
		{
			var thr = new StuffUnitTempEventSetup
			{
				ModuleID         = ModuleID,
				ModuleSelection  = ModuleTempSelection.MaxMin,
				ModuleTempUnit   = unit,

				Function         = (ModuleEventTrigger ) _blkGetEventDiff.Buffer [0],
				Threshold        = (Int16              ) _blkGetEventDiff.Buffer [1],
				TimeDelay        = _blkGetEventDiff.Buffer [2],
				DOTrigger        = (EnableState        ) _blkGetEventDiff.Buffer [3],
				DiffSelectionA   = (ModuleTempSelection) _blkGetEventDiff.Buffer [4],
				DiffSelectionB   = (ModuleTempSelection) _blkGetEventDiff.Buffer [5],
			};			
			return thr;
		}




		private void SetEventThr(int offset, StuffUnitTempEventSetup thr)
		{
			_blkSetEvents.Buffer[offset]     = (ushort)thr.Function;
			_blkSetEvents.Buffer[offset + 1] = (ushort)thr.Threshold;
			_blkSetEvents.Buffer[offset + 2] = thr.TimeDelay;
			_blkSetEvents.Buffer[offset + 3] = (ushort)thr.DOTrigger;
		}
			
		private void SetEventDiff(StuffUnitTempEventSetup diff)
		{
			_blkSetEventDiff.Buffer[0]  = (ushort)diff.Function;
			_blkSetEventDiff.Buffer[1]  = (ushort)diff.Threshold;
			_blkSetEventDiff.Buffer[2]  = diff.TimeDelay;
			_blkSetEventDiff.Buffer[3]  = (ushort)diff.DOTrigger;
			_blkSetEventDiff.Buffer[4]  = (ushort)diff.DiffSelectionA;
			_blkSetEventDiff.Buffer[5]  = (ushort)diff.DiffSelectionB;
		}			


		/// <summary>
		/// The locale, ID and fetch blocks are not part of the backup.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _blkGetEvents;
			yield return _blkGetEventDiff;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _blkSetEvents;
			yield return _blkSetEventDiff;
		}


	}
}
