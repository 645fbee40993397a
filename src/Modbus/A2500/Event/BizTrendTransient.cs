/*
 * Fetches one stored event's transient voltage waveform over Modbus, using the same selection
 * script as the RMS reader but two data pages of 129 registers. GetBlocksRead yields writes and
 * reads in execution order. After a caller has run them all, MakeStuff joins both pages into one
 * sample list.
 */
using System.Collections.Generic;
using System.Linq;
namespace LanvoNix.Modbus.A2500.Event
{
    public sealed class BizTrendTransient : IBizGetter<StuffTrendTransient>
    {
        public ushort Index { get; private set; }

        readonly ModbusBlockWrite _wSelectType;
        readonly ModbusBlockWrite _wSelectMode;
        readonly ModbusBlockWrite _wApplyIndex;
        readonly ModbusBlockRead _rFetchIndex;
        readonly ModbusBlockRead _rFetchEvent;
        readonly ModbusBlockRead _rTrendValid;
        readonly ModbusBlockWrite _wFetchTransient0;
        readonly ModbusBlockWrite _wFetchTransient1;
        readonly ModbusBlockRead _rDataTransient0;
        readonly ModbusBlockRead _rDataTransient1;
        public BizTrendTransient(ushort index, EventCategory type)
        {
            Index = index;
            ushort wSelectType = 8301;
            ushort wSelectMode = 8302;
            ushort wApplyIndex = 8304;
            ushort rFetchIndex = 8311;
            ushort rTrendValid = 8323;
            ushort dataTransient = 8401;


            _wSelectType = new ModbusBlockWrite(0, wSelectType, new ushort[] { (ushort)type });
            _wSelectMode = new ModbusBlockWrite(0, wSelectMode, new ushort[] { 0 });
            _wApplyIndex = new ModbusBlockWrite(0, wApplyIndex, new ushort[] { index });

            _rFetchIndex = new ModbusBlockRead(0, wApplyIndex, 1);
            _rFetchEvent = new ModbusBlockRead(0, rFetchIndex, 1);
            _rTrendValid = new ModbusBlockRead(0, rTrendValid, 1);

            // Both pages use one address: the write of 0 or 1 chooses the page that the read at
            // that address returns, so each write must run just before its own read.
            _wFetchTransient0 = new ModbusBlockWrite(0, dataTransient, new ushort[] { 0 });
            _wFetchTransient1 = new ModbusBlockWrite(0, dataTransient, new ushort[] { 1 });
            _rDataTransient0 = new ModbusBlockRead(0, dataTransient, 129);
            _rDataTransient1 = new ModbusBlockRead(0, dataTransient, 129);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wSelectType;
            yield return _wSelectMode;
            yield return _wApplyIndex;
            yield return _rFetchIndex;
            yield return _rFetchEvent;
            yield return _rTrendValid;

            yield return _wFetchTransient0;
            yield return _rDataTransient0;

            yield return _wFetchTransient1;
            yield return _rDataTransient1;
        }
        public StuffTrendTransient MakeStuff()
        {
            // The first register of each 129-register page is skipped and the next 128 are kept,
            // giving 256 values in page order. Each ushort is cast to short, so 0xFFFF becomes -1.
            return new StuffTrendTransient
            {
                FetchedIndex = Index,
                VoltageTransient = new[] { _rDataTransient0, _rDataTransient1 }
                    .SelectMany(f => f.Buffer.Skip(1).Take(128))
                    .Select(f => (short)f)
                    .ToList(),
            };
        }
    }
}
