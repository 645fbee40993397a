using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured.Abbr
{
    /// <summary>
    /// The summary block: its info, the main unit's values and one entry per recognised module
    /// slot. Modules starts empty, never null.
    /// </summary>
    public class AbbrData
    {
        public AbbrDataInfo Info { get; set; }
        public AbbrDataMain Main { get; set; }
        public List<AbbrDataModule> Modules { get; set; }

        public AbbrData()
        {
            Modules = new List<AbbrDataModule>();
        }
    }
}
