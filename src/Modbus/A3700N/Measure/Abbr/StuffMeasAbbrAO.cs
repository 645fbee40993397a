namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public class StuffMeasAbbrAO : StuffMeasAbbr
    {
        public float UserScaledValue1 { get; set; }
        public float UserScaledValue2 { get; set; }
        public float UserScaledValue3 { get; set; }
        public float UserScaledValue4 { get; set; }
        public float UserScaledValue5 { get; set; }
        public float UserScaledValue6 { get; set; }

        /// <summary>
        /// Has the same layout as the AI record: returns null on a null buffer and reads six floats
        /// at odd steps from offset+1 to offset+11. ModuleID, ModuleType and ModelName are left for
        /// the caller. Unlike the AI class, this one is not sealed.
        /// </summary>
        public static StuffMeasAbbrAO MakeStuff(ushort[] buffer, int offset)
        {
            if (buffer == null)
                return null;

            var stuff = new StuffMeasAbbrAO();
            {
                stuff.UserScaledValue1 = IDeviceEx.ToFloat(buffer, offset + 1);
                stuff.UserScaledValue2 = IDeviceEx.ToFloat(buffer, offset + 3);
                stuff.UserScaledValue3 = IDeviceEx.ToFloat(buffer, offset + 5);
                stuff.UserScaledValue4 = IDeviceEx.ToFloat(buffer, offset + 7);
                stuff.UserScaledValue5 = IDeviceEx.ToFloat(buffer, offset + 9);
                stuff.UserScaledValue6 = IDeviceEx.ToFloat(buffer, offset + 11);
            }
            return stuff;
        }
    }
}
