/*
 * Links a timezone brick and a system-time brick to StuffMainTimeSetup. MakeStuff turns the read
 * buffers into a signed minute offset plus a UTC and a local DateTime. FillData encodes seconds
 * and microseconds since 1970 into the write buffers. FillData with a section list stores it so
 * that GetBlocksWriteSmart writes only the Main_Locale and/or Main_SystemTime brick, while the
 * plain overload clears it so both go out. Read and write getters always yield the timezone blocks
 * before the system-time blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainTimeSetup :
        IBizGetter<StuffMainTimeSetup>,
        IBizSetterSmart<StuffMainTimeSetup>
    {
        public BizMainTimeSetup()
        {
            _rwTimezone = new ModbusBrickMainReadWrite(0, 3021, 2, 1);
            _rwSystemTime = new ModbusBrickMainReadWrite(0, 3061, 5, 1);
        }
        

        #region --> IBizGetter<StuffMainTimeSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var rw in new[] { _rwTimezone, _rwSystemTime })
            {
                foreach (var r in rw.GetReadBlocks()) yield return r;
            }
        }
        #endregion


        #region --> IBizSetter<StuffMainTimeSetup> Implementation

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var rw in new[] { _rwTimezone, _rwSystemTime })
            {
                foreach (var r in rw.GetWriteBlocks()) yield return r;
            }
        }


        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            bool noSections = _sections?.Any() != true;
            if (noSections) return GetBlocksWrite();

            // Sorting by enum value makes the caller's list order irrelevant. Duplicates repeat a
            // brick, and any other section is dropped.
            var readWritesToSend =
                from section in _sections.OrderBy(f => f)
                select section switch
                {
                    SectionType.Main_Locale => _rwTimezone,
                    SectionType.Main_SystemTime => _rwSystemTime,
                    _ => null,
                }
                into area
                where area != null
                select area;


            return readWritesToSend.ToList().SelectMany(f => f.GetWriteBlocks());
        }
        
        
        public StuffMainTimeSetup MakeStuff()
        {
            var setup = new StuffMainTimeSetup();
            var timezone = (short)_rwTimezone.BlockRead.Buffer[0];
            uint secondHigh = _rwSystemTime.BlockRead.Buffer.ToUInt32(0);
            uint secondLow = _rwSystemTime.BlockRead.Buffer.ToUInt32(2);
            // Words 0-1 are whole seconds and words 2-3 are microseconds. One second is 10,000,000
            // ticks and one microsecond is 10, so 86400 s and 500000 µs give 1970-01-02
            // 00:00:00.5. The uints are widened to long before multiplying, so large counts do not
            // wrap.
            long totalTicks = (secondHigh * 10_000_000L) + (secondLow * 10L);
            setup.TimezoneOffset = timezone;

            setup.SystemUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(totalTicks);
            // Timezone is in signed minutes: a raw 0xFFC4 casts to -60, so local time is one hour
            // behind UTC. The result has Unspecified kind.
            setup.SystemTimeLocal = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified).AddTicks(totalTicks).AddMinutes(timezone);
            return setup;
        }


        /// <summary>
        /// 完全写回一个设备端的可写设置数据集。
        /// </summary>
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
            _rwTimezone.BlockWrite.Buffer[0] = (ushort)r.TimezoneOffset;

            var utc = r.SystemUtc;
            // DateTime subtraction ignores Kind, so SystemUtc is taken as UTC exactly as given.
            var span = utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).ToUniversalTime();
            int totalSeconds = (int)span.TotalSeconds;
            // Example: a span of 86400.5 s gives totalSeconds 86400 (0x1_5180, written as words 1
            // and 0x5180) and microSeconds 500000 (0x7_A120, written as words 7 and 0xA120).
            int microSeconds = (int)((span.TotalSeconds - totalSeconds) * 1000_000);

            _rwSystemTime.BlockWrite.Buffer[0] = (ushort)(totalSeconds >> 16);
            _rwSystemTime.BlockWrite.Buffer[1] = (ushort)(totalSeconds & 0x0000_FFFF);

            _rwSystemTime.BlockWrite.Buffer[2] = (ushort)((microSeconds >> 16) & 0xFFFF);
            _rwSystemTime.BlockWrite.Buffer[3] = (ushort)(microSeconds & 0x0000_FFFF);
        }
        #endregion


        private ModbusBrickMainReadWrite _rwTimezone;
        private ModbusBrickMainReadWrite _rwSystemTime;
        private List<SectionType> _sections;
    }
}
