/*
 * Reads a device's module-chain layout over Modbus and resolves information for each module found.
 * GetModuleChainInfo first reads a chain index register and can stop there when the caller's last
 * seen index is not behind. Otherwise it batches a scanning write with reads of both group tables,
 * parses each 6-register entry into a shape, files it under group and port, and passes the
 * collected shapes to GetUnitInfo. GetUnitInfo splits those shapes by connection state between a
 * bulk module-info query and per-position reads. All calls share the one client passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    using LanvoNix.Modbus.A2500.Module;

    public sealed class A2500View
    {
        private IModbus _client;

        public A2500View(IModbus iModbus)
        {
            this._client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusTcpClient be used where a view is expected; a null client converts to null
        /// rather than to a view wrapping null.
        /// </summary>
        public static implicit operator A2500View(ModbusTcpClient device)
        {
            if(device==null)return null;
            return new A2500View(device);
        }

        public void UnlockSetup()
        {
            var addr = (ushort)(0x0B55);
            var blocks = new ushort[1];
            _client.ReadHoldingRegisters(addr, 1, blocks);
            // When the register at 0x0B55 reads zero the method returns without writing anything;
            // otherwise four fixed values are written to that same register in one batch, in array
            // order.
            if (blocks[0] == 0)
            {
                return;
            }

            IModbusBlock[] brs = new IModbusBlock[] { 
                new ModbusBlockWrite(addr,0x08FC),
                new ModbusBlockWrite(addr,0x0000),
                new ModbusBlockWrite(addr,0x02BC),
                new ModbusBlockWrite(addr,0x0001),
            };
            _client.ReadWriteExpandedMultiblockRegisters(brs);
        }

        public StuffModuleChain GetModuleChainInfo(ushort? lastIndex,bool flipped,bool foreced=false)
        {
            var r = new StuffModuleChain();
            var addrMscIndex = (uint)0xEC56;
            var addrMscG1 = (uint)0xEA62;
            var addrMscG2 = (uint)0xEB56;
            var addrMscScanning = (uint)0xEA61;
            // 244 registers per group: a 4-register header plus up to 40 entries of 6 registers
            // each (4 + 40 * 6).
            var counterChainMax = (uint)244;
            var brIndex = new ModbusBlockRead(ushort.MaxValue, (uint)addrMscIndex, 1);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { brIndex });
            r.Index = (ushort)brIndex.Buffer[0];

            // Nothing past Index is filled when the device index is at or below lastIndex, unless
            // foreced is set; a null lastIndex always leads to a rescan.
            if (lastIndex != null && brIndex.Buffer[0] <= lastIndex && !foreced)
            {
                return r;
            }

            // flipped swaps the two tables, so the table at 0xEB56 is parsed as Group1.
            uint chainG1 = flipped ? addrMscG2 : addrMscG1;
            uint chainG2 = flipped ? addrMscG1 : addrMscG2;
            var brScanning = new ModbusBlockWrite(ushort.MaxValue, (uint)addrMscScanning, 1);
            var brG1 = new ModbusBlockRead(ushort.MaxValue, (uint)(chainG1), (ushort)counterChainMax);
            var brG2 = new ModbusBlockRead(ushort.MaxValue, (uint)(chainG2), (ushort)counterChainMax);
            // The scanning write and both table reads go out in one batched call, in that order.
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { brScanning, brG1, brG2 });

            var mods = new List<StuffModuleChainShape>();
            r.Group1.IsValid = brG1.Buffer[0] == 1;
            r.Group1.ChainState = (ShapeRing)brG1.Buffer[1];
            r.Group1.PortA.ModuleCount = brG1.Buffer[2];
            r.Group1.PortB.ModuleCount = brG1.Buffer[3];
            // Header words 2 and 3 give the port counts; their sum is capped at 40 so the entry
            // loop stays inside the 244-register buffer.
            var G1ItemCount = (r.Group1.PortA.ModuleCount + r.Group1.PortB.ModuleCount) > 40 ? 40 : (r.Group1.PortA.ModuleCount + r.Group1.PortB.ModuleCount);
            for (int i = 0; i < G1ItemCount; i++)
            {
                var s = new StuffModuleChainShape();
                // Entry i starts at word 4 + 6i; its word 3 packs PreviousID in the low byte and
                // CurrentID in the high byte.
                var anchor = 0x04 + i * 6;
                s.Line = (ShapeLine)brG1.Buffer[anchor + 0];
                s.Body = (ShapeBody)brG1.Buffer[anchor + 0];
                s.Connect = (ShapeConnect)brG1.Buffer[anchor + 1];
                s.Type = (ShapeModuleType)brG1.Buffer[anchor + 2];
                s.PreviousID = (ushort)(brG1.Buffer[anchor + 3] & 0xFF);
                s.CurrentID = (ushort)(brG1.Buffer[anchor + 3] >> 8);
                s.PositionCode =  brG1.Buffer[anchor + 4];
                s.Operate = brG1.Buffer[anchor + 5];
                s.Group = (ushort)0;

                // PositionCode 64-127 (shifted right by 6 gives 1) is port A, and 128-255 (shifted
                // right by 7 gives 1) is port B; the low 6 bits become Location. For example, 0x45
                // is port A location 5 and 0x83 is port B location 3. Any other value, such as
                // 0x20, ends parsing for this group.
                var pt = (ushort)(s.PositionCode >> 6);
                var isPortA = pt == 1;
                var isPortB = ((ushort)(s.PositionCode >> 7)) == 1;

                if (isPortA)
                {
                    int location = ((0x3F & s.PositionCode)>=0)?((ushort)(0x3F & s.PositionCode)):0;
                    s.Location = (ushort)location;
                    r.Group1.PortA.Modules.Add(s);
                    mods.Add(s);
                }
                else if (isPortB)
                {
                    int location = ((0x3F & s.PositionCode) >= 0) ? ((ushort)(0x3F & s.PositionCode)) : 0;
                    s.Location = (ushort)location;
                    r.Group1.PortB.Modules.Add(s);
                    mods.Add(s);
                }
                else
                {
                    break;
                }
            }

            r.Group2.IsValid = brG2.Buffer[0] == 1;
            r.Group2.ChainState = (ShapeRing)brG2.Buffer[1];
            r.Group2.PortA.ModuleCount = brG2.Buffer[2];
            r.Group2.PortB.ModuleCount = brG2.Buffer[3];
            var G2ItemCount = (r.Group2.PortA.ModuleCount + r.Group2.PortB.ModuleCount) > 40 ? 40 : (r.Group2.PortA.ModuleCount + r.Group2.PortB.ModuleCount);
            // Same layout and port rules as Group1, except that shapes are tagged Group 1 rather
            // than 0.
            for (int i = 0; i < G2ItemCount; i++)
            {
                var s = new StuffModuleChainShape();
                var anchor = 0x04 + i * 6;
                s.Line = (ShapeLine)brG2.Buffer[anchor + 0];
                s.Body = (ShapeBody)brG2.Buffer[anchor + 0];
                s.Connect = (ShapeConnect)brG2.Buffer[anchor + 1];
                s.Type = (ShapeModuleType)brG2.Buffer[anchor + 2];
                s.PreviousID = (ushort)(brG2.Buffer[anchor + 3] & 0xFF);
                s.CurrentID = (ushort)(brG2.Buffer[anchor + 3] >> 8);
                s.PositionCode =  brG2.Buffer[anchor + 4];
                s.Operate = brG2.Buffer[anchor + 5];
                s.Group =(ushort)1;

                var pt = (ushort)(s.PositionCode >> 6);
                var isPortA = pt == 1;
                var isPortB = ((ushort)(s.PositionCode >> 7)) == 1;

                if (isPortA)
                {
                    int location = ((0x3F & s.PositionCode) >= 0) ? ((ushort)(0x3F & s.PositionCode)) : 0;
                    s.Location = (ushort)location;
                    r.Group2.PortA.Modules.Add(s);
                    mods.Add(s);
                }
                else if (isPortB)
                {
                    int location = ((0x3F & s.PositionCode) >= 0) ? ((ushort)(0x3F & s.PositionCode)) : 0;
                    s.Location = (ushort)location;
                    r.Group2.PortB.Modules.Add(s);
                    mods.Add(s);
                }
                else
                {
                    break;
                }
            }

            r.Assign = true;

            r.UnitInfo = this.GetUnitInfo(mods);

            return r;
        }

        public void SaveModuleChainInfo()
        {
            var br = new ModbusBlockWrite(ushort.MaxValue, 0xEC55, 1);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { br });
        }

        public List<StuffUnitInfo> GetUnitInfo(List<StuffModuleChainShape> r)
        {
            var ret = new List<StuffUnitInfo>();

            // Modules with Connect Unique and an ID from 1 to 40 are taken from the A2500Module
            // bulk query, matched by ModuleID.
            var uniqueIds = r.Where(f => f.Connect == ShapeConnect.Unique && f.CurrentID > 0 && f.CurrentID < 41).Select(f => f.CurrentID).ToList();

            var daldadexModule = new A2500Module(_client);
            var uniques = daldadexModule.GetUnitInfo().Where(f => uniqueIds.Contains(f.ModuleID)).ToList();
            ret.AddRange(uniques);

            // Every shape with Connect Conflict, ID 0 or ID above 40 is read one by one, addressed
            // by group and position code. For example, a Unique shape with ID 0 lands here, not in
            // the bulk set.
            var conflicts = r.Where(f => !(f.Connect != ShapeConnect.Conflict && f.CurrentID != 0) || f.CurrentID > 40).ToList();
            if (conflicts.Count > 0)
            {
                var items = IBizGetterEx.GetData<StuffUnitInfoCommon, StuffModuleChainShape>(_client, ii => new BizStuffModuleChainUnitInfo(ii.CurrentID, ii.Group, ii.PositionCode), conflicts);
                ret.AddRange(items);
            }

            return ret;
        }
    }
}
