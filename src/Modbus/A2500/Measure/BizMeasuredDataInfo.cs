using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
    /// <summary>
    /// Reads the measured-data header from 9901: aggregation, update mode, index, remaining count,
    /// MCU type, start and end time (seconds since 1970 and microseconds, two uint32 each), then the
    /// measurement type of modules 0 to 39.
    /// </summary>
    public sealed class BizMeasuredDataInfo : IBizGetter<StuffMeasInfo>
    {
        private const int ModuleCount = 40;
        private readonly ModbusBlockRead _rInfo;

        public VoltageType ModuleVoltage { get; private set; }
        public ushort ModuleWiringValue { get; private set; }

        public BizMeasuredDataInfo(VoltageType moduleVoltage, ushort wiringValue)
        {
            ModuleVoltage = moduleVoltage;
            ModuleWiringValue = wiringValue;

            _rInfo = new ModbusBlockRead(0, 9901, 14 + ModuleCount);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }

        public StuffMeasInfo MakeStuff()
        {
            var buffer = _rInfo.Buffer;
            if (buffer == null)
                return null;

            return new StuffMeasInfo()
            {
                Aggregation = (AggregationType)buffer[0],
                FetchedIndex = buffer[3],
                RemainingCount = buffer[4],
                McuType = (MeasMcuType)buffer[5],
                StartUtc = ToUtc(buffer, 6),
                EndUtc = ToUtc(buffer, 10),
                ModuleWiring = ModuleVoltage == VoltageType.DC ? (object)(WiringModeDc)ModuleWiringValue : (WiringModeAc)ModuleWiringValue,
                ModuleTypes = buffer.Skip(14).Take(ModuleCount).ToArray(),
            };
        }

        private static DateTime ToUtc(ushort[] buffer, int index)
        {
            long ticks = (buffer.ToUInt32(index) * 10_000_000L) + (buffer.ToUInt32(index + 2) * 10L);
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(ticks);
        }
    }
}
