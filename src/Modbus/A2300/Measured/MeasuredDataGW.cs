namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataGW : MeasuredDataSubunit, IMeasuredDataInfo
    {
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// Per gateway unit: its data type (null when the unit is not present) and its two raw registers.
        /// </summary>
        public GatewayDataType?[] DataTypes { get; } = new GatewayDataType?[60];
        public ushort[][] RawValues { get; } = new ushort[60][];
        
        /// <summary>
        /// Bit 3 of the type nibble marks the unit present and the low three bits give its data type.
        /// </summary>
        public void SetValue(int index, int unitType, ushort[] unitData)
        {
            DataTypes[index] = (unitType & 0x8) == 0x8 ? (GatewayDataType?)(unitType & 0x7) : null;
            RawValues[index] = unitData;
        }
    }
}
