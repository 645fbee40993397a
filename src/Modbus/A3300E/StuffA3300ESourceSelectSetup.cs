namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The source select setup (A3300EDevice.SECTION_SOURCE_SELECT, 4 words from 20601).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300ESourceSelectSetup
    {
        /// <summary> Word 0: phase order code. </summary>
        public ushort VoltageSequence { get; set; }
        /// <summary> Word 1: phase order code. </summary>
        public ushort CurrentSequence { get; set; }
        /// <summary> Word 2: bit n = phase n + 1 reversed. </summary>
        public ushort VoltageDirection { get; set; }
        /// <summary> Word 3: bit n = phase n + 1 reversed. </summary>
        public ushort CurrentDirection { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300ESourceSelectSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_SOURCE_SELECT)
            {
            }

            protected override StuffA3300ESourceSelectSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300ESourceSelectSetup();
                st.VoltageSequence = buffer[0];
                st.CurrentSequence = buffer[1];
                st.VoltageDirection = buffer[2];
                st.CurrentDirection = buffer[3];
                return st;
            }

            protected override void Encode(StuffA3300ESourceSelectSetup data, ushort[] buffer)
            {
                buffer[0] = data.VoltageSequence;
                buffer[1] = data.CurrentSequence;
                buffer[2] = data.VoltageDirection;
                buffer[3] = data.CurrentDirection;
            }
        }
    }
}
