/*
 * Maps one CM module's name, location and description onto a single 47-register Modbus block and
 * back. A caller queues GetBlocksRead, lets the client run them, then calls MakeStuff, which
 * slices the read buffer. For writes, the caller first calls FillData to copy the object's three
 * fields into the write buffer, then takes GetBlocksWrite or GetBlocksWriteSmart. The section list
 * passed to FillData is kept in a field and decides what the smart write returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitCmSystemSetup : IBizGetter<StuffUnitCmSystemSetup>, IBizSetterSmart<StuffUnitCmSystemSetup>, IBizSetter<StuffUnitCmSystemSetup>
    {
        /// <summary>
        /// Shared by reads and writes: 47 registers at 0x0D21 for this module ID; the three
        /// 15-register text fields fill offsets 0 to 44.
        /// </summary>
        private ModbusBrickUnitReadWrite _rwDescription;
        /// <summary>
        /// Null means write everything; only the FillData overload that takes sections sets it to a
        /// list.
        /// </summary>
        private List<SectionType> _sections;

        public ushort ModuleID { get;private set; }
        public ModuleType ModuleType { get;private set; }
        public VoltageType ModuleVoltage { get; private set; }

        public BizUnitCmSystemSetup(ushort id, ModuleType type,VoltageType voltage)
        {
            this.ModuleID = id;
            this.ModuleType = type;
            this.ModuleVoltage = voltage;

            _rwDescription = new ModbusBrickUnitReadWrite(0x0000, 0x0D21, 47, id);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var brx = new ModbusBrickUnitReadWrite[] {
                _rwDescription,
            };
            foreach (var br in brx)
            {
                foreach (var b in br.GetReadBlocks())
                {
                    yield return b;
                }
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var brx = new ModbusBrickUnitReadWrite[] {
                _rwDescription,
            };
            foreach (var br in brx)
            {
                foreach (var b in br.GetWriteBlocks())
                {
                    yield return b;
                }
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // Null sections, as after the plain FillData overload or before any FillData call,
            // fall back to the full write.
            if (_sections == null)
            {
                return this.GetBlocksWrite();
            }

            // Sections are sorted and mapped, but only ModuleCm_Desc maps to a block; other values
            // become null and are dropped. So an empty or unmatched list yields no blocks, and a
            // repeated ModuleCm_Desc yields its write blocks twice.
            var brx = _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.ModuleCm_Desc:
                        return _rwDescription;
                    default:
                        break;
                }
                return null;
            })
            .Where(f => f != null)
            .ToList();

            return brx.SelectMany(f => f.GetWriteBlocks());
        }

        public StuffUnitCmSystemSetup MakeStuff()
        {
            var r = new StuffUnitCmSystemSetup();
            r.ModuleID = this.ModuleID;
            r.ModuleType = this.ModuleType;
            r.ModuleVoltage = this.ModuleVoltage;
            // Reads the BlockRead buffer, so the result reflects only the last completed read:
            // Name from registers 0-14, Location from 15-29, Description from 30-44.
            r.Name = IDeviceEx.ToByteArray(_rwDescription.BlockRead.Buffer, 0, 15);
            r.Location = IDeviceEx.ToByteArray(_rwDescription.BlockRead.Buffer, 15, 15);
            r.Description = IDeviceEx.ToByteArray(_rwDescription.BlockRead.Buffer, 30, 15);
            return r;
        }

        public void FillData(StuffUnitCmSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;

            FillDataInner(r);
        }
        public void FillData(StuffUnitCmSystemSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        private void FillDataInner(StuffUnitCmSystemSetup r)
        {
            IDeviceEx.SetByteArray(_rwDescription.BlockWrite.Buffer, 0, 15, r.Name);
            IDeviceEx.SetByteArray(_rwDescription.BlockWrite.Buffer, 15, 15, r.Location);
            IDeviceEx.SetByteArray(_rwDescription.BlockWrite.Buffer, 30, 15, r.Description);
        }
    }
}
