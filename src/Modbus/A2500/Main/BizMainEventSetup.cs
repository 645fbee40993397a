/*
 * Maps the device's event-detection settings (dip, swell, fuse fail, phase missing, SEMI F47,
 * ITIC, IEC 61000, transient) between Modbus register bricks and a StuffMainEventSetup object.
 * GetBlocksRead lists the eight event bricks plus the voltage-type and AC measurement bricks.
 * MakeStuff reads those last two only to derive a reference voltage. FillData copies a settings
 * object into the write buffers and records which sections to send, and GetBlocksWriteSmart reads
 * that record later, so FillData has to come first. Backup and restore cover only the eight event
 * bricks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Main
{
	/// <summary>
	/// One set of bricks serves the getter, both setters and the backup, so reads, writes and
	/// backups all share the same buffers.
	/// </summary>
	public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizSetter<StuffMainEventSetup>, IBizBackup
	{
		private readonly ModbusBrickMainReadWrite _rwDip;
		private readonly ModbusBrickMainReadWrite _rwSwell;
		private readonly ModbusBrickMainReadWrite _rwFuseFail;
		private readonly ModbusBrickMainReadWrite _rwPhaseMissing;
		private readonly ModbusBrickMainReadWrite _rwSemiF47;
		private readonly ModbusBrickMainReadWrite _rwItic;
		private readonly ModbusBrickMainReadWrite _rwIec61000;
		private readonly ModbusBrickMainReadWrite _rwTransient;
		private readonly ModbusBrickMainReadWrite _rwVoltageType;
		/// <summary>
		/// Built with the same arguments as the AC measurement brick in BizMainMeasurementSetup;
		/// here it is only read, to get the wiring mode and the reference voltage.
		/// </summary>
		private readonly ModbusBrickUnitReadWriteSpecial _rwAcMeasurement;
		/// <summary>
		/// Set by FillData; null means GetBlocksWriteSmart sends every event brick.
		/// </summary>
		private List<SectionType> _sections;

		public BizMainEventSetup()
		{
			_rwDip = new ModbusBrickMainReadWrite(0u, 5101u, 4u, 1);
			_rwSwell = new ModbusBrickMainReadWrite(0u, 5121u, 4u, 1);
			_rwFuseFail = new ModbusBrickMainReadWrite(0u, 5141u, 2u, 1);
			_rwPhaseMissing = new ModbusBrickMainReadWrite(0u, 5161u, 2u, 1);
			_rwSemiF47 = new ModbusBrickMainReadWrite(0u, 5301u, 2u, 1);
			_rwItic = new ModbusBrickMainReadWrite(0u, 5331u, 2u, 1);
			_rwIec61000 = new ModbusBrickMainReadWrite(0u, 5361u, 2u, 1);
			_rwTransient = new ModbusBrickMainReadWrite(0u, 5381u, 5u, 1);

			ushort[] deviceIds = { 100, 2, 0 };

			_rwVoltageType = new ModbusBrickMainReadWrite(0u, 4201u, 2u, 1);
			_rwAcMeasurement = new ModbusBrickUnitReadWriteSpecial(65535u, 62001u, deviceIds, 
				62011u, 22u, 1);
		}

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			// Includes the voltage-type and AC measurement bricks, which MakeStuff needs for the
			// reference voltage but which no write path here ever sends.
			var pairs = new IModbusBrick[] { _rwDip, _rwSwell, _rwFuseFail, _rwPhaseMissing, _rwSemiF47, _rwItic, _rwIec61000, _rwTransient, _rwVoltageType, _rwAcMeasurement };
			foreach (var pair in pairs)
				foreach (var r in pair.GetReadBlocks())
					yield return r;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			// Only the eight event bricks are written; voltage type and AC measurement stay
			// read-only in this class.
			var pairs = new ModbusBrickMainReadWrite[] { _rwDip, _rwSwell, _rwFuseFail, _rwPhaseMissing, _rwSemiF47, _rwItic, _rwIec61000, _rwTransient };
			foreach (var pair in pairs)
				foreach (var r in pair.GetWriteBlocks())
					yield return r;
		}

		/// <summary>
		/// Decodes whatever the read buffers hold at the moment of the call, so the result reflects
		/// the device only after the blocks from GetBlocksRead have been loaded.
		/// </summary>
		public StuffMainEventSetup MakeStuff()
		{
			// Each enable flag is word 0 of its brick cast to EnableState. Dip and swell keep
			// threshold and hysteresis in words 1 and 2. The transient level is a 32-bit value
			// starting at word 2, the same place FillDataInner writes it.
			var result = new StuffMainEventSetup
			{
				DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0],
				DipThreshold = _rwDip.BlockRead.Buffer[1],
				DipHysteresis = _rwDip.BlockRead.Buffer[2],

				SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0],
				SwellThreshold = _rwSwell.BlockRead.Buffer[1],
				SwellHysteresis = _rwSwell.BlockRead.Buffer[2],

				FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0],
				PhaseMissingDetection = (EnableState)_rwPhaseMissing.BlockRead.Buffer[0],
				SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0],
				IticMode = (EnableState)_rwItic.BlockRead.Buffer[0],
				Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0],

				TransientDetection = (EnableState)_rwTransient.BlockRead.Buffer[0],
				TransientLevel = _rwTransient.BlockRead.Buffer.ToUInt32(2)
			};

			var vType = (VoltageType)_rwVoltageType.BlockRead.Buffer[0];
			var wiring = (WiringModeAc)_rwAcMeasurement.BlockRead.Buffer[0];
			// Word 5 and words 6–7 of the AC brick are the same positions BizMainMeasurementSetup
			// decodes as AcRefVoltageMode and AcRefVoltage.
			var setupMode = (RefVoltageModeAc)_rwAcMeasurement.BlockRead.Buffer[5];
			var setupValue = _rwAcMeasurement.BlockRead.Buffer.ToUInt32(6);
			// NaN and the 0xFFFF mode remain whenever the voltage type is not AC or the
			// wiring/mode pair matches no case below, for example 3P3W with an LN setting.
			var setupNominal = float.NaN;
			var rvm = (RefVoltageModeAc)0xFFFF;

			if (vType == VoltageType.AC)
				switch (wiring)
				{
					case WiringModeAc.WiringAc3P4W:
						if (setupMode == RefVoltageModeAc.LL)
						{
							// A line-to-line value on 3P4W wiring is converted to line-to-neutral
							// by dividing by √3 and rounding to six decimals: 400 becomes
							// 230.940108 before the float cast.
							setupNominal = (float)Math.Round(setupValue / Math.Sqrt(3), 6);
							rvm = RefVoltageModeAc.LN;
						}
						else if (setupMode == RefVoltageModeAc.LN)
						{
							setupNominal = setupValue;
							rvm = RefVoltageModeAc.LN;
						}
						break;
					case WiringModeAc.WiringAc3P3W:
						if (setupMode == RefVoltageModeAc.LL)
						{
							// 3P3W passes an LL value through unchanged and keeps LL as the mode.
							setupNominal = setupValue;
							rvm = RefVoltageModeAc.LL;
						}
						break;
					case WiringModeAc.WiringAc1P2W:
						if (setupMode == RefVoltageModeAc.LN)
						{
							// Single-phase 1P2W accepts only an LN setting; an LL setting leaves
							// NaN.
							setupNominal = setupValue;
							rvm = RefVoltageModeAc.LN;
						}
						break;
				}

			result.RefVoltage = setupNominal;
			result.RefVoltageMode = rvm;
			return result;
		}

		public void FillData(StuffMainEventSetup r)
		{
			// Clearing the filter makes a later GetBlocksWriteSmart send every event brick.
			_sections = null;
			FillDataInner(r);
		}

		public void FillData(StuffMainEventSetup r, List<SectionType> sections)
		{
			// The list is kept by reference and filtered only when GetBlocksWriteSmart is
			// enumerated, so changes made to it afterwards affect what is sent. An empty list
			// sends nothing.
			_sections = sections;
			FillDataInner(r);
		}

		/// <summary>
		/// Fills only the write buffers and leaves the voltage-type and AC measurement bricks
		/// alone. Word 3 of the dip and swell buffers is not assigned here and keeps its previous
		/// content.
		/// </summary>
		private void FillDataInner(StuffMainEventSetup r)
		{
			_rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
			_rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
			_rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;

			_rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
			_rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
			_rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;

			_rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
			_rwPhaseMissing.BlockWrite.Buffer[0] = (ushort)r.PhaseMissingDetection;
			_rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
			_rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
			_rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
			_rwTransient.BlockWrite.Buffer[0] = (ushort)r.TransientDetection;

			// Word 1 is zeroed and the 32-bit level is split high word first: 70000 (0x00011170)
			// becomes word 2 = 1 and word 3 = 4464.
			_rwTransient.BlockWrite.Buffer[1] = 0;
			_rwTransient.BlockWrite.Buffer[2] = (ushort)(r.TransientLevel >> 16);
			_rwTransient.BlockWrite.Buffer[3] = (ushort)(r.TransientLevel & 0xFFFF);
		}

		private bool IsInSections(Pair<SectionType, ModbusBrickMainReadWrite> f)
		{
			// A null filter admits every section; otherwise a brick passes only if its SectionType
			// is in the list.
			return _sections == null || _sections.Contains(f.Type);
		}

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			// Pairs each event brick with its SectionType in constructor order, so the filter can
			// choose bricks by section while keeping that order.
			var sections = new List<Pair<SectionType, ModbusBrickMainReadWrite>>
			{
				new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_Dip, _rwDip)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_Swell, _rwSwell)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_FuseFail, _rwFuseFail)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_PhaseMissing, _rwPhaseMissing)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_SemiF47, _rwSemiF47)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_Itic, _rwItic)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_Iec61000, _rwIec61000)
				, new Pair<SectionType, ModbusBrickMainReadWrite>(SectionType.Main_Transient, _rwTransient)
			}.Where(IsInSections).ToList();

			if (sections == null || !sections.Any()) yield break;	// we got nothing to do.

			foreach (var pair in sections)
			{
				foreach (var r in pair.Main.GetWriteBlocks())
					yield return r;
			}
		}

		/// <summary>
		/// Backup and restore name the same eight bricks in the same order, so the nth read block
		/// and the nth write block belong to the same brick.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _rwDip.BlockRead;
			yield return _rwSwell.BlockRead;
			yield return _rwFuseFail.BlockRead;
			yield return _rwPhaseMissing.BlockRead;
			yield return _rwSemiF47.BlockRead;
			yield return _rwItic.BlockRead;
			yield return _rwIec61000.BlockRead;
			yield return _rwTransient.BlockRead;
		}

		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _rwDip.BlockWrite;
			yield return _rwSwell.BlockWrite;
			yield return _rwFuseFail.BlockWrite;
			yield return _rwPhaseMissing.BlockWrite;
			yield return _rwSemiF47.BlockWrite;
			yield return _rwItic.BlockWrite;
			yield return _rwIec61000.BlockWrite;
			yield return _rwTransient.BlockWrite;
		}
	}
}
