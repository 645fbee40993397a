using System;
using System.Collections.Generic;
using System.Threading;

namespace LanvoNix.Modbus.A3700N.Event
{
    public static class A3700NEventEx
    {
        /// <summary>
        /// The power quality events newer than lastIndex (all held ones for null), newest first,
        /// at most maxCount of them. The index counts on past 0xFFFE and wraps.
        /// </summary>
        public static List<StuffEvent> GetListEventSummaryPQ(this TamperedModbus it, ushort? lastIndex, CancellationToken token, int maxCount)
        {
            var ret = new List<StuffEvent>();
            var (newest, count) = it.GetData(new BizEventIndexPQ());
            if (newest == BizEventIndexPQ.NoEvent)
                return ret;

            for (int i = 0; i < Math.Min(count, maxCount); i++)
            {
                if (token.IsCancellationRequested)
                    break;
                var index = (ushort)(newest - i);
                if (index == lastIndex)
                    break;
                ret.Add(it.GetData(new BizEventSummaryPQ(index)));
            }
            return ret;
        }

        public static StuffPQCurveSetup GetPQCurveData(this TamperedModbus it, PQCurveType type)
        {
            return it.GetData(new BizPQCurveSetup(type));
        }

        public static StuffTrendWhole GetEventRmsWave(this TamperedModbus it, EventCategory category, ushort index, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            return it.GetData(new BizEventRmsWave(category, index));
        }

        public static bool IsNaN(this float value) => float.IsNaN(value);
    }
}
