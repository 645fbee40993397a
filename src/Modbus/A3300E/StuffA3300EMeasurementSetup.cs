namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The measurement setup (A3300EDevice.SECTION_MEASUREMENT, 7 words from 20001).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300EMeasurementSetup
    {
        /// <summary> Word 0: a WiringMode value (3 = 3P4W, 4 = 3P3W). </summary>
        public ushort WiringMode { get; set; }
        /// <summary> Words 1-2 (high first), in V. </summary>
        public uint PtPrimary { get; set; }
        /// <summary> Word 3, in V. </summary>
        public ushort PtSecondary { get; set; }
        /// <summary> Word 4, in A. </summary>
        public ushort CtPrimary { get; set; }
        /// <summary> Word 5, in A. </summary>
        public ushort CtSecondary { get; set; }
        /// <summary> Word 6, in Hz. </summary>
        public ushort NominalFrequency { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300EMeasurementSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_MEASUREMENT)
            {
            }

            protected override StuffA3300EMeasurementSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300EMeasurementSetup();
                st.WiringMode = buffer[0];
                st.PtPrimary = buffer.ToUInt32(1);
                st.PtSecondary = buffer[3];
                st.CtPrimary = buffer[4];
                st.CtSecondary = buffer[5];
                st.NominalFrequency = buffer[6];
                return st;
            }

            protected override void Encode(StuffA3300EMeasurementSetup data, ushort[] buffer)
            {
                buffer[0] = data.WiringMode;
                SetUInt32(buffer, 1, data.PtPrimary);
                buffer[3] = data.PtSecondary;
                buffer[4] = data.CtPrimary;
                buffer[5] = data.CtSecondary;
                buffer[6] = data.NominalFrequency;
            }
        }
    }
}
