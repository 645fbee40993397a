/*
 * Reads two fixed blocks of device description registers, 40 starting at 0x0001 and 7 starting at
 * 0x0033, and decodes them into a StuffMainInfo. GetBlocksRead hands out both blocks. MakeStuff
 * decodes their buffers as they stand, so its result is meaningful only after those blocks have
 * been read.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Main
{
	public sealed class StuffMainInfo
	{
		public ushort ProductID { get; set; }
		public string SerialNumber { get; set; }
		public byte[] EthernetMacAddress { get; set; }

		public string ApplicationVersion { get; set; }
		public ushort KernelVersion { get; set; }

		public ushort BootloaderVersion { get; set; }
		public ushort HardwareRevision { get; set; }
		public ushort PcbVersion { get; set; }
		public ushort PowerBoardType { get; set; }
		public ushort PatchVersion { get; set; }

		public string Description { get; set; }

		public ConnectionState McuConnState { get; set; }
		public OperationState McuOperState { get; set; }

		public ushort McuFirmwareVersion { get; set; }

		public ushort McuBootloaderVersion { get; set; }
		public ushort McuHardwareRevision { get; set; }
		public ushort RatedCurrent { get; set; }
		
		public string TotalHardwareRevision { get; set; }
	}

	public sealed class BizMainInfo : IBizGetter<StuffMainInfo>
	{
		private ModbusBlockRead _rInfoM = new ModbusBlockRead(0x00, 0x0001, 40);
		private ModbusBlockRead _rInfoMcu = new ModbusBlockRead(0x00, 0x0033, 7);

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			yield return _rInfoM;
			yield return _rInfoMcu;
		}
		public StuffMainInfo MakeStuff()
		{
			StuffMainInfo r = new StuffMainInfo();

			// Indexes are relative to the block start, so index 0 is register 0x0001 and index
			// 0x0b is register 0x000C.
			r.ProductID = _rInfoM.Buffer[0];
			r.SerialNumber = _rInfoM.Buffer.ToSerialNumber(1);
			r.EthernetMacAddress = _rInfoM.Buffer.ToByteArray(4, 3);

			r.ApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7);
			r.KernelVersion = _rInfoM.Buffer[0x0b];

			r.BootloaderVersion = _rInfoM.Buffer[0x0c];
			r.HardwareRevision = _rInfoM.Buffer[0x0d];
			r.PcbVersion = _rInfoM.Buffer[0x0e];

			r.PowerBoardType = _rInfoM.Buffer[0x0f];
			r.PatchVersion = _rInfoM.Buffer[0x10];

			r.Description = _rInfoM.Buffer.ToStringWithAsciiEncoding(30, 10);

			// Indexes in the second block are relative to 0x0033, so index 3 is register 0x0036.
			r.McuFirmwareVersion = _rInfoMcu.Buffer[0x03];

			r.McuBootloaderVersion = _rInfoMcu.Buffer[0x04];
			r.McuHardwareRevision = _rInfoMcu.Buffer[0x05];
			r.RatedCurrent = _rInfoMcu.Buffer[0x06];


			// d2 pads each number to at least two digits: revisions 3 and 12 give "03.12", while
			// 123 prints in full.
			r.TotalHardwareRevision = string.Format("{0:d2}.{1:d2}", r.HardwareRevision, r.McuHardwareRevision);


			return r;
		}
	}
}
