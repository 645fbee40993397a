/*
 * Gives the shared change record a device-specific name, SubunitID, for the base ModuleID. The
 * parameterless constructor passes null for every field.
 */
using System.Xml.Serialization;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// 하나의 변경사: an XChangesCore whose module is the subunit.
    /// </summary>
    public class XChangesForA2700 : XChangesCore
    {
        [XmlIgnore()]
        public object SubunitID
        {
            get { return ModuleID; }
            set { ModuleID = value; }
        }

        public XChangesForA2700() : this(null, null, null, null) { }

        public XChangesForA2700(string addr, string name, object prev, object curr)
            : base(addr, name, prev, curr)
        {
        }
    }
}
