/*
 * Wraps an IModbus client to drive the device through holding registers. It locks and unlocks
 * control and setup by writing fixed values to one register each, and identifies the device by
 * reading register 1. It also passes raw register reads and writes through to the client. The
 * print log is fetched by handing a nested getter to the client's GetData; the getter reads blocks
 * at 50100 up to three times while the device reports entries remaining, then merges the parts.
 */
using System.Collections.Generic;
using System;

namespace LanvoNix.Modbus.A3300EN.DSP
{
	public class A3300ENDsp : IDevice
	{
		IModbus _client = null;

		public A3300ENDsp(IModbus iModbus)
		{
			_client = iModbus;
		}

		/// <summary>
		/// A ModbusRtuClient can be assigned directly where this type is expected; a null client
		/// gives null rather than a wrapper around null.
		/// </summary>
		public static implicit operator A3300ENDsp(ModbusRtuClient device)
		{
			if (null == device)
				return null;
			return new A3300ENDsp(device);
		}

		public void LockControl()
		{
			_client.WriteSingleRegister(10800, 1);
		}

		public void UnlockControl()
		{

			// Two value pairs go to register 10300 in this order; UnlockSetup sends the same first
			// pair to 10100.
			_client.WriteSingleRegister(10300, (ushort)(2300));
			_client.WriteSingleRegister(10300, (ushort)(0));

			_client.WriteSingleRegister(10300, (ushort)(1600));
			_client.WriteSingleRegister(10300, (ushort)(1));
		}

		public void LockSetup()
		{
			_client.WriteSingleRegister(10100, 1);
		}

		public void UnlockSetup()
		{
			_client.WriteSingleRegister(10100, (ushort)(2300));
			_client.WriteSingleRegister(10100, (ushort)(0));

			_client.WriteSingleRegister(10100, (ushort)(700));
			_client.WriteSingleRegister(10100, (ushort)(1));
		}

		public void UnlockCalibration()
		{
		}

		public void LockCalibration()
		{
		}

		public bool IsValidDevice()
		{
			UInt16[] buffer = new ushort[1];
			_client.ReadHoldingRegisters(1, 1, buffer);

			// The device is accepted only when register 1 reads exactly 3301; any other value, 0
			// included, returns false.
			return 3301 == (buffer[0]);
		}

		public ushort[] ReadHoldReg(UInt32 add, UInt32 len)
		{
			UInt16[] buffer = new ushort[len];
			_client.ReadHoldingRegisters(add, len, buffer);
			return buffer;
		}
		public void WriteHoldReg(UInt32 add, UInt32 len, UInt16[] buffer)
		{
			_client.WriteMultipleRegisters(add, len, buffer);
		}
		public void WriteSingleReg(UInt32 add)
		{
			// Writes the value 1 to one register using the multiple-register function, not
			// WriteSingleRegister.
			_client.WriteMultipleRegisters(add, 1, new UInt16[] { 1 });
		}

		public StuffDSPPrintLog GetA3300ENPrintLog()
		{
			return _client.GetData(new StuffDSPPrintLog.BizDSPPrintLog());
		}
	}

	public class StuffDSPPrintLog
	{
		const int MAXLENGTH = 121;

		public UInt16 Count { get; set; }

		public UInt16 RemainCount { get; set; }

		public string PrintLog { get; set; }


		public sealed class BizDSPPrintLog : IBizGetter<StuffDSPPrintLog>
		{
			ModbusRegisterRead _rLogData;
			/// <summary>
			/// Parts collected by GetBlocksRead, kept in read order for MakeStuff to merge.
			/// </summary>
			List<StuffDSPPrintLog> _stuffList = new List<StuffDSPPrintLog>();

			public BizDSPPrintLog()
			{
				// 125 registers: Count in word 0, RemainCount in word 1, text from word 4 for
				// MAXLENGTH (121) words.
				_rLogData = new ModbusRegisterRead(50100, MAXLENGTH + 4);
			}

			public void GetBlocksRead(IModbus client)
			{
				int nLoopCount = 0;
				// Reads at most three blocks and stops early once word 1 is 0; remaining counts 5,
				// 2, 0 stop after the third read, and 5, 4, 3 also stop there.
				do
				{
					_rLogData = new ModbusRegisterRead(50100, MAXLENGTH + 4);
					_rLogData.ReadData(client);
					var stuff = new StuffDSPPrintLog();
					stuff.Count = _rLogData.Buffer[0];
					stuff.RemainCount = _rLogData.Buffer[1];
					if (stuff.Count > 0)
					{
						var buf = _rLogData.Buffer.ToStringWithAsciiEncoding_LittleEndian(4, MAXLENGTH) ?? "";
						// Keeps only the first Count characters reported in word 0, so Count may
						// not exceed the decoded text length.
						buf = buf.Substring(0, stuff.Count);
						buf = buf.Replace("\n", Environment.NewLine);
						stuff.PrintLog = buf.TrimStart();
					}

					_stuffList.Add(stuff);
					nLoopCount++;
				} while (_rLogData.Buffer[1] > 0 && nLoopCount < 3);
			}

			public StuffDSPPrintLog MakeStuff()
			{
				var stuff = new StuffDSPPrintLog();

				// Counts are summed and texts joined in read order; a part with Count 0 has a null
				// PrintLog, which adds nothing.
				foreach (StuffDSPPrintLog tmpStuff in _stuffList)
				{
					stuff.Count += tmpStuff.Count;
					stuff.RemainCount += tmpStuff.RemainCount;
					stuff.PrintLog += tmpStuff.PrintLog;
				}

				return stuff;
			}
		}
	}
}
