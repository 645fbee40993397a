/*
 * Reads and writes the main unit's system setup as seven register bricks: summer time, locale,
 * NTP, description, LED timing and two display groups. GetBlocksRead yields each brick's read
 * blocks, and once a caller has run them, MakeStuff decodes the read buffers into a
 * StuffMainSystemSetup. Writing goes the other way: FillData copies a record into the write
 * buffers, then GetBlocksWrite or GetBlocksWriteSmart yields the blocks to send. The smart form is
 * limited to the sections passed to the last FillData. GetBlockBackup and GetBlockRestore expose
 * the same bricks' raw read and write blocks.
 */
using System.Collections.Generic;
using System.Linq;
namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainSystemSetup : IBizGetter<StuffMainSystemSetup>, IBizSetterSmart<StuffMainSystemSetup>, IBizSetter<StuffMainSystemSetup>, IBizBackup
    {
        /// <summary>
        /// Bricks are built once, so their BlockRead and BlockWrite buffers are reused by every
        /// read, fill and write on this instance.
        /// </summary>
        readonly ModbusBrickMainReadWrite _rwSummerTime;
        readonly ModbusBrickMainReadWrite _rwLocale;
        readonly ModbusBrickMainReadWrite _rwNtp;
        readonly ModbusBrickMainReadWrite _rwDescription;
        readonly ModbusBrickMainReadWrite _rwLed;
        readonly ModbusBrickMainReadWrite _rw2500Display;
        readonly ModbusBrickMainReadWrite _rw2550Common;
        /// <summary>
        /// Sections chosen by the last FillData call, where null means every brick. Only
        /// GetBlocksWriteSmart reads this field.
        /// </summary>
        List<SectionType> _sections;

        public BizMainSystemSetup()
        {
            // BizMainTimeData reads from the same 3001 and 3021 starts, so moving these addresses
            // affects both readers.
            _rwSummerTime = new ModbusBrickMainReadWrite(0, 3001, 11, 1);
            _rwLocale = new ModbusBrickMainReadWrite(0, 3021, 6, 1);
            _rwNtp = new ModbusBrickMainReadWrite(0, 3041, 6, 1);
            _rwDescription = new ModbusBrickMainReadWrite(0, 3301, 49, 1);
            _rwLed = new ModbusBrickMainReadWrite(0, 3921, 8, 1);
            _rw2500Display = new ModbusBrickMainReadWrite(0, 3941, 4, 1);
            _rw2550Common = new ModbusBrickMainReadWrite(0, 3981, 4, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Bricks are yielded in a fixed order, and MakeStuff expects all their read buffers to
            // be filled before it runs.
            var list = new[] { _rwSummerTime, _rwLocale, _rwNtp, _rwDescription, _rwLed, _rw2500Display, _rw2550Common };
            foreach (var rw in list)
                foreach (var r in rw.GetReadBlocks())
                    yield return r;
        }
        public StuffMainSystemSetup MakeStuff()
        {
            // Each field comes from a fixed register offset, and enum fields are plain casts, so
            // an unknown register value becomes an undefined enum value rather than an error.
            // TimezoneOffset is reinterpreted as signed, so 0xFFC4 gives -60. Name, Location and
            // Description take 15 registers each at offsets 0, 15 and 33, with the install year,
            // month and day at 30 to 32.
            return new StuffMainSystemSetup
            {
                SummerTimeEnable = (EnableState)_rwSummerTime.BlockRead.Buffer[0],
                StartMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[1],
                StartWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[2],
                StartDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[3],
                StartMinuteOfDay = _rwSummerTime.BlockRead.Buffer[4],
                EndMonth = (SummerTimeMonth)_rwSummerTime.BlockRead.Buffer[5],
                EndWeek = (SummerTimeWeek)_rwSummerTime.BlockRead.Buffer[6],
                EndDayOfWeek = (SummerTimeDayOfWeek)_rwSummerTime.BlockRead.Buffer[7],
                EndMinuteOfDay = _rwSummerTime.BlockRead.Buffer[8],
                SummerTimeOffset = _rwSummerTime.BlockRead.Buffer[9],
                TimezoneOffset = (short)_rwLocale.BlockRead.Buffer[0],
                TempUnit = (TempUnit)_rwLocale.BlockRead.Buffer[1],
                EnergyUnit = (EnergyUnit)_rwLocale.BlockRead.Buffer[2],
                NtpServer = _rwNtp.BlockRead.Buffer.ToByteArray(0, 2),
                NtpSyncMode = (NtpSyncMode)_rwNtp.BlockRead.Buffer[2],
                NtpSyncPeriod = _rwNtp.BlockRead.Buffer[3],
                NtpSyncMaxDrift = _rwNtp.BlockRead.Buffer[4],
                Name = _rwDescription.BlockRead.Buffer.ToByteArray(0, 15),
                Location = _rwDescription.BlockRead.Buffer.ToByteArray(15, 15),
                Install = new UserDate(
                    _rwDescription.BlockRead.Buffer[30],
                    _rwDescription.BlockRead.Buffer[31],
                    _rwDescription.BlockRead.Buffer[32]) ,
                Description = _rwDescription.BlockRead.Buffer.ToByteArray(33, 15),
                EthernetLedPeriod = _rwLed.BlockRead.Buffer[0],
                EthernetLedOnTime = _rwLed.BlockRead.Buffer[1],
                EventLedPeriod = _rwLed.BlockRead.Buffer[2],
                EventLedOnTime = _rwLed.BlockRead.Buffer[3],
                ModuleLedPeriod = _rwLed.BlockRead.Buffer[4],
                ModuleLedOnTime = _rwLed.BlockRead.Buffer[5],
                EventLedHoldTime = _rwLed.BlockRead.Buffer[6],
                BacklightTimeout = _rw2500Display.BlockRead.Buffer[0],
                BacklightLowLevel = _rw2500Display.BlockRead.Buffer[1],
                BuzzerButton = (EnableState)_rw2500Display.BlockRead.Buffer[2],
                A2550BacklightTimeout = _rw2550Common.BlockRead.Buffer[0],
                A2550SetupExitTimeout = _rw2550Common.BlockRead.Buffer[1],
                A2550ScreenSelection = (ModuleScreenType)_rw2550Common.BlockRead.Buffer[2],
            };
        }
        /// <summary>
        /// Full write: every brick's write blocks in the read order, whatever fields changed.
        /// FillData must run first, or the buffers send whatever they already held.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            var list = new[] { _rwSummerTime, _rwLocale, _rwNtp, _rwDescription, _rwLed, _rw2500Display, _rw2550Common };
            foreach (var rw in list)
                foreach (var r in rw.GetWriteBlocks())
                    yield return r;
        }
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // With no sections, whether null or empty, this falls back to writing every brick.
            List<SectionType> list = _sections;
            if (list == null || !list.Any())
                return GetBlocksWrite();

            // Sections are sorted by enum value, so bricks go out in that order rather than the
            // caller's. Duplicates are kept, so a section listed twice is written twice. Sections
            // with no brick here map to null and are dropped.
            var selectedBricks = _sections.OrderBy(f => f)
                .Select(f => {
                    switch (f)
                    {
                    case SectionType.Main_SummerTime: return _rwSummerTime;
                    case SectionType.Main_Locale: return _rwLocale;
                    case SectionType.Main_Ntp: return _rwNtp;
                    case SectionType.Main_Desc: return _rwDescription;
                    case SectionType.Main_Led: return _rwLed;
                    case SectionType.Main_Display: return _rw2500Display;
                    case SectionType.Main_A2550: return _rw2550Common;
                    default: return null;
                    }
                })
                .Where(f => f != null)
                .ToList();

            // SelectMany is lazy, so the write blocks are taken when the caller enumerates, with
            // their buffers as they are at that moment.
            return selectedBricks.SelectMany(f => f.GetWriteBlocks());
        }
        /// <summary>
        /// Fills every write buffer from r and remembers sections for the next smart write. The
        /// list is stored by reference, not copied, so later changes to it still count.
        /// </summary>
        public void FillData(StuffMainSystemSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }
        public void FillData(StuffMainSystemSetup r)
        {
            // Clearing the sections makes a later GetBlocksWriteSmart send every brick, the same
            // as GetBlocksWrite.
            _sections = null;
            FillDataInner(r);
        }
        /// <summary>
        /// Fills all seven bricks whatever sections were given, using the offsets MakeStuff reads.
        /// Registers neither method touches, such as summer-time offset 10, keep what the write
        /// buffer already holds.
        /// </summary>
        private void FillDataInner(StuffMainSystemSetup r)
        {
            _rwSummerTime.BlockWrite.Buffer[0] = (ushort)r.SummerTimeEnable;
            _rwSummerTime.BlockWrite.Buffer[1] = (ushort)r.StartMonth;
            _rwSummerTime.BlockWrite.Buffer[2] = (ushort)r.StartWeek;
            _rwSummerTime.BlockWrite.Buffer[3] = (ushort)r.StartDayOfWeek;
            _rwSummerTime.BlockWrite.Buffer[4] = r.StartMinuteOfDay;
            _rwSummerTime.BlockWrite.Buffer[5] = (ushort)r.EndMonth;
            _rwSummerTime.BlockWrite.Buffer[6] = (ushort)r.EndWeek;
            _rwSummerTime.BlockWrite.Buffer[7] = (ushort)r.EndDayOfWeek;
            _rwSummerTime.BlockWrite.Buffer[8] = r.EndMinuteOfDay;
            _rwSummerTime.BlockWrite.Buffer[9] = r.SummerTimeOffset;
            // The signed offset is cast back to ushort, so -60 is stored as 0xFFC4, the inverse of
            // MakeStuff's cast.
            _rwLocale.BlockWrite.Buffer[0] = (ushort)r.TimezoneOffset;
            _rwLocale.BlockWrite.Buffer[1] = (ushort)r.TempUnit;
            _rwLocale.BlockWrite.Buffer[2] = (ushort)r.EnergyUnit;
            _rwNtp.BlockWrite.Buffer.SetByteArray(0, 2, r.NtpServer);
            _rwNtp.BlockWrite.Buffer[2] = (ushort)r.NtpSyncMode;
            _rwNtp.BlockWrite.Buffer[3] = r.NtpSyncPeriod;
            _rwNtp.BlockWrite.Buffer[4] = r.NtpSyncMaxDrift;

            _rwDescription.BlockWrite.Buffer.SetByteArray(0, 15, r.Name);
            _rwDescription.BlockWrite.Buffer.SetByteArray(15, 15, r.Location);
            // The install date fills registers 30 to 32, between the Location and Description
            // text.
            _rwDescription.BlockWrite.Buffer[30] = r.Install.Year;
            _rwDescription.BlockWrite.Buffer[31] = r.Install.Month;
            _rwDescription.BlockWrite.Buffer[32] = r.Install.Day;
            _rwDescription.BlockWrite.Buffer.SetByteArray(33, 15, r.Description);

            _rwLed.BlockWrite.Buffer[0] = r.EthernetLedPeriod;
            _rwLed.BlockWrite.Buffer[1] = r.EthernetLedOnTime;
            _rwLed.BlockWrite.Buffer[2] = r.EventLedPeriod;
            _rwLed.BlockWrite.Buffer[3] = r.EventLedOnTime;
            _rwLed.BlockWrite.Buffer[4] = r.ModuleLedPeriod;
            _rwLed.BlockWrite.Buffer[5] = r.ModuleLedOnTime;
            _rwLed.BlockWrite.Buffer[6] = r.EventLedHoldTime;
            _rw2500Display.BlockWrite.Buffer[0] = r.BacklightTimeout;
            _rw2500Display.BlockWrite.Buffer[1] = r.BacklightLowLevel;
            _rw2500Display.BlockWrite.Buffer[2] = (ushort)r.BuzzerButton;
            _rw2550Common.BlockWrite.Buffer[0] = r.A2550BacklightTimeout;
            _rw2550Common.BlockWrite.Buffer[1] = r.A2550SetupExitTimeout;
            _rw2550Common.BlockWrite.Buffer[2] = (ushort)r.A2550ScreenSelection;
        }
        /// <summary>
        /// Yields the seven read blocks in the same brick order as GetBlockRestore yields the write
        /// blocks, so position n of one matches position n of the other.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwSummerTime.BlockRead;
            yield return _rwLocale.BlockRead;
            yield return _rwNtp.BlockRead;
            yield return _rwDescription.BlockRead;
            yield return _rwLed.BlockRead;
            yield return _rw2500Display.BlockRead;
            yield return _rw2550Common.BlockRead;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            // Restore sends the write buffers as they stand; nothing here copies backup data into
            // them.
            yield return _rwSummerTime.BlockWrite;
            yield return _rwLocale.BlockWrite;
            yield return _rwNtp.BlockWrite;
            yield return _rwDescription.BlockWrite;
            yield return _rwLed.BlockWrite;
            yield return _rw2500Display.BlockWrite;
            yield return _rw2550Common.BlockWrite;
        }
    }
}
