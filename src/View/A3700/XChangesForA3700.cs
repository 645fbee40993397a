using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// One change row of the A3700 screens. Title is the setup section, SubunitID the module (null
    /// for the main unit) and TabIndex the row's order within the section.
    /// </summary>
    public class XChangesForA3700 : XChangesCore
    {
        public static readonly string DATA_NOT_FOUND = "Backup data not found.";
        public static readonly string DEVICE_NOT_FOUND = "Device not selected.";
        public static readonly string MODULE_NOT_MATCHED = "Module type not matched.";
        public static readonly string ERROR_MARK = "X";

        public ushort? SubunitID { get; set; }
        public string Title { get; set; }
        public int? TabIndex { get; set; }

        public XChangesForA3700() : this(null, null, null, null) { }

        public XChangesForA3700(string addr, string name, object prev, object curr) : base(addr, name, prev, curr)
        {
        }
    }
}
