using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// The energy counters of the main unit, one record per line.
    /// Registers placed by us: line 1 at 3101-3128, line 2 at 3131-3158, line 3 at 3161-3188, each
    /// seven int64 counters of four registers, high word first (PRec, PDel, Q1, Q2, Q3, Q4, S),
    /// with the apply register right after (3129, 3159, 3189).
    /// </summary>
    public sealed class BizMainEnergySetupMerged : IBizGetter<StuffMainEnergySetupMerged>, IBizSetter<StuffMainEnergySetupMerged>
    {
        private readonly List<ModbusBrickMainReadWrite> _rwLines;

        public BizMainEnergySetupMerged()
        {
            _rwLines = Enumerable.Range(0, 3)
                .Select(order => new ModbusBrickMainReadWrite(0, (uint)(3101 + 30 * order), 29, 1))
                .ToList();
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return _rwLines.SelectMany(f => f.GetReadBlocks());
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return _rwLines.SelectMany(f => f.GetWriteBlocks());
        }

        public StuffMainEnergySetupMerged MakeStuff()
        {
            var lines = _rwLines.Select(f => MakeStuffLine(f.BlockRead.Buffer)).ToList();
            return new StuffMainEnergySetupMerged
            {
                Line1 = lines[0],
                Line2 = lines[1],
                Line3 = lines[2],
            };
        }

        private static StuffMainEnergySetup MakeStuffLine(ushort[] buffer)
        {
            return new StuffMainEnergySetup
            {
                AcEnergyPRec = buffer.ToInt64(0),
                AcEnergyPDel = buffer.ToInt64(4),
                AcEnergyQ1 = buffer.ToInt64(8),
                AcEnergyQ2 = buffer.ToInt64(12),
                AcEnergyQ3 = buffer.ToInt64(16),
                AcEnergyQ4 = buffer.ToInt64(20),
                AcEnergyS = buffer.ToInt64(24),
            };
        }

        public void FillData(StuffMainEnergySetupMerged data)
        {
            var lines = new[] { data.Line1, data.Line2, data.Line3 };
            for (int order = 0; order < _rwLines.Count; order++)
            {
                var r = lines[order];
                // A null line is skipped, so its write buffer stays zero.
                if (r == null)
                    continue;

                var values = new[] { r.AcEnergyPRec, r.AcEnergyPDel, r.AcEnergyQ1, r.AcEnergyQ2, r.AcEnergyQ3, r.AcEnergyQ4, r.AcEnergyS };
                var buffer = _rwLines[order].BlockWrite.Buffer;
                for (int i = 0; i < values.Length; i++)
                {
                    buffer[4 * i + 0] = (ushort)(values[i] >> 48);
                    buffer[4 * i + 1] = (ushort)(values[i] >> 32 & 0xFFFF);
                    buffer[4 * i + 2] = (ushort)(values[i] >> 16 & 0xFFFF);
                    buffer[4 * i + 3] = (ushort)(values[i] & 0xFFFF);
                }
            }
        }
    }
}
