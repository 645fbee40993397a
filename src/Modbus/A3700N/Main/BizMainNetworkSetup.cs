/*
 * Converts the device's network settings between Modbus register buffers and a
 * StuffMainNetworkSetup object. For reading, callers fetch the blocks from GetBlocksRead and
 * MakeStuff decodes those buffers into properties. For writing, a FillData overload first packs
 * the object into every write buffer and records an optional section list in _sections;
 * GetBlocksWriteSmart then uses that list to choose which bricks to send. Because _sections is set
 * by FillData and only read later, FillData has to run before GetBlocksWriteSmart. Backup and
 * restore expose the nine bricks' read and write blocks, leaving out the MAC block.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class BizMainNetworkSetup : IBizGetter<StuffMainNetworkSetup>,
                                              IBizSetterSmart<StuffMainNetworkSetup>,
                                              IBizSetter<StuffMainNetworkSetup>,
                                              IBizBackup
    {
        ModbusBlockRead _rMacAddr;
        ModbusBrickMainReadWrite _rwEthernet;
        ModbusBrickMainReadWrite _rwModbus;
        ModbusBrickMainReadWrite _rwRstp;
        ModbusBrickMainReadWrite _rwFecStorm;
        ModbusBrickMainReadWrite _rwSerial;
        ModbusBrickMainReadWrite _rwDhcp;
        ModbusBrickUnitReadWrite _rwMapEthMain;
        ModbusBrickUnitReadWrite _rwMapEthSub;
        ModbusBrickUnitReadWrite _rwMapSerial;

        /// <summary>
        /// Section filter for the next smart write. Null or empty means all bricks are written; it
        /// is set only by the FillData overloads.
        /// </summary>
        List<SectionType> _sections;

        public BizMainNetworkSetup()
        {
            // Read-only block of three registers holding the MAC address. It appears in
            // GetBlocksRead but not in the write, backup or restore lists.
            _rMacAddr = new ModbusBlockRead(0, 0x0005, 3);

            // Write-buffer layout filled by FillDataInner: [0,1] IP address, [2] CIDR value, [3,4]
            // gateway.
            _rwEthernet = new ModbusBrickMainReadWrite(0,   3601, 6, 1); //IP-CIDR-GW
            _rwModbus = new ModbusBrickMainReadWrite(0,     3621, 2, 1);
            _rwRstp = new ModbusBrickMainReadWrite(0,       3641, 2, 1);
            _rwFecStorm = new ModbusBrickMainReadWrite(0,   3681, 2, 1);
            _rwSerial = new ModbusBrickMainReadWrite(0,     3701, 5, 1);
            _rwDhcp = new ModbusBrickMainReadWrite(0,       3721, 2, 1);//Dhcp
            // The three mapping bricks share 0xFFFC and 3 and differ only in the fourth argument:
            // 502, 503 and 65535.
            _rwMapEthMain = new ModbusBrickUnitReadWrite(0,     0xFFFC, 3, 502,    1);//Unit: 0x01F6
            _rwMapEthSub  = new ModbusBrickUnitReadWrite(0,     0xFFFC, 3, 503,    1);//Unit: 0x01F7
            _rwMapSerial  = new ModbusBrickUnitReadWrite(0,     0xFFFC, 3, 65535,  1);//Unit: 0xFFFF

            _sections = null;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Yield order is the MAC block first, then the six main bricks, then the three mapping
            // bricks.
            var listMain = new[] { _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp, }.SelectMany(f => f.GetReadBlocks()).ToList();

            var listAux = new[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial }.SelectMany(f => f.GetReadBlocks()).ToList();

            yield return _rMacAddr;

            foreach (var ii in listMain)
                yield return ii;

            foreach (var ii in listAux)
                yield return ii;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // Writes cover the same bricks as reads, minus the MAC block, with main bricks sent
            // before mapping bricks.
            var listMain = new[] { _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp }.SelectMany(f => f.GetWriteBlocks());

            var listAux = new[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial }.SelectMany(f => f.GetWriteBlocks()).ToList();

            foreach (var ii in listMain)
                yield return ii;

            foreach (var ii in listAux)
                yield return ii;
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // A null or empty filter falls back to the full write set, which is what follows a
            // call to FillData(r) without sections.
            if ((_sections == null) || !_sections.Any())
                return GetBlocksWrite();

            // Sections are sorted by enum value, so the output follows SectionType's numeric order
            // rather than the caller's list order. Duplicates are kept, so a section listed twice
            // is written twice.
            var listWrite = _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.Main_Ethernet: return _rwEthernet.GetWriteBlocks();
                    case SectionType.Main_Modbus:   return _rwModbus.GetWriteBlocks();
                    case SectionType.Main_Rstp:     return _rwRstp.GetWriteBlocks();
                    case SectionType.Main_Fec:      return _rwFecStorm.GetWriteBlocks();
                    case SectionType.Main_Serial:   return _rwSerial.GetWriteBlocks();
                    case SectionType.Main_Dhcp:     return _rwDhcp.GetWriteBlocks();
                    case SectionType.Main_MapEthMain: return _rwMapEthMain.GetWriteBlocks();
                    case SectionType.Main_MapEthSub:  return _rwMapEthSub.GetWriteBlocks();
                    case SectionType.Main_MapSerial:  return _rwMapSerial.GetWriteBlocks();
                }
                // Any SectionType value not handled by the switch maps to null, and the Where that
                // follows drops it.
                return null;
            }).Where(f => f != null).ToList();

            return listWrite.SelectMany(f => f);
        }

        /// <summary>
        /// Backup and restore list the nine bricks in the same order.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEthernet.BlockRead;
            yield return _rwModbus.BlockRead;
            yield return _rwRstp.BlockRead;
            yield return _rwFecStorm.BlockRead;
            yield return _rwSerial.BlockRead;
            yield return _rwDhcp.BlockRead;
            yield return _rwMapEthMain.BlockRead;
            yield return _rwMapEthSub.BlockRead;
            yield return _rwMapSerial.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEthernet.BlockWrite;
            yield return _rwModbus.BlockWrite;
            yield return _rwRstp.BlockWrite;
            yield return _rwFecStorm.BlockWrite;
            yield return _rwSerial.BlockWrite;
            yield return _rwDhcp.BlockWrite;
            yield return _rwMapEthMain.BlockWrite;
            yield return _rwMapEthSub.BlockWrite;
            yield return _rwMapSerial.BlockWrite;
        }

        /// <summary>
        /// Decodes whatever the read buffers currently hold, so the result reflects the last
        /// completed read of the GetBlocksRead blocks.
        /// </summary>
        public StuffMainNetworkSetup MakeStuff()
        {
            var d = new StuffMainNetworkSetup();

            // MacAddr
            d.MacAddress = _rMacAddr.Buffer.ToByteArray(0, 3);

            // [0x0100à0x01FF] Network 설정 //  1 6 Ethernet IP Address,
            // Subnet Mask CIDR, Gateway IP Address
            d.IPAddress  = _rwEthernet.BlockRead.Buffer.ToByteArray(0, 2); // [0,1]: 2byte
            d.SubnetMask = (CidrType)_rwEthernet.BlockRead.Buffer[2]; // [2]
            // The gateway comes from buffer registers [3] and [4], matching the layout
            // FillDataInner writes.
            d.Gateway = _rwEthernet.BlockRead.Buffer.ToByteArray(3, 2); // [3,4]: 2byte

            // 0 1 Modbus Tcp Timeout
            // [0x02??]: 응용
            d.ModbusTimeout = _rwModbus.BlockRead.Buffer[0]; // 10~600, 초 단위

            // Enum casts do not check the register value, so an out-of-range number becomes an
            // undefined enum value rather than an error.
            d.RstpMode = (EnableState)_rwRstp.BlockRead.Buffer[0]; // 0,1

            d.StormBlockMode = (EnableState)_rwFecStorm.BlockRead.Buffer[0]; // 0,1

            d.DhcpMode = (EnableState)_rwDhcp.BlockRead.Buffer[0]; // 0,1
            
            // [0x03??]: Modbus

            //0 1 Modbus Serial 주소
            d.DeviceAddr = _rwSerial.BlockRead.Buffer[0]; // 0~50, AC690 :1~24

            //1 1 통신 속도
            d.BaudRate = (BaudRate)_rwSerial.BlockRead.Buffer[1]; // 1200,2400,4800,9600,19200,38400,57600,115200

            //2 1 Parity Bit
            d.Parity = (Parity)_rwSerial.BlockRead.Buffer[2]; // None,Odd,Even

            // 3 1 Stop Bit: 0x0000 (1bit) 이외의 모든 값은 2bit 로 적용됨
            d.StopBits = (StopBits)_rwSerial.BlockRead.Buffer[3]; // One(1bit),Two(2bit)

            // 맵핑
            d.MapEthMain = (MapModbusType)_rwMapEthMain.BlockRead.Buffer[0]; //0 1 Ethernet Main port: A3700: 0x0001의 TFT-LCD 일 때 Tcp/502 에 Modbus 맵 핑(Default)
            d.MapEthSub  = (MapModbusType)_rwMapEthSub.BlockRead.Buffer[0]; //1 1 Ethernet Sub port: 0x0001의 TFT-LCD 일 때 Tcp/503 에 Modbus 맵핑(Default)
            d.MapSerial  = (MapModbusType)_rwMapSerial.BlockRead.Buffer[0];//2 1 Serial port: 0x0001 (A3700)인 경우 Serial 에 Modbus 맵핑(Defualt)

            return d;
        }

        /// <summary>
        /// Clears any earlier section filter, so a following GetBlocksWriteSmart sends every brick.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            // The list is stored by reference, so changing it after this call changes which
            // sections a later smart write sends.
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Fills every brick's write buffer regardless of _sections; the section list only filters
        /// what gets sent. IPAddress and Gateway need at least four bytes, or indexing throws.
        /// </summary>
        void FillDataInner(StuffMainNetworkSetup r)
        {
            #region 9

            _rwEthernet.BlockWrite.Buffer[0] =
                (ushort)((r.IPAddress[0] << 8) + (r.IPAddress[1] << 0));
            _rwEthernet.BlockWrite.Buffer[1] =
                (ushort)((r.IPAddress[2] << 8) + (r.IPAddress[3] << 0));
            // The CIDR enum's numeric value is stored directly in register [2].
            _rwEthernet.BlockWrite.Buffer[2] = (ushort)r.SubnetMask;
            _rwEthernet.BlockWrite.Buffer[3] =
                (ushort)((r.Gateway[0] << 8) + (r.Gateway[1] << 0));
            _rwEthernet.BlockWrite.Buffer[4] =
                (ushort)((r.Gateway[2] << 8) + (r.Gateway[3] << 0));

            // The timeout is written as given, with no clamping to a range here.
            _rwModbus.BlockWrite.Buffer[0] = r.ModbusTimeout;
            _rwRstp.BlockWrite.Buffer[0] = (ushort)r.RstpMode;
            _rwFecStorm.BlockWrite.Buffer[0] = (ushort)r.StormBlockMode;
            _rwDhcp.BlockWrite.Buffer[0] = (ushort)r.DhcpMode;


            // Serial settings occupy registers [0] through [3], in the same order MakeStuff reads
            // them.
            _rwSerial.BlockWrite.Buffer[0] = r.DeviceAddr;
            _rwSerial.BlockWrite.Buffer[1] = (ushort)r.BaudRate;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)r.Parity;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)r.StopBits;

            // Each mapping brick carries a single value at index 0 of its own buffer.
            _rwMapEthMain.BlockWrite.Buffer[0] = (ushort)r.MapEthMain;
            _rwMapEthSub.BlockWrite.Buffer[0] = (ushort)r.MapEthSub;
            _rwMapSerial.BlockWrite.Buffer[0] = (ushort)r.MapSerial;

            #endregion
        }
    }
}
