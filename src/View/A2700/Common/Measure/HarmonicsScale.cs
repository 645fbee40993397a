/*
 * Holds one scale entry: two display strings and a double value.
 */
using System;

namespace LanvoNix.View.A2700.Common.Measure
{
    public class HarmonicsScale
    {
        public string Display { get; set; }
        public string DisplayAlter { get; set; }
        public Double Value { get; set; }
    }
}
