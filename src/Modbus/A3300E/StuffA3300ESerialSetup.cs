namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The RS-485 setup (A3300EDevice.SECTION_SERIAL, 5 words from 20501).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300ESerialSetup
    {
        /// <summary> Words 0-1 (high first), in bit/s. </summary>
        public uint BaudRate { get; set; }
        /// <summary> Word 2: 0 none, 1 odd, 2 even. </summary>
        public ushort Parity { get; set; }
        /// <summary> Word 3: 1 or 2. </summary>
        public ushort StopBits { get; set; }
        /// <summary> Word 4, in ms. </summary>
        public ushort ResponseDelay { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300ESerialSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_SERIAL)
            {
            }

            protected override StuffA3300ESerialSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300ESerialSetup();
                st.BaudRate = buffer.ToUInt32(0);
                st.Parity = buffer[2];
                st.StopBits = buffer[3];
                st.ResponseDelay = buffer[4];
                return st;
            }

            protected override void Encode(StuffA3300ESerialSetup data, ushort[] buffer)
            {
                SetUInt32(buffer, 0, data.BaudRate);
                buffer[2] = data.Parity;
                buffer[3] = data.StopBits;
                buffer[4] = data.ResponseDelay;
            }
        }
    }
}
