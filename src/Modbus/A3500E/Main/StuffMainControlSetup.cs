/*
 * Maps a control setup record, made of a timeout value and a test mode, to and from Modbus blocks.
 * BizMainControlSetup owns one read/write brick for the timeout, plus a separate read block and
 * write block for the test mode. GetBlocksRead and GetBlocksWrite hand those blocks out, MakeStuff
 * builds a record from the read buffers, and FillData copies a record into the write buffers. The
 * FillData overload that takes a section list stores it in _sections, which GetBlocksWriteSmart
 * later uses to narrow the write set, so FillData must run before GetBlocksWriteSmart for a
 * selection to apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.A3500E.Main
{
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class StuffMainControlSetup
    {
        /// <summary>
        /// Each SectionType tag here matches a case in GetBlocksWriteSmart, which maps it to the
        /// blocks carrying this value.
        /// </summary>
        [SectionAttribute(SectionType.Main_TestTimeout)] public UInt16 TestTimeout { get; set; }
        [SectionAttribute(SectionType.Main_TestMode)  ] public MainTestMode TestMode { get; set; }
    } // end of class StuffMainControlSetup
    
    ////////////////////////////////////////////////////////////////////////////
    ////////////////////////////////////////////////////////////////////////////
    public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>, IBizSetter<StuffMainControlSetup>
    {
        /// <summary>
        /// MakeStuff and FillDataInner use only word 0 of this brick's read and write buffers,
        /// which holds the timeout.
        /// </summary>
        private ModbusBrickMainReadWrite _rwTestModeTimeout = new ModbusBrickMainReadWrite(0, 4001, 2, 1);    // TestTimeout(UShort)

        /// <summary>
        /// The test mode is read and written through two separate blocks built with the same
        /// arguments, so MakeStuff reads from this one while FillDataInner writes into _wTestMode.
        /// </summary>
        private ModbusBlockRead _rTestMode = new ModbusBlockRead(0, 8051, 1);

        private ModbusBlockWrite _wTestMode = new ModbusBlockWrite(0, 8051, 1);

        /// <summary>
        /// Null means no section filter; it is set by both FillData overloads and read only by
        /// GetBlocksWriteSmart.
        /// </summary>
        private List<SectionType> _sections = null;

        public BizMainControlSetup()
        {

        } // end of constructor

        /// <summary>
        /// Yields the timeout brick's read blocks first, then the test-mode read block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[] { _rwTestModeTimeout })
                foreach (var r in rw.GetReadBlocks())
                    yield return r;

            yield return _rTestMode;
        } // end of GetBlocksRead

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] { _rwTestModeTimeout })
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;

            yield return _wTestMode;
        } // end of GetBlocksWrite

        /// <summary>
        /// A null or empty _sections falls back to the full write set. Otherwise sections are
        /// sorted by enum value, so the output follows SectionType declaration order rather than
        /// the caller's order. A section listed twice yields its blocks twice, and null blocks are
        /// dropped.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections?.Any() != true)
                return GetBlocksWrite();

            var list = _sections
                       .OrderBy(f => f)
                       .SelectMany<SectionType, IModbusBlock>(f =>
                       {
                           // Section values this class does not own contribute no blocks, so a
                           // shared section list can be passed in unchanged.
                           switch (f)
                           {
                               case SectionType.Main_TestTimeout: return _rwTestModeTimeout.GetWriteBlocks();
                               case SectionType.Main_TestMode: return new List<IModbusBlock> { _wTestMode };
                           } // end of switch
                           
                           return Enumerable.Empty<IModbusBlock>();
                       })
                       .Where(f => (f != null))
                       .ToList();

            return list;
        } // end of GetBlocksWriteSmart

        /// <summary>
        /// Builds a record from word 0 of each read buffer; the test-mode word is cast straight to
        /// MainTestMode, so a number with no matching member passes through as an undefined enum
        /// value.
        /// </summary>
        public StuffMainControlSetup MakeStuff()
        {
            var r = new StuffMainControlSetup();

            r.TestTimeout = _rwTestModeTimeout.BlockRead.Buffer[0];
            r.TestMode = (MainTestMode)_rTestMode.Buffer[0];

            return r;
        } // end of MakeStuff

        public void FillData(StuffMainControlSetup r)
        {
            // Clearing the filter here means a later GetBlocksWriteSmart writes everything, even
            // if an earlier call supplied sections.
            _sections = null;

            FillDataInner(r);
        } // end of FillData

        public void FillData(StuffMainControlSetup r, List<SectionType> sections)
        {
            // The list is stored by reference, so changes the caller makes to it afterwards affect
            // the next GetBlocksWriteSmart.
            _sections = sections;

            FillDataInner(r);
        }

        /// <summary>
        /// Fills only the write buffers; the read buffers, and so the output of MakeStuff, are
        /// untouched.
        /// </summary>
        private void FillDataInner(StuffMainControlSetup r)
        {
            _rwTestModeTimeout.BlockWrite.Buffer[0] = r.TestTimeout;
            _wTestMode.Buffer[0] = (ushort)r.TestMode;
        } // end of FillDataInner
    } // end of class BizMainControlSetup
} // end of namespace LanvoNix.Modbus.A3500E.Main
