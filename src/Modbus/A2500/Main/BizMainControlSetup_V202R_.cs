using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class StuffMainControlSetup
    {
        [Section(SectionType.Main_DemoTimeout)]
        public ushort DemoTimeout { get; set; }

        [Section(SectionType.Main_DemoMode)]
        public MainDemoMode DemoMode { get; set; }
    }

    /// <summary>
    /// Supports a full write or a write limited to the sections given to FillData.
    /// </summary>
    public sealed class BizMainControlSetup : IBizGetter<StuffMainControlSetup>, IBizSetterSmart<StuffMainControlSetup>, IBizSetter<StuffMainControlSetup>
    {
        private ModbusBrickMainReadWrite _rwDemoTimeout;
        private ModbusBlockRead _rDemoMode;
        private ModbusBlockWrite _wDemoMode;
        private List<SectionType> _sections;

        public BizMainControlSetup()
        {
            // Two registers are read for the timeout, but only index 0 is used in both directions.
            _rwDemoTimeout = new ModbusBrickMainReadWrite(0, 6001, 2, 1);
            _rDemoMode = new ModbusBlockRead(0, 8051, 1);
            _wDemoMode = new ModbusBlockWrite(0, 8051, 1);
            _sections = null;
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[] {_rwDemoTimeout})
            {
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
            }
            yield return _rDemoMode;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] {_rwDemoTimeout})
            {
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
            }
            yield return _wDemoMode;
        }

        /// <summary>
        /// A null or empty list means writing every block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // Sorting by enum value makes the write order independent of the caller's list order.
            // Unknown sections contribute no blocks. Duplicate sections produce
            // duplicate writes.
            var blocks=
                _sections
                .OrderBy(f=>f)
                .SelectMany(
                    f =>
                    {
                        switch (f)
                        {
                            case SectionType.Main_DemoTimeout:
                                return _rwDemoTimeout.GetWriteBlocks();
                            case SectionType.Main_DemoMode:
                                return new List<IModbusBlock>() { _wDemoMode };
                        }
                        return new List<IModbusBlock>();
                    }
                 )
                 .Where(f => f != null)
                 .ToList();

            return blocks;
        }

        public StuffMainControlSetup MakeStuff()
        {
            var r=new StuffMainControlSetup();

            r.DemoTimeout = _rwDemoTimeout.BlockRead.Buffer[0];
            r.DemoMode = (MainDemoMode) _rDemoMode.Buffer[0];

            return r;
        }

        /// <summary>
        /// Clears any earlier list so a previous partial selection doesn't carry into a full write.
        /// </summary>
        public void FillData(StuffMainControlSetup r)
        {
            _sections = null;
            this.FillDataInner(r);
        }

        public void FillData(StuffMainControlSetup r, List<SectionType> sections)
        {
            _sections = sections;
            this.FillDataInner(r);
        }

        private void FillDataInner(StuffMainControlSetup r)
        {
            _rwDemoTimeout.BlockWrite.Buffer[0] = r.DemoTimeout;

            _wDemoMode.Buffer[ 0 ] = (ushort)r.DemoMode;
        }

    }
}
