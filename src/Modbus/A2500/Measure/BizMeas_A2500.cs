/*
 * Builds the register layout for one A2500 measurement module and turns the words read back into a
 * measurement record. The constructor looks up, by module type and voltage, a pair of delegates:
 * one that produces the register blocks and one that decodes the combined buffer. It then places
 * every block relative to a start address derived from the module id. A caller first has the
 * blocks from GetBlocksRead filled by a device read, then calls MakeStuff, which merges the blocks
 * into one word array and decodes it. Ids outside the accepted range, and type and voltage pairs
 * without a layout, yield no blocks and a null record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Module;

// ReSharper disable once CheckNamespace
namespace LanvoNix.Modbus.A2500.Measure
{
	public class BizMeas : IBizGetter<StuffMeas>
	{
		/// <summary>
		/// Id of the system module; it gets its own register base instead of the per-module
		/// formula.
		/// </summary>
		private const ushort SystemModuleId = 100;

		/// <summary>
		/// Filled only when a layout with a MakeWords delegate exists; the same block objects are
		/// read by the caller and later merged by MakeStuff.
		/// </summary>
		private readonly List<ModbusBlockMeas> _listMeasured;
		private readonly InfoMeasCtor _innerMeasCtor;

		public ushort ModuleID { get; private set; }
		public MeasModuleType ModuleType { get; private set; }
		public VoltageType ModuleVoltage { get; private set; }
		public ushort ModuleWiringValue { get; private set; }

		public BizMeas(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage, ushort wiringValue)
		{
			ModuleID = id;
			ModuleType = moduleType;
			ModuleVoltage = moduleVoltage;
			ModuleWiringValue = wiringValue;

			// The system module starts at 10001; any other module gets a 500-register window
			// starting at 10501 + id * 500, so id 3 starts at 12001 and id 39 at 30001.
			uint startAddress = (uint)(id == SystemModuleId ? 10001 : 10501 + id * 500);

			_innerMeasCtor = GetInfo(moduleType, moduleVoltage);
			if (_innerMeasCtor?.MakeWords != null)
			{
				// Each block gets the module's start address, so its registers land inside that
				// module's window.
				_listMeasured = _innerMeasCtor.MakeWords().ToList();
				// Prepare all 
				foreach (var measured in _listMeasured)
					measured.MakeBlock(startAddress);
			}
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			// Only the system id 100 or ids up to 39 get blocks; id 40, for example, yields
			// nothing.
			if ((ModuleID != SystemModuleId) && (0 > ModuleID || ModuleID > 39))
				yield break;

			if (_innerMeasCtor?.Constructor == null)
				yield break;

			foreach (var item in _listMeasured)
				if (item.BlockToRead != null)
					yield return item.BlockToRead;
		}

		public StuffMeas MakeStuff()
		{
			if ((ModuleID != SystemModuleId) && (0 > ModuleID || ModuleID > 39))
				return null;

			if (_innerMeasCtor?.Constructor == null)
				return null;

			// Depends on the blocks from GetBlocksRead having been read, since it combines their
			// contents into the array the layout's constructor decodes.
			ushort[] readResult = ModbusBlockMeas.MakeBuffer(_listMeasured);
			StuffMeas ret = _innerMeasCtor.Constructor(readResult);
			if (ret == null)
				return null;

			// The decoder only sees raw words, so module identity is copied onto the record
			// afterwards.
			ret.ModuleID = ModuleID;
			ret.ModuleType = ModuleType;
			ret.ModuleVoltage = ModuleVoltage;
			// Only records that implement IMeasWiring carry the wiring value; other record types
			// ignore it.
			var wiring = ret as IMeasWiring;
			if (wiring != null)
				wiring.ModuleWiringValue = ModuleWiringValue;

			return ret;
		}

		/// <summary>
		/// Returns null for any type and voltage pair without a layout. The three-phase-wired types
		/// are AC only; the 1P3F type has no DC layout. DCM, TEMP and GW ignore voltage,
		/// and any voltage other than AC or DC yields null for the remaining types.
		/// </summary>
		private static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
		{
			bool isAc = voltage == VoltageType.AC;
			bool isDc = voltage == VoltageType.DC;
			switch (type)
			{
				case MeasModuleType.MCU:
					if (isAc)
						return new InfoMeasCtor(StuffMeasMcuAc.MakeWords, StuffMeasMcuAc.MakeStuff);
					else if (isDc)
						return new InfoMeasCtor(StuffMeasMcuDc.MakeWords, StuffMeasMcuDc.MakeStuff);
					// A voltage other than AC or DC falls through to the null return at the end.
					break;
				case MeasModuleType.CM1P_OnePhase:
				case MeasModuleType.CMD1P_OnePhase:
				case MeasModuleType.CMZ1P_OnePhase:
					if (isAc)
						return new InfoMeasCtor(StuffMeasCm1PAc.MakeWords, StuffMeasCm1PAc.MakeStuff);
					else if (isDc)
						return new InfoMeasCtor(StuffMeasCm1PDc.MakeWords, StuffMeasCm1PDc.MakeStuff);
					break;
				case MeasModuleType.CM3P_ThreePhase:
				case MeasModuleType.CMZ3P_ThreePhase:
				case MeasModuleType.CMS3P4W_ThreePhase:
					if (isAc)
						return new InfoMeasCtor(StuffMeasCm3PAc3Phase.MakeWords, StuffMeasCm3PAc3Phase.MakeStuff);
					break;
				// The one-phase CM3P records (three-feeder AC, DC) and the CMS 1P2F record are not
				// in the code: these types get no layout.
				case MeasModuleType.CMS1P3F_OnePhase:
					if (isAc)
						return new InfoMeasCtor(StuffMeasCm1P3FAc.MakeWords, StuffMeasCm1P3FAc.MakeStuff);
					else if (isDc)
						return null;
					break;
				case MeasModuleType.DCM:
					return new InfoMeasCtor(StuffMeasDcm.MakeWords, StuffMeasDcm.MakeStuff);
				case MeasModuleType.TEMP:
					return new InfoMeasCtor(StuffMeasTemp.MakeWords, StuffMeasTemp.MakeStuff);
				case MeasModuleType.GW:
					return new InfoMeasCtor(StuffMeasGw.MakeWords, StuffMeasGw.MakeStuff);
			}

			return null;
		}
	}

	/// <summary>
	/// Pairs a layout's block factory with its decoder, so the block list and the buffer decoding
	/// stay matched for one type and voltage.
	/// </summary>
	internal sealed class InfoMeasCtor
	{
		public Func<IEnumerable<ModbusBlockMeas>> MakeWords { get; private set; }
		public Func<ushort[], StuffMeas> Constructor { get; private set; }

		public InfoMeasCtor(Func<IEnumerable<ModbusBlockMeas>> make, Func<ushort[], StuffMeas> ctor)
		{
			MakeWords = make;
			Constructor = ctor;
		}
	}
}
