using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// Trend blocks read around an event (before, at, after) joined end to end: each block
    /// contributes its valid points, ListOfValidPoints keeps their counts in block order.
    /// Voltage RMS fills Trend1..3 with phases A..C; a DCM trend fills Trend1 with the voltage
    /// and Trend2 with the current.
    /// </summary>
    public class MeasuredDataIntegrated
    {
        public List<int> ListOfValidPoints { get; } = new List<int>();
        public float[] Trend1 { get; private set; } = new float[0];
        public float[] Trend2 { get; private set; } = new float[0];
        public float[] Trend3 { get; private set; } = new float[0];
        public EventDetectModeDCM DetectMode { get; set; } = EventDetectModeDCM.NotSupported;
        public EventTrendType TrendType { get; set; }
        public int IndexEventStart { get; set; }
        public int IndexEventDuration { get; set; }

        public static MeasuredDataIntegrated Merge(IEnumerable<MeasuredVoltageRms> blocks)
        {
            var data = new MeasuredDataIntegrated();
            foreach (var block in blocks)
            {
                int count = block.Validity ? block.NumuberOfValidPoints : 0;
                data.Add(count, block.PhaseA, block.PhaseB, block.PhaseC);
            }
            return data;
        }

        public static MeasuredDataIntegrated Merge(IEnumerable<MeasuredTrendDcm> blocks)
        {
            var data = new MeasuredDataIntegrated();
            foreach (var block in blocks)
            {
                int count = block.Validity ? block.NumuberOfValidPoints : 0;
                data.Add(count, block.DataVolt, block.DataCurr, null);
                if (data.ListOfValidPoints.Count == 1) data.DetectMode = block.DetectMode;
            }
            return data;
        }

        private void Add(int count, float[] t1, float[] t2, float[] t3)
        {
            ListOfValidPoints.Add(count);
            Trend1 = Trend1.Concat(Take(t1, count)).ToArray();
            Trend2 = Trend2.Concat(Take(t2, count)).ToArray();
            Trend3 = Trend3.Concat(Take(t3, count)).ToArray();
        }

        private static IEnumerable<float> Take(float[] values, int count)
        {
            return (values ?? new float[0]).Take(count);
        }
    }
}
