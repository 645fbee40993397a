using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// Registers placed by us (no other A3700N block uses 20001-31352):
    /// <list type="bullet">
    /// <item>20001: index of the newest power quality event (0xFFFF: none); 20002: number of events held (at most 256).</item>
    /// <item>20101 + (index % 256) * 12: the event record, 12 words: index, EventSource, EventType,
    /// EventState, UTC seconds since 1970 (2 words, high first), milliseconds, EventPhase,
    /// duration in ms (2 words), residual voltage in % (float, 2 words).</item>
    /// </list>
    /// </summary>
    public sealed class BizEventIndexPQ : IBizGetter<(ushort Newest, ushort Count)>
    {
        public const ushort NoEvent = 0xFFFF;
        public const ushort Capacity = 256;

        private readonly ModbusBlockRead _rIndex = new ModbusBlockRead(0, 20001, 2);

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rIndex;
        }

        public (ushort Newest, ushort Count) MakeStuff()
        {
            return (_rIndex.Buffer[0], Math.Min(_rIndex.Buffer[1], Capacity));
        }
    }

    public sealed class BizEventSummaryPQ : IBizGetter<StuffEvent>
    {
        public ushort Index { get; private set; }

        private readonly ModbusBlockRead _rEvent;

        public BizEventSummaryPQ(ushort index)
        {
            Index = index;
            _rEvent = new ModbusBlockRead(0, 20101u + (uint)(index % BizEventIndexPQ.Capacity) * 12u, 12);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rEvent;
        }

        /// <summary>
        /// The End event of a PQ-curve source becomes a StuffEventPQCurveEnd with its duration and
        /// residual voltage.
        /// </summary>
        public StuffEvent MakeStuff()
        {
            var b = _rEvent.Buffer;
            var source = (EventSource)b[1];
            var state = (EventState)(short)b[3];
            bool isCurve = source == EventSource.PQCurveF47 || source == EventSource.PQCurveItic || source == EventSource.PQCurveIec;

            StuffEvent it;
            if (isCurve && state == EventState.End)
                it = new StuffEventPQCurveEnd { Duration = b.ToUInt32(8), VoltageResidualPercent = b.ToFloat(10) };
            else
                it = new StuffEvent();

            it.EventIndex = b[0];
            it.EventSource = source;
            it.EventType = (EventType)b[2];
            it.EventState = state;
            it.EventUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(b.ToUInt32(4)).AddMilliseconds(b[6]);
            it.Phase = (EventPhase)b[7];
            return it;
        }
    }

    /// <summary>
    /// Registers placed by us: 23201 + PQCurveType * 50, 50 words a curve: number of under-voltage
    /// steps, number of over-voltage steps (each at most 8), then 8 under-voltage steps from word 2
    /// and 8 over-voltage steps from word 26, 3 words a step: threshold in tenths of a percent,
    /// time in ms (2 words, high first).
    /// </summary>
    public sealed class BizPQCurveSetup : IBizGetter<StuffPQCurveSetup>
    {
        private const int MaxSteps = 8;

        public PQCurveType CurveType { get; private set; }

        private readonly ModbusBlockRead _rCurve;

        public BizPQCurveSetup(PQCurveType type)
        {
            CurveType = type;
            _rCurve = new ModbusBlockRead(0, 23201u + (uint)type * 50u, 50);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rCurve;
        }

        public StuffPQCurveSetup MakeStuff()
        {
            var b = _rCurve.Buffer;
            return new StuffPQCurveSetup
            {
                CurveType = CurveType,
                ListUnder = GetSteps(b, 2, b[0]),
                ListOver = GetSteps(b, 26, b[1]),
            };
        }

        private static ItemPQCurvePoint[] GetSteps(ushort[] b, int offset, int count)
        {
            return Enumerable.Range(0, Math.Min(count, MaxSteps))
                .Select(i => new ItemPQCurvePoint { Threshold = b[offset + i * 3], DelayTime = b.ToUInt32(offset + i * 3 + 1) })
                .ToArray();
        }
    }

    /// <summary>
    /// Registers placed by us: the event is chosen by writing its category to 28001 and its index
    /// to 28002; the meter then shows the fetched index at 28003 and, at 28004, bit 0 for a valid
    /// RMS trend and bit 1 for a valid waveform.
    /// <list type="bullet">
    /// <item>28101: six RMS blocks of 123 words (voltage before, during, after the event, then
    /// current the same): validity, EventWiring, number of samples (at most 20), then 20 floats
    /// each for phase A, B and C.</item>
    /// <item>29001: six waveform frames of 392 words (three voltage, then three current):
    /// validity, in-event flag, scale factors A, B, C (floats), then 128 signed samples each for
    /// phase A, B and C.</item>
    /// </list>
    /// </summary>
    public sealed class BizEventRmsWave : IBizGetter<StuffTrendWhole>
    {
        private const int Blocks = 3;
        private const uint SizeRms = 3 + ItemTrendRms.Size * 3 * 2;
        private const uint SizeWave = 8 + ItemTrendWave.Size * 3;

        public ushort Index { get; private set; }

        private readonly ModbusBlockWrite _wSelectType;
        private readonly ModbusBlockWrite _wApplyIndex;
        private readonly ModbusBlockRead _rFetch;
        private readonly List<ModbusBlockRead> _rRms;
        private readonly List<ModbusBlockRead> _rWave;

        public BizEventRmsWave(EventCategory category, ushort index)
        {
            Index = index;
            _wSelectType = new ModbusBlockWrite(0, 28001, new ushort[] { (ushort)category });
            _wApplyIndex = new ModbusBlockWrite(0, 28002, new ushort[] { index });
            _rFetch = new ModbusBlockRead(0, 28003, 2);
            _rRms = Enumerable.Range(0, Blocks * 2).Select(i => new ModbusBlockRead(0, 28101u + (uint)i * SizeRms, SizeRms)).ToList();
            _rWave = Enumerable.Range(0, Blocks * 2).Select(i => new ModbusBlockRead(0, 29001u + (uint)i * SizeWave, SizeWave)).ToList();
        }

        /// <summary>
        /// Category and index must be written before the data is read.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wSelectType;
            yield return _wApplyIndex;
            yield return _rFetch;
            foreach (var f in _rRms) yield return f;
            foreach (var f in _rWave) yield return f;
        }

        public StuffTrendWhole MakeStuff()
        {
            var rms = _rRms.Select(f => GetRms(f.Buffer)).ToList();
            var wave = _rWave.Select(f => GetWave(f.Buffer)).ToList();
            return new StuffTrendWhole
            {
                FetchedIndex = _rFetch.Buffer[0],
                RmsValidity = (_rFetch.Buffer[1] & 0x0001) != 0,
                WaveValidity = (_rFetch.Buffer[1] & 0x0002) != 0,
                Rms = new StuffTrendRms { VoltageRms = rms.Take(Blocks).ToList(), CurrentRms = rms.Skip(Blocks).ToList() },
                Waveform = new StuffTrendWave { VList = wave.Take(Blocks).ToList(), IList = wave.Skip(Blocks).ToList() },
            };
        }

        private static ItemTrendRms GetRms(ushort[] b)
        {
            const int n = ItemTrendRms.Size;
            return new ItemTrendRms
            {
                Validity = b[0] != 0,
                Wiring = (EventWiring)b[1],
                ValidCount = Math.Min((int)b[2], n),
                PhaseA = b.ToFloatArray(3, n),
                PhaseB = b.ToFloatArray(3 + n * 2, n),
                PhaseC = b.ToFloatArray(3 + n * 4, n),
            };
        }

        private static ItemTrendWave GetWave(ushort[] b)
        {
            const int n = ItemTrendWave.Size;
            return new ItemTrendWave
            {
                Validity = b[0] != 0,
                OnFrame = b[1] != 0,
                ScaleFactorA = b.ToFloat(2),
                ScaleFactorB = b.ToFloat(4),
                ScaleFactorC = b.ToFloat(6),
                PhaseA = b.Skip(8).Take(n).Select(f => (short)f).ToArray(),
                PhaseB = b.Skip(8 + n).Take(n).Select(f => (short)f).ToArray(),
                PhaseC = b.Skip(8 + n * 2).Take(n).Select(f => (short)f).ToArray(),
            };
        }
    }
}
