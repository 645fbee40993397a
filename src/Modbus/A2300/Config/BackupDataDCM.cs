/*
 * Holds the two accumulated pulse counters of one digital-input subunit for a power restore,
 * shaped for XmlSerializer with the ID and counters as attributes. IPAddress, SubunitType and
 * ModelName are kept out of XML, so after loading they read as null, 0 and the model for type 0
 * until the caller sets them.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// ディジタル入力ユニット復電用のバックアップデータ
    /// </summary>
    public sealed class BackupDataDCM
    {
        [XmlIgnore]
        [System.ComponentModel.DisplayName("IP Address")]
        public string IPAddress
        {
            get;
            set;
        }

        [XmlAttribute]
        [System.ComponentModel.DisplayName("ID")]
        public ushort SubunitID
        {
            get;
            set;
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public ushort SubunitType
        {
            get;
            set;
        }

        /// <summary>
        /// Derived from SubunitType through SubunitTypeTranslater on each read; there is no stored
        /// value behind it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DisplayName("Model")]
        public string ModelName
        {
            get { return SubunitTypeTranslater.GetModelName(SubunitType); }
        }

        /// <summary>
        /// 受電ディジタルパルスの積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("Wh Received")]
        public uint WhReceived
        {
            get;
            set;
        }

        /// <summary>
        /// 送電ディジタルパルスの積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("Wh Delivered")]
        public uint WhDelivered
        {
            get;
            set;
        }
    }
}
