/*
 * Builds Modbus read blocks for the phasor registers of one measurement module and decodes their
 * buffers into a StuffPhasor. The constructor fixes every block address once, from the module ID.
 * GetBlocksRead then picks the subset that the ModuleType needs, starting with the shared
 * line-to-neutral and line-to-line voltage blocks. MakeStuff decodes the Buffer of those same
 * block objects, so the blocks for the current ModuleType must be filled before it runs. Both
 * methods apply the same guard and produce nothing for an ID outside 0–39 and 100, or for a
 * ModuleVoltage whose enum value is not 0.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure
{
	public class BizPhasor : IBizGetter<StuffPhasor>
	{
		public ushort ModuleID { get; private set; }
		public MeasModuleType ModuleType { get; private set; }
		public VoltageType ModuleVoltage { get; private set; }
		public ushort ModuleWiring { get; private set; } = 0xFFFF;


		public BizPhasor(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage, ushort moduleWiring) {
			ModuleID = id;
			ModuleType = moduleType;
			ModuleVoltage = moduleVoltage;
			ModuleWiring = moduleWiring;

			// The voltage blocks do not depend on the ID. Each holds six floats, X and Y for A, B
			// and C at two registers each. The line-to-line block starts right after the 12
			// line-to-neutral registers (10251 + 12 = 10263).
			_rVLN = new ModbusBlockRead(0, 10251, 12);
			_rVLL = new ModbusBlockRead(0, 10263, 12);

			// ID 100 maps to base 10001. Any other ID gets a 500-register window starting at
			// 10501, so ID 0 gives 10501 and ID 39 gives 30001. The base is computed for any ID,
			// but the guards later refuse IDs other than 0–39 and 100.
			var bias = (uint)(id == 100 ? 10001 : 10501 + id * 500);
			// Two registers of packed phase codes: the low byte of the first word, then the high
			// and low bytes of the second word, as MakeStuff unpacks them.
			_rIFeederInfo = new ModbusBlockRead(0, bias + 1, 2);
			// Per-feeder current blocks of this layout sit 160 registers apart (102, 262, 422),
			// and each holds one X/Y float pair.
			_rI3PFeeder1 = new ModbusBlockRead(0, bias + 102, 4);
			_rI3PFeeder2 = new ModbusBlockRead(0, bias + 262, 4);
			_rI3PFeeder3 = new ModbusBlockRead(0, bias + 422, 4);
			_rI3P = new ModbusBlockRead(0, bias + 304, 12);
			_rZ3P = new ModbusBlockRead(0, bias + 316, 4);

			// This is the same address as _rI3PFeeder1, and the single-current layouts read their
			// only current phasor from here.
			_rI1P = new ModbusBlockRead(0, bias + 102, 4);
			_rZ1P = new ModbusBlockRead(0, bias + 174, 4);

			// The layout used by CMS1P3F and CMS1P2F has its own feeder stride of 140 registers,
			// with current pairs at 8, 148 and 288 and impedance pairs at 42, 182 and 322.
			_rI1P3FFeeder1 = new ModbusBlockRead(0, bias + 8, 4);
			_rI1P3FFeeder2 = new ModbusBlockRead(0, bias + 148, 4);
			_rI1P3FFeeder3 = new ModbusBlockRead(0, bias + 288, 4);
			_rZ1P3FFeeder1 = new ModbusBlockRead(0, bias + 42, 4);
			_rZ1P3FFeeder2 = new ModbusBlockRead(0, bias + 182, 4);
			_rZ1P3FFeeder3 = new ModbusBlockRead(0, bias + 322, 4);
		}


		/// <summary>
		/// Blocks are yielded lazily, so the guards run only when enumeration starts, and a
		/// rejected module yields an empty sequence. A ModuleType missing from the switch yields
		/// just the two voltage blocks.
		/// </summary>
		public IEnumerable<IModbusBlock> GetBlocksRead() {
			// ModuleID is unsigned, so the accepted set is 0–39 plus 100.
			if (ModuleID != 100 && (0 > ModuleID || ModuleID > 39))
				yield break;
			if (ModuleVoltage != 0)
				yield break;

			yield return _rVLN;
			yield return _rVLL;
			switch (ModuleType) {
				case MeasModuleType.CM3P_ThreePhase:
					yield return _rI3P;
					break;
				case MeasModuleType.CMZ3P_ThreePhase:
				case MeasModuleType.CMS3P4W_ThreePhase:
					yield return _rI3P;
					yield return _rZ3P;
					break;
				case MeasModuleType.CM3P_OnePhase:
				case MeasModuleType.CMZ3P_OnePhase:
				case MeasModuleType.CMD3P_OnePhase:
					// Each one-phase layout reads the feeder info block first, because MakeStuff
					// takes the current phase codes from it.
					yield return _rIFeederInfo;
					yield return _rI3PFeeder1;
					yield return _rI3PFeeder2;
					yield return _rI3PFeeder3;
					break;
				case MeasModuleType.CM1P_OnePhase:
				case MeasModuleType.CMD1P_OnePhase:
					yield return _rIFeederInfo;
					yield return _rI1P;
					break;
				case MeasModuleType.CMZ1P_OnePhase:
					yield return _rIFeederInfo;
					yield return _rI1P;
					yield return _rZ1P;
					break;
				case MeasModuleType.CMS1P3F_OnePhase:
					yield return _rIFeederInfo;
					yield return _rI1P3FFeeder1;
					yield return _rI1P3FFeeder2;
					yield return _rI1P3FFeeder3;
					yield return _rZ1P3FFeeder1;
					yield return _rZ1P3FFeeder2;
					yield return _rZ1P3FFeeder3;
					break;
				// The two-feeder variant reuses the first two feeders of the three-feeder layout
				// and skips the third.
				case MeasModuleType.CMS1P2F_OnePhase:
					yield return _rIFeederInfo;
					yield return _rI1P3FFeeder1;
					yield return _rI1P3FFeeder2;
					yield return _rZ1P3FFeeder1;
					yield return _rZ1P3FFeeder2;
					break;
			}
		}

		/// <summary>
		/// Returns null under the same conditions where GetBlocksRead yields nothing. For a
		/// ModuleType outside the switch, only the identity and voltage fields are set.
		/// </summary>
		public StuffPhasor MakeStuff() {
			if (ModuleID != 100 && (0 > ModuleID || ModuleID > 39))
				return null;
			if (ModuleVoltage != 0)
				return null;

			var stuff = new StuffPhasor();
			stuff.ModuleID = ModuleID;
			stuff.ModuleType = ModuleType;
			stuff.ModuleVoltage = ModuleVoltage;
			stuff.ModuleWiringValue = ModuleWiring;

			// Offsets count registers. Each float spans two, so the six floats of a 12-register
			// block sit at 0, 2, 4, 6, 8 and 10.
			stuff.VFundPhasorLNAX = _rVLN.Buffer.ToFloat(0);
			stuff.VFundPhasorLNAY = _rVLN.Buffer.ToFloat(2);
			stuff.VFundPhasorLNBX = _rVLN.Buffer.ToFloat(4);
			stuff.VFundPhasorLNBY = _rVLN.Buffer.ToFloat(6);
			stuff.VFundPhasorLNCX = _rVLN.Buffer.ToFloat(8);
			stuff.VFundPhasorLNCY = _rVLN.Buffer.ToFloat(10);

			stuff.VFundPhasorLLABX = _rVLL.Buffer.ToFloat(0);
			stuff.VFundPhasorLLABY = _rVLL.Buffer.ToFloat(2);
			stuff.VFundPhasorLLBCX = _rVLL.Buffer.ToFloat(4);
			stuff.VFundPhasorLLBCY = _rVLL.Buffer.ToFloat(6);
			stuff.VFundPhasorLLCAX = _rVLL.Buffer.ToFloat(8);
			stuff.VFundPhasorLLCAY = _rVLL.Buffer.ToFloat(10);

			switch (ModuleType) {
				case MeasModuleType.CM3P_ThreePhase:
					// Three-phase modules use fixed A/B/C current phases, whereas the one-phase
					// layouts read them from the feeder info block.
					stuff.IPhaseA = PhaseType.A;
					stuff.IPhaseB = PhaseType.B;
					stuff.IPhaseC = PhaseType.C;

					stuff.IFundPhasorAX = _rI3P.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI3P.Buffer.ToFloat(2);
					stuff.IFundPhasorBX = _rI3P.Buffer.ToFloat(4);
					stuff.IFundPhasorBY = _rI3P.Buffer.ToFloat(6);
					stuff.IFundPhasorCX = _rI3P.Buffer.ToFloat(8);
					stuff.IFundPhasorCY = _rI3P.Buffer.ToFloat(10);
					break;
				case MeasModuleType.CMZ3P_ThreePhase:
				case MeasModuleType.CMS3P4W_ThreePhase:
					stuff.IPhaseA = PhaseType.A;
					stuff.IPhaseB = PhaseType.B;
					stuff.IPhaseC = PhaseType.C;

					stuff.IFundPhasorAX = _rI3P.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI3P.Buffer.ToFloat(2);
					stuff.IFundPhasorBX = _rI3P.Buffer.ToFloat(4);
					stuff.IFundPhasorBY = _rI3P.Buffer.ToFloat(6);
					stuff.IFundPhasorCX = _rI3P.Buffer.ToFloat(8);
					stuff.IFundPhasorCY = _rI3P.Buffer.ToFloat(10);

					// Only phase A's impedance X/Y is taken, from the two floats of the
					// four-register block.
					stuff.ZFundPhasorAX = _rZ3P.Buffer.ToFloat(0);
					stuff.ZFundPhasorAY = _rZ3P.Buffer.ToFloat(2);
					break;
				case MeasModuleType.CM3P_OnePhase:
				case MeasModuleType.CMZ3P_OnePhase:
				case MeasModuleType.CMD3P_OnePhase:
					// Phase codes are unpacked byte by byte. For example, Buffer[0] = 0x0001 and
					// Buffer[1] = 0x0203 give numeric codes 1, 2 and 3 for A, B and C. The high
					// byte of Buffer[0] is not used.
					stuff.IPhaseA = (PhaseType)(_rIFeederInfo.Buffer[0] & 0xFF);
					stuff.IPhaseB = (PhaseType)(_rIFeederInfo.Buffer[1] >> 8);
					stuff.IPhaseC = (PhaseType)(_rIFeederInfo.Buffer[1] & 0xFF);

					stuff.IFundPhasorAX = _rI3PFeeder1.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI3PFeeder1.Buffer.ToFloat(2);
					stuff.IFundPhasorBX = _rI3PFeeder2.Buffer.ToFloat(0);
					stuff.IFundPhasorBY = _rI3PFeeder2.Buffer.ToFloat(2);
					stuff.IFundPhasorCX = _rI3PFeeder3.Buffer.ToFloat(0);
					stuff.IFundPhasorCY = _rI3PFeeder3.Buffer.ToFloat(2);
					break;
				case MeasModuleType.CM1P_OnePhase:
				case MeasModuleType.CMD1P_OnePhase:
					stuff.IPhaseA = (PhaseType)(_rIFeederInfo.Buffer[0] & 0xFF);

					stuff.IFundPhasorAX = _rI1P.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI1P.Buffer.ToFloat(2);
					break;
				case MeasModuleType.CMZ1P_OnePhase:
					stuff.IPhaseA = (PhaseType)(_rIFeederInfo.Buffer[0] & 0xFF);

					stuff.IFundPhasorAX = _rI1P.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI1P.Buffer.ToFloat(2);
					stuff.ZFundPhasorAX = _rZ1P.Buffer.ToFloat(0);
					stuff.ZFundPhasorAY = _rZ1P.Buffer.ToFloat(2);
					break;
				case MeasModuleType.CMS1P3F_OnePhase:
					stuff.IPhaseA = (PhaseType)(_rIFeederInfo.Buffer[0] & 0xFF);
					stuff.IPhaseB = (PhaseType)(_rIFeederInfo.Buffer[1] >> 8);
					stuff.IPhaseC = (PhaseType)(_rIFeederInfo.Buffer[1] & 0xFF);

					stuff.IFundPhasorAX = _rI1P3FFeeder1.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI1P3FFeeder1.Buffer.ToFloat(2);
					stuff.IFundPhasorBX = _rI1P3FFeeder2.Buffer.ToFloat(0);
					stuff.IFundPhasorBY = _rI1P3FFeeder2.Buffer.ToFloat(2);
					stuff.IFundPhasorCX = _rI1P3FFeeder3.Buffer.ToFloat(0);
					stuff.IFundPhasorCY = _rI1P3FFeeder3.Buffer.ToFloat(2);
					stuff.ZFundPhasorAX = _rZ1P3FFeeder1.Buffer.ToFloat(0);
					stuff.ZFundPhasorAY = _rZ1P3FFeeder1.Buffer.ToFloat(2);
					stuff.ZFundPhasorBX = _rZ1P3FFeeder2.Buffer.ToFloat(0);
					stuff.ZFundPhasorBY = _rZ1P3FFeeder2.Buffer.ToFloat(2);
					stuff.ZFundPhasorCX = _rZ1P3FFeeder3.Buffer.ToFloat(0);
					stuff.ZFundPhasorCY = _rZ1P3FFeeder3.Buffer.ToFloat(2);
					break;
				case MeasModuleType.CMS1P2F_OnePhase:
					// IPhaseC is still decoded from the feeder info even though no third current
					// or impedance phasor is read for this type.
					stuff.IPhaseA = (PhaseType)(_rIFeederInfo.Buffer[0] & 0xFF);
					stuff.IPhaseB = (PhaseType)(_rIFeederInfo.Buffer[1] >> 8);
					stuff.IPhaseC = (PhaseType)(_rIFeederInfo.Buffer[1] & 0xFF);

					stuff.IFundPhasorAX = _rI1P3FFeeder1.Buffer.ToFloat(0);
					stuff.IFundPhasorAY = _rI1P3FFeeder1.Buffer.ToFloat(2);
					stuff.IFundPhasorBX = _rI1P3FFeeder2.Buffer.ToFloat(0);
					stuff.IFundPhasorBY = _rI1P3FFeeder2.Buffer.ToFloat(2);
					stuff.ZFundPhasorAX = _rZ1P3FFeeder1.Buffer.ToFloat(0);
					stuff.ZFundPhasorAY = _rZ1P3FFeeder1.Buffer.ToFloat(2);
					stuff.ZFundPhasorBX = _rZ1P3FFeeder2.Buffer.ToFloat(0);
					stuff.ZFundPhasorBY = _rZ1P3FFeeder2.Buffer.ToFloat(2);
					break;
			}
			return stuff;
		}
		#region Blocks
		private readonly ModbusBlockRead _rVLN;
		private readonly ModbusBlockRead _rVLL;
		private readonly ModbusBlockRead _rIFeederInfo;
		private readonly ModbusBlockRead _rI1P;
		private readonly ModbusBlockRead _rZ1P;
		private readonly ModbusBlockRead _rI3P;
		private readonly ModbusBlockRead _rZ3P;
		private readonly ModbusBlockRead _rI3PFeeder1;
		private readonly ModbusBlockRead _rI3PFeeder2;
		private readonly ModbusBlockRead _rI3PFeeder3;
		private readonly ModbusBlockRead _rI1P3FFeeder1;
		private readonly ModbusBlockRead _rI1P3FFeeder2;
		private readonly ModbusBlockRead _rI1P3FFeeder3;
		private readonly ModbusBlockRead _rZ1P3FFeeder1;
		private readonly ModbusBlockRead _rZ1P3FFeeder2;
		private readonly ModbusBlockRead _rZ1P3FFeeder3;
		#endregion
	}
}
