/*
 * Reads the device identification data from three fixed read blocks and decodes it into a
 * StuffMainInfo. The blocks from GetBlocksRead must be loaded before MakeStuff picks fields out of
 * them by word offset. Nothing is written back.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Main
{
	/// <summary>
	/// M-prefixed fields come from the first block, D-prefixed fields from the second and Mcu
	/// fields from the third.
	/// </summary>
	public sealed class StuffMainInfo
	{
		public ushort MProductID { get; set; }
		public string MSerialNumber { get; set; }
		public byte[] MEthernetMacAddress { get; set; }
		public string MApplicationVersion { get; set; }
		public ushort MKernelVersion { get; set; }
		public ushort MBootloaderVersion { get; set; }
		public ushort MHardwareRevision { get; set; }
		public ushort MPcbVersion { get; set; }
		public ushort MPowerBoardType { get; set; }
		public string MDescription { get; set; }

		public bool IsValidD { get; set; }
		public ushort DProductID { get; set; }
		public string DSerialNumber { get; set; }
		public byte[] DEthernetMacAddress { get; set; }
		public string DApplicationVersion { get; set; }
		public ushort DKernelVersion { get; set; }
		public ushort DBootloaderVersion { get; set; }
		public ushort DHardwareRevision { get; set; }
		public ushort DPcbVersion { get; set; }
		public ushort DPowerBoardType { get; set; }

		public ushort McuFirmwareVersion { get; set; }
		public ushort McuBootloaderVersion { get; set; }
		public ushort McuHardwareRevision { get; set; }
	}

	public sealed class BizMainInfo : IBizGetter<StuffMainInfo>
	{
		private ModbusBlockRead _rInfoM;
		private ModbusBlockRead _rInfoD;
		private ModbusBlockRead _rInfoMcu;

		public BizMainInfo()
		{
			_rInfoM = new ModbusBlockRead(0u, 1u, 40u);
			_rInfoD = new ModbusBlockRead(0u, 51u, 17u);
			_rInfoMcu = new ModbusBlockRead(0u, 101u, 7u);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rInfoM;
			yield return _rInfoD;
			yield return _rInfoMcu;
		}

		public StuffMainInfo MakeStuff()
		{
			var result = new StuffMainInfo();
			result.MProductID = _rInfoM.Buffer[0];
			// Strings and byte arrays are decoded by buffer extension methods from the given start
			// word; the MAC is taken from three words starting at word 4.
			result.MSerialNumber = _rInfoM.Buffer.ToSerialNumber(1);
			result.MEthernetMacAddress = _rInfoM.Buffer.ToByteArray(4, 3);
			result.MApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7);
			result.MKernelVersion = _rInfoM.Buffer[11];
			result.MBootloaderVersion = _rInfoM.Buffer[12];
			result.MHardwareRevision = _rInfoM.Buffer[13];
			result.MPcbVersion = _rInfoM.Buffer[14];
			result.MPowerBoardType = _rInfoM.Buffer[15];
			// Words 16 to 19 are skipped; the description decode starts at word 20.
			result.MDescription = _rInfoM.Buffer.ToStringWithAsciiEncoding(20, 20);

			// Any value other than 1 makes IsValidD false. The D fields below are still decoded,
			// so callers should check the flag before using them.
			result.IsValidD = _rInfoD.Buffer[0] == 1;
			// The second block uses the first block's layout shifted by one word, because word 0
			// holds the flag: product id at 1, serial at 2, MAC at 5, application version at 8,
			// kernel at 12.
			result.DProductID = _rInfoD.Buffer[1];
			result.DSerialNumber = _rInfoD.Buffer.ToSerialNumber(2);
			result.DEthernetMacAddress = _rInfoD.Buffer.ToByteArray(5, 3);
			result.DApplicationVersion = _rInfoD.Buffer.ToApplicationVersion(8);
			result.DKernelVersion = _rInfoD.Buffer[12];
			result.DBootloaderVersion = _rInfoD.Buffer[13];
			result.DHardwareRevision = _rInfoD.Buffer[14];
			result.DPcbVersion = _rInfoD.Buffer[15];
			result.DPowerBoardType = _rInfoD.Buffer[16];

			// Only words 4 to 6 of the MCU block are used; words 0 to 3 are read but ignored.
			result.McuFirmwareVersion = _rInfoMcu.Buffer[4];
			result.McuBootloaderVersion = _rInfoMcu.Buffer[5];
			result.McuHardwareRevision = _rInfoMcu.Buffer[6];

			return result;
		}
	}
}
