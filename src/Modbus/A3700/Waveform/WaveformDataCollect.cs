/*
 * Holds a list of WaveformData snapshots with UTC start and end times. Clone makes a deep copy by
 * cloning each snapshot in order, so the copy and the source share no waveform.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformDataCollect
    {
        public List<WaveformData> Waveforms { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }

        public WaveformDataCollect()
        {
            Waveforms = new List<WaveformData>();
        }

        public WaveformDataCollect Clone()
        {
            var data = new WaveformDataCollect();
            data.StartUtc = this.StartUtc;
            data.EndUtc = this.EndUtc;
            foreach (var wf in this.Waveforms)
                data.Waveforms.Add(wf.Clone());

            return data;
        }
    }
}
