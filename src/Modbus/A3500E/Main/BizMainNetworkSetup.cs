/*
 * Translates a network-setup record to and from Modbus register buffers. Read blocks fill the
 * buffers of one MAC-address block and a set of read/write bricks, and MakeStuff turns those
 * buffers into a StuffMainNetworkSetup. FillData goes the other way, packing a record into the
 * bricks' write buffers for GetBlocksWrite or GetBlocksWriteSmart to hand out. The section list
 * stored by FillData is the only state kept between calls, and it limits which bricks
 * GetBlocksWriteSmart returns, so FillData has to run before a smart write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;

// ReSharper disable once CheckNamespace
namespace LanvoNix.Modbus.A3500E.Main
{
    public sealed class BizMainNetworkSetup : IBizGetter<StuffMainNetworkSetup>, IBizSetterSmart<StuffMainNetworkSetup>
    {
        /// <summary>
        /// Read-only block of three registers whose buffer MakeStuff turns into the MAC address; no
        /// write block is built from it.
        /// </summary>
        private readonly ModbusBlockRead _rMacAddr;

        /// <summary>
        /// Ethernet brick of six registers: IP in indexes 0–1, subnet in 2 and gateway in 3–4, as
        /// packed by FillDataInner and read back by MakeStuff.
        /// </summary>
        private readonly ModbusBrickMainReadWrite _rwEthernet;
        private readonly ModbusBrickMainReadWrite _rwModbus;
        private readonly ModbusBrickMainReadWrite _rwRstp;
        private readonly ModbusBrickMainReadWrite _rwFecStorm;
        private readonly ModbusBrickMainReadWrite _rwSerial;
        private readonly ModbusBrickMainReadWrite _rwDhcp;
        /// <summary>
        /// The three mapping bricks share the same address and length and differ only in their last
        /// constructor argument; each carries one mapping value in buffer index 0.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwMapEthMain;
        private readonly ModbusBrickUnitReadWrite _rwMapEthSub;
        private readonly ModbusBrickUnitReadWrite _rwMapSerial;

        /// <summary>
        /// Sections chosen by the last FillData call; null or empty means a smart write sends every
        /// write block.
        /// </summary>
        private List<SectionType> _sections;

        public BizMainNetworkSetup()
        {
            _rMacAddr = new ModbusBlockRead(0, 0x05, 3);

            _rwEthernet = new ModbusBrickMainReadWrite(0, 3601, 6);
            _rwModbus = new ModbusBrickMainReadWrite(0, 3621, 2);
            _rwRstp = new ModbusBrickMainReadWrite(0, 3641, 2);
            _rwFecStorm = new ModbusBrickMainReadWrite(0, 3681, 2);
            _rwSerial = new ModbusBrickMainReadWrite(0, 3701, 5);
            _rwDhcp = new ModbusBrickMainReadWrite(0, 3721, 2);
            _rwMapEthMain = new ModbusBrickUnitReadWrite(0, 0xfffc, 3, 502);
            _rwMapEthSub = new ModbusBrickUnitReadWrite(0, 0xfffc, 3, 503);
            _rwMapSerial = new ModbusBrickUnitReadWrite(0, 0xfffc, 3, 0xffff);

            _sections = null;
        }

        /// <summary>
        /// Yields the MAC block first, then the main bricks' read blocks, then the mapping bricks',
        /// in the fixed order listed here.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var listMain = new ModbusBrickMainReadWrite[] { _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp }.
                SelectMany(f => f.GetReadBlocks()).ToList();
            var listAux = new ModbusBrickUnitReadWrite[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial }.
                SelectMany(f => f.GetReadBlocks()).ToList();
            yield return _rMacAddr;
            foreach (var ii in listMain) yield return ii;
            foreach (var ii in listAux) yield return ii;
        }

        /// <summary>
        /// Same bricks as GetBlocksRead but write blocks only; the MAC block has no write
        /// counterpart, so it is left out.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var listMain = new ModbusBrickMainReadWrite[] { _rwEthernet, _rwModbus, _rwRstp, _rwFecStorm, _rwSerial, _rwDhcp }.
                SelectMany(f => f.GetWriteBlocks());
            var listAux = new ModbusBrickUnitReadWrite[] { _rwMapEthMain, _rwMapEthSub, _rwMapSerial }.
                SelectMany(f => f.GetWriteBlocks()).ToList();
            foreach (var ii in listMain) yield return ii;
            foreach (var ii in listAux) yield return ii;
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // With no section filter, falls back to writing every brick.
            if (_sections == null || !_sections.Any()) return GetBlocksWrite();

            // Sections are sorted by enum value, so blocks go out in that order no matter how the
            // caller listed them; a section listed twice yields its blocks twice.
            var combine = _sections.
                OrderBy(f => f).
                Select(f => {
                    switch (f) {
                        case SectionType.Main_Ethernet: return _rwEthernet.GetWriteBlocks();
                        case SectionType.Main_Modbus: return _rwModbus.GetWriteBlocks();
                        case SectionType.Main_Rstp: return _rwRstp.GetWriteBlocks();
                        case SectionType.Main_Fec: return _rwFecStorm.GetWriteBlocks();
                        case SectionType.Main_Serial: return _rwSerial.GetWriteBlocks();
                        case SectionType.Main_Dhcp: return _rwDhcp.GetWriteBlocks();
                        case SectionType.Main_MapEthMain: return _rwMapEthMain.GetWriteBlocks();
                        case SectionType.Main_MapEthSub: return _rwMapEthSub.GetWriteBlocks();
                        case SectionType.Main_MapSerial: return _rwMapSerial.GetWriteBlocks();
                    }
                    // A section with no brick here, such as a system-time section, maps to null
                    // and is dropped by the Where below.
                    return null;
                }).
                Where(f => f != null).
                ToList();
            return combine.SelectMany(f => f);
        }

        /// <summary>
        /// Reads only the read buffers, so the result reflects whatever the read blocks last held,
        /// not what FillData put in the write buffers.
        /// </summary>
        public StuffMainNetworkSetup MakeStuff()
        {
            return new StuffMainNetworkSetup {
                MacAddress = IDeviceEx.ToByteArray(_rMacAddr.Buffer, 0, 3),
                IPAddress = IDeviceEx.ToByteArray(_rwEthernet.BlockRead.Buffer, 0, 2),
                SubnetMask = (CidrType)_rwEthernet.BlockRead.Buffer[2],
                Gateway = IDeviceEx.ToByteArray(_rwEthernet.BlockRead.Buffer, 3, 2),
                ModbusTimeout = _rwModbus.BlockRead.Buffer[0],
                RstpMode = (EnableState)_rwRstp.BlockRead.Buffer[0],
                StormBlockMode = (EnableState)_rwFecStorm.BlockRead.Buffer[0],
                DhcpMode = (EnableState)_rwDhcp.BlockRead.Buffer[0],
                DeviceAddr = _rwSerial.BlockRead.Buffer[0],
                BaudRate = (BaudRate)_rwSerial.BlockRead.Buffer[1],
                Parity = (Parity)_rwSerial.BlockRead.Buffer[2],
                StopBits = (StopBits)_rwSerial.BlockRead.Buffer[3],
                MapEthMain = (MapModbusTypeA3500E)_rwMapEthMain.BlockRead.Buffer[0],
                MapEthSub = (MapModbusTypeA3500E)_rwMapEthSub.BlockRead.Buffer[0],
                MapSerial = (MapSerialType)_rwMapSerial.BlockRead.Buffer[0],
            };
        }

        /// <summary>
        /// Clears any earlier section filter so the next smart write sends all bricks.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so changes made to it before the smart write
        /// alter which bricks go out.
        /// </summary>
        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Always fills every write buffer; section filtering happens only when blocks are picked
        /// in GetBlocksWriteSmart. IPAddress and Gateway must hold at least four bytes, otherwise
        /// the indexing throws.
        /// </summary>
        private void FillDataInner(StuffMainNetworkSetup r)
        {
            _rwEthernet.BlockWrite.Buffer[0] = (ushort)((r.IPAddress[0] << 8) | r.IPAddress[1]);
            _rwEthernet.BlockWrite.Buffer[1] = (ushort)((r.IPAddress[2] << 8) | r.IPAddress[3]);
            // The subnet is sent as one CidrType value rather than four mask bytes, and MakeStuff
            // reads it back from the same index 2.
            _rwEthernet.BlockWrite.Buffer[2] = (ushort)r.SubnetMask;
            _rwEthernet.BlockWrite.Buffer[3] = (ushort)((r.Gateway[0] << 8) | r.Gateway[1]);
            _rwEthernet.BlockWrite.Buffer[4] = (ushort)((r.Gateway[2] << 8) | r.Gateway[3]);
            // ModbusTimeout and DeviceAddr are assigned without a cast, since they already have a
            // type that fits a register.
            _rwModbus.BlockWrite.Buffer[0] = r.ModbusTimeout;
            _rwRstp.BlockWrite.Buffer[0] = (ushort)r.RstpMode;
            _rwFecStorm.BlockWrite.Buffer[0] = (ushort)r.StormBlockMode;
            _rwDhcp.BlockWrite.Buffer[0] = (ushort)r.DhcpMode;
            _rwSerial.BlockWrite.Buffer[0] = r.DeviceAddr;
            _rwSerial.BlockWrite.Buffer[1] = (ushort)r.BaudRate;
            _rwSerial.BlockWrite.Buffer[2] = (ushort)r.Parity;
            _rwSerial.BlockWrite.Buffer[3] = (ushort)r.StopBits;
            _rwMapEthMain.BlockWrite.Buffer[0] = (ushort)r.MapEthMain;
            _rwMapEthSub.BlockWrite.Buffer[0] = (ushort)r.MapEthSub;
            _rwMapSerial.BlockWrite.Buffer[0] = (ushort)r.MapSerial;
        }
    }
}
