using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// One power quality event from the event list (BizEventSummaryPQ), with the RMS trend and
    /// waveform that SetRmsWave caches on it once they were fetched. Two events are equal when
    /// index, source, state and time match, so a list polled again does not add an event twice.
    /// </summary>
    public class StuffEvent
    {
        public ushort EventIndex { get; set; }
        public EventSource EventSource { get; set; }
        public EventType EventType { get; set; }
        public EventState EventState { get; set; }
        public DateTime EventUtc { get; set; }
        public EventPhase Phase { get; set; }

        public StuffTrendRms Rms { get; private set; }
        public StuffTrendWave Waveform { get; private set; }
        public bool RmsValidity { get; private set; }
        public bool WaveValidity { get; private set; }
        public bool HasCache { get; private set; }

        public void SetRmsWave(StuffTrendWhole trend)
        {
            Rms = trend.Rms;
            Waveform = trend.Waveform;
            RmsValidity = trend.RmsValidity;
            WaveValidity = trend.WaveValidity;
            HasCache = true;
        }

        public virtual IEnumerable<string> GetDesc()
        {
            yield return string.Format("Phase {0}", Phase);
        }

        public virtual IEnumerable<string> GetSupple()
        {
            yield break;
        }

        public override bool Equals(object obj)
        {
            var other = obj as StuffEvent;
            return other != null && other.EventIndex == EventIndex && other.EventSource == EventSource
                && other.EventState == EventState && other.EventUtc == EventUtc;
        }

        public override int GetHashCode()
        {
            return EventIndex.GetHashCode() ^ EventSource.GetHashCode() ^ EventState.GetHashCode() ^ EventUtc.GetHashCode();
        }
    }

    /// <summary>
    /// The End event of a PQ-curve source (SEMI F47, ITIC, IEC 61000): how long the voltage stayed
    /// out and how far it fell or rose, plotted on the PQ-curve chart.
    /// </summary>
    public class StuffEventPQCurveEnd : StuffEvent
    {
        /// <summary> Duration in ms. </summary>
        public uint Duration { get; set; }
        /// <summary> Residual voltage in percent of the reference voltage. </summary>
        public float VoltageResidualPercent { get; set; }

        public override IEnumerable<string> GetDesc()
        {
            foreach (var f in base.GetDesc())
                yield return f;
            yield return string.Format("Residual {0:f1} %", VoltageResidualPercent);
        }

        public override IEnumerable<string> GetSupple()
        {
            yield return string.Format("Duration {0} ms", Duration);
        }
    }
}
