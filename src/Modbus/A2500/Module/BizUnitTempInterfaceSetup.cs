/*
 * Maps the display, buzzer and event-reset settings of one TEMP module to four Modbus register
 * ranges. Reads and writes both start with the ID write to register 4501. Reads then take register
 * 4502 and the four setting blocks. Writes send the four setting blocks followed by the fixed
 * value 11 to register 4502. MakeStuff decodes the read buffers, FillData fills the write buffers,
 * and backup and restore use only the four setting blocks.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitTempInterfaceSetup : IBizGetter<StuffUnitTempInterfaceSetup>
										   , IBizSetter<StuffUnitTempInterfaceSetup>
	                                       , IBizBackup
	{
		private readonly ModbusBlockWrite _blkSetID         ;
		private readonly ModbusBlockRead _blkFetch         ;
		private readonly ModbusBlockWrite _blkApply         ;
		private readonly ModbusBlockRead _blkGetSystem     ;
		private readonly ModbusBlockRead _blkGetBacklight  ;
		private readonly ModbusBlockRead _blkGetBuzzer     ;
		private readonly ModbusBlockRead _blkGetEventReset ;
		private readonly ModbusBlockWrite _blkSetSystem     ;
		private readonly ModbusBlockWrite _blkSetBacklight  ;
		private readonly ModbusBlockWrite _blkSetBuzzer     ;
		private readonly ModbusBlockWrite _blkSetEventReset ;
		public ushort ModuleID { get; private set; }

		public BizUnitTempInterfaceSetup(ushort id)
		{
			ModuleID = id;

			_blkSetID     = new ModbusBlockWrite(0, 4501, new ushort[] { id });
			_blkFetch     = new ModbusBlockRead (0, 4502, 1);
			_blkApply     = new ModbusBlockWrite(0, 4502, new ushort[] { 11 });

			// System block layout: register 0 is the trend interval, 1 is unmapped, 2 is the setup
			// exit timeout and 3 is the summary type.
			_blkGetSystem     = new ModbusBlockRead (0, 4503, 4);
			_blkSetSystem     = new ModbusBlockWrite(0, 4503, 4);
			_blkGetBacklight  = new ModbusBlockRead (0, 4519, 3);
			_blkSetBacklight  = new ModbusBlockWrite(0, 4519, 3);
			_blkGetBuzzer     = new ModbusBlockRead (0, 4525, 3);
			_blkSetBuzzer     = new ModbusBlockWrite(0, 4525, 3);
			_blkGetEventReset = new ModbusBlockRead (0, 4570, 2);
			_blkSetEventReset = new ModbusBlockWrite(0, 4570, 2);
			
		}


		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _blkSetID;
			yield return _blkFetch;
			yield return _blkGetSystem;
			yield return _blkGetBacklight;
			yield return _blkGetBuzzer;
			yield return _blkGetEventReset;
		}

		/// <summary>
		/// The list runs ID first, then the settings in address order, then the value 11 to
		/// register 4502.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			yield return _blkSetID;
			yield return _blkSetSystem;
			yield return _blkSetBacklight;
			yield return _blkSetBuzzer;
			yield return _blkSetEventReset;
			yield return _blkApply;
		}


		/// <summary>
		/// Decodes the read buffers into settings. Register 1 of the system block has no property
		/// and is skipped, and enum values are cast without range checks.
		/// </summary>
		public StuffUnitTempInterfaceSetup MakeStuff()
		{
			var r = new StuffUnitTempInterfaceSetup()
			{
				ModuleID		           = ModuleID,

				TrendInterval	        = _blkGetSystem.Buffer[0],
				SetupExitTimeout        = _blkGetSystem.Buffer[2],
				SummaryType             =(ModuleTempSummary) _blkGetSystem.Buffer[3],

				BacklightTimeout     	= _blkGetBacklight.Buffer[0],
				BacklightBrightness     = _blkGetBacklight.Buffer[1],
				BacklightContrast       = _blkGetBacklight.Buffer[2],

				BuzzerForButton         = (EnableState)_blkGetBuzzer.Buffer[0],
				BuzzerPeriod            = _blkGetBuzzer.Buffer[1],
				BuzzerOnTime            = _blkGetBuzzer.Buffer[2],
				EventResetForDI         =(ModuleEventReset)_blkGetEventReset.Buffer[0],
				EventResetForButton     =(ModuleEventReset)_blkGetEventReset.Buffer[1],

			};
			return r;
		}


		// 네트웍설정값을 가져와서 메모리에 덮어 씌운다.
		public void FillData(StuffUnitTempInterfaceSetup data	)
		{
			_blkSetSystem.Buffer[0] = data.TrendInterval;
			// The unmapped system register is written as 0 whatever the device held.
			_blkSetSystem.Buffer[1] = 0;
			_blkSetSystem.Buffer[2] = data.SetupExitTimeout;
			_blkSetSystem.Buffer[3] = (ushort)data.SummaryType;

			_blkSetBacklight.Buffer[0] = data.BacklightTimeout;
			_blkSetBacklight.Buffer[1] = data.BacklightBrightness;
			_blkSetBacklight.Buffer[2] = data.BacklightContrast;

			_blkSetBuzzer.Buffer[0] = (ushort)data.BuzzerForButton;
			_blkSetBuzzer.Buffer[1] = data.BuzzerPeriod;
			_blkSetBuzzer.Buffer[2] = data.BuzzerOnTime;

			_blkSetEventReset.Buffer[0] = (ushort)data.EventResetForDI;
			_blkSetEventReset.Buffer[1] = (ushort)data.EventResetForButton;
		}

		/// <summary>
		/// Only the setting blocks are backed up; the ID, fetch and apply blocks are excluded. The
		/// restore list likewise sends no ID write and no apply value.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _blkGetSystem;
			yield return _blkGetBacklight;
			yield return _blkGetBuzzer;
			yield return _blkGetEventReset;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _blkSetSystem;
			yield return _blkSetBacklight;
			yield return _blkSetBuzzer;
			yield return _blkSetEventReset;
		}
	}
}
