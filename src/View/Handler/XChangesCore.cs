using System.Xml.Serialization;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// One change of one setting on one device: the device value (Prev) and the edited value
    /// (Curr).
    /// </summary>
    public class XChangesCore
    {
        public string Address { get; set; }
        public string Name { get; set; }
        public object Prev { get; set; }
        public object Curr { get; set; }
        /// <summary>
        /// The setting's position in the form (an int[] from the tab order, or an int).
        /// </summary>
        [XmlIgnore()]
        public object Tag { get; set; }
        /// <summary>
        /// The module the setting belongs to: a ushort, or "Main".
        /// </summary>
        [XmlIgnore()]
        public object ModuleID { get; set; }

        public XChangesCore() : this(null, null, null, null) { }

        public XChangesCore(string addr, string name, object prev, object curr)
        {
            Address = addr;
            Name = name;
            Prev = prev;
            Curr = curr;
            Tag = null;
            ModuleID = null;
        }
    }
}
