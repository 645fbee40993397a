/*
 * Translates the main unit's power-event detection settings between StuffMainEventSetup and a set
 * of Modbus register groups. Dip, Dip3, swell, fuse-fail, phase-open and blackout each have one
 * read/write brick. SemiF47, ITIC and IEC 61000 each pair a brick holding the mode with separate
 * read and write blocks holding the notification output, and a measurement brick is only read.
 * MakeStuff decodes all read buffers and derives a reference voltage from the measured wiring, and
 * FillDataInner stages values into write buffers. GetBlocksWriteSmart uses the section list stored
 * by the last FillData call to choose which write blocks to hand out.
 */
namespace LanvoNix.Modbus.A3700N.Main
{
    using System;
    using System.Collections.Generic;
    using System.Linq;  // for Any or Where

    public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizBackup
    {
        #region Constructor with Block initialisations
        public BizMainEventSetup()
        {
            _rwDip = new ModbusBrickMainReadWrite(0, 5101, 7, 1);
            _rwDip3 = new ModbusBrickMainReadWrite(0, 5111, 6, 1);
            _rwSwell = new ModbusBrickMainReadWrite(0, 5121, 7, 1);
            _rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, 4, 1);
            _rwPhaseOpen = new ModbusBrickMainReadWrite(0, 5161, 4, 1);
            _rwBlackout = new ModbusBrickMainReadWrite(0, 5401, 4, 1);

            _rwSemiF47 = new ModbusBrickMainReadWrite(0, 5301, 2, 1);
            // The DO read block covers two words, the DO and its module type. The matching write
            // block at the same address covers only the DO word, so the module type is never
            // written from here.
            _rSemiF47 = new ModbusBlockRead(0, 5318, 2);
            _wSemiF47 = new ModbusBlockWrite(0, 5318, 1);

            _rwItic = new ModbusBrickMainReadWrite(0, 5331, 2, 1);
            _rItic = new ModbusBlockRead(0, 5354, 2);
            _wItic = new ModbusBlockWrite(0, 5354, 1);

            _rwIec61000 = new ModbusBrickMainReadWrite(0, 5361, 2, 1);
            _rIec61000 = new ModbusBlockRead(0, 5378, 2);
            _wIec61000 = new ModbusBlockWrite(0, 5378, 1);

            // The measurement brick is read-only in this class: it appears in GetBlocksRead but in
            // no write, smart-write, backup or restore list.
            _rwMeasurement = new ModbusBrickUnitReadWrite(0, 6001, 42, _MyConstants.MAIN, _MyConstants.MAIN);
        }
        #endregion

        #region IBizGetter Members
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Builds the list eagerly. The order is the six simple bricks, then each mode brick
            // followed by its DO block, then the measurement brick last.
            List<IModbusBlock> blocks = new List<IModbusBlock>();

            var rws = new[] {
                _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout
            };
            foreach (ModbusBrickMainReadWrite rw in rws)
                blocks.AddRange(rw.GetReadBlocks());

            blocks.AddRange(_rwSemiF47.GetReadBlocks());
            blocks.Add(_rSemiF47);
            blocks.AddRange(_rwItic.GetReadBlocks());
            blocks.Add(_rItic);
            blocks.AddRange(_rwIec61000.GetReadBlocks());
            blocks.Add(_rIec61000);

            blocks.AddRange(_rwMeasurement.GetReadBlocks());
            return blocks;
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            List<IModbusBlock> blocks = new List<IModbusBlock>();

            var rws = new[] {
                _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout
            };
            foreach (ModbusBrickMainReadWrite rw in rws)
                blocks.AddRange(rw.GetWriteBlocks());

            // Here the DO write block comes before its mode brick's write blocks, the reverse of
            // the read order. GetBlocksWriteSmart keeps the same DO-first order, so change both
            // together.
            blocks.Add(_wSemiF47);
            blocks.AddRange(_rwSemiF47.GetWriteBlocks());
            blocks.Add(_wItic);
            blocks.AddRange(_rwItic.GetWriteBlocks());
            blocks.Add(_wIec61000);
            blocks.AddRange(_rwIec61000.GetWriteBlocks());
            return blocks;
        }
        #endregion IBizGetter Members

        #region Implement IBizSetterSmart Members
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // No selection, including an empty list, means a full write.
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            List<IModbusBlock> blocks = _sections
                .OrderBy(f => f)
                .SelectMany<SectionType, IModbusBlock>(f => {
                    // Each simple section maps to the write blocks of its single brick. The three
                    // standards sections emit their DO block first, matching GetBlocksWrite.
                    if (f == SectionType.Main_Dip)
                        return _rwDip.GetWriteBlocks();
                    else if (f == SectionType.Main_Dip3)
                        return _rwDip3.GetWriteBlocks();
                    else if (f == SectionType.Main_Swell)
                        return _rwSwell.GetWriteBlocks();
                    else if (f == SectionType.Main_FuseFail)
                        return _rwFuseFail.GetWriteBlocks();
                    else if (f == SectionType.Main_PhaseOpen)
                        return _rwPhaseOpen.GetWriteBlocks();
                    else if (f == SectionType.Main_Blackout)
                        return _rwBlackout.GetWriteBlocks();
                    else if (f == SectionType.Main_SemiF47) {
                        List<IModbusBlock> blks = new List<IModbusBlock>() { _wSemiF47 };
                        blks.AddRange(_rwSemiF47.GetWriteBlocks());
                        return blks;
                    }
                    else if (f == SectionType.Main_Itic) {
                        List<IModbusBlock> blks = new List<IModbusBlock>() { _wItic };
                        blks.AddRange(_rwItic.GetWriteBlocks());
                        return blks;
                    }
                    else if (f == SectionType.Main_Iec61000) {
                        List<IModbusBlock> blks = new List<IModbusBlock>() { _wIec61000 };
                        blks.AddRange(_rwIec61000.GetWriteBlocks());
                        return blks;
                    }
                    // Sections that belong to other setups give no blocks, so unknown sections
                    // are silently ignored.
                    return Enumerable.Empty<IModbusBlock>();
                }).Where(f => f != null).ToList();

            return blocks;
        }
        #endregion IBizSetterSmart Members

        #region Implement Backup / Restore Logic Block Members
        /// <summary>
        /// Lists the nine setting bricks in the same order as GetBlockRestore. The SemiF47, ITIC
        /// and IEC 61000 DO blocks and the measurement brick are not part of this list.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwDip.BlockRead;
            yield return _rwDip3.BlockRead;
            yield return _rwSwell.BlockRead;
            yield return _rwFuseFail.BlockRead;
            yield return _rwPhaseOpen.BlockRead;
            yield return _rwBlackout.BlockRead;
            yield return _rwSemiF47.BlockRead;
            yield return _rwItic.BlockRead;
            yield return _rwIec61000.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwDip.BlockWrite;
            yield return _rwDip3.BlockWrite;
            yield return _rwSwell.BlockWrite;
            yield return _rwFuseFail.BlockWrite;
            yield return _rwPhaseOpen.BlockWrite;
            yield return _rwBlackout.BlockWrite;
            yield return _rwSemiF47.BlockWrite;
            yield return _rwItic.BlockWrite;
            yield return _rwIec61000.BlockWrite;
        }
        #endregion

        #region ModbusBlockX Members
        private ModbusBrickMainReadWrite _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout;

        private ModbusBrickMainReadWrite _rwSemiF47;
        private ModbusBlockRead _rSemiF47;
        private ModbusBlockWrite _wSemiF47;

        private ModbusBrickMainReadWrite _rwItic;
        private ModbusBlockRead _rItic;
        private ModbusBlockWrite _wItic;

        private ModbusBrickMainReadWrite _rwIec61000;
        private ModbusBlockRead _rIec61000;
        private ModbusBlockWrite _wIec61000;

        private ModbusBrickUnitReadWrite _rwMeasurement;

        /// <summary>
        /// Set by each FillData call (null for the one-argument form) and read only by
        /// GetBlocksWriteSmart.
        /// </summary>
        private List<SectionType> _sections;
        #endregion

        public StuffMainEventSetup MakeStuff()
        {
            StuffMainEventSetup r = new StuffMainEventSetup();
            r.DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0];
            r.DipThreshold = _rwDip.BlockRead.Buffer[1];
            r.DipHysteresis = _rwDip.BlockRead.Buffer[2];
            // Dip and Swell skip word 3 and keep the DO at word 4 and its module type at word 5,
            // whereas Dip3 keeps them at words 3 and 4.
            r.DipDo = (NotificationDO)_rwDip.BlockRead.Buffer[4];
            // Casting through short turns a raw word of 0xFFFF into -1 before the enum conversion,
            // so module types are handled as signed values.
            r.DipDoType = (NotificationModuleType)((short)_rwDip.BlockRead.Buffer[5]);

            r.Dip3Detection = (EnableState)_rwDip3.BlockRead.Buffer[0];
            r.Dip3Ratio = _rwDip3.BlockRead.Buffer[1];
            r.Dip3DelayTime = _rwDip3.BlockRead.Buffer[2];
            r.Dip3Do = (NotificationDO)_rwDip3.BlockRead.Buffer[3];
            r.Dip3DoType = (NotificationModuleType)((short)_rwDip3.BlockRead.Buffer[4]);

            r.SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0];
            r.SwellThreshold = _rwSwell.BlockRead.Buffer[1];
            r.SwellHysteresis = _rwSwell.BlockRead.Buffer[2];
            r.SwellDo = (NotificationDO)_rwSwell.BlockRead.Buffer[4];
            r.SwellDoType = (NotificationModuleType)((short)_rwSwell.BlockRead.Buffer[5]);

            r.FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0];
            r.FuseFailDo = (NotificationDO)_rwFuseFail.BlockRead.Buffer[1];
            r.FuseFailDoType = (NotificationModuleType)((short)_rwFuseFail.BlockRead.Buffer[2]);

            r.PhaseOpenDetection = (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
            r.PhaseOpenDo = (NotificationDO)_rwPhaseOpen.BlockRead.Buffer[1];
            r.PhaseOpenDoType = (NotificationModuleType)((short)_rwPhaseOpen.BlockRead.Buffer[2]);

            r.BlackoutDetection = (EnableState)_rwBlackout.BlockRead.Buffer[0];
            r.BlackoutDo = (NotificationDO)_rwBlackout.BlockRead.Buffer[1];
            r.BlackoutDoType = (NotificationModuleType)((short)_rwBlackout.BlockRead.Buffer[2]);

            r.SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0];
            // The DO and its module type come from the separate two-word read block, not from the
            // mode brick.
            r.SemiF47Do = (NotificationDO)(_rSemiF47.Buffer[0 + 0]);
            r.SemiF47DoType = (NotificationModuleType)((short)_rSemiF47.Buffer[0 + 1]);

            r.IticMode = (EnableState)_rwItic.BlockRead.Buffer[0];
            r.IticDo = (NotificationDO)(_rItic.Buffer[0 + 0]);
            r.IticDoType = (NotificationModuleType)((short)_rItic.Buffer[0 + 1]);

            r.Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0];
            r.Iec61000Do = (NotificationDO)(_rIec61000.Buffer[0 + 0]);
            r.Iec61000DoType = (NotificationModuleType)((short)_rIec61000.Buffer[0 + 1]);

            {
                // Only words 0 (wiring), 2–3 (reference voltage value) and 8 (its mode) of the
                // measurement brick are decoded.
                var block = _rwMeasurement.BlockRead;
                WiringMode _wiringMode = (WiringMode)block.Buffer[0];
                uint _refVoltageValue = block.Buffer.ToUInt32(2);
                RefVoltageMode _refVoltageMode = (RefVoltageMode)block.Buffer[8];

                // These defaults are returned when the wiring and mode pair matches no case below:
                // the voltage is NaN and the mode is 0xffff cast to RefVoltageMode.
                float refVoltage = float.NaN;
                RefVoltageMode refVoltageMode = (RefVoltageMode)0xffff;

                switch (_wiringMode)
                {
                    // Three-phase four-wire: a line-to-line value is divided by √3 and reported as
                    // line-to-neutral. For example, 380 becomes 219.393102 after rounding to six
                    // decimals and is then stored as a float. A line-to-neutral value passes
                    // through unchanged.
                    case WiringMode.Wiring3P4W:
                        switch (_refVoltageMode) {
                            case RefVoltageMode.LL:
                                refVoltage = (float)Math.Round(_refVoltageValue / Math.Sqrt(3.0), 6);
                                refVoltageMode = RefVoltageMode.LN;
                                break;
                            case RefVoltageMode.LN:
                                refVoltage = _refVoltageValue;
                                refVoltageMode = RefVoltageMode.LN;
                                break;
                        }
                        break;
                    // Single-phase two-wire accepts only a line-to-neutral reference; an LL
                    // reference leaves the NaN defaults.
                    case WiringMode.Wiring1P2W:
                        if (_refVoltageMode == RefVoltageMode.LN) {
                            refVoltage = _refVoltageValue;
                            refVoltageMode = RefVoltageMode.LN;
                        }
                        break;
                    case WiringMode.Wiring1P3W:
                        switch (_refVoltageMode) {
                            case RefVoltageMode.LL:
                                // Single-phase three-wire halves a line-to-line value, so 200 LL
                                // is reported as 100 LN.
                                refVoltage = (float)Math.Round(_refVoltageValue / 2.0, 6);
                                refVoltageMode = RefVoltageMode.LN;
                                break;
                            case RefVoltageMode.LN:
                                refVoltage = _refVoltageValue;
                                refVoltageMode = RefVoltageMode.LN;
                                break;
                        }
                        break;
                    // Three-phase three-wire accepts only a line-to-line reference and is the one
                    // case that reports LL.
                    case WiringMode.Wiring3P3W:
                        if (_refVoltageMode == RefVoltageMode.LL) {
                            refVoltage = _refVoltageValue;
                            refVoltageMode = RefVoltageMode.LL;
                        }
                        break;
                }

                // The wiring mode is copied through as read, even when the reference voltage falls
                // back to NaN. An unlisted wiring mode matches no case and also yields the
                // defaults.
                r.WiringMode = _wiringMode;
                r.RefVoltage = refVoltage;
                r.RefVoltageMode = refVoltageMode;
            }
            return r;
        }

        public void FillData(StuffMainEventSetup r)
        {
            // Clearing the selection makes the next GetBlocksWriteSmart return every write block.
            _sections = null;
            FillDataInner(r);
        }
        public void FillData(StuffMainEventSetup r, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(r);
        }
        /// <summary>
        /// Writes every field whatever sections are stored. Module-type values are not written, and
        /// the FuseFail, PhaseOpen and Blackout write buffers get only words 0 and 1 here, so their
        /// word 2 is not set. The Dip and Swell word 3 is not set either.
        /// </summary>
        private void FillDataInner(StuffMainEventSetup r)
        {
            _rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
            _rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
            _rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;
            _rwDip.BlockWrite.Buffer[4] = (ushort)r.DipDo;

            _rwDip3.BlockWrite.Buffer[0] = (ushort)r.Dip3Detection;
            _rwDip3.BlockWrite.Buffer[1] = r.Dip3Ratio;
            _rwDip3.BlockWrite.Buffer[2] = r.Dip3DelayTime;
            _rwDip3.BlockWrite.Buffer[3] = (ushort)r.Dip3Do;

            _rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
            _rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
            _rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;
            _rwSwell.BlockWrite.Buffer[4] = (ushort)r.SwellDo;

            _rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
            _rwFuseFail.BlockWrite.Buffer[1] = (ushort)r.FuseFailDo;

            _rwPhaseOpen.BlockWrite.Buffer[0] = (ushort)r.PhaseOpenDetection;
            _rwPhaseOpen.BlockWrite.Buffer[1] = (ushort)r.PhaseOpenDo;

            _rwBlackout.BlockWrite.Buffer[0] = (ushort)r.BlackoutDetection;
            _rwBlackout.BlockWrite.Buffer[1] = (ushort)r.BlackoutDo;

            _rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
            _wSemiF47.Buffer[0] = (ushort)r.SemiF47Do;

            _rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
            _wItic.Buffer[0] = (ushort)r.IticDo;

            _rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
            _wIec61000.Buffer[0] = (ushort)r.Iec61000Do;
        }
    }
}
