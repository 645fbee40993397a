namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// The energy level setup (A3300EDevice.SECTION_ENERGY_LEVEL, 6 words from 20101).
    /// One setup group of a backup.
    /// </summary>
    public class StuffA3300EEnergyLevelSetup
    {
        /// <summary> Words 0-1 (high first), in kW. </summary>
        public uint Level1 { get; set; }
        /// <summary> Words 2-3 (high first), in kW. </summary>
        public uint Level2 { get; set; }
        /// <summary> Words 4-5 (high first), in kW. </summary>
        public uint Level3 { get; set; }

        public sealed class Biz : BizA3300ESetup<StuffA3300EEnergyLevelSetup>
        {
            public Biz() : base(A3300EDevice.SECTION_ENERGY_LEVEL)
            {
            }

            protected override StuffA3300EEnergyLevelSetup Decode(ushort[] buffer)
            {
                var st = new StuffA3300EEnergyLevelSetup();
                st.Level1 = buffer.ToUInt32(0);
                st.Level2 = buffer.ToUInt32(2);
                st.Level3 = buffer.ToUInt32(4);
                return st;
            }

            protected override void Encode(StuffA3300EEnergyLevelSetup data, ushort[] buffer)
            {
                SetUInt32(buffer, 0, data.Level1);
                SetUInt32(buffer, 2, data.Level2);
                SetUInt32(buffer, 4, data.Level3);
            }
        }
    }
}
