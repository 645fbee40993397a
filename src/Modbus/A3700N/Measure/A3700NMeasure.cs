using LanvoNix.Modbus.A3700N.Module;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus.A3700N.Measure
{
    /// <summary>
    /// Register access for the measured data, in the same form as A3700NMain and A3700NModule.
    /// Registers placed by us (the measured-data header, in the form of the A2500 header at 9901):
    /// 9901 aggregation (written, then read back), 9902 index update type (written),
    /// 9903 fetched index, 9904-9907 start and 9908-9911 end of the reading, each as two uint32
    /// (high word first): seconds since 1970 UTC, then microseconds.
    /// The module types come from the module records at 61 (A3700NModule), the energy and
    /// temperature units from the locale registers 3022 and 3023.
    /// </summary>
    public class A3700NMeasure
    {
        private readonly IModbus _client;

        private A3700NMeasure(IModbus iModbus)
        {
            _client = iModbus;
        }

        public static implicit operator A3700NMeasure(TamperedModbus device)
        {
            return device == null ? null : new A3700NMeasure(device);
        }

        /// <summary>
        /// Returns null when the header could not be read or when the fetched index still equals
        /// indexLast, so a caller that polls gets each reading only once. The main unit goes first,
        /// then the fitted modules by ID.
        /// </summary>
        public StuffMeasWhole GetMeasuredData(AggregationType aggr, uint? indexLast, IndexUpdateType updateType, CancellationToken token)
        {
            var writeAggr = new ModbusBlockWrite(0, 9901, new ushort[] { (ushort)aggr });
            var writeUpdate = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });
            var readInfo = new ModbusBlockRead(0, 9901, 11);
            var readLocale = new ModbusBlockRead(0, 3021, 3);
            _client.ReadWriteExpandedMultiblockRegisters(writeAggr, writeUpdate, readInfo, readLocale);

            var buffer = readInfo.Buffer;
            if (buffer == null)
                return null;

            var info = new StuffMeasInfo
            {
                Aggregation = (AggregationType)buffer[0],
                FetchedIndex = buffer[2],
                StartUtc = ToUtc(buffer, 3),
                EndUtc = ToUtc(buffer, 7),
            };
            if (indexLast != null && indexLast == info.FetchedIndex)
                return null;

            var energyUnit = (EnergyUnit)readLocale.Buffer[1];
            var tempUnit = (TempUnit)readLocale.Buffer[2];

            // An empty slot reads as type Main; it and unknown types are not read.
            A3700NModule moduleInfo = (TamperedModbus)_client;
            var modules = moduleInfo.GetModuleInfo()
                .Where(f => f.ModuleType != ModuleType.Main && f.ModuleType < ModuleType.Unknown)
                .Select(f => new BizMeas(f.ModuleID, f.ModuleType))
                .ToList();
            modules.Insert(0, new BizMeas(_MyConstants.MAIN, ModuleType.Main));

            var blocks = modules.SelectMany(f => f.GetBlocksRead()).ToArray();
            foreach (var item in blocks.SplitBlockAuto())
            {
                if (token.IsCancellationRequested)
                    return null;
                _client.ReadWriteExpandedMultiblockRegisters(item);
            }

            var list = modules.Select(f => f.MakeStuff()).Where(f => f != null).ToList();
            foreach (var stuff in list)
            {
                if (stuff is StuffMeasMain main)
                {
                    main.EnergyUnit = energyUnit;
                    main.TemperatureUnit = tempUnit;
                }
                else if (stuff is StuffMeasTEMP temp)
                    temp.Unit = tempUnit;
                else if (stuff is IStuffTemp withUnit)
                    withUnit.TemperatureUnit = tempUnit;
            }

            return new StuffMeasWhole
            {
                Info = info,
                Modules = list,
            };
        }

        private static DateTime ToUtc(ushort[] buffer, int index)
        {
            long ticks = (buffer.ToUInt32(index) * 10_000_000L) + (buffer.ToUInt32(index + 2) * 10L);
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(ticks);
        }
    }
}
