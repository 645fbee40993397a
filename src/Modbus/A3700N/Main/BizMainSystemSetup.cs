using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// The main unit's summer time, locale, NTP and description groups.
    /// Registers placed by us (each group's last register is its apply register, written 1 after
    /// the data; summer time at 3001 and the timezone at 3021 are where the A3700N time data is
    /// read, the temperature unit at 3023 where the A3700N module setup reads it):
    /// 3001-3010 summer time: enable, start month, week, day of week, minute of day, end month,
    /// week, day of week, minute of day, offset in minutes; 3011 apply.
    /// 3021-3023 locale: timezone offset in minutes (signed), energy unit, temperature unit; 3024 apply.
    /// 3041-3045 NTP: server address (2 words, 4 bytes), sync mode, sync period, maximum drift; 3046 apply.
    /// 3301-3333 description: name (15 words), location (15 words), install year, month, day; 3334 apply.
    /// </summary>
    public sealed class BizMainSystemSetup : IBizGetter<StuffMainSystemSetup>, IBizSetterSmart<StuffMainSystemSetup>
    {
        readonly ModbusBrickMainReadWrite _rwSummerTime;
        readonly ModbusBrickMainReadWrite _rwLocale;
        readonly ModbusBrickMainReadWrite _rwNtp;
        readonly ModbusBrickMainReadWrite _rwDescription;
        /// <summary>
        /// Sections picked by the last FillData call. Null means every brick is written.
        /// </summary>
        List<SectionType> _sections;

        public BizMainSystemSetup()
        {
            _rwSummerTime = new ModbusBrickMainReadWrite(0, 3001, 11, 1);
            _rwLocale = new ModbusBrickMainReadWrite(0, 3021, 4, 1);
            _rwNtp = new ModbusBrickMainReadWrite(0, 3041, 6, 1);
            _rwDescription = new ModbusBrickMainReadWrite(0, 3301, 34, 1);
        }

        ModbusBrickMainReadWrite[] Bricks => new[] { _rwSummerTime, _rwLocale, _rwNtp, _rwDescription };

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return Bricks.SelectMany(f => f.GetReadBlocks());
        }

        public StuffMainSystemSetup MakeStuff()
        {
            var summer = _rwSummerTime.BlockRead.Buffer;
            var locale = _rwLocale.BlockRead.Buffer;
            var ntp = _rwNtp.BlockRead.Buffer;
            var desc = _rwDescription.BlockRead.Buffer;
            return new StuffMainSystemSetup
            {
                SummerTimeEnable = (EnableState)summer[0],
                StartMonth = (SummerTimeMonth)summer[1],
                StartWeek = (SummerTimeWeek)summer[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)summer[3],
                StartMinuteOfDay = summer[4],
                EndMonth = (SummerTimeMonth)summer[5],
                EndWeek = (SummerTimeWeek)summer[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)summer[7],
                EndMinuteOfDay = summer[8],
                SummerTimeOffset = summer[9],
                TimezoneOffset = (short)locale[0],
                EnergyUnit = (EnergyUnit)locale[1],
                TemperatureUnit = (TempUnit)locale[2],
                NtpServer = ntp.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)ntp[2],
                NtpSyncPeriod = ntp[3],
                NtpSyncMaxDrift = ntp[4],
                Name = desc.ToByteArray(0, 15),
                Location = desc.ToByteArray(15, 15),
                Install = new UserDate(desc[30], desc[31], desc[32]),
            };
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            return Bricks.SelectMany(f => f.GetWriteBlocks());
        }

        /// <summary>
        /// Writes only the bricks of the chosen sections, in enum order; with no selection, every
        /// brick.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            return _sections.OrderBy(f => f)
                .Select(f =>
                {
                    switch (f)
                    {
                        case SectionType.Main_SummerTime: return _rwSummerTime;
                        case SectionType.Main_Locale: return _rwLocale;
                        case SectionType.Main_Ntp: return _rwNtp;
                        case SectionType.Main_Desc: return _rwDescription;
                        default: return null;
                    }
                })
                .Where(f => f != null)
                .ToList()
                .SelectMany(f => f.GetWriteBlocks());
        }

        public void FillData(StuffMainSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }

        public void FillData(StuffMainSystemSetup r)
        {
            _sections = null;
            FillDataInner(r);
        }

        private void FillDataInner(StuffMainSystemSetup r)
        {
            var summer = _rwSummerTime.BlockWrite.Buffer;
            summer[0] = (ushort)r.SummerTimeEnable;
            summer[1] = (ushort)r.StartMonth;
            summer[2] = (ushort)r.StartWeek;
            summer[3] = (ushort)r.StartDayOfWeek;
            summer[4] = r.StartMinuteOfDay;
            summer[5] = (ushort)r.EndMonth;
            summer[6] = (ushort)r.EndWeek;
            summer[7] = (ushort)r.EndDayOfWeek;
            summer[8] = r.EndMinuteOfDay;
            summer[9] = r.SummerTimeOffset;

            var locale = _rwLocale.BlockWrite.Buffer;
            locale[0] = (ushort)r.TimezoneOffset;
            locale[1] = (ushort)r.EnergyUnit;
            locale[2] = (ushort)r.TemperatureUnit;

            var ntp = _rwNtp.BlockWrite.Buffer;
            ntp.SetByteArray(0, 2, r.NtpServer);
            ntp[2] = (ushort)r.NtpSyncMode;
            ntp[3] = r.NtpSyncPeriod;
            ntp[4] = r.NtpSyncMaxDrift;

            var desc = _rwDescription.BlockWrite.Buffer;
            desc.SetByteArray(0, 15, r.Name);
            desc.SetByteArray(15, 15, r.Location);
            desc[30] = r.Install.Year;
            desc[31] = r.Install.Month;
            desc[32] = r.Install.Day;
        }
    }
}
