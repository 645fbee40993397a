using System.Windows;
using System.Windows.Controls;
using SX;
using System.Xml.Serialization;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// 하나의 변경사
    /// </summary>
    public class XChangesForA2700
    {
        public string Address { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Holds either a string or a float; Curr is expected to carry the same kind so the two can
        /// be compared.
        /// </summary>
        public object Prev { get; set; } //typeof(string), typeof(float)
        public object Curr { get; set; }
        /// <summary>
        /// Tag and SubunitID stay out of XML, so after deserializing they are always null.
        /// </summary>
        [XmlIgnore()]
        public object Tag { get; set; }
        [XmlIgnore()]
        public object SubunitID {get; set; }

        /// <summary>
        /// The parameterless constructor is what XmlSerializer uses; every field starts as null.
        /// </summary>
        public XChangesForA2700() : this(null, null, null, null) { }


        public XChangesForA2700(string addr, string name, object prev, object curr)
        {
            Address = addr;
            Name = name;
            Prev = prev;
            Curr = curr;
            Tag = null;
            SubunitID = null;
        }
    }
}
