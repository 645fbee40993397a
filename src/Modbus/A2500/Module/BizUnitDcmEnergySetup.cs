/*
 * Converts the four 64-bit DC energy counters of one DCM module to and from a read-write brick
 * that starts at register 6101. MakeStuff decodes the read buffer after the brick has been read.
 * FillData encodes a settings object into the write buffer before the write blocks are sent. Each
 * counter takes four registers, so the counters sit at offsets 0, 4, 8 and 12. Backup and restore
 * hand out the same brick's read and write blocks.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
	public class BizUnitDcmEnergySetup : IBizGetter<StuffUnitDcmEnergySetup>
										, IBizSetter<StuffUnitDcmEnergySetup>
										, IBizBackup
	{
		private readonly ModbusBrickUnitReadWrite _rwEnergy;

		public ushort ModuleID { get; private set; }
		public string Model { get; private set; }

		public BizUnitDcmEnergySetup(ushort id, string model)
		{
			ModuleID = id;
			Model = model;
			
			_rwEnergy = new ModbusBrickUnitReadWrite (0, 6101, 30, id, 1); 
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			return _rwEnergy.GetReadBlocks();
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			return _rwEnergy.GetWriteBlocks();
		}


		// 네트웍 설정값을 데이터로 변환한다.
		public StuffUnitDcmEnergySetup MakeStuff()
		{
			var r = new StuffUnitDcmEnergySetup();
			var buffer = _rwEnergy.BlockRead.Buffer;

			r.ModuleID = ModuleID;
			r.Model		= Model;

			// ToInt64 reads each counter at the same register offsets that FillData writes its
			// four words to.
			r.DcEnergyRec     = buffer.ToInt64( 0 );
			r.DcEnergyDel     = buffer.ToInt64( 4 );
			r.DcEnergyRealRec = buffer.ToInt64( 8 );
			r.DcEnergyRealDel = buffer.ToInt64( 12 );
			
			return r;
		}

		// 네트웍설정값을 가져와서 메모리에 덮어 씌운다.
		public void FillData(StuffUnitDcmEnergySetup  r	)
		{
			// DC Energy
			_rwEnergy.BlockWrite.Buffer[ 0] = (ushort)( r.DcEnergyRec >>48 );
			// Words go high first, so 0x0000000100020003 becomes 0x0000, 0x0001, 0x0002, 0x0003.
			// The ushort cast keeps only the low 16 bits, so the top word needs no mask. A
			// negative counter such as -1 fills all four words with 0xFFFF.
			_rwEnergy.BlockWrite.Buffer[ 1] = (ushort)( r.DcEnergyRec >>32 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[ 2] = (ushort)( r.DcEnergyRec >>16 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[ 3] = (ushort)( r.DcEnergyRec      & 0xFFFF);

			_rwEnergy.BlockWrite.Buffer[ 4] = (ushort)( r.DcEnergyDel >>48 );
			_rwEnergy.BlockWrite.Buffer[ 5] = (ushort)( r.DcEnergyDel >>32 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[ 6] = (ushort)( r.DcEnergyDel >>16 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[ 7] = (ushort)( r.DcEnergyDel      & 0xFFFF);

			_rwEnergy.BlockWrite.Buffer[ 8] = (ushort)( r.DcEnergyRealRec>>48 );
			_rwEnergy.BlockWrite.Buffer[ 9] = (ushort)( r.DcEnergyRealRec>>32 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[10] = (ushort)( r.DcEnergyRealRec>>16 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[11] = (ushort)( r.DcEnergyRealRec     & 0xFFFF);

			_rwEnergy.BlockWrite.Buffer[12] = (ushort)( r.DcEnergyRealDel>>48 );
			_rwEnergy.BlockWrite.Buffer[13] = (ushort)( r.DcEnergyRealDel>>32 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[14] = (ushort)( r.DcEnergyRealDel>>16 & 0xFFFF);
			_rwEnergy.BlockWrite.Buffer[15] = (ushort)( r.DcEnergyRealDel     & 0xFFFF);
		}

		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _rwEnergy.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _rwEnergy.BlockWrite;
		}

	}
}
