/*
 * Maps the A2500 main unit's network settings between a StuffMainNetworkSetup object and Modbus
 * register blocks. GetBlocksRead lists the blocks to read, and MakeStuff decodes their read
 * buffers into a settings object. In the other direction, FillData encodes a settings object into
 * the write buffers, and GetBlocksWrite or GetBlocksWriteSmart hands out the blocks to send. The
 * brick fields are the state these steps share, and _sections, which FillData sets, decides which
 * blocks the smart write returns. When _skipEthernetSetup is true, every one of these paths,
 * including backup and restore, leaves out the Ethernet brick.
 */
namespace LanvoNix.Modbus.A2500.Main
{
    using System.Collections.Generic;
    using System.Linq;

    public sealed class BizMainNetworkSetup : IBizGetter<StuffMainNetworkSetup>, IBizSetterSmart<StuffMainNetworkSetup>, IBizSetter<StuffMainNetworkSetup>, IBizBackup
    {
        /// <summary>
        /// Read-only block with no write counterpart, so it never appears in the write, backup or
        /// restore sequences; MakeStuff takes its first three registers through ToByteArray(0, 3).
        /// </summary>
        private readonly ModbusBlockRead _rMacAddr;
        private readonly ModbusBrickMainReadWrite _rwEthernet;
        private readonly ModbusBrickMainReadWrite _rwModbus;
        private readonly ModbusBrickMainReadWrite _rwRstp;
        private readonly ModbusBrickMainReadWrite _rwFecStorm;
        private readonly ModbusBrickMainReadWrite _rwSerial;
        private readonly ModbusBrickUnitReadWrite _rwMapEthMain;
        private readonly ModbusBrickUnitReadWrite _rwMapEthSub;
        private readonly ModbusBrickUnitReadWrite _rwMapSerial;
        /// <summary>
        /// Sections chosen by the last FillData call, where null means the next smart write sends
        /// everything. It holds the caller's list by reference, so later changes to that list
        /// change what GetBlocksWriteSmart returns.
        /// </summary>
        private List<SectionType> _sections;
        /// <summary>
        /// Set only by the bool constructor and false otherwise, in which case the Ethernet brick
        /// takes part in every operation.
        /// </summary>
        private readonly bool _skipEthernetSetup;

        public BizMainNetworkSetup()
        {
            this._rMacAddr = new ModbusBlockRead(0x0000, 5, 3);
            this._rwEthernet = new ModbusBrickMainReadWrite(0x0000, 3601, 6, 1);
            this._rwModbus = new ModbusBrickMainReadWrite(0x0000, 3621, 2, 1);
            this._rwRstp = new ModbusBrickMainReadWrite(0x0000, 3641, 2, 1);
            this._rwFecStorm = new ModbusBrickMainReadWrite(0x0000, 3681, 2, 1);
            this._rwSerial = new ModbusBrickMainReadWrite(0x0000, 3701, 5, 1);
            this._rwMapEthMain = new ModbusBrickUnitReadWrite(0x0000, 0xFFFC, 3, 502, 1);
            this._rwMapEthSub = new ModbusBrickUnitReadWrite(0x0000, 0xFFFC, 3, 503, 1);
            this._rwMapSerial = new ModbusBrickUnitReadWrite(0x0000, 0xFFFC, 3, 0xFFFF, 1);
            // Starts with no section filter, so GetBlocksWriteSmart falls back to GetBlocksWrite
            // until FillData(r, sections) supplies a list.
            this._sections = null;
        }

        /// <summary>
        /// Chains to the parameterless constructor first so every brick exists before the flag is
        /// set.
        /// </summary>
        public BizMainNetworkSetup(bool skipEthernet) : this()
        {
            this._skipEthernetSetup = skipEthernet;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The whole body runs inside the iterator, so these lists are built when enumeration
            // begins, not when the method is called.
            var listEth = (new[] { this._rwEthernet }).SelectMany(f => f.GetReadBlocks()).ToList();
            var listMain = (new[] { this._rwModbus, this._rwRstp, this._rwFecStorm, this._rwSerial }).SelectMany(f => f.GetReadBlocks()).ToList();
            var listAux = (new[] { this._rwMapEthMain, this._rwMapEthSub, this._rwMapSerial }).SelectMany(f => f.GetReadBlocks()).ToList();

            // The yield order is MAC, then Ethernet unless skipped, then the four main bricks,
            // then the three unit map bricks.
            yield return this._rMacAddr;

            if (!this._skipEthernetSetup)
            {
                foreach (var ii in listEth)
                    yield return ii;
            }

            foreach (var ii in listMain)
                yield return ii;

            foreach (var ii in listAux)
                yield return ii;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // Same brick order as GetBlocksRead but without the MAC block, which has no write
            // side.
            var listEth = (new[] { this._rwEthernet }).SelectMany(f => f.GetWriteBlocks());
            var listMain = (new[] { this._rwModbus, this._rwRstp, this._rwFecStorm, this._rwSerial }).SelectMany(f => f.GetWriteBlocks());
            var listAux = (new[] { this._rwMapEthMain, this._rwMapEthSub, this._rwMapSerial }).SelectMany(f => f.GetWriteBlocks()).ToList();

            if (!this._skipEthernetSetup)
            {
                foreach (var ii in listEth)
                    yield return ii;
            }

            foreach (var ii in listMain)
                yield return ii;

            foreach (var ii in listAux)
                yield return ii;
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // An absent or empty section list means no filter, so every writable block is
            // returned.
            if (this._sections == null || !this._sections.Any())
                return GetBlocksWrite();

            // OrderBy sorts by the enum's underlying values, so the write order follows
            // SectionType rather than the order the caller listed the sections. Duplicate entries
            // are not removed, so a section listed twice yields its blocks twice.
            var ss = this
                ._sections.OrderBy(f => f).Select(f =>
                {
                    switch (f)
                    {
                        case SectionType.Main_Ethernet:
                            // A requested Ethernet section is dropped, not written, when Ethernet
                            // setup is skipped.
                            return (this._skipEthernetSetup) ? null : this._rwEthernet.GetWriteBlocks();
                        case SectionType.Main_Modbus:
                            return this._rwModbus.GetWriteBlocks();
                        case SectionType.Main_Rstp:
                            return this._rwRstp.GetWriteBlocks();
                        case SectionType.Main_Fec:
                            return this._rwFecStorm.GetWriteBlocks();
                        case SectionType.Main_Serial:
                            return this._rwSerial.GetWriteBlocks();
                        case SectionType.Main_MapEthMain:
                            return this._rwMapEthMain.GetWriteBlocks();
                        case SectionType.Main_MapEthSub:
                            return this._rwMapEthSub.GetWriteBlocks();
                        case SectionType.Main_MapSerial:
                            return this._rwMapSerial.GetWriteBlocks();
                    }

                    // Any section this class does not own, such as Main_SummerTime, maps to null
                    // and is filtered out below.
                    return null;
                });

            // ToList runs the projection once, so GetWriteBlocks is called a single time per
            // listed section before the results are flattened.
            return ss.Where(f => f != null).ToList().SelectMany(f => f);
        }

        public StuffMainNetworkSetup MakeStuff()
        {
            // Reads only the BlockRead buffers, while FillData writes the BlockWrite buffers. Enum
            // fields are plain casts of register values, so a number that the enum does not name
            // passes through unchanged.
            var r = new StuffMainNetworkSetup
            {
                MacAddress = this._rMacAddr.Buffer.ToByteArray(0, 3),
                ModbusTimeout = this._rwModbus.BlockRead.Buffer[0],
                RstpMode = (EnableState)this._rwRstp.BlockRead.Buffer[0],
                StormBlockMode = (EnableState)this._rwFecStorm.BlockRead.Buffer[0],
                DeviceAddr = this._rwSerial.BlockRead.Buffer[0],
                BaudRate = (BaudRate)this._rwSerial.BlockRead.Buffer[1],
                Parity = (Parity)this._rwSerial.BlockRead.Buffer[2],
                StopBits = (StopBits)this._rwSerial.BlockRead.Buffer[3],
                MapEthMain = (MapModbusType)this._rwMapEthMain.BlockRead.Buffer[0],
                MapEthSub = (MapModbusType)this._rwMapEthSub.BlockRead.Buffer[0],
                MapSerial = (MapModbusType)this._rwMapSerial.BlockRead.Buffer[0],
            };

            // With Ethernet skipped, IPAddress, SubnetMask and Gateway keep the defaults of a new
            // StuffMainNetworkSetup.
            if (!this._skipEthernetSetup)
            {
                // The IP occupies registers 0 and 1 and the gateway registers 3 and 4, with the
                // CIDR value in register 2 between them, matching the layout FillDataInner writes.
                r.IPAddress = this._rwEthernet.BlockRead.Buffer.ToByteArray(0, 2);
                r.SubnetMask = (CidrType)this._rwEthernet.BlockRead.Buffer[2];
                r.Gateway = this._rwEthernet.BlockRead.Buffer.ToByteArray(3, 2);
            }

            return r;
        }

        public void FillData(StuffMainNetworkSetup r)
        {
            // Clearing the filter makes the next GetBlocksWriteSmart return every writable block.
            this._sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainNetworkSetup r, List<SectionType> sections)
        {
            // The list is stored as given, not copied.
            this._sections = sections;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainNetworkSetup r)
        {
            // When Ethernet is skipped, the Ethernet write buffer keeps whatever it held before.
            if (!this._skipEthernetSetup)
            {
                this._rwEthernet.BlockWrite.Buffer[0] = (ushort)(r.IPAddress[0] << 8 | r.IPAddress[1]);
                this._rwEthernet.BlockWrite.Buffer[1] = (ushort)(r.IPAddress[2] << 8 | r.IPAddress[3]);
                this._rwEthernet.BlockWrite.Buffer[2] = (ushort)r.SubnetMask;
                this._rwEthernet.BlockWrite.Buffer[3] = (ushort)(r.Gateway[0] << 8 | r.Gateway[1]);
                this._rwEthernet.BlockWrite.Buffer[4] = (ushort)(r.Gateway[2] << 8 | r.Gateway[3]);
            }

            // ModbusTimeout and DeviceAddr are already ushort; the other fields are enums written
            // as their underlying numbers.
            this._rwModbus.BlockWrite.Buffer[0] = r.ModbusTimeout;
            this._rwRstp.BlockWrite.Buffer[0] = (ushort)r.RstpMode;
            this._rwFecStorm.BlockWrite.Buffer[0] = (ushort)r.StormBlockMode;
            this._rwSerial.BlockWrite.Buffer[0] = r.DeviceAddr;
            this._rwSerial.BlockWrite.Buffer[1] = (ushort)r.BaudRate;
            this._rwSerial.BlockWrite.Buffer[2] = (ushort)r.Parity;
            this._rwSerial.BlockWrite.Buffer[3] = (ushort)r.StopBits;
            this._rwMapEthMain.BlockWrite.Buffer[0] = (ushort)r.MapEthMain;
            this._rwMapEthSub.BlockWrite.Buffer[0] = (ushort)r.MapEthSub;
            this._rwMapSerial.BlockWrite.Buffer[0] = (ushort)r.MapSerial;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            // Backup yields read blocks and restore yields write blocks for the same bricks in the
            // same order, so the nth backup block pairs with the nth restore block; the MAC block
            // is in neither sequence.
            if (!this._skipEthernetSetup) yield return this._rwEthernet.BlockRead;
            yield return this._rwModbus.BlockRead;
            yield return this._rwRstp.BlockRead;
            yield return this._rwFecStorm.BlockRead;
            yield return this._rwSerial.BlockRead;
            yield return this._rwMapEthMain.BlockRead;
            yield return this._rwMapEthSub.BlockRead;
            yield return this._rwMapSerial.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            if (!this._skipEthernetSetup) yield return this._rwEthernet.BlockWrite;
            yield return this._rwModbus.BlockWrite;
            yield return this._rwRstp.BlockWrite;
            yield return this._rwFecStorm.BlockWrite;
            yield return this._rwSerial.BlockWrite;
            yield return this._rwMapEthMain.BlockWrite;
            yield return this._rwMapEthSub.BlockWrite;
            yield return this._rwMapSerial.BlockWrite;
        }
    }
}
