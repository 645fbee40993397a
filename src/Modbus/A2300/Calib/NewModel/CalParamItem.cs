using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib.NewModel
{
    /// <summary>
    /// One calibration parameter with its four channel values; Value is the point it belongs to
    /// (the frequency for a magnitude entry).
    /// </summary>
    public class CalParamItem<T> : ICalParamItem
    {
        public ParameterCategory Category { get; set; }
        public float Value { get; set; }
        public T Channel1 { get; set; }
        public T Channel2 { get; set; }
        public T Channel3 { get; set; }
        public T Channel4 { get; set; }

        public CalParamItem(ParameterCategory category, T channel1, T channel2, T channel3, T channel4)
        {
            Category = category;
            Channel1 = channel1;
            Channel2 = channel2;
            Channel3 = channel3;
            Channel4 = channel4;
        }

        public IEnumerable<object> GetParameters()
        {
            yield return Channel1;
            yield return Channel2;
            yield return Channel3;
            yield return Channel4;
        }
    }
}
