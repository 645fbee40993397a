using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using System.Linq;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// One gateway channel as a grid row. The channel's 6-bit value is the bit length for the
    /// bit-reading function codes (01, 02) and, for the register codes, the data type in the low
    /// three bits with the endian type above them; the other pair is null. Result shows the last
    /// measured value of the channel.
    /// </summary>
    public class ConfigGWChannelInterim
    {
        public string IPAddress { get; set; }
        public ushort SubunitID { get; set; }
        public ushort ChannelID { get; set; }
        public byte DeviceID { get; set; }
        public GatewayFuncCode FuncCode { get; set; }
        public uint RequestAddress { get; set; }
        public EnableState Validity { get; set; }
        public GatewayEndianType? EndianType { get; set; }
        public GatewayDataType? DataType { get; set; }
        public byte? BitLength { get; set; }
        public object Result { get; private set; }
        public string ResultWithHex { get; private set; }

        public ConfigGWChannelInterim(ConfigGWChannel config)
        {
            IPAddress = config.IPAddress;
            SubunitID = config.SubunitID;
            ChannelID = config.ChannelID;
            DeviceID = config.DeviceID;
            FuncCode = config.FuncCode;
            RequestAddress = config.RequestAddress;
            Validity = config.Validity;
            if (IsBitCode(FuncCode))
            {
                BitLength = config.Value;
            }
            else
            {
                DataType = (GatewayDataType)(config.Value & 0x07);
                EndianType = (GatewayEndianType)((config.Value >> 3) & 0x03);
            }
        }

        private static bool IsBitCode(GatewayFuncCode code)
        {
            return code == GatewayFuncCode.Func01 || code == GatewayFuncCode.Func02;
        }

        public ConfigGWChannel ToConfig()
        {
            byte value = IsBitCode(FuncCode)
                ? (BitLength ?? 1)
                : (byte)((((int)(EndianType ?? GatewayEndianType.ByteBigWordBig) & 0x03) << 3) | ((int)(DataType ?? GatewayDataType.INT16) & 0x07));
            return new ConfigGWChannel()
            {
                IPAddress = IPAddress,
                SubunitID = SubunitID,
                ChannelID = ChannelID,
                DeviceID = DeviceID,
                FuncCode = FuncCode,
                RequestAddress = RequestAddress,
                Validity = Validity,
                Value = value,
            };
        }

        /// <summary>
        /// Takes the channel's measured bytes (null clears the result): an INT16 channel shows its
        /// first register as a signed number; every channel shows its bytes in hex.
        /// </summary>
        public void UpdateMeasurement(MeasuredGWChannel measured)
        {
            if (measured == null || measured.BytesValue == null)
            {
                Result = null;
                ResultWithHex = null;
                return;
            }
            var bytes = measured.BytesValue;
            Result = measured.DataType == GatewayDataType.INT16 && bytes.Length >= 2
                ? (object)(short)((bytes[0] << 8) | bytes[1])
                : null;
            ResultWithHex = "0x" + string.Concat(bytes.Select(f => f.ToString("X2")));
        }
    }
}
