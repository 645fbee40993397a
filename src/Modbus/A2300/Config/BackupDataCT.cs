/*
 * Holds one CT subunit's accumulated energy counters so they can be written back after a power
 * restore, laid out for XmlSerializer with the ID, feeder and counters as attributes. IPAddress,
 * SubunitType and ModelName are marked XmlIgnore, so only the ID, feeder and five counters survive
 * a save and load. After loading, the caller has to set IPAddress and SubunitType again, and until
 * SubunitType is set, ModelName reflects type code 0.
 */
using System.Xml.Serialization;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// 復電時用のバックアップデータ
    /// </summary>
    public sealed class BackupDataCT
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DisplayName("IP Address")]
        public string IPAddress
        {
            get;
            set;
        }

        /// <summary>
        /// サブユニットID
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("ID")]
        public ushort SubunitID
        {
            get;
            set;
        }

        /// <summary>
        /// サブユニット種類
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public ushort SubunitType
        {
            get;
            set;
        }

        /// <summary>
        /// 型名
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DisplayName("Model")]
        public string ModelName
        {
            // Recomputed on every read from SubunitType, so changing SubunitType changes the shown
            // model at once. Having no setter, it would also be skipped by XmlSerializer without
            // XmlIgnore.
            get { return SubunitTypeTranslater.GetModelName(SubunitType); }
        }

        /// <summary>
        /// XmlSerializer writes this enum as the member's name, so renaming a FeederType member
        /// breaks reading files already saved.
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("Feeder")]
        public FeederType FeederID
        {
            get;
            set;
        }

        /// <summary>
        /// 取込み電力の積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("KWh Received")]
        public uint KWh_Received
        {
            get;
            set;
        }

        /// <summary>
        /// 送出し電力の積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("KWh Delivered")]
        public uint KWh_Delivered
        {
            get;
            set;
        }

        /// <summary>
        /// 進み無効電力の積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("KVARh Received")]
        public uint KVARh_Received
        {
            get;
            set;
        }

        /// <summary>
        /// 遅れ無効電力の積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("KVARh Delivered")]
        public uint KVARh_Delivered
        {
            get;
            set;
        }

        /// <summary>
        /// 皮相電力の積算値
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DisplayName("KVAh")]
        public uint KVAh
        {
            get;
            set;
        }
    }
}
