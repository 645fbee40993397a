/*
 * Converts an event setup record to and from Modbus blocks: fuse-fail, phase-open, blackout and
 * over-temperature detection settings, plus a temperature unit. Each detection group has its own
 * read/write brick, while the temperature unit has only a read block, so it appears in MakeStuff
 * but is never written. FillData copies a record into the brick write buffers, splitting the two
 * floats into word pairs through Convert, and may store a section list. GetBlocksWriteSmart and
 * GetBlocksWriteSmart2 later use that list to choose which bricks to write, and MakeStuff decodes
 * the read buffers back into a record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E.Main
{
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class StuffMainEventSetup
    {
        [SectionAttribute(SectionType.Main_FuseFail)      ] public EnableState FuseFailDetection { get; set; }
        [SectionAttribute(SectionType.Main_PhaseOpen)     ] public EnableState PhaseOpenDetection { get; set; }
        [SectionAttribute(SectionType.Main_Blackout)      ] public EnableState BlackoutDetection { get; set; }
        /// <summary>
        /// Tagged Main_Locale, which neither smart write method maps to any block.
        /// </summary>
        [SectionAttribute(SectionType.Main_Locale)        ] public LanvoNix.Modbus.A3700N.TempUnit TemperatureUnit { get; set; }
        /// <summary>
        /// All four over-temperature properties share one section, so selecting
        /// Main_OverTemperature writes the whole group through the one brick.
        /// </summary>
        [SectionAttribute(SectionType.Main_OverTemperature)] public EnableState OverTemperatureDetection { get; set; }
        [SectionAttribute(SectionType.Main_OverTemperature)] public float OverTemperatureThreshold { get; set; }
        [SectionAttribute(SectionType.Main_OverTemperature)] public float OverTemperatureHysteresis { get; set; }
        [SectionAttribute(SectionType.Main_OverTemperature)] public ushort OverTemperatureDelay { get; set; }
    } // end of class StuffMainEventSetup
    
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizSetter<StuffMainEventSetup>
    {
        private ModbusBrickMainReadWrite _rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, 2, 1);             // FuseFailDetection(UShort)

        private ModbusBrickMainReadWrite _rwPhaseOpen = new ModbusBrickMainReadWrite(0, 5161, 2, 1);            // PhaseOpenDetection(UShort)

        private ModbusBrickMainReadWrite _rwBlackout = new ModbusBrickMainReadWrite(0, 5401, 2, 1);             // BlackoutDetection(UShort)

        private ModbusBlockRead _rTemperatureUnit = new ModbusBlockRead(0, 3023, 1);

        /// <summary>
        /// Word layout shared by MakeStuff and FillDataInner: 0 is detection, 1–2 the threshold
        /// float, 3–4 the hysteresis float, 5 the delay.
        /// </summary>
        private ModbusBrickMainReadWrite _rwOverTemperature = new ModbusBrickMainReadWrite(0, 5421, 7, 1);

        private List<SectionType> _sections = null;

        public BizMainEventSetup()
        {
            
        } // end of constructor
        
        /// <summary>
        /// The brick read blocks are gathered when enumeration starts, but the temperature unit
        /// block is yielded ahead of them.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            var readWrite = new[] { _rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwOverTemperature };

            var list = readWrite.SelectMany<ModbusBrickMainReadWrite, IModbusBlock>(f => f.GetReadBlocks()).ToList();

            yield return _rTemperatureUnit;

            foreach (var rw in list)
                yield return rw;
        } // end of GetBlocksRead

        /// <summary>
        /// Covers the four bricks only; the temperature unit has no write block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new List<IModbusBlock>();

            var BrickList = new[] { _rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwOverTemperature };

            foreach (var r in BrickList)
                list.AddRange(r.GetWriteBlocks());

            return list;
        } // end of GetBlocksWrite

        /// <summary>
        /// A null or empty _sections falls back to the full write set. Sections are sorted by enum
        /// value; Main_Locale and any value not listed below contribute nothing.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections?.Any() != true)
                return GetBlocksWrite();


            var list = _sections
                       .OrderBy(f => f)
                       .SelectMany<SectionType, IModbusBlock>(f =>
                       {
                           if (f == SectionType.Main_FuseFail) return _rwFuseFail.GetWriteBlocks();
                           if (f == SectionType.Main_PhaseOpen) return _rwPhaseOpen.GetWriteBlocks();
                           if (f == SectionType.Main_Blackout) return _rwBlackout.GetWriteBlocks();
                           if (f == SectionType.Main_OverTemperature) return _rwOverTemperature.GetWriteBlocks();

                           return Enumerable.Empty<IModbusBlock>();
                       })
                       .Where(f => (f != null))
                       .ToList();

            return list;
        } // end of GetBlocksWriteSmart

        /// <summary>
        /// Unlike GetBlocksWriteSmart, only null falls back to the full set, and an empty non-null
        /// list yields no blocks at all. Sections are sorted and mapped to bricks, with unknown
        /// values dropped as null. The result expands to write blocks lazily, when it is
        /// enumerated.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart2()
        {
            if (_sections == null)
                return GetBlocksWrite();


            var list = _sections
                       .OrderBy(f => f)
                       .Select<SectionType, ModbusBrickMainReadWrite>(f =>
                       {
                           switch (f)
                           {
                               case SectionType.Main_FuseFail: return _rwFuseFail;
                               case SectionType.Main_PhaseOpen: return _rwPhaseOpen;
                               case SectionType.Main_Blackout: return _rwBlackout;
                               case SectionType.Main_OverTemperature: return _rwOverTemperature;
                           }

                           return null;
                       })
                       .Where(f => (f != null))
                       .ToList();

            return list.SelectMany<ModbusBrickMainReadWrite, IModbusBlock>(f => f.GetWriteBlocks());
        } // end of GetBlocksWriteSmart2

        public StuffMainEventSetup MakeStuff()
        {
            var r = new StuffMainEventSetup();

            // Each detection flag is word 0 of its own brick, cast straight to EnableState.
            r.FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0];
            r.PhaseOpenDetection = (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
            r.BlackoutDetection = (EnableState)_rwBlackout.BlockRead.Buffer[0];

            r.TemperatureUnit = (LanvoNix.Modbus.A3700N.TempUnit)_rTemperatureUnit.Buffer[0];

            r.OverTemperatureDetection = (EnableState)_rwOverTemperature.BlockRead.Buffer[0];
            // The floats are decoded from word pairs starting at indexes 1 and 3, the same pairs
            // FillDataInner writes.
            r.OverTemperatureThreshold = _rwOverTemperature.BlockRead.Buffer.ToFloat(1);
            r.OverTemperatureHysteresis = _rwOverTemperature.BlockRead.Buffer.ToFloat(3);
            r.OverTemperatureDelay = _rwOverTemperature.BlockRead.Buffer[5];

            return r;
        } // end of MakeStuff

        public void FillData(StuffMainEventSetup r)
        {
            // Clearing the filter makes both smart write methods fall back to the full write set.
            _sections = null;

            FillDataInner(r);
        }

        public void FillData(StuffMainEventSetup r, List<SectionType> sections)
        {
            _sections = sections;

            FillDataInner(r);
        }

        private void FillDataInner(StuffMainEventSetup r)
        {
            _rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
            _rwPhaseOpen.BlockWrite.Buffer[0] = (ushort)r.PhaseOpenDetection;
            _rwBlackout.BlockWrite.Buffer[0] = (ushort)r.BlackoutDetection;

            // Each float becomes two words, high half first, stored at indexes 1–2 and 3–4 to
            // match the ToFloat offsets in MakeStuff.
            var valueThreshold = Convert(r.OverTemperatureThreshold);
            var valueHysteresis = Convert(r.OverTemperatureHysteresis);

            _rwOverTemperature.BlockWrite.Buffer[0] = (ushort)r.OverTemperatureDetection;
            _rwOverTemperature.BlockWrite.Buffer[1] = valueThreshold[0];
            _rwOverTemperature.BlockWrite.Buffer[2] = valueThreshold[1];
            _rwOverTemperature.BlockWrite.Buffer[3] = valueHysteresis[0];
            _rwOverTemperature.BlockWrite.Buffer[4] = valueHysteresis[1];
            _rwOverTemperature.BlockWrite.Buffer[5] = r.OverTemperatureDelay;
        } // end of FillDataInner

        /// <summary>
        /// Splits a float's bits into two words, high word first. BitConverter.GetBytes uses host
        /// byte order: on a little-endian host 1.0f gives bytes 00 00 80 3F, so the result is
        /// [0x3F80, 0x0000].
        /// </summary>
        static internal UInt16[] Convert(float v)
        {
            var list = new List<UInt16>();

            var array = BitConverter.GetBytes(v);

            list.Add((UInt16)((array[3] << 8) | array[2]));
            list.Add((UInt16)((array[1] << 8) | array[0]));

            return list.ToArray();
        }
    } // end of class BizMainEventSetup
} // end of namespace LanvoNix.Modbus.A3500E.Main
