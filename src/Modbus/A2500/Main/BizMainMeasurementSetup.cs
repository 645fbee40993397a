/*
 * Maps the measurement setup between Modbus blocks and a StuffMainMeasurementSetup: the voltage
 * type, the AC and DC measurement parameters, and a read-only voltage-divider flag. BackupMode is
 * fixed at construction and narrows full writes, backups and restores to the AC or DC brick; null
 * or any other value uses both. MakeStuff decodes the read buffers. FillData fills every write
 * buffer and records a section list. GetBlocksWriteSmart then writes only the bricks for those
 * sections, falling back to the full write when no list is recorded. The voltage-divider block is
 * read and reported but never written.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Main
{
    public sealed class BizMainMeasurementSetup : IBizGetter<StuffMainMeasurementSetup>
                                                , IBizSetterSmart<StuffMainMeasurementSetup>
                                                , IBizSetter<StuffMainMeasurementSetup>
                                                , IBizBackup
    {
        /// <summary>
        /// Null, or any value other than AC and DC, makes write, backup and restore cover both
        /// measurement bricks; it has a private setter and is set only in the constructor.
        /// </summary>
        public VoltageType? BackupMode { get; private set; }


        /// <summary>
        /// A block of its own that only MakeStuff reads, for the VoltageDivider property.
        /// </summary>
        private readonly ModbusBlockRead _rVoltageDivider;
        private readonly ModbusBrickMainReadWrite _rwVoltageType;
        private readonly ModbusBrickUnitReadWriteSpecial _rwAcMeasurement;
        /// <summary>
        /// The AC and DC bricks share every constructor argument except the last element of the
        /// unit array (0 versus 1) and the count passed (0x16 versus 0x11).
        /// </summary>
        private readonly ModbusBrickUnitReadWriteSpecial _rwDcMeasurement;
        /// <summary>
        /// Set by FillData; null or empty makes GetBlocksWriteSmart fall back to GetBlocksWrite.
        /// </summary>
        private List<SectionType> _sections;

        /// <summary>
        /// Private, so every instance goes through the public constructor, which also sets
        /// BackupMode.
        /// </summary>
        private BizMainMeasurementSetup()
        {
            var dunitAc = new ushort[] { 0x64, 0x02, 0x00 };
            var dunitDc = new ushort[] { 0x64, 0x02, 0x01 };

            _rVoltageDivider = new ModbusBlockRead(0, 0X6C, 0X01);
            _rwVoltageType = new ModbusBrickMainReadWrite(0X00, 0X1069, 0X02, 0x01);
            _rwAcMeasurement = new ModbusBrickUnitReadWriteSpecial(0xFFFF, 0XF231, dunitAc, 0XF23B, 0X16, 0x01);
            _rwDcMeasurement = new ModbusBrickUnitReadWriteSpecial(0xFFFF, 0XF231, dunitDc, 0XF23B, 0X11, 0x01);

        }

        /// <summary>
        /// Runs the private constructor to build the blocks, then stores backupMode.
        /// </summary>
        public BizMainMeasurementSetup(VoltageType? backupMode) : this() => BackupMode = backupMode;


        #region Implementation of IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Fixed order: voltage divider, voltage type, AC, DC. Because this is an iterator, the
            // list is built when enumeration begins, not at the call.
            var listBlk = new IEnumerable<IModbusBlock>[] { 
                                                                new[] { _rVoltageDivider },
                                                                _rwVoltageType.GetReadBlocks(),
                                                                _rwAcMeasurement.GetReadBlocks(),
                                                                _rwDcMeasurement.GetReadBlocks(),
                                                            }.SelectMany(f => f).ToList();
            foreach (var blk in listBlk)
                yield return blk;
        }

        #endregion


        #region Implementation of IBizSetter

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            IModbusBrick[] listBlk;
            // In AC or DC mode only that measurement brick is written and the voltage-type brick
            // is left out; null and the default case give the same three bricks.
            switch (BackupMode)
            {
                case VoltageType.AC: listBlk = new IModbusBrick[] { _rwAcMeasurement }; break;
                case VoltageType.DC: listBlk = new IModbusBrick[] { _rwDcMeasurement }; break;
                case null: listBlk = new IModbusBrick[] { _rwVoltageType, _rwAcMeasurement, _rwDcMeasurement }; break;
                default: listBlk = new IModbusBrick[] { _rwVoltageType, _rwAcMeasurement, _rwDcMeasurement }; break;
            }
            // Output goes brick by brick in array order, with each brick's write blocks in the
            // order the brick yields them.
            foreach (var blk in listBlk.SelectMany(f => f.GetWriteBlocks()))
                yield return blk;
        }

        #endregion


        #region Implementation of IBizSetterSmart

        /// <summary>
        /// Not an iterator: _sections is checked at the moment of the call, while the fallback
        /// GetBlocksWrite is evaluated lazily.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // An empty list sends everything here, unlike BizMainEventSetup, where an empty list
            // sends nothing.
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // Sections are sorted by enum value, so the write order follows SectionType rather
            // than the caller's order. Duplicates are kept and yield the same brick twice. Other
            // section types map to null and are dropped, so a list holding only such sections
            // sends nothing, with no fallback.
            var job = _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.Main_Voltage: return _rwVoltageType.GetWriteBlocks();
                    case SectionType.Main_MeasureAc: return _rwAcMeasurement.GetWriteBlocks();
                    case SectionType.Main_MeasureDc: return _rwDcMeasurement.GetWriteBlocks();
                    default: return null;
                }
            }).Where(f => f != null).ToList();
            return job.SelectMany(f => f);
        }

        #endregion


        #region Conversion

        /// <summary>
        /// Word positions here must match FillDataInner index for index. AC primary and reference
        /// voltage at 2 and 6, and the DC reference at 2, each span two words. AC words above 19
        /// and DC words above 14 map to no property.
        /// </summary>
        public StuffMainMeasurementSetup MakeStuff()
        {
            var stuff = new StuffMainMeasurementSetup
            {
                VoltageType                 = (VoltageType)                 _rwVoltageType.BlockRead.Buffer[0],

                AcWiringMode                = (WiringModeAc)                _rwAcMeasurement.BlockRead.Buffer[0],
                AcVoltageMinMeasure         =                               _rwAcMeasurement.BlockRead.Buffer[1],
                AcVoltagePrimary            = IDeviceEx.ToUInt32(           _rwAcMeasurement.BlockRead.Buffer, 2),
                AcVoltageSecondary          =                               _rwAcMeasurement.BlockRead.Buffer[4],
                AcRefVoltageMode            = (RefVoltageModeAc)            _rwAcMeasurement.BlockRead.Buffer[5],
                AcRefVoltage                = IDeviceEx.ToUInt32(           _rwAcMeasurement.BlockRead.Buffer, 6),
                AcRotatingSequence          = (RotatingSequenceAc)          _rwAcMeasurement.BlockRead.Buffer[8],
                AcFrequencyDefault          = (FrequencyType)               _rwAcMeasurement.BlockRead.Buffer[9],
                AcDemandSubInterval         =                               _rwAcMeasurement.BlockRead.Buffer[10],
                AcDemandSubIntervalNum      =                               _rwAcMeasurement.BlockRead.Buffer[11],
                AcDemandPowerType           = (DemandPowerType)             _rwAcMeasurement.BlockRead.Buffer[12],
                AcPhasePowerCalc            = (PhasePowerCalcAc)            _rwAcMeasurement.BlockRead.Buffer[13],
                AcTotalPowerCalc            = (TotalPowerCalcAc)            _rwAcMeasurement.BlockRead.Buffer[14],
                AcPowerFactorSign           = (PowerFactorSignAc)           _rwAcMeasurement.BlockRead.Buffer[15],
                AcPowerFactorNoLoad         = (PowerFactorNoLoadAc)         _rwAcMeasurement.BlockRead.Buffer[16],
                AcMaxHarmonicOrder          =                               _rwAcMeasurement.BlockRead.Buffer[17],
                AcThermalDemandRespIndex    =                               _rwAcMeasurement.BlockRead.Buffer[18],
                AcDemandSyncMode            = (DemandSyncMode)              _rwAcMeasurement.BlockRead.Buffer[19],

                DcWiringMode                = (WiringModeDc)                _rwDcMeasurement.BlockRead.Buffer[0],
                DcVoltageMinMeasure         =                               _rwDcMeasurement.BlockRead.Buffer[1],
                DcRefVoltage                = IDeviceEx.ToUInt32(           _rwDcMeasurement.BlockRead.Buffer, 2),
                DcSubFrameType              = (SubFrameTypeDc)              _rwDcMeasurement.BlockRead.Buffer[4],
                DcDemandSubInterval         =                               _rwDcMeasurement.BlockRead.Buffer[5],
                DcDemandSubIntervalNum      =                               _rwDcMeasurement.BlockRead.Buffer[6],
                DcDemandPowerSource         = (DemandPowerSourceDc)         _rwDcMeasurement.BlockRead.Buffer[7],
                DcDemandPowerType           = (DemandPowerType)             _rwDcMeasurement.BlockRead.Buffer[8],
                DcPowerCalc                 = (PowerCalcDc)                 _rwDcMeasurement.BlockRead.Buffer[9],
                DcMaxHarmonicOrder          =                               _rwDcMeasurement.BlockRead.Buffer[10],
                DcDemandCurrentSource       = (DemandCurrentSourceDc)       _rwDcMeasurement.BlockRead.Buffer[11],
                DcThermalDemandRespIndex    =                               _rwDcMeasurement.BlockRead.Buffer[12],
                DcTrendDataType             = (TrendDataTypeDc)             _rwDcMeasurement.BlockRead.Buffer[13],
                DcVoltageDividerEnable      = (EnableState)                 _rwDcMeasurement.BlockRead.Buffer[14],

                VoltageDivider              = (EnableState)                 _rVoltageDivider.Buffer[0],
            };
            return stuff;
        }

        public void FillData(StuffMainMeasurementSetup r)
        {
            // Clears the filter so GetBlocksWriteSmart writes all bricks that BackupMode selects.
            _sections = null;
            FillDataInner(r);
        }

        public void FillData(StuffMainMeasurementSetup r, List<SectionType> sections)
        {
            // Stores the list by reference for GetBlocksWriteSmart to read when it is called.
            _sections = sections;
            FillDataInner(r);
        }

        /// <summary>
        /// Fills the voltage-type, AC and DC buffers regardless of BackupMode or sections, which
        /// decide only which buffers get sent. VoltageDivider has no write path and is ignored.
        /// </summary>
        void FillDataInner(StuffMainMeasurementSetup r)
        {
            _rwVoltageType.BlockWrite.Buffer[0] = (ushort) r.VoltageType;

            _rwAcMeasurement.BlockWrite.Buffer[0] = (ushort) r.AcWiringMode;
            _rwAcMeasurement.BlockWrite.Buffer[1] =          r.AcVoltageMinMeasure;
            // 32-bit values are split high word first: an AcVoltagePrimary of 100000 (0x000186A0)
            // gives word 2 = 1 and word 3 = 34464.
            _rwAcMeasurement.BlockWrite.Buffer[2] = (ushort)(r.AcVoltagePrimary >> 16);
            _rwAcMeasurement.BlockWrite.Buffer[3] = (ushort)(r.AcVoltagePrimary & 0XFFFF);
            _rwAcMeasurement.BlockWrite.Buffer[4] =          r.AcVoltageSecondary;
            _rwAcMeasurement.BlockWrite.Buffer[5] = (ushort) r.AcRefVoltageMode;
            _rwAcMeasurement.BlockWrite.Buffer[6] = (ushort)(r.AcRefVoltage    >> 16);
            _rwAcMeasurement.BlockWrite.Buffer[7] = (ushort)(r.AcRefVoltage    & 0XFFFF);
            _rwAcMeasurement.BlockWrite.Buffer[8] = (ushort) r.AcRotatingSequence;
            _rwAcMeasurement.BlockWrite.Buffer[9] = (ushort) r.AcFrequencyDefault;
            _rwAcMeasurement.BlockWrite.Buffer[10] =         r.AcDemandSubInterval;
            _rwAcMeasurement.BlockWrite.Buffer[11] =         r.AcDemandSubIntervalNum;
            _rwAcMeasurement.BlockWrite.Buffer[12] = (ushort) r.AcDemandPowerType;
            _rwAcMeasurement.BlockWrite.Buffer[13] = (ushort) r.AcPhasePowerCalc;
            _rwAcMeasurement.BlockWrite.Buffer[14] = (ushort) r.AcTotalPowerCalc;
            _rwAcMeasurement.BlockWrite.Buffer[15] = (ushort) r.AcPowerFactorSign;
            _rwAcMeasurement.BlockWrite.Buffer[16] = (ushort) r.AcPowerFactorNoLoad;
            _rwAcMeasurement.BlockWrite.Buffer[17] =         r.AcMaxHarmonicOrder;
            _rwAcMeasurement.BlockWrite.Buffer[18] =         r.AcThermalDemandRespIndex;
            _rwAcMeasurement.BlockWrite.Buffer[19] = (ushort) r.AcDemandSyncMode;

            _rwDcMeasurement.BlockWrite.Buffer[0] = (ushort) r.DcWiringMode;
            _rwDcMeasurement.BlockWrite.Buffer[1] =          r.DcVoltageMinMeasure;
            _rwDcMeasurement.BlockWrite.Buffer[2] = (ushort)(r.DcRefVoltage    >> 16);
            _rwDcMeasurement.BlockWrite.Buffer[3] = (ushort)(r.DcRefVoltage    & 0XFFFF);
            _rwDcMeasurement.BlockWrite.Buffer[4] = (ushort) r.DcSubFrameType;
            _rwDcMeasurement.BlockWrite.Buffer[5] =          r.DcDemandSubInterval;
            _rwDcMeasurement.BlockWrite.Buffer[6] =          r.DcDemandSubIntervalNum;
            _rwDcMeasurement.BlockWrite.Buffer[7] = (ushort) r.DcDemandPowerSource;
            _rwDcMeasurement.BlockWrite.Buffer[8] = (ushort) r.DcDemandPowerType;
            _rwDcMeasurement.BlockWrite.Buffer[9] = (ushort) r.DcPowerCalc;
            _rwDcMeasurement.BlockWrite.Buffer[10] =         r.DcMaxHarmonicOrder;
            _rwDcMeasurement.BlockWrite.Buffer[11] = (ushort) r.DcDemandCurrentSource;
            _rwDcMeasurement.BlockWrite.Buffer[12] =         r.DcThermalDemandRespIndex;
            _rwDcMeasurement.BlockWrite.Buffer[13] = (ushort) r.DcTrendDataType;
            _rwDcMeasurement.BlockWrite.Buffer[14] = (ushort) r.DcVoltageDividerEnable;
        }

        #endregion


        #region Implementation of IBizBackup

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            // The voltage-type block is always backed up, even in AC or DC mode where
            // GetBlocksWrite leaves it out.
            yield return _rwVoltageType.BlockRead;
            switch (BackupMode)
            {
                case VoltageType.AC: yield return _rwAcMeasurement.BlockRead; break;
                case VoltageType.DC: yield return _rwDcMeasurement.BlockRead; break;
                // Null and every other value fall through together and back up both measurement
                // bricks.
                case null:
                default:
                    yield return _rwAcMeasurement.BlockRead;
                    yield return _rwDcMeasurement.BlockRead;
                    break;
            }
        }

        /// <summary>
        /// Restore mirrors backup entry for entry, so the two sequences pair up by position.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwVoltageType.BlockWrite;
            switch (BackupMode)
            {
                case VoltageType.AC: yield return _rwAcMeasurement.BlockWrite; break;
                case VoltageType.DC: yield return _rwDcMeasurement.BlockWrite; break;
                case null:
                default:
                    yield return _rwAcMeasurement.BlockWrite;
                    yield return _rwDcMeasurement.BlockWrite;
                    break;
            }
        }

        #endregion
    }
}
