using System.Xml.Serialization;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300E
{
    /// <summary>
    /// One change of one setting on one device, with its place in the list (TabIndex, Offset).
    /// </summary>
    public class XChangesForA3300E : XChangesCore
    {
        public static readonly string DATA_NOT_FOUND = "Backup data not found.";
        public static readonly string DEVICE_NOT_FOUND = "Device not selected.";
        public static readonly string ERROR_MARK = "X";

        [XmlIgnore]
        public int? TabIndex { get; set; }
        [XmlIgnore]
        public int Offset { get; set; }

        public XChangesForA3300E() : this(null, null, null, null) { }

        public XChangesForA3300E(string addr, string name, object prev, object curr) : base(addr, name, prev, curr)
        {
        }
    }
}
