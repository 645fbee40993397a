/*
 * Reads, decodes, encodes and writes the current and leakage event settings of one CM module, for
 * both single-line types and two- or three-feeder types. The constructor picks two register bricks
 * by module type, one for current events and one for leakage events, and each brick bundles a read
 * block and a write block. The read list is sent first so that MakeStuff can slice each feeder's
 * fields out of the read buffers. FillData packs a caller's object into the write buffers, which
 * GetBlocksWrite then hands out. The CM subtype decides whether the leakage brick is read,
 * written, backed up or restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// 부하 이벤트 설정 단일/다분기 통합형
    /// </summary>
    public class BizUnitCmEventSetupMerged : IBizGetter<StuffUnitCmEventSetupMerged>
                                           , IBizSetter<StuffUnitCmEventSetupMerged>
                                           , IBizBackup
    {
        /// <summary>
        /// Current-event registers: each feeder takes a stride of 10 words holding the trigger, the
        /// time delay and three two-word floats, so words 8 and 9 of a stride are never decoded or
        /// filled here.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwCurr;
        /// <summary>
        /// Leakage-event registers: each feeder takes a stride of 8 words holding the trigger, the
        /// time delay, two two-word floats and the leakage type at word 6, so word 7 is never
        /// decoded or filled here.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwLeak;

        /// <summary>
        /// per single module
        /// </summary>
        public ushort ModuleID { get; private set; }
        /// <summary>
        /// 모듈의 가동 타입
        /// </summary>
        public ModuleType ModuleType { get; private set; }

        /// <summary>
        /// 장치 내 CM 종류 (CM, CMD, CMS)
        /// </summary>
        public ModuleCmType ModuleTypeCm { get; private set; }
        /// <summary>
        /// 정격 전류
        /// </summary>
        public ushort RatingCurrent { get; private set; }
        /// <summary>
        /// 모델 부화번호
        /// </summary>
        public string Model { get; private set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public BizUnitCmEventSetupMerged(ushort id, ModuleType type, ModuleCmType typeCm, ushort ratingCurrent, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleTypeCm = typeCm;
            RatingCurrent = ratingCurrent;
            Model = model;

            // Multi-feeder counts are the stride times the feeder count plus two, and single-line
            // counts follow the same rule for one feeder (12 = 10 + 2, 10 = 8 + 2). Any other
            // module type throws, so a constructed object always has both bricks.
            switch (type)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM3P4W:
                    _rwCurr = new ModbusBrickUnitReadWrite(0, reg: 5401, count: 12, unitId: id); // 0x1519
                    _rwLeak = new ModbusBrickUnitReadWrite(0, reg: 5421, count: 10, unitId: id); // 0x152D
                    break;

                case ModuleType.CM1P3F:
                    _rwCurr = new ModbusBrickUnitReadWrite(0, reg: 5481, count: 3 * 10 + 2, unitId: id); // 0x1569
                    _rwLeak = new ModbusBrickUnitReadWrite(0, reg: 5521, count: 3 * 8 + 2, unitId: id); // 0x1591
                    break;

                case ModuleType.CM1P2F:
                    _rwCurr = new ModbusBrickUnitReadWrite(0, reg: 5481, count: 2 * 10 + 2, unitId: id); // 0x1569
                    _rwLeak = new ModbusBrickUnitReadWrite(0, reg: 5521, count: 2 * 8 + 2, unitId: id); // 0x1591
                    break;

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// 읽기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // CM and CMD return only the current brick's read blocks, while CMS and any other
            // subtype also read the leakage brick. ToList builds a fresh list on each call.
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMD:
                    return new[] { _rwCurr }.SelectMany(f => f.GetReadBlocks()).ToList();
                case ModuleCmType.CMS:
                default:
                    return new[] { _rwCurr, _rwLeak }.SelectMany(f => f.GetReadBlocks()).ToList();
            }
        }
        /// <summary>
        /// 쓰기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMD:
                    return new[] { _rwCurr }.SelectMany(f => f.GetWriteBlocks()).ToList();
                case ModuleCmType.CMS:
                default:
                    return new[] { _rwCurr, _rwLeak }.SelectMany(f => f.GetWriteBlocks()).ToList();
            }
        }

        #region 획득한 데이터로 부터 반환 객체를 생성

        /// <summary>
        /// Must run after the read blocks have been filled from the device, since every field is
        /// decoded from the bricks' read buffers. Only the slots that match the module type are set
        /// and the rest stay null, so callers can tell single-line from multi-feeder results by
        /// which properties are non-null.
        /// </summary>
        public StuffUnitCmEventSetupMerged MakeStuff()
        {
            var stuff = new StuffUnitCmEventSetupMerged
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                RatingCurrent = RatingCurrent,
                Model = Model,
                Single = null,
                Feeder1 = null,
                Feeder2 = null,
                Feeder3 = null,
            };

            // These cases mirror the constructor, so every feeder order read here lies inside the
            // brick sized for that type: for three feeders the highest words touched are 27 of 32
            // and 22 of 26.
            switch (ModuleType)
            {
                case ModuleType.CM1P:   // Single-line Type
                case ModuleType.CM3P:
                case ModuleType.CM3P4W:
                    stuff.Single = MakeStuffFeeder(ModuleFeederType.None, order: 0);
                    return stuff;

                case ModuleType.CM1P3F:
                    stuff.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, order: 0);
                    stuff.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, order: 1);
                    stuff.Feeder3 = MakeStuffFeeder(ModuleFeederType.Feeder3, order: 2);
                    return stuff;

                case ModuleType.CM1P2F:
                    stuff.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, order: 0);
                    stuff.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, order: 1);
                    return stuff;

                default:
                    throw new NotSupportedException();
            }
        }
        /// <summary>
        /// 다분기 형태의 경우 해당 분기, 단일 형태의 경우 order 0으로 해서 처리
        /// </summary>
        private StuffUnitCmEventSetup MakeStuffFeeder(ModuleFeederType feederType, int order)
        {
            // Worked offsets for order 2: oldc is 20, so the current threshold float sits in words
            // 22 and 23; oldl is 16, so the leakage type is word 22.
            var oldc = 10 * order;  // 0~9, 10~19, 20~29
            var oldl = 8 * order;   // 0~7, 8~15, 16~23

            return new StuffUnitCmEventSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                RatingCurrent = RatingCurrent,
                Model = Model,
                FeederType = feederType,
                // current
                CurrentTrigger = (ModuleEventTrigger)_rwCurr.BlockRead.Buffer[oldc + 0],
                CurrentTimeDelay = _rwCurr.BlockRead.Buffer[oldc + 1],
                CurrentThreshold = IDeviceEx.ToFloat(_rwCurr.BlockRead.Buffer, oldc + 2),
                CurrentHysteresis = IDeviceEx.ToFloat(_rwCurr.BlockRead.Buffer, oldc + 4),
                CurrentLowLimit = IDeviceEx.ToFloat(_rwCurr.BlockRead.Buffer, oldc + 6),
                // leak current
                LeakageTrigger = (ModuleEventTrigger)_rwLeak.BlockRead.Buffer[oldl + 0],
                LeakageTimeDelay = _rwLeak.BlockRead.Buffer[oldl + 1],
                LeakageThreshold = IDeviceEx.ToFloat(_rwLeak.BlockRead.Buffer, oldl + 2),
                LeakageHysteresis = IDeviceEx.ToFloat(_rwLeak.BlockRead.Buffer, oldl + 4),
                LeakageCurrentType = (ModuleEventLeakage)_rwLeak.BlockRead.Buffer[oldl + 6],
            };
        }

        #endregion

        #region 객체로부터 데이터를 추출

        public void FillData(StuffUnitCmEventSetupMerged data)
        {
            // Single and Feeder1 both target order 0. If a caller sets both, Feeder1 is written
            // second and its values overwrite those of Single in the first stride.
            var items = new[]
            {
                new { Feeder=data.Single, Order=0 }, 
                new { Feeder=data.Feeder1, Order=0 },
                new { Feeder=data.Feeder2, Order=1 },
                new { Feeder=data.Feeder3, Order=2 }
            };

            foreach (var r in items)
            {
                // A null feeder is skipped, so its slots in the write buffers keep whatever they
                // held before, and any write of the block carries those older words.
                if (r.Feeder == null)
                    continue;

                // Each float takes two registers, high word first, as split by Float2Ushort.
                var vt = Float2Ushort(r.Feeder.CurrentThreshold);
                var vh = Float2Ushort(r.Feeder.CurrentHysteresis);
                var vl = Float2Ushort(r.Feeder.CurrentLowLimit);
                var oldc = 10 * r.Order;
                _rwCurr.BlockWrite.Buffer[oldc + 0] = (ushort)r.Feeder.CurrentTrigger;
                _rwCurr.BlockWrite.Buffer[oldc + 1] = r.Feeder.CurrentTimeDelay;
                _rwCurr.BlockWrite.Buffer[oldc + 2] = vt[0];
                _rwCurr.BlockWrite.Buffer[oldc + 3] = vt[1];
                _rwCurr.BlockWrite.Buffer[oldc + 4] = vh[0];
                _rwCurr.BlockWrite.Buffer[oldc + 5] = vh[1];
                _rwCurr.BlockWrite.Buffer[oldc + 6] = vl[0];
                _rwCurr.BlockWrite.Buffer[oldc + 7] = vl[1];

                var lt = Float2Ushort(r.Feeder.LeakageThreshold);
                var lh = Float2Ushort(r.Feeder.LeakageHysteresis);
                // The leakage stride is 8, not 10, so the same feeder order lands at a different
                // offset here than in the current buffer.
                var oldl = 8 * r.Order;
                _rwLeak.BlockWrite.Buffer[oldl + 0] = (ushort)r.Feeder.LeakageTrigger;
                _rwLeak.BlockWrite.Buffer[oldl + 1] = r.Feeder.LeakageTimeDelay;
                _rwLeak.BlockWrite.Buffer[oldl + 2] = lt[0];
                _rwLeak.BlockWrite.Buffer[oldl + 3] = lt[1];
                _rwLeak.BlockWrite.Buffer[oldl + 4] = lh[0];
                _rwLeak.BlockWrite.Buffer[oldl + 5] = lh[1];
                _rwLeak.BlockWrite.Buffer[oldl + 6] = (ushort)r.Feeder.LeakageCurrentType;
            }
        }

        #endregion

        #region 백업/리스토어

        /// <summary>
        /// Backup and restore follow the same subtype rule as the block lists: the leakage brick is
        /// included for CMS and for any subtype other than CM and CMD.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMD:
                    yield return _rwCurr.BlockRead;
                    break;
                case ModuleCmType.CMS:
                default:
                    yield return _rwCurr.BlockRead;
                    yield return _rwLeak.BlockRead;
                    break;
            }
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleTypeCm)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMD:
                    yield return _rwCurr.BlockWrite;
                    break;
                case ModuleCmType.CMS:
                default:
                    yield return _rwCurr.BlockWrite;
                    yield return _rwLeak.BlockWrite;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Splits a float into two registers, high word first. BitConverter gives the bytes in
        /// machine order, so on a little-endian host r[3] is the top byte. For 1.0f, whose bits are
        /// 0x3F800000, the result is { 0x3F80, 0x0000 }.
        /// </summary>
        internal static ushort[] Float2Ushort(float v)
        {
            byte[] r = BitConverter.GetBytes(v);
            return new[] { (ushort)((r[3] << 8) | (r[2])), (ushort)((r[1] << 8) | (r[0])) };
        }
    }
}
