using System.ComponentModel;
using System.Xml.Serialization;


namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Per-module setup record keyed by ModuleID and ModuleType; the parameterless constructor lets
    /// it be created empty and filled property by property, as XML serialization needs.
    /// </summary>
    public class StuffUnitTypicalSystemSetup
        : IStuff, IAddress
    {
        /// <summary>
        /// 사용자나 UI 가 Pair 가 된 IP Address 를 명시적으로 편집함으로써, 내부 설정을 무시하고 동작할 수 있도록 하기 위한 용도.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string IPAddress { get; set; }

        // ========================================================================
        // id / type 변환 참조용
        #region proporties ID / TYPE
        public ushort ModuleID  { get; set; }
        public ModuleType ModuleType { get; set; }    

        // ========================================================================
        // Module 제조사 및 protocol 에서 기본적으로 보장하는 정보 범위 이내.
        public ModuleFeederType FeederType { get; set; } = ModuleFeederType.None;
        /// <summary>
        /// Name, Location and Description are held as raw bytes, so the text encoding is decided
        /// wherever they are filled or shown.
        /// </summary>
        public string Model  { get; set; }
        public byte[] Name { get; set; }
        public byte[] Location            { get; set; }
        public byte[] Description         { get; set; }
        #endregion

        // ========================================================================
        #region CTORs
        public StuffUnitTypicalSystemSetup() { }

        /// <summary>
        /// FeederType is overwritten here; with the parameterless constructor it stays None.
        /// </summary>
        public StuffUnitTypicalSystemSetup(ushort id, ModuleType type, string model, ModuleFeederType feeder)
        {
            this.ModuleID = id;
            this.ModuleType = type;
            this.Model = model;
            this.FeederType = feeder;
        }
        #endregion
    }
}
