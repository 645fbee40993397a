/*
 * Maps one custom event's setup between Modbus register words and a StuffCustomEventSetup object
 * through a single read/write unit chosen by the event index. GetBlocksRead and GetBlocksWrite
 * expose that unit's blocks. MakeStuff decodes whatever the read buffer holds, so its result is
 * meaningful only after the read blocks have been filled. FillData encodes into the write buffer,
 * which the write blocks then carry out. StuffCustomModule pairs a module ID with a type and gives
 * it value equality and a display label.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Custom
{
	public sealed class BizCustomEventSetup : IBizGetter<StuffCustomEventSetup>, IBizSetter<StuffCustomEventSetup>, IBizBackup
	{
		#region "Common"

		private readonly ModbusBrickUnitReadWrite _rwCustomEvent;

		public ushort EventIndex { get; private set; }

		public BizCustomEventSetup(ushort index)
		{
			EventIndex = index;
			_rwCustomEvent = new ModbusBrickUnitReadWrite(0, 0x1451, 26, index, 1);
		}

		#endregion
		
		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			foreach (var block in this._rwCustomEvent.GetReadBlocks())
				yield return block;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			foreach (var block in this._rwCustomEvent.GetWriteBlocks())
				yield return block;
		}

		public StuffCustomEventSetup MakeStuff()
		{
			var r = new StuffCustomEventSetup()
			{
				Index = this.EventIndex,
			};

			// Word layout: words 0 to 6 hold enums and small values, words 8 to 13 hold three
			// floats of two words each, and words 14 to 23 hold the description.
			r.SourceType = (CustomEventSourceType)this._rwCustomEvent.BlockRead.Buffer[0];
			r.ModuleID = this._rwCustomEvent.BlockRead.Buffer[1];
			r.ModuleType = (CustomEventModuleType)this._rwCustomEvent.BlockRead.Buffer[2];
			r.EventType = (CustomEventDetection)this._rwCustomEvent.BlockRead.Buffer[3];

			var dt = (CustomEventDataType)this._rwCustomEvent.BlockRead.Buffer[4];
			r.DataType = dt;

			// Word 5 is shared. For Etc sources it holds a data offset and the phase is fixed to
			// A; for any other source it holds the phase and the offset is reported as 0.
			if (r.SourceType == CustomEventSourceType.Etc)
			{
				r.DataOffset = this._rwCustomEvent.BlockRead.Buffer[5];
				r.DataPhase = CustomEventPhaseType.A;
			}
			else
			{
				r.DataOffset = 0;
				r.DataPhase = (CustomEventPhaseType)this._rwCustomEvent.BlockRead.Buffer[5];
			}

			r.DelayMsec      = this._rwCustomEvent.BlockRead.Buffer[6];

			r.Threshold      = IDeviceEx.ToFloat(this._rwCustomEvent.BlockRead.Buffer, 8);
			r.Hysteresis     = IDeviceEx.ToFloat(this._rwCustomEvent.BlockRead.Buffer, 10);
			r.LowThreshold   = IDeviceEx.ToFloat(this._rwCustomEvent.BlockRead.Buffer, 12);

			r.Description    = IDeviceEx.ToByteArray(this._rwCustomEvent.BlockRead.Buffer, 14, 10);

			// Normalizes the module pair after decoding. A Voltage source is forced to ID 100 as
			// MCU, ID 100 always becomes MCU, and MCU under any other ID becomes CM1P; for example
			// ID 3 typed MCU comes back as CM1P.
			if (r.SourceType == CustomEventSourceType.Voltage)
			{
				r.ModuleID = 100;
				r.ModuleType = CustomEventModuleType.MCU;
			}
			else if (r.ModuleID == 100
			      && r.ModuleType != CustomEventModuleType.MCU)
			{
				r.ModuleType = CustomEventModuleType.MCU;
			}
			else if (r.ModuleID != 100
			      && r.ModuleType == CustomEventModuleType.MCU)
			{
				r.ModuleType = CustomEventModuleType.CM1P;
			}
			
			return r;
		}

		/// <summary>
		/// Copies the object into the write buffer using the same word layout MakeStuff reads. No
		/// module normalization is done on this path, so the pair is written as given.
		/// </summary>
		public void FillData(StuffCustomEventSetup r)
		{
			this._rwCustomEvent.BlockWrite.Buffer[0] = (ushort) r.SourceType;
			this._rwCustomEvent.BlockWrite.Buffer[1] = r.ModuleID;
			this._rwCustomEvent.BlockWrite.Buffer[2] = (ushort) r.ModuleType;
			this._rwCustomEvent.BlockWrite.Buffer[3] = (ushort) r.EventType;
			this._rwCustomEvent.BlockWrite.Buffer[4] = (ushort) r.DataType;
			// Mirrors the shared word 5 rule: the offset is written for Etc sources and the phase
			// otherwise.
			this._rwCustomEvent.BlockWrite.Buffer[5] = r.SourceType == CustomEventSourceType.Etc
				? r.DataOffset
				: (ushort) r.DataPhase;
			this._rwCustomEvent.BlockWrite.Buffer[6] = r.DelayMsec;

			var b1 = Float2Ushort(r.Threshold);
			var b2 = Float2Ushort(r.Hysteresis);
			var b3 = Float2Ushort(r.LowThreshold);
			this._rwCustomEvent.BlockWrite.Buffer[8]  = b1[0];
			this._rwCustomEvent.BlockWrite.Buffer[9]  = b1[1];
			this._rwCustomEvent.BlockWrite.Buffer[10] = b2[0];
			this._rwCustomEvent.BlockWrite.Buffer[11] = b2[1];
			this._rwCustomEvent.BlockWrite.Buffer[12] = b3[0];
			this._rwCustomEvent.BlockWrite.Buffer[13] = b3[1];


			IDeviceEx.SetByteArray(this._rwCustomEvent.BlockWrite.Buffer, 14, 10, r.Description);
		}

		#region "backup & restore"

		/// <summary>
		/// Backup captures the read block and restore replays the write block, so a restore sends
		/// whatever the write buffer holds at that time.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return this._rwCustomEvent.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return this._rwCustomEvent.BlockWrite;
		}

		#endregion

		#region "Misc"

		/// <summary>
		/// Splits a float into two words with the high half first. On a little-endian machine 1.0f
		/// gives bytes 00 00 80 3F, so the result is {0x3F80, 0x0000}.
		/// </summary>
		internal static ushort[] Float2Ushort(float v)
		{
			var a = BitConverter.GetBytes(v);
			return new ushort[]
			{
				(ushort) ((a[3] << 8) | a[2]),
				(ushort) ((a[1] << 8) | a[0]),
			};
		}


		#endregion
	}


	public class StuffCustomModule
	{
		public ushort ID { get; set; } = 100;
		public CustomEventModuleType Type { get; set; } = CustomEventModuleType.MCU;

		public StuffCustomModule()
		{ }

		public StuffCustomModule(ushort id, CustomEventModuleType type)
		{
			ID = id;
			Type = type;
		}

		/// <summary>
		/// Two modules are equal when both ID and Type match, and GetHashCode combines the same two
		/// fields, so equal modules hash alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			var r = obj as StuffCustomModule;
			return r != null
			    && ID == r.ID
			    && Type == r.Type;
		}

		public override int GetHashCode()
		{
			var hashCode = 430596813;
			hashCode = hashCode * -1521134295 + ID.GetHashCode();
			hashCode = hashCode * -1521134295 + Type.GetHashCode();
			return hashCode;
		}

		public override string ToString()
		{
			// IDs are padded to two digits, so ID 5 as CM3P shows as "[05] CM-3P". MCU is shown as
			// "Main" only with ID 100 and as invalid otherwise.
			switch (Type)
			{
				case CustomEventModuleType.MCU:   return ID == 100 ? "Main" : string.Format("[{0:D2}] Invalid", ID);
				case CustomEventModuleType.CM1P:  return string.Format("[{0:D2}] CM-1P", ID);
				case CustomEventModuleType.CM3P:  return string.Format("[{0:D2}] CM-3P", ID);
				case CustomEventModuleType.IO:    return string.Format("[{0:D2}] IO", ID);
				case CustomEventModuleType.TEMP:  return string.Format("[{0:D2}] TEMP", ID);
				case CustomEventModuleType.DCM:   return string.Format("[{0:D2}] DCM", ID);
				default:  return string.Format("[{0:D2}] Invalid", ID);
			}
		}
	}
}
