/*
 * Converts the device's event-detection settings between Modbus register buffers and a flat
 * settings object, section by section (Dip, Dip3, Swell, SemiF47, Itic, Iec61000, FuseFail,
 * PhaseOpen, Blackout). BizMainEventSetupRaw owns a fixed set of register blocks. Once the blocks
 * from GetBlocksRead have been filled, MakeStuff decodes them. For writing, FillData encodes a
 * settings object into the write buffers, and then GetBlocksWrite or GetBlocksWriteSmart hands out
 * the blocks. FillData also records which sections the smart write covers, so it has to run before
 * GetBlocksWriteSmart. Each section's module and channel share one register, with the module in
 * the high byte and the channel in the low byte.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
	/// <summary>
	/// Plain holder for one decoded set of event settings. The Section attribute tags each property
	/// with the SectionType of its register group, which are the same values GetBlocksWriteSmart
	/// switches on. Each Module/Channel pair holds the two bytes of one packed register.
	/// </summary>
	public sealed class StuffMainEventSetupRaw
	{
		[Section(SectionType.Main_Dip)]
		public EnableState DipDetection { get; set; }

		[Section(SectionType.Main_Dip)]
		public ushort DipThreshold { get; set; }

		[Section(SectionType.Main_Dip)]
		public ushort DipHysteresis { get; set; }

		[Section(SectionType.Main_Dip)]
		public EventModuleIDRaw DipModule { get; set; }

		[Section(SectionType.Main_Dip)]
		public EventModuleChannelRaw DipChannel { get; set; }



		[Section(SectionType.Main_Dip3)]
		public EnableState Dip3Detection { get; set; }

		[Section(SectionType.Main_Dip3)]
		public ushort Dip3Ratio { get; set; }

		[Section(SectionType.Main_Dip3)]
		public ushort Dip3DelayTime { get; set; }

		[Section(SectionType.Main_Dip3)]
		public EventModuleIDRaw Dip3Module { get; set; }

		[Section(SectionType.Main_Dip3)]
		public EventModuleChannelRaw Dip3Channel { get; set; }



		[Section(SectionType.Main_Swell)]
		public EnableState SwellDetection { get; set; }

		[Section(SectionType.Main_Swell)]
		public ushort SwellThreshold { get; set; }

		[Section(SectionType.Main_Swell)]
		public ushort SwellHysteresis { get; set; }

		[Section(SectionType.Main_Swell)]
		public EventModuleIDRaw SwellModule { get; set; }

		[Section(SectionType.Main_Swell)]
		public EventModuleChannelRaw SwellChannel { get; set; }



		[Section(SectionType.Main_SemiF47)]
		public EnableState SemiF47Mode { get; set; }

		[Section(SectionType.Main_SemiF47)]
		public EventModuleIDRaw SemiF47Module { get; set; }

		[Section(SectionType.Main_SemiF47)]
		public EventModuleChannelRaw SemiF47Channel { get; set; }


		[Section(SectionType.Main_Itic)]
		public EnableState IticMode { get; set; }

		[Section(SectionType.Main_Itic)]
		public EventModuleIDRaw IticModule { get; set; }

		[Section(SectionType.Main_Itic)]
		public EventModuleChannelRaw IticChannel { get; set; }


		[Section(SectionType.Main_Iec61000)]
		public EnableState Iec61000Mode { get; set; }

		[Section(SectionType.Main_Iec61000)]
		public EventModuleIDRaw Iec61000Module { get; set; }

		[Section(SectionType.Main_Iec61000)]
		public EventModuleChannelRaw Iec61000Channel { get; set; }


		[Section(SectionType.Main_FuseFail)]
		public EnableState FuseFailDetection { get; set; }

		[Section(SectionType.Main_FuseFail)]
		public EventModuleIDRaw FuseFailModule { get; set; }

		[Section(SectionType.Main_FuseFail)]
		public EventModuleChannelRaw FuseFailChannel { get; set; }



		[Section(SectionType.Main_PhaseOpen)]
		public EnableState PhaseOpenDetection { get; set; }

		[Section(SectionType.Main_PhaseOpen)]
		public EventModuleIDRaw PhaseOpenModule { get; set; }

		[Section(SectionType.Main_PhaseOpen)]
		public EventModuleChannelRaw PhaseOpenChannel { get; set; }


		[Section(SectionType.Main_Blackout)]
		public EnableState BlackoutDetection { get; set; }

		[Section(SectionType.Main_Blackout)]
		public EventModuleIDRaw BlackoutModule { get; set; }

		[Section(SectionType.Main_Blackout)]
		public EventModuleChannelRaw BlackoutChannel { get; set; }


		[Section(SectionType.Main_Pickup)]
		public EnableState PickupDetection { get; set; }
	}
	/// <summary>
	/// The buffers live in the instance fields, so values encoded by FillData stay in place until
	/// the next FillData call.
	/// </summary>
	public sealed class BizMainEventSetupRaw : IBizGetter<StuffMainEventSetupRaw>, IBizSetterSmart<StuffMainEventSetupRaw>, IBizBackup
	{
		/// <summary>
		/// Dip uses 6 registers from 5101: index 0 is detection, 1 is threshold, 2 is hysteresis
		/// and 4 is the packed module/channel. Swell has the same layout.
		/// </summary>
		private ModbusBrickMainReadWrite _rwDip = new ModbusBrickMainReadWrite(0, 5101, 6);
		/// <summary>
		/// Dip3 uses 5 registers from 5111: index 0 is detection, 1 is ratio, 2 is delay time and 3
		/// is the packed module/channel.
		/// </summary>
		private ModbusBrickMainReadWrite _rwDip3 = new ModbusBrickMainReadWrite(0, 5111, 5);
		private ModbusBrickMainReadWrite _rwSwell = new ModbusBrickMainReadWrite(0, 5121, 6);
		/// <summary>
		/// FuseFail, PhaseOpen (5161) and Blackout (5401) each use 3 registers, with detection at
		/// index 0 and the packed module/channel at index 1.
		/// </summary>
		private ModbusBrickMainReadWrite _rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, 3);
		private ModbusBrickMainReadWrite _rwPhaseOpen = new ModbusBrickMainReadWrite(0, 5161, 3);
		private ModbusBrickMainReadWrite _rwBlackout = new ModbusBrickMainReadWrite(0, 5401, 3);
		/// <summary>
		/// For SemiF47, only index 0 (the mode) of this 2-register brick is decoded and encoded.
		/// Its packed module/channel sits apart in the single register 5318, which is read and
		/// written through _rSemiF47 and _wSemiF47. Itic (5331/5354) and Iec61000 (5361/5378) use
		/// the same split.
		/// </summary>
		private ModbusBrickMainReadWrite _rwSemiF47 = new ModbusBrickMainReadWrite(0, 5301, 2);
		private ModbusBlockRead _rSemiF47 = new ModbusBlockRead(0, 5318, 1);
		private ModbusBlockWrite _wSemiF47 = new ModbusBlockWrite(0, 5318, 1);

		private ModbusBrickMainReadWrite _rwItic = new ModbusBrickMainReadWrite(0, 5331, 2);
		private ModbusBlockRead _rItic = new ModbusBlockRead(0, 5354, 1);
		private ModbusBlockWrite _wItic = new ModbusBlockWrite(0, 5354, 1);

		private ModbusBrickMainReadWrite _rwIec61000 = new ModbusBrickMainReadWrite(0, 5361, 2);
		private ModbusBlockRead _rIec61000 = new ModbusBlockRead(0, 5378, 1);
		private ModbusBlockWrite _wIec61000 = new ModbusBlockWrite(0, 5378, 1);

		public IEnumerable<IModbusBlock> GetBlocksRead()
		{
			List<IModbusBlock> a = new List<IModbusBlock>();

			// The six self-contained bricks come first. For the three split sections, the brick's
			// read blocks come before the separate module/channel register.
			ModbusBrickMainReadWrite[] rs = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout };

			foreach (ModbusBrickMainReadWrite r in rs)
				a.AddRange(r.GetReadBlocks());

			a.AddRange(_rwSemiF47.GetReadBlocks());
			a.Add(_rSemiF47);

			a.AddRange(_rwItic.GetReadBlocks());
			a.Add(_rItic);

			a.AddRange(_rwIec61000.GetReadBlocks());
			a.Add(_rIec61000);

			return a;
		}

		public IEnumerable<IModbusBlock> GetBlocksWrite()
		{
			List<IModbusBlock> a = new List<IModbusBlock>();


			ModbusBrickMainReadWrite[] rs = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout };

			foreach (ModbusBrickMainReadWrite r in rs)
				a.AddRange(r.GetWriteBlocks());

			// When writing, the split sections put the module/channel register ahead of the
			// brick's write blocks, the reverse of the read order. GetBlocksWriteSmart repeats
			// this per-section order.
			a.Add(_wSemiF47);
			a.AddRange(_rwSemiF47.GetWriteBlocks());


			a.Add(_wItic);
			a.AddRange(_rwItic.GetWriteBlocks());

			a.Add(_wIec61000);
			a.AddRange(_rwIec61000.GetWriteBlocks());

			return a;

		}

		/// <summary>
		/// Holds the sections chosen by the last FillData call, where null means write everything.
		/// The caller's list is kept by reference, so changing that list afterwards changes what
		/// GetBlocksWriteSmart returns.
		/// </summary>
		private List<SectionType> _sections = null;

		public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
		{
			// An empty list is treated like null, giving a full write rather than writing nothing.
			if (_sections == null || !_sections.Any())
				return GetBlocksWrite();


			// Sections are sorted by their numeric enum value, so write order does not follow the
			// order of the list. Duplicates are kept, so a repeated section yields its blocks
			// twice. ToList runs the projection now and returns a snapshot.
			var a = _sections
				.OrderBy(f => f)
				.SelectMany(f =>
				{
					if (f == SectionType.Main_Dip)
						return _rwDip.GetWriteBlocks();
					else if (f == SectionType.Main_Dip3)
						return _rwDip3.GetWriteBlocks();
					else if (f == SectionType.Main_Swell)
						return _rwSwell.GetWriteBlocks();
					else if (f == SectionType.Main_FuseFail)
						return _rwFuseFail.GetWriteBlocks();
					else if (f == SectionType.Main_PhaseOpen)
						return _rwPhaseOpen.GetWriteBlocks();
					else if (f == SectionType.Main_Blackout)
						return _rwBlackout.GetWriteBlocks();
					else if (f == SectionType.Main_SemiF47)
					{
						// Uses the same order as GetBlocksWrite: the module/channel register
						// first, then the brick's write blocks.
						var r = new List<IModbusBlock> { _wSemiF47 };
						r.AddRange(_rwSemiF47.GetWriteBlocks());
						return r;
					}
					else if (f == SectionType.Main_Itic)
					{
						var r = new List<IModbusBlock> { _wItic };
						r.AddRange(_rwItic.GetWriteBlocks());
						return r;
					}
					else if (f == SectionType.Main_Iec61000)
					{
						var r = new List<IModbusBlock> { _wIec61000 };
						r.AddRange(_rwIec61000.GetWriteBlocks());
						return r;
					}

					// Any other section, such as Main_Pickup, contributes no blocks.
					return new List<IModbusBlock>();
				}
				)
				.Where(f => f != null)
				.ToList();

			return a;
		}

		/// <summary>
		/// The backup set is the BlockRead of each of the nine bricks, yielded lazily. The
		/// single-register module/channel blocks of SemiF47, Itic and Iec61000 are not part of it.
		/// </summary>
		public IEnumerable<ModbusBlockRead> GetBlockBackup()
		{
			yield return _rwDip.BlockRead;
			yield return _rwDip3.BlockRead;
			yield return _rwSwell.BlockRead;
			yield return _rwFuseFail.BlockRead;
			yield return _rwPhaseOpen.BlockRead;
			yield return _rwBlackout.BlockRead;

			yield return _rwSemiF47.BlockRead;
			yield return _rwItic.BlockRead;
			yield return _rwIec61000.BlockRead;
		}
		/// <summary>
		/// Yields each brick's BlockWrite, in the same brick order as GetBlockBackup.
		/// </summary>
		public IEnumerable<ModbusBlockWrite> GetBlockRestore()
		{
			yield return _rwDip.BlockWrite;
			yield return _rwDip3.BlockWrite;
			yield return _rwSwell.BlockWrite;
			yield return _rwFuseFail.BlockWrite;
			yield return _rwPhaseOpen.BlockWrite;
			yield return _rwBlackout.BlockWrite;

			yield return _rwSemiF47.BlockWrite;
			yield return _rwItic.BlockWrite;
			yield return _rwIec61000.BlockWrite;
		}

		/// <summary>
		/// Decodes whatever the read buffers currently hold and fetches nothing itself, so the
		/// values mean something only after those buffers have been filled. The enum casts do no
		/// range check, so an unexpected register value passes through as an undefined enum value.
		/// </summary>
		public StuffMainEventSetupRaw MakeStuff()
		{
			StuffMainEventSetupRaw r = new StuffMainEventSetupRaw();

			r.DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0];
			r.DipThreshold = _rwDip.BlockRead.Buffer[1];
			r.DipHysteresis = _rwDip.BlockRead.Buffer[2];
			// The high byte is the module and the low byte the channel. For example, 0x0305 (773)
			// gives module 3 and channel 5.
			r.DipModule = (EventModuleIDRaw)((ushort)(_rwDip.BlockRead.Buffer[4] >> 8));
			r.DipChannel = (EventModuleChannelRaw)((ushort)(_rwDip.BlockRead.Buffer[4] & 0xff));


			r.Dip3Detection = (EnableState)_rwDip3.BlockRead.Buffer[0];
			r.Dip3Ratio = _rwDip3.BlockRead.Buffer[1];
			r.Dip3DelayTime = _rwDip3.BlockRead.Buffer[2];
			r.Dip3Module = (EventModuleIDRaw)((ushort)(_rwDip3.BlockRead.Buffer[3] >> 8));
			r.Dip3Channel = (EventModuleChannelRaw)((ushort)(_rwDip3.BlockRead.Buffer[3] & 0xff));


			r.SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0];
			r.SwellThreshold = _rwSwell.BlockRead.Buffer[1];
			r.SwellHysteresis = _rwSwell.BlockRead.Buffer[2];
			r.SwellModule = (EventModuleIDRaw)((ushort)(_rwSwell.BlockRead.Buffer[4] >> 8));
			r.SwellChannel = (EventModuleChannelRaw)((ushort)(_rwSwell.BlockRead.Buffer[4] & 0xff));



			r.SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0];
			// For the split sections, module and channel come from the separate single-register
			// read block, not from the brick.
			r.SemiF47Module = (EventModuleIDRaw)((ushort)(_rSemiF47.Buffer[0] >> 8));
			r.SemiF47Channel = (EventModuleChannelRaw)((ushort)(_rSemiF47.Buffer[0] & 0xff));

			r.IticMode = (EnableState)_rwItic.BlockRead.Buffer[0];
			r.IticModule = (EventModuleIDRaw)((ushort)(_rItic.Buffer[0] >> 8));
			r.IticChannel = (EventModuleChannelRaw)((ushort)(_rItic.Buffer[0] & 0xff));


			r.Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0];
			r.Iec61000Module = (EventModuleIDRaw)((ushort)(_rIec61000.Buffer[0] >> 8));
			r.Iec61000Channel = (EventModuleChannelRaw)((ushort)(_rIec61000.Buffer[0] & 0xff));



			r.FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0];
			r.FuseFailModule = (EventModuleIDRaw)((ushort)(_rwFuseFail.BlockRead.Buffer[1] >> 8));
			r.FuseFailChannel = (EventModuleChannelRaw)((ushort)(_rwFuseFail.BlockRead.Buffer[1] & 0xff));


			r.PhaseOpenDetection = (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
			r.PhaseOpenModule = (EventModuleIDRaw)((ushort)(_rwPhaseOpen.BlockRead.Buffer[1] >> 8));
			r.PhaseOpenChannel = (EventModuleChannelRaw)((ushort)(_rwPhaseOpen.BlockRead.Buffer[1] & 0xff));

			r.BlackoutDetection = (EnableState)_rwBlackout.BlockRead.Buffer[0];
			r.BlackoutModule = (EventModuleIDRaw)((ushort)(_rwBlackout.BlockRead.Buffer[1] >> 8));
			r.BlackoutChannel = (EventModuleChannelRaw)((ushort)(_rwBlackout.BlockRead.Buffer[1] & 0xff));

			return r;
		}
		public void FillData(StuffMainEventSetupRaw r)
		{
			_sections = null;
			FillDataInner(r);
		}

		public void FillData(StuffMainEventSetupRaw r, List<SectionType> sections)
		{
			_sections = sections;
			FillDataInner(r);
		}

		/// <summary>
		/// Encodes every section into the write buffers regardless of _sections. The section list
		/// only filters which blocks GetBlocksWriteSmart returns. Buffer indexes not assigned here
		/// keep whatever they held before.
		/// </summary>
		private void FillDataInner(StuffMainEventSetupRaw r)
		{
			_rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
			_rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
			_rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;
			// The module goes to the high byte and the channel, masked to 8 bits, to the low byte:
			// module 3 and channel 5 give (3 << 8) | 5 = 773. A module above 255 loses its upper
			// bits when the shifted value is cast back to ushort.
			_rwDip.BlockWrite.Buffer[4] = (ushort)(((ushort)r.DipModule << 8) | ((ushort)r.DipChannel & 0xff));
		

			_rwDip3.BlockWrite.Buffer[0] = (ushort)r.Dip3Detection;
			_rwDip3.BlockWrite.Buffer[1] = r.Dip3Ratio;
			_rwDip3.BlockWrite.Buffer[2] = r.Dip3DelayTime;
			_rwDip3.BlockWrite.Buffer[3] = (ushort)(((ushort)r.Dip3Module << 8) | ((ushort)r.Dip3Channel & 0xff));
		

			_rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
			_rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
			_rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;
			_rwSwell.BlockWrite.Buffer[4] = (ushort)(((ushort)r.SwellModule << 8) | ((ushort)r.SwellChannel & 0xff));
		


			_rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
			// For the split sections, the mode goes into the brick and the packed module/channel
			// goes into the separate single-register write block.
			_wSemiF47.Buffer[0] = (ushort)(((ushort)r.SemiF47Module << 8) | ((ushort)r.SemiF47Channel & 0xff));

			_rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
			_wItic.Buffer[0] = (ushort)(((ushort)r.IticModule << 8) | ((ushort)r.IticChannel & 0xff));

			_rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
			_wIec61000.Buffer[0] = (ushort)(((ushort)r.Iec61000Module << 8) | ((ushort)r.Iec61000Channel & 0xff));


			_rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
			_rwFuseFail.BlockWrite.Buffer[1] = (ushort)(((ushort)r.FuseFailModule << 8) | ((ushort)r.FuseFailChannel & 0xff));


			_rwPhaseOpen.BlockWrite.Buffer[0] = (ushort)r.PhaseOpenDetection;
			_rwPhaseOpen.BlockWrite.Buffer[1] = (ushort)(((ushort)r.PhaseOpenModule << 8) | ((ushort)r.PhaseOpenChannel & 0xff));

			_rwBlackout.BlockWrite.Buffer[0] = (ushort)r.BlackoutDetection;
			_rwBlackout.BlockWrite.Buffer[1] = (ushort)(((ushort)r.BlackoutModule << 8) | ((ushort)r.BlackoutChannel & 0xff));
		
		}
	}
}
