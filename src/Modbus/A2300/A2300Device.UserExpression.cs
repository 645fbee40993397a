/*
 * Reads and writes A2300 user expressions, GW channel values and annotation start numbers as
 * Modbus holding registers through _client. Writes pack flags, enums and byte arrays into
 * registers, two bytes per register with the high byte first, and reads unpack the same layout.
 * Expression writes select a slot at 6901, fill the blocks at 6903 and 6924, then write 1 to 6902.
 * Channel reads fetch a subunit type table first and then read data only for subunits typed GW.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.Modbus.A2300
{
	/// <summary>
	/// 表示一个A2300设备
	/// </summary>
	public partial class A2300Device : IDevice
	{
		#region User Expression

		/// <summary>
		/// 新建用户表达式
		/// </summary>
		/// <param name="data"></param>
		public void SetUserDefinedExpression(ItemA2300UserExpr data)
		{
			// The two blocks go to 6903..6923 and 6924..7030, which together form one contiguous
			// range; entries 4 and 5 of the first block are left at zero.
			ushort[] dataPart1 = new ushort[21];// 前21个Register
			ushort[] dataPart2 = new ushort[107];// 后107个Register

			#region Part 1
			// The high byte is 1 or 0 for validity and the low byte is the data type, so Enable
			// with DataType 3 gives 0x0103.
			dataPart1[0] = (ushort)(((data.Validity == EnableState.Enable ? 1 : 0) << 8) | ((byte)data.DataType & 0xFF));
			dataPart1[1] = (ushort)(((data.GWModuleID & 0xFF) << 8) | ((byte)data.FlowType & 0xFF));
			dataPart1[2] = data.UniqueNumber;
			// Bits 15-13 hold ScaleGather, 12-8 VolumeGather, 7-5 ScaleIntegrate and 4-0
			// VolumeIntegrate. For example, values 2, 5, 1, 3 give 0x4000 | 0x0500 | 0x20 | 3 =
			// 0x4523.
			dataPart1[3] = (ushort)((((ushort)data.ScaleGather & 0x7) << 13) | (((ushort)data.VolumeGather & 0x1F) << 8) | (((ushort)data.ScaleIntegrate & 0x7) << 5) | (ushort)data.VolumeIntegrate & 0x1F);
			dataPart1[20] = (ushort)(((byte)data.ExpressionType << 8) | (data.Version & 0xFF));

			// A null description writes zeros. ElementAtOrDefault pads a short array with 0 and
			// ignores bytes past 28, which fill registers 6..19.
			byte[] description = data.BytesDescription ?? new byte[0];
			for (int i = 0; i < 14; i++)
			{
				dataPart1[6 + i] = (ushort)((description.ElementAtOrDefault(2 * i) << 8) | (description.ElementAtOrDefault(2 * i + 1)));
			}
			#endregion

			#region Part 2
			// Only this expression type writes the final scale; otherwise its four registers stay
			// zero.
			if (data.ExpressionType == UserExpressionType.InfixWithFinalScale)
			{
				byte[] bytesFinalScale = data.BytesFinalScale;
				for (int i = 0; i < 4; i++)
				{
					dataPart2[0 + i] = (ushort)((bytesFinalScale.ElementAtOrDefault(2 * i) << 8) | (bytesFinalScale.ElementAtOrDefault(2 * i + 1)));
				}
			}

			byte[] bytesExpression = data.BytesExpression;
			// Up to 206 expression bytes fit; shorter arrays are zero-padded.
			for (int i = 0; i < 103; i++)
			{
				dataPart2[4 + i] = (ushort)((bytesExpression.ElementAtOrDefault(2 * i) << 8) | (bytesExpression.ElementAtOrDefault(2 * i + 1)));
			}
			#endregion

			// The slot index must be written before the data blocks, and writing 1 to 6902 comes
			// last.
			_client.WriteSingleRegister(6901, data.Index);
			_client.WriteMultipleRegisters(6903, (ushort)dataPart1.Length, dataPart1);
			_client.WriteMultipleRegisters(6924, (ushort)dataPart2.Length, dataPart2);

			_client.WriteSingleRegister(6902, 1);
		}

		/// <summary>
		/// 获取用户表达式编辑列表
		/// </summary>
		/// <returns></returns>
		public List<ItemA2300UserExprAlter> GetUserExprAlterList()
		{
			List<ItemA2300UserExprAlter> listModels = new List<ItemA2300UserExprAlter>();

			// Each of the 60 slots costs one write and one 130-register read.
			for (ushort index = 1; index <= 60; index++)
			{
				#region Protocol58_ReadSingleUserDefinedExpressionEx

				// Write
				_client.WriteSingleRegister(6901, index);

				// Read
				ushort[] dataAll = new ushort[130];
				// The read starts at 6901, so dataAll[0] is the index, dataAll[1] is register
				// 6902, and every write-block offset here is shifted by 2.
				_client.ReadHoldingRegisters(6901, (ushort)dataAll.Length, dataAll);

				ushort[] dataPart1 = dataAll.Take(23).ToArray();// 其中1个Validity Register,22个数据Register
				ushort[] dataPart2 = dataAll.Skip(23).ToArray();// 剩下的全是数据Register

				ItemA2300UserExprAlter data = new ItemA2300UserExprAlter();

				#region Part 1
				data.Index = dataPart1[0];

				// Any nonzero high byte counts as Enable.
				data.Validity = dataPart1[2] >> 8 == 0 ? EnableState.Disable : EnableState.Enable;
				data.DataType = (UserExprDataType)(dataPart1[2] & 0xFF);
				data.FlowType = (UserExprFlowType)(dataPart1[3] & 0xFF);
				data.GWModuleID = (ushort)((dataPart1[3] >> 8) & 0xFF);
				data.UniqueNumber = dataPart1[4];
				data.ScaleIntegrate = (UserExprScaleType)((dataPart1[5] >> 5) & 0x7);
				data.VolumeIntegrate = (UserExprVolumeType)((dataPart1[5] >> 0) & 0x1F);
				data.ScaleGather = (UserExprScaleType)((dataPart1[5] >> 13) & 0x7);
				data.VolumeGather = (UserExprVolumeType)((dataPart1[5] >> 8) & 0x1F);
				// Offset 8 corresponds to registers 6..19 of the written block.
				data.BytesDescription = IDeviceEx.ToByteArray(dataPart1, 8, 14);
				// dataPart1[22] is the register written as dataPart1[20] in the setters.
				data.ExpressionType = (UserExpressionType)(dataPart1[22] >> 8);
				data.Version = (byte)(dataPart1[22] & 0xFF);
				#endregion

				#region Part 2
				// The final scale is read for every expression type, even when it was never
				// written.
				data.BytesFinalScale = IDeviceEx.ToByteArray(dataPart2, 0, 4);
				data.BytesExpression = IDeviceEx.ToByteArray(dataPart2, 4, 103);
				#endregion

				listModels.Add(data);
				#endregion
			}

			return listModels;
		}

		/// <summary>
		/// 确认用户表达式编辑
		/// </summary>
		/// <param name="data"></param>
		public void SetUserExprAlter(ItemA2300UserExprAlter data)
		{
			// Uses the same layout as SetUserDefinedExpression, but the final-scale registers are
			// always filled from BytesFinalScale.
			ushort[] dataPart1 = new ushort[21];
			ushort[] dataPart2 = new ushort[107];

			#region Part 1
			dataPart1[0] = (ushort)(((data.Validity == EnableState.Enable ? 1 : 0) << 8) | ((byte)data.DataType & 0xFF));
			dataPart1[1] = (ushort)(((data.GWModuleID & 0xFF) << 8) | ((byte)data.FlowType & 0xFF));
			dataPart1[2] = data.UniqueNumber;
			dataPart1[3] = (ushort)((((ushort)data.ScaleGather & 0x7) << 13) | (((ushort)data.VolumeGather & 0x1F) << 8) | (((ushort)data.ScaleIntegrate & 0x7) << 5) | ((ushort)data.VolumeIntegrate & 0x1F));
			dataPart1[20] = (ushort)(((byte)data.ExpressionType << 8) | (data.Version & 0xFF));

			byte[] description = data.BytesDescription ?? new byte[0];
			for (int i = 0; i < 14; i++)
			{
				dataPart1[6 + i] = (ushort)((description.ElementAtOrDefault(2 * i) << 8) | (description.ElementAtOrDefault(2 * i + 1)));
			}

			#endregion

			#region Part 2
			// BytesFinalScale must be non-null here, because ElementAtOrDefault throws on a null
			// source.
			byte[] bytesFinalScale = data.BytesFinalScale;
			for (int i = 0; i < 4; i++)
			{
				dataPart2[0 + i] = (ushort)((bytesFinalScale.ElementAtOrDefault(2 * i) << 8) | (bytesFinalScale.ElementAtOrDefault(2 * i + 1)));
			}
			byte[] bytesExpression = data.BytesExpression;
			for (int i = 0; i < 103; i++)
			{
				dataPart2[4 + i] = (ushort)((bytesExpression.ElementAtOrDefault(2 * i) << 8) | (bytesExpression.ElementAtOrDefault(2 * i + 1)));
			}
			#endregion

			_client.WriteSingleRegister(6901, data.Index);
			_client.WriteMultipleRegisters(6903, (ushort)dataPart1.Length, dataPart1);
			_client.WriteMultipleRegisters(6924, (ushort)dataPart2.Length, dataPart2);

			_client.WriteSingleRegister(6902, 1);
		}

		#endregion

		#region Measured Data Readings

		#region GW Accumulated Data

		/// <summary>
		/// 读取计量通道
		/// </summary>
		/// <returns></returns>
		public List<MeasuredGWChannel> GetMeasuredDataGWChannels()
		{
			// Entries 45..84 of this block give the type of each of the 40 subunits.
			ushort[] baseData = new ushort[91];
			_client.ReadHoldingRegisters(11001, (ushort)baseData.Length, baseData);

			List<MeasuredGWChannel> result = new List<MeasuredGWChannel>();
			for (int subunitID = 0; subunitID < 40; subunitID++)
			{
				SubunitTypeInfo type = (SubunitTypeInfo)baseData[45 + subunitID];
				if (type != SubunitTypeInfo.GW) { continue; }

				ushort[] gwData = new ushort[140];
				// Subunit blocks start 150 registers apart, so subunit 2 starts at 11501; only the
				// first 140 registers are read.
				_client.ReadHoldingRegisters((ushort)(11201 + 150 * subunitID), (ushort)gwData.Length, gwData);

				List<MeasuredGWChannel> outputs = MakeDataGWChannels((ushort)subunitID, gwData);

				result.AddRange(outputs);
			}
			return result;
		}

		/// <summary>
		/// 根据获得的数据构造GW子单元内的所有数据模块ID
		/// </summary>
		/// <param name="subunitID"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		private List<MeasuredGWChannel> MakeDataGWChannels(ushort subunitID, ushort[] data)
		{
			List<MeasuredGWChannel> result = new List<MeasuredGWChannel>();

			for (int i = 0; i < 60; i++)
			{
				// The 60 channel nibbles are packed three per register in bits 0-11 of registers
				// 0..19. For example, i=4 reads bits 4-7 of register 1.
				int dataTypeID = (data[i / 3] >> ((i % 3) * 4)) & 0xF;
				// Bit 3 of a nibble marks the channel as present, and the low three bits give the
				// data type; nibble 0xA means present with type 2.
				if ((dataTypeID & 0x8) != 0x8) { continue; }

				GatewayDataType dataType = (GatewayDataType)((ushort)(dataTypeID & 0x7));
				// Each channel value takes two registers starting at 20; channel 60 ends at
				// register 139, the last one read.
				byte[] bytes = IDeviceEx.ToByteArray(data, 20 + i * 2, 2);

				result.Add(new MeasuredGWChannel()
				{
					SubunitID = subunitID,
					ChannelID = (ushort)(i + 1),
					DataType = dataType,
					BytesValue = bytes,
				});
			}

			return result;
		}

		#endregion

		#region Annotation

		/// <summary>
		/// 获取起始编码
		/// </summary>
		/// <returns></returns>
		public AnnotationGlobal GetAnnotationGlobal()
		{
			// The five counters sit five registers apart, at offsets 2, 7, 12, 17 and 22.
			ushort[] data = new ushort[101];
			_client.ReadHoldingRegisters(4900, (ushort)data.Length, data);

			AnnotationGlobal result = new AnnotationGlobal();

			result.NextNumber_PCW = data[2];
			result.NextNumber_CDA = data[7];
			result.NextNumber_DI = data[12];
			result.NextNumber_PN = data[17];
			result.NextNumber_GN = data[22];

			return result;
		}

		/// <summary>
		/// 设置起始编码
		/// </summary>
		/// <param name="data"></param>
		public void SetAnnotationGlobal(AnnotationGlobal data)
		{
			// The registers match the offsets used by GetAnnotationGlobal; writing 1 to 4900
			// follows all five values.
			_client.WriteSingleRegister(4902, data.NextNumber_PCW);
			_client.WriteSingleRegister(4907, data.NextNumber_CDA);
			_client.WriteSingleRegister(4912, data.NextNumber_DI);
			_client.WriteSingleRegister(4917, data.NextNumber_PN);
			_client.WriteSingleRegister(4922, data.NextNumber_GN);

			_client.WriteSingleRegister(4900, 1);
		}

		#endregion


		#endregion
	}
}
