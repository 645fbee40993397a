/*
 * Groups several WaveformDataCollect captures with an event time and a frequency that defaults to
 * 60. Merge and Create build an instance from captures, and Clone deep-copies one.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformDataAltered
    {
        public DateTime OccuredEventTime { get; set; }
        public float Frequency { get; set; }
        public List<WaveformDataCollect> WaveformCollection { get; set; }

        public WaveformDataAltered()
        {
            // default value
            Frequency = 60f;
            WaveformCollection = new List<WaveformDataCollect>();
        }

        /// <summary>
        /// Adds the given captures by reference, so later changes to them show up in the merged
        /// result; OccuredEventTime keeps its default.
        /// </summary>
        public static WaveformDataAltered Merge(params WaveformDataCollect[] result)
        {
            var data = new WaveformDataAltered();
            foreach (var r in result)
                data.WaveformCollection.Add(r);

            return data;
        }

        /// <summary>
        /// Stores the caller's list itself rather than a copy; a null list is replaced by a new
        /// empty one.
        /// </summary>
        public static WaveformDataAltered Create(List<WaveformDataCollect> collection)
        {
            if (collection == null) collection = new List<WaveformDataCollect>();

            var src = new WaveformDataAltered();
            src.WaveformCollection = collection;

            return src;
        }

        public static WaveformDataAltered Clone(WaveformDataAltered data)
        {
            var src = new WaveformDataAltered();
            // A null input gives a fresh default instance, with Frequency 60 and no captures,
            // rather than null.
            if (data == null)
                return src;
                
            // copy
            src.OccuredEventTime = data.OccuredEventTime;
            src.Frequency = data.Frequency;
            foreach(var wf in data.WaveformCollection)
                src.WaveformCollection.Add(wf.Clone());

            return src;
        }
    }
}
