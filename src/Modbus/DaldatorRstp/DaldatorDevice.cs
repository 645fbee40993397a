namespace LanvoNix.Modbus.DaldatorRstp
{
    /// <summary>
    /// RSTP access of a ring device over Modbus TCP. The state block is 64 holding registers from
    /// 0xF440: the device MAC (3 words), port 1 and port 2 (13 words each: role, port state,
    /// partner type (2), validity (2), bridge detection, partner port, partner IP (2), partner
    /// MAC (3)), the user area text (16 words) and the model text (8 words).
    /// </summary>
    public class DaldatorDevice
    {
        public const ushort RSTP_STATE_ADDRESS = 0xF440;
        public const ushort RSTP_STATE_COUNT = 64;
        private const int PORT_SIZE = 13;

        readonly IModbus _client = null;

        public DaldatorDevice(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// A null client gives a null device.
        /// </summary>
        public static implicit operator DaldatorDevice(ModbusTcpClient device)
        {
            if (device == null)
                return null;
            return new DaldatorDevice(device);
        }

        /// <summary>
        /// IPAddress is the one the partner reports; callers overwrite it with the address they
        /// dialled.
        /// </summary>
        public StateRstp GetRstpState()
        {
            var data = new ushort[RSTP_STATE_COUNT];
            _client.ReadHoldingRegisters(RSTP_STATE_ADDRESS, RSTP_STATE_COUNT, data);

            var state = new StateRstp();
            state.MacAddress = data.ToByteArray(0, 3);
            state.Partner1 = ToPort(data, 3);
            state.Partner2 = ToPort(data, 3 + PORT_SIZE);
            state.UserArea = data.ToStringWithAsciiEncoding(3 + 2 * PORT_SIZE, 16);
            state.Model = data.ToStringWithAsciiEncoding(3 + 2 * PORT_SIZE + 16, 8);
            return state;
        }

        private static StateRstpPort ToPort(ushort[] data, int offset)
        {
            return new StateRstpPort
            {
                Role = (PortRole)data[offset],
                State = (PortState)data[offset + 1],
                Partner = (PartnerType)data.ToUInt32(offset + 2),
                Validity = (PartnerValidityState)data.ToUInt32(offset + 4),
                BridgeDetection = (BridgeDetectionState)data[offset + 6],
                Port = data[offset + 7],
                IPAddress = data.ToByteArray(offset + 8, 2),
                MacAddress = data.ToByteArray(offset + 10, 3),
            };
        }
    }
}
