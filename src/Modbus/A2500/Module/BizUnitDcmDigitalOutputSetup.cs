/*
 * Maps the digital output settings of one DCM module to Modbus blocks and back. A read-write brick
 * starting at register 6601 carries the six setup values, and a separate one-register block at
 * 6621 carries the control value. Callers read the blocks and then call MakeStuff to decode them.
 * To write, they call a FillData overload to encode a settings object and then take either
 * GetBlocksWrite or GetBlocksWriteSmart, which is limited to the sections passed to FillData.
 * Backup and restore cover the setup brick but not the control register.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitDcmDigitalOutputSetup : IBizGetter<StuffUnitDcmDigitalOutputSetup>
											  , IBizSetterSmart<StuffUnitDcmDigitalOutputSetup>
											  , IBizSetter<StuffUnitDcmDigitalOutputSetup>
											  , IBizBackup
	{
		/// <summary>
		/// Sections chosen by the last FillData call. The one-argument overload sets it to null,
		/// which makes GetBlocksWriteSmart fall back to a full write.
		/// </summary>
		private          List<SectionType>         _sections;
		private readonly ModbusBrickUnitReadWrite  _rwDigitalOutput;
		private readonly ModbusBlockRead			_rControl;
		private readonly ModbusBlockWrite			_wControl;

		public ushort ModuleID { get; private set; }
		public string Model { get; private set; }

		public BizUnitDcmDigitalOutputSetup(ushort id, string model)
		{
			ModuleID = id;
			Model = model;

			_rwDigitalOutput = new ModbusBrickUnitReadWrite (0, 6601, 8, id, 1); 

			_rControl        = new ModbusBlockRead  (0, 6621, 1);
			_wControl        = new ModbusBlockWrite (0, 6621, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			foreach(var blk in _rwDigitalOutput.GetReadBlocks() ) yield return blk;

			yield return _rControl;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			foreach(var blk in _rwDigitalOutput.GetWriteBlocks() ) yield return blk;

			yield return _wControl;
		}

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			if(_sections == null || !_sections.Any() ) return GetBlocksWrite();


			// Sections are sorted by enum value, so the block order follows SectionType values
			// rather than list order. A section listed twice yields its blocks twice, for example
			// _wControl sent twice.
			var blkList = _sections
							.OrderBy ( f => f )
							.SelectMany( f => {
								switch(f) 
								{
								case SectionType.ModuleDcm_DOSetup   : return _rwDigitalOutput.GetWriteBlocks();  
								case SectionType.ModuleDcm_DOControl : return new IModbusBlock[]{ _wControl    }; 
								}
								// Sections this unit does not own contribute nothing.
								return new IModbusBlock[0];
							} )
							.Where( f => f != null )
							.ToList();




			return blkList.ToList();
		}

		public StuffUnitDcmDigitalOutputSetup MakeStuff()
		{
			// Decodes registers 0 to 5 of the brick's read buffer and the control register as they
			// stand, so the blocks must be read first. Raw values outside the enums are cast
			// without range checks.
			var r = new StuffUnitDcmDigitalOutputSetup()
			{
				ModuleID = ModuleID,
				Model	 = Model,

				Polarity = (ModuleDOPolarity) _rwDigitalOutput.BlockRead.Buffer[0],
				Mode     = (ModuleDOMode) _rwDigitalOutput.BlockRead.Buffer[1],
				Period   = _rwDigitalOutput.BlockRead.Buffer[2],
				OnTime   = _rwDigitalOutput.BlockRead.Buffer[3],
				HoldTime = _rwDigitalOutput.BlockRead.Buffer[4],
				HoldMode = (ModuleDOHoldMode) _rwDigitalOutput.BlockRead.Buffer[5],
				DOControl= (ModuleDOControl) _rControl.Buffer[0],

			};
			return r;
		}
		public void FillData(StuffUnitDcmDigitalOutputSetup data)
		{
			_sections = null;
			FillDataInner(data);
		}

		public void FillData(StuffUnitDcmDigitalOutputSetup data, List<SectionType> sections)
		{
			// Keeps the caller's list itself, not a copy, so later changes to that list alter what
			// GetBlocksWriteSmart returns.
			_sections = sections;
			FillDataInner(data);
		}

		public void FillDataInner(StuffUnitDcmDigitalOutputSetup data)
		{
			_rwDigitalOutput.BlockWrite.Buffer[0] = (ushort) data.Polarity; 
			_rwDigitalOutput.BlockWrite.Buffer[1] = (ushort) data.Mode; 
			_rwDigitalOutput.BlockWrite.Buffer[2] = data.Period;
			_rwDigitalOutput.BlockWrite.Buffer[3] = data.OnTime;
			_rwDigitalOutput.BlockWrite.Buffer[4] = data.HoldTime;
			_rwDigitalOutput.BlockWrite.Buffer[5] = (ushort) data.HoldMode; 

			_wControl.Buffer[0] = (ushort)data.DOControl;
		}

		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _rwDigitalOutput.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _rwDigitalOutput.BlockWrite;
		}



	}
}
