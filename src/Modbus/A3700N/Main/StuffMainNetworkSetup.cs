using System.Windows.Markup;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>From Modbus, <see cref="BizMainNetworkSetup"/></summary>
    public static class StuffMainNetworkSetupEx
    {
        /// <summary>
        /// Maps prefix lengths /8 to /30 to dotted masks. For example, Bit20 means 20 leading one
        /// bits, which gives 255.255.240.0. Any other value is shown as its enum name in quotes
        /// rather than throwing.
        /// </summary>
        public static string ToDisplayString(this CidrType it)
        {
            switch (it)
            {
                case CidrType.Bit8: return "255.0.0.0";
                case CidrType.Bit9: return "255.128.0.0";
                case CidrType.Bit10: return "255.192.0.0";
                case CidrType.Bit11: return "255.224.0.0";
                case CidrType.Bit12: return "255.240.0.0";
                case CidrType.Bit13: return "255.248.0.0";
                case CidrType.Bit14: return "255.252.0.0";
                case CidrType.Bit15: return "255.254.0.0";
                case CidrType.Bit16: return "255.255.0.0";
                case CidrType.Bit17: return "255.255.128.0";
                case CidrType.Bit18: return "255.255.192.0";
                case CidrType.Bit19: return "255.255.224.0";
                case CidrType.Bit20: return "255.255.240.0";
                case CidrType.Bit21: return "255.255.248.0";
                case CidrType.Bit22: return "255.255.252.0";
                case CidrType.Bit23: return "255.255.254.0";
                case CidrType.Bit24: return "255.255.255.0";
                case CidrType.Bit25: return "255.255.255.128";
                case CidrType.Bit26: return "255.255.255.192";
                case CidrType.Bit27: return "255.255.255.224";
                case CidrType.Bit28: return "255.255.255.240";
                case CidrType.Bit29: return "255.255.255.248";
                case CidrType.Bit30: return "255.255.255.252";
            }
            // Fallback for values outside the table, such as an unexpected register value cast to
            // CidrType.
            return $"'{it}'";
        }

        /// <summary>
        /// Any value not listed falls through and is shown as its enum name in quotes.
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200: return "1200 bps";
                case BaudRate._2400: return "2400 bps";
                case BaudRate._4800: return "4800 bps";
                case BaudRate._9600: return "9600 bps";
                case BaudRate._19200: return "19200 bps";
                case BaudRate._38400: return "38400 bps";
                case BaudRate._57600: return "57600 bps";
                case BaudRate._115200: return "115200 bps";
            }
            return $"'{it}'";
        }

        /// <summary>
        /// Any value other than One or Two is shown in quotes, even though the device treats every
        /// nonzero value as 2 bits.
        /// </summary>
        public static string ToDisplayString(this StopBits it)
        {
            switch (it)
            {
                case StopBits.One: return "1bit";
                case StopBits.Two: return "2bit";
            }
            return $"'{it}'";
        }

        /// <summary>
        /// Any unlisted mapping value is shown as its enum name in quotes.
        /// </summary>
        public static string ToDisplayString(this MapModbusType it)
        {
            switch (it)
            {
                case MapModbusType.A3700N: return "A3700 (TFT-LCD)";
                case MapModbusType.A3700: return "A3700";
            }
            return $"'{it}'";
        }
    }

    /// <summary>
    /// The Section attributes link each property to the SectionType that selects its write blocks
    /// in BizMainNetworkSetup.GetBlocksWriteSmart. A property and its attribute must stay in step
    /// with that switch.
    /// </summary>
    public sealed class StuffMainNetworkSetup
    {
        public byte[] MacAddress { get; set; }

        // [0x0100à0x01FF] Network 설정
        // 1 6 Ethernet IP Address,
        // Subnet Mask CIDR, Gateway IP Address

        [Section(SectionType.Main_Ethernet)]
        public byte[] IPAddress { get; set; } // [0,1]: 2byte

        /// <summary>
        /// Stored as a prefix-length enum in a single register, not as a dotted mask.
        /// </summary>
        [Section(SectionType.Main_Ethernet)]
        public CidrType SubnetMask { get; set; } // [2]

        /// <summary>
        /// Four bytes are packed into two registers, two bytes per register with the first byte in
        /// the high half.
        /// </summary>
        [Section(SectionType.Main_Ethernet)]
        public byte[] Gateway { get; set; } // [3,4]: 2byte

        //=> 적용 시점: 장치 리셋 또는 재부팅 후 적용

        // 0 1 Modbus Tcp Timeout
        // [0x02xx]: 응용

        [Section(SectionType.Main_Modbus)]
        public ushort ModbusTimeout { get; set; } // 타임아웃 사용여부 없음, 10s~600s

        // 1 1 RSTP 사용 여부: 적용 시점: 장치 리셋 또는 재부팅 후 적용

        [Section(SectionType.Main_Rstp)]
        public EnableState RstpMode { get; set; } // Disable;Enable, DefaultEnable

        // 2 1 스톰제어 기능 사용 여부: 적용 시점: 장치 리셋 또는 재부팅 후 적용

        [Section(SectionType.Main_Fec)]
        public EnableState StormBlockMode { get; set; } // Disable,Enable(DefaultEnable)

        // 3 1 DHCP Address 사용여부: 적용 시점: 장치 리셋 또는 재부팅 후 적용

        [Section(SectionType.Main_Dhcp)]
        public EnableState DhcpMode { get; set; } // Disable;Enable, DHCP(DefaultDHCP)

        // [0x03xx]: Modbus

        //0 1 Modbus Serial 주소

        [Section(SectionType.Main_Serial)]
        public ushort DeviceAddr { get; set; } // 0~50, AC690 :1~24

        //1 1 통신 속도

        [Section(SectionType.Main_Serial)]
        public BaudRate BaudRate { get; set; } // 1200,2400,4800,9600,19200,38400,57600,115200

        //2 1 Parity Bit

        [Section(SectionType.Main_Serial)]
        public Parity Parity { get; set; } // None,Odd,Even

        // 3 1 Stop Bit: 0x0000 (1bit) 이외의 모든 값은 2bit 로 적용됨

        [Section(SectionType.Main_Serial)]
        public StopBits StopBits { get; set; } // One(1bit),Two(2bit)

        // 맵핑
        [Section(SectionType.Main_MapEthMain)]
        public MapModbusType MapEthMain { get; set; } // TCP/502 //0 1 Ethernet Main port: A3700,A3700N: 0x0001의 TFT-LCD 일 때 Tcp/502 에 Modbus 맵 핑(Default)

        /// <summary>
        /// The same register layout as MapEthMain, but addressed through unit 503.
        /// </summary>
        [Section(SectionType.Main_MapEthSub)]
        public MapModbusType MapEthSub { get; set; } // TCP/503 //1 1 Ethernet Sub port: 0x0001의 TFT-LCD 일 때 Tcp/503 에 Modbus 맵핑(Default)

        /// <summary>
        /// The same register layout, addressed through unit 65535.
        /// </summary>
        [Section(SectionType.Main_MapSerial)]
        public MapModbusType MapSerial { get; set; } // Serial //2 1 Serial port: 0x0001 (A3700)인 경우 Serial 에 Modbus 맵핑(Defualt)
    }
}
