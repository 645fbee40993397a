namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The measurement event setup (A3300EDevice.SECTION_MEASUREMENT_EVENT, 5 words from 20201).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300EMeasurementEventSetup
    {
        /// <summary> Word 0: 0 off, 1 on. </summary>
        public ushort EventEnable { get; set; }
        /// <summary> Word 1, in % of nominal. </summary>
        public ushort OverVoltageLevel { get; set; }
        /// <summary> Word 2, in % of nominal. </summary>
        public ushort UnderVoltageLevel { get; set; }
        /// <summary> Word 3, in % of nominal. </summary>
        public ushort OverCurrentLevel { get; set; }
        /// <summary> Word 4, in s. </summary>
        public ushort EventDelay { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300EMeasurementEventSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_MEASUREMENT_EVENT)
            {
            }

            protected override StuffA3300EMeasurementEventSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300EMeasurementEventSetup();
                st.EventEnable = buffer[0];
                st.OverVoltageLevel = buffer[1];
                st.UnderVoltageLevel = buffer[2];
                st.OverCurrentLevel = buffer[3];
                st.EventDelay = buffer[4];
                return st;
            }

            protected override void Encode(StuffA3300EMeasurementEventSetup data, ushort[] buffer)
            {
                buffer[0] = data.EventEnable;
                buffer[1] = data.OverVoltageLevel;
                buffer[2] = data.UnderVoltageLevel;
                buffer[3] = data.OverCurrentLevel;
                buffer[4] = data.EventDelay;
            }
        }
    }
}
