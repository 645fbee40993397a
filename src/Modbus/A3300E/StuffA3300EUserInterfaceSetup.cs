namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The user interface setup (A3300EDevice.SECTION_USER_INTERFACE, 3 words from 20301).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300EUserInterfaceSetup
    {
        /// <summary> Word 0: page number. </summary>
        public ushort DefaultPage { get; set; }
        /// <summary> Word 1, in s; 0 keeps it on. </summary>
        public ushort BacklightTimeout { get; set; }
        /// <summary> Word 2: level. </summary>
        public ushort Contrast { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300EUserInterfaceSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_USER_INTERFACE)
            {
            }

            protected override StuffA3300EUserInterfaceSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300EUserInterfaceSetup();
                st.DefaultPage = buffer[0];
                st.BacklightTimeout = buffer[1];
                st.Contrast = buffer[2];
                return st;
            }

            protected override void Encode(StuffA3300EUserInterfaceSetup data, ushort[] buffer)
            {
                buffer[0] = data.DefaultPage;
                buffer[1] = data.BacklightTimeout;
                buffer[2] = data.Contrast;
            }
        }
    }
}
