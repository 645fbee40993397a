/*
 * Reads one stored trend event's RMS data from the meter as a fixed Modbus script and turns it
 * into voltage and current series. The constructor builds every write and read block once.
 * GetBlocksRead yields them in the order they must run, and a caller executes them so that each
 * read fills its block's Buffer. Only after that may MakeStuff decode the buffers. The script
 * first selects the event category, mode and index, then pages through three data pages.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Event
{
    public sealed class BizTrendRms : IBizGetter<StuffTrendRms>
    {
        public ushort Index { get; private set; }

        readonly ModbusBlockWrite _wSelectType;
        readonly ModbusBlockWrite _wSelectMode;
        readonly ModbusBlockWrite _wApplyIndex;
        readonly ModbusBlockRead _rFetchIndex;
        readonly ModbusBlockRead _rFetchEvent;
        readonly ModbusBlockRead _rTrendValid;
        readonly ModbusBlockWrite _wFetchRms0;
        readonly ModbusBlockWrite _wFetchRms1;
        readonly ModbusBlockWrite _wFetchRms2;
        readonly ModbusBlockRead _rDataRms0;
        readonly ModbusBlockRead _rDataRms1;
        readonly ModbusBlockRead _rDataRms2;

        /// <summary>
        /// index is echoed back as FetchedIndex, and type is written as its raw ushort value to the
        /// first selection register.
        /// </summary>
        public BizTrendRms(ushort index, EventCategory type)
        {
            Index = index;
            ushort wSelectType = 8301;
            ushort wSelectMode = 8302;
            ushort wApplyIndex = 8304;
            ushort rFetchIndex = 8311;
            ushort rTrendValid = 8323;
            ushort dataRms = 8401;


            _wSelectType = new ModbusBlockWrite(0, wSelectType, new ushort[] { (ushort)type });
            _wSelectMode = new ModbusBlockWrite(0, wSelectMode, new ushort[] { 0 });
            _wApplyIndex = new ModbusBlockWrite(0, wApplyIndex, new ushort[] { index });

            // Built from the apply-index address, so it reads back the same register that
            // _wApplyIndex has just written.
            _rFetchIndex = new ModbusBlockRead(0, wApplyIndex, 1);
            _rFetchEvent = new ModbusBlockRead(0, rFetchIndex, 1);
            _rTrendValid = new ModbusBlockRead(0, rTrendValid, 1);

            // The three pages share one address: writing 0, 1 or 2 picks the page, and the
            // 175-register read at that same address then returns it. Each page therefore needs
            // its own read block to keep its own buffer.
            _wFetchRms0 = new ModbusBlockWrite(0, dataRms, new ushort[] { 0 });
            _wFetchRms1 = new ModbusBlockWrite(0, dataRms, new ushort[] { 1 });
            _wFetchRms2 = new ModbusBlockWrite(0, dataRms, new ushort[] { 2 });
            _rDataRms0 = new ModbusBlockRead(0, dataRms, 175);
            _rDataRms1 = new ModbusBlockRead(0, dataRms, 175);
            _rDataRms2 = new ModbusBlockRead(0, dataRms, 175);
        }
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wSelectType;
            yield return _wSelectMode;
            yield return _wApplyIndex;
            yield return _rFetchIndex;
            yield return _rFetchEvent;
            yield return _rTrendValid;

            // Each page write must stay directly before its read; grouping the writes would leave
            // every read holding the last selected page.
            yield return _wFetchRms0;
            yield return _rDataRms0;
            yield return _wFetchRms1;
            yield return _rDataRms1;
            yield return _wFetchRms2;
            yield return _rDataRms2;
        }
        public StuffTrendRms MakeStuff()
        {
            var it = new StuffTrendRms();
            it.FetchedIndex = Index;

            // In each page voltage starts at register 1 and current at 0 + (1 + 50) + 25 = 76.
            // Page n yields voltage rmsn0 and current rmsn1.
            var rms00 = ItemTrendRms.GetVoltageFrom(_rDataRms0.Buffer, 1);
            var rms10 = ItemTrendRms.GetVoltageFrom(_rDataRms1.Buffer, 1);
            var rms20 = ItemTrendRms.GetVoltageFrom(_rDataRms2.Buffer, 1);
            var rms01 = ItemTrendRms.GetCurrentFrom(_rDataRms0.Buffer, 0 + (1 + 50) + 25);
            var rms11 = ItemTrendRms.GetCurrentFrom(_rDataRms1.Buffer, 0 + (1 + 50) + 25);
            var rms21 = ItemTrendRms.GetCurrentFrom(_rDataRms2.Buffer, 0 + (1 + 50) + 25);
            // Each page's voltage and current items are handed over together before they go into
            // the result lists in page order 0, 1, 2.
            ItemTrendRms.AdjustToPossiblePair(rms00, rms01);
            ItemTrendRms.AdjustToPossiblePair(rms10, rms11);
            ItemTrendRms.AdjustToPossiblePair(rms20, rms21);

            it.VoltageRms = new List<ItemTrendRms> { rms00, rms10, rms20, };
            it.CurrentRms = new List<ItemTrendRms> { rms01, rms11, rms21, };
            return it;
        }
    }
}
