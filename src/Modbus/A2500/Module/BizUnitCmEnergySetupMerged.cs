using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// The energy counters of a CM module, one record per feeder (a single-line module has one).
    /// Like the DCM counters, a record is 30 registers from 6101 of the unit, the next feeder 30
    /// registers on; each counter is an int64 over four registers, high word first: AC counters
    /// PRec, PDel, Q1 to Q4 and S, or DC counters Rec, Del, RealRec and RealDel.
    /// </summary>
    public class BizUnitCmEnergySetupMerged : IBizGetter<StuffUnitCmEnergySetupMerged>
                                            , IBizSetter<StuffUnitCmEnergySetupMerged>
                                            , IBizBackup
    {
        private readonly List<ModbusBrickUnitReadWrite> _rwFeeders;

        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public string Model { get; private set; }

        public BizUnitCmEnergySetupMerged(ushort id, ModuleType type, VoltageType voltage, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleVoltage = voltage;
            Model = model;

            int count;
            switch (type)
            {
                case ModuleType.CM1P3F: count = 3; break;
                case ModuleType.CM1P2F: count = 2; break;
                default: count = 1; break;
            }

            _rwFeeders = Enumerable.Range(0, count)
                .Select(order => new ModbusBrickUnitReadWrite(0, (uint)(6101 + 30 * order), 30, id, 1))
                .ToList();
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwFeeders.SelectMany(f => f.GetReadBlocks());
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwFeeders.SelectMany(f => f.GetWriteBlocks());
        }

        public StuffUnitCmEnergySetupMerged MakeStuff()
        {
            var stuff = new StuffUnitCmEnergySetupMerged
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleVoltage = ModuleVoltage,
                Model = Model,
            };

            var feeders = _rwFeeders.Select((f, order) => MakeStuffFeeder(f.BlockRead.Buffer, order)).ToList();
            stuff.Feeder1 = feeders.ElementAtOrDefault(0);
            stuff.Feeder2 = feeders.ElementAtOrDefault(1);
            stuff.Feeder3 = feeders.ElementAtOrDefault(2);
            return stuff;
        }

        private StuffUnitCmEnergySetup MakeStuffFeeder(ushort[] buffer, int order)
        {
            var r = new StuffUnitCmEnergySetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleVoltage = ModuleVoltage,
                Model = Model,
                FeederType = _rwFeeders.Count == 1 ? ModuleFeederType.None : (ModuleFeederType)((int)ModuleFeederType.Feeder1 + order),
            };

            if (ModuleVoltage == VoltageType.DC)
            {
                r.DcEnergyRec = buffer.ToInt64(0);
                r.DcEnergyDel = buffer.ToInt64(4);
                r.DcEnergyRealRec = buffer.ToInt64(8);
                r.DcEnergyRealDel = buffer.ToInt64(12);
            }
            else
            {
                r.AcEnergyPRec = buffer.ToInt64(0);
                r.AcEnergyPDel = buffer.ToInt64(4);
                r.AcEnergyQ1 = buffer.ToInt64(8);
                r.AcEnergyQ2 = buffer.ToInt64(12);
                r.AcEnergyQ3 = buffer.ToInt64(16);
                r.AcEnergyQ4 = buffer.ToInt64(20);
                r.AcEnergyS = buffer.ToInt64(24);
            }
            return r;
        }

        public void FillData(StuffUnitCmEnergySetupMerged data)
        {
            var feeders = new[] { data.Feeder1, data.Feeder2, data.Feeder3 };
            for (int order = 0; order < _rwFeeders.Count; order++)
            {
                var r = feeders[order];
                // A null feeder is skipped, so its write buffer keeps what it held.
                if (r == null)
                    continue;

                var values = ModuleVoltage == VoltageType.DC
                    ? new[] { r.DcEnergyRec, r.DcEnergyDel, r.DcEnergyRealRec, r.DcEnergyRealDel }
                    : new[] { r.AcEnergyPRec, r.AcEnergyPDel, r.AcEnergyQ1, r.AcEnergyQ2, r.AcEnergyQ3, r.AcEnergyQ4, r.AcEnergyS };

                var buffer = _rwFeeders[order].BlockWrite.Buffer;
                for (int i = 0; i < values.Length; i++)
                {
                    buffer[4 * i + 0] = (ushort)(values[i] >> 48);
                    buffer[4 * i + 1] = (ushort)(values[i] >> 32 & 0xFFFF);
                    buffer[4 * i + 2] = (ushort)(values[i] >> 16 & 0xFFFF);
                    buffer[4 * i + 3] = (ushort)(values[i] & 0xFFFF);
                }
            }
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            return _rwFeeders.Select(f => f.BlockRead);
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            return _rwFeeders.Select(f => f.BlockWrite);
        }
    }
}
