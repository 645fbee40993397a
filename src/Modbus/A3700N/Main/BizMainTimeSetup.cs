using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// The main unit's clock and timezone.
    /// Registers placed by us (the A3700N code reads the timezone at 3021 and the temperature unit
    /// at 3023 already, and its time data at 3001/3021 through the A2500 reader):
    /// 3021 timezone offset in minutes (signed), the first word of the locale group 3021-3023
    /// whose apply register is 3024 (the group is written whole by BizMainSystemSetup; here only
    /// the timezone word is written, then 1 to 3024);
    /// 3061-3064 system time as two uint32, high word first: seconds since 1970 UTC, then
    /// microseconds; 3065 its apply register.
    /// </summary>
    public sealed class BizMainTimeSetup :
        IBizGetter<StuffMainTimeSetup>,
        IBizSetterSmart<StuffMainTimeSetup>
    {
        public BizMainTimeSetup()
        {
            _rTimezone = new ModbusBlockRead(0, 3021, 1);
            _wTimezone = new ModbusBlockWrite(0, 3021, 1);
            _wLocaleApply = new ModbusBlockWrite(0, 3024, new ushort[] { 1 });
            _rwSystemTime = new ModbusBrickMainReadWrite(0, 3061, 5, 1);
        }

        #region --> IBizGetter<StuffMainTimeSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rTimezone;
            foreach (var r in _rwSystemTime.GetReadBlocks()) yield return r;
        }

        public StuffMainTimeSetup MakeStuff()
        {
            var setup = new StuffMainTimeSetup();
            var timezone = (short)_rTimezone.Buffer[0];
            uint seconds = _rwSystemTime.BlockRead.Buffer.ToUInt32(0);
            uint microSeconds = _rwSystemTime.BlockRead.Buffer.ToUInt32(2);
            long totalTicks = (seconds * 10_000_000L) + (microSeconds * 10L);
            setup.TimezoneOffset = timezone;

            setup.SystemUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(totalTicks);
            setup.SystemTimeLocal = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified).AddTicks(totalTicks).AddMinutes(timezone);
            return setup;
        }
        #endregion

        #region --> IBizSetterSmart<StuffMainTimeSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            yield return _wTimezone;
            yield return _wLocaleApply;
            foreach (var r in _rwSystemTime.GetWriteBlocks()) yield return r;
        }

        /// <summary>
        /// Sections are written in enum order; unmatched sections are skipped; with no sections,
        /// every block is written.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            return _sections.OrderBy(f => f).SelectMany(f =>
            {
                switch (f)
                {
                    case SectionType.Main_SystemTime: return _rwSystemTime.GetWriteBlocks();
                    case SectionType.Main_Locale: return new IModbusBlock[] { _wTimezone, _wLocaleApply };
                }
                return Enumerable.Empty<IModbusBlock>();
            }).ToList();
        }

        public void FillData(StuffMainTimeSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainTimeSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainTimeSetup r)
        {
            _wTimezone.Buffer[0] = (ushort)r.TimezoneOffset;

            var span = r.SystemUtc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            uint totalSeconds = (uint)span.TotalSeconds;
            uint microSeconds = (uint)((span.Ticks % TimeSpan.TicksPerSecond) / 10);

            _rwSystemTime.BlockWrite.Buffer[0] = (ushort)(totalSeconds >> 16);
            _rwSystemTime.BlockWrite.Buffer[1] = (ushort)(totalSeconds & 0xFFFF);
            _rwSystemTime.BlockWrite.Buffer[2] = (ushort)(microSeconds >> 16);
            _rwSystemTime.BlockWrite.Buffer[3] = (ushort)(microSeconds & 0xFFFF);
        }
        #endregion

        private readonly ModbusBlockRead _rTimezone;
        private readonly ModbusBlockWrite _wTimezone;
        private readonly ModbusBlockWrite _wLocaleApply;
        private readonly ModbusBrickMainReadWrite _rwSystemTime;
        private List<SectionType> _sections;
    }
}
