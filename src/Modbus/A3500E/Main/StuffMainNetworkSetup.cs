/*
 * Provides display names for the two Modbus map enums, and a record of network settings: Ethernet
 * addressing, Modbus timeout, protocol switches, serial line parameters and map selections. Every
 * property except MacAddress carries a SectionAttribute that groups it by SectionType.
 */
using System;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3500E.Main
{
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public static class StuffMainNetworkSetupEx
    {
        /// <summary>
        /// Known values get a fixed label. Any other value falls through to its enum name wrapped
        /// in single quotes, or to its number if the value is not a defined member.
        /// </summary>
        static public string ToDisplayString(this MapModbusTypeA3500E it)
        {
            switch (it)
            {
                case MapModbusTypeA3500E.A3500Old: return "A3500 Old";
                case MapModbusTypeA3500E.A3500: return "A3500 (LCD/FND)";
            }

            return $"'{it}'";
        }
        
        /// <summary>
        /// Uses the same fallback as the overload above: an unlisted value is shown quoted.
        /// </summary>
        static public string ToDisplayString(this MapSerialType it)
        {
            switch (it)
            {
                case MapSerialType.A3500: return "Daldadex 3500";
                case MapSerialType.RTM200: return "RTM 200";
            }

            return $"'{it}'";
        }
    }

    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class StuffMainNetworkSetup
    {
        public Byte[] MacAddress { get; set; }
        /// <summary>
        /// IP address, subnet mask and gateway share Main_Ethernet, so they form one section.
        /// </summary>
        [SectionAttribute(SectionType.Main_Ethernet)] public Byte[] IPAddress { get; set; }
        [SectionAttribute(SectionType.Main_Ethernet)] public CidrType SubnetMask { get; set; }
        [SectionAttribute(SectionType.Main_Ethernet)] public Byte[] Gateway { get; set; }
        [SectionAttribute(SectionType.Main_Modbus)  ] public UInt16 ModbusTimeout { get; set; }
        [SectionAttribute(SectionType.Main_Rstp)    ] public EnableState RstpMode { get; set; }
        [SectionAttribute(SectionType.Main_Fec)     ] public EnableState StormBlockMode { get; set; }
        [SectionAttribute(SectionType.Main_Dhcp)    ] public EnableState DhcpMode { get; set; }

        /// <summary>
        /// The four serial line settings share the Main_Serial section.
        /// </summary>
        [SectionAttribute(SectionType.Main_Serial)] public UInt16 DeviceAddr { get; set; }
        [SectionAttribute(SectionType.Main_Serial)] public BaudRate BaudRate { get; set; }
        [SectionAttribute(SectionType.Main_Serial)] public Parity Parity { get; set; }
        [SectionAttribute(SectionType.Main_Serial)] public StopBits StopBits { get; set; }

        /// <summary>
        /// The two Ethernet maps use the A3500E map enum, while MapSerial uses this namespace's
        /// MapSerialType, written out with its full name.
        /// </summary>
        [SectionAttribute(SectionType.Main_MapEthMain)] public MapModbusTypeA3500E MapEthMain { get; set; }
        [SectionAttribute(SectionType.Main_MapEthSub)] public MapModbusTypeA3500E MapEthSub { get; set; }
        [SectionAttribute(SectionType.Main_MapSerial)] public LanvoNix.Modbus.A3500E.Main.MapSerialType MapSerial { get; set; }
    } // end of class StuffMainNetworkSetup
} // end of namespace LanvoNix.Modbus.A3500E.Main
