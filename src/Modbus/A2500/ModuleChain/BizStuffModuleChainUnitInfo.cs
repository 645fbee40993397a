/*
 * Reads identification data for one chain module selected by group and position code rather than
 * by ID.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    using LanvoNix.Modbus.A2500.Module;

    public sealed class BizStuffModuleChainUnitInfo : IBizGetter<StuffUnitInfoCommon>
    {
        private ushort _id;
        private ModbusBlockRead _rInfo;
        private ModbusBlockWrite _rWrite;

        public ushort PositionCode { get; set; }

        public BizStuffModuleChainUnitInfo(ushort id, ushort group, ushort position)
        {
            this.PositionCode = position;

            _id = id;
            _rWrite = new ModbusBlockWrite(ushort.MaxValue, 0xFA1, new ushort[] { group, position });
            _rInfo = new ModbusBlockRead(ushort.MaxValue, 0xFA3, 32);
        }

        /// <summary>
        /// The group/position write to 0xFA1 is yielded ahead of the 32-register read from 0xFA3,
        /// so a caller running the blocks in sequence sends the selection before reading.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rWrite;
            yield return _rInfo;
        }

        public StuffUnitInfoCommon MakeStuff()
        {
            // Must run after the blocks have executed. The module ID is the one passed to the
            // constructor, not read back, and every other field comes from offsets within the 32
            // read registers.
            var r = new StuffUnitInfoCommon();
            r.ModuleID = _id;

            r.OperState = (ModuleOperState)_rInfo.Buffer[0];
            r.GroupPositionID = _rInfo.Buffer[1];
            r.ModuleType = (ModuleType)_rInfo.Buffer[0x10];
            r.SerialNumber = _rInfo.Buffer.ToSerialNumber(0x12);
            r.ApplicationVersion = _rInfo.Buffer[0x14];
            r.BootloaderVersion = _rInfo.Buffer[0x15];
            r.HardwareRevision = _rInfo.Buffer[0x16];
            r.PcbVersion = _rInfo.Buffer[0x17];

            return r;
        }
    }
}
