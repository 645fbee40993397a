/*
 * Polls a device for its module chain and the measured status of each module, and keeps the result
 * in a StuffModuleStatusMerged object that the UI goes on observing. UpdateModuleStatus first
 * reads the voltage type and a chain index. It rebuilds the chain through GetModuleStatus when
 * there is no list yet or the index has grown. It then fetches measured info and stops if the
 * fetched index has not changed. Otherwise it creates one BizMeasStatus for each CMS module
 * connected as Unique, reads all their blocks in one call, and attaches each decoded result by
 * module id. BizMeasStatus picks a MakeWords/MakeStuff pair by module type and voltage.
 */
namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.ModuleChain;

    public sealed class A2500Status
    {
        readonly IModbus _client;

        public A2500Status(IModbus iModbus)
            => _client = iModbus ?? throw new ArgumentNullException(nameof(iModbus));

        /// <summary>
        /// A null device converts to null instead of throwing the constructor's
        /// ArgumentNullException.
        /// </summary>
        public static implicit operator A2500Status(TamperedModbus device) => (device is null) ? null : new A2500Status(device);

        /// <summary>
        /// UI의 성능을 위해서 이미 처리된 데이터는 그대로 넘김.
        /// </summary>
        /// <param name="stuff">주기적인 폴링이 발생하므로, 채우고 나면 그대로 'ref'에게 덮어쓰고, UI는 같은 참조를 그대로 관찰함.</param>
        public void UpdateModuleStatus(ref StuffModuleStatusMerged stuff)
        {
            // Both blocks are read in one call. Word 1 of block1 becomes the voltage type, and
            // word 0 of block2 is the chain index.
            var block1 = new ModbusBlockRead(0, 4201, 2);
            var block2 = new ModbusBlockRead(ushort.MaxValue, 60502, 1);
            _client.ReadWriteExpandedMultiblockRegisters(block1, block2);

            ushort indexChain = block2.Buffer[0];

            // chain 이 처음이거나 Index 가 증가했으면
            if (stuff?.Status is null || (stuff.IndexChain.HasValue && stuff.IndexChain.Value < indexChain))
            {
                // A new object replaces the caller's reference through ref. IndexMeas starts as
                // null, so the measurement step below always runs once for a fresh chain.
                stuff = new StuffModuleStatusMerged
                {
                    IndexChain = indexChain,
                    IndexMeas = null,
                    Status = GetModuleStatus(),
                };
            }

            var moduleVoltage = (VoltageType)block1.Buffer[1];

            StuffMeasInfo moduleInfo = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, 0));
            // If the fetched index has not changed, the method returns early and the Meas values
            // from the previous poll stay attached.
            if (moduleInfo is null || ((stuff.IndexMeas is not null) && (stuff.IndexMeas.Value == moduleInfo.FetchedIndex)))
                return;

            // The index is recorded before the checks that follow. So even when no CMS module
            // qualifies, a later poll with the same index returns early.
            stuff.IndexMeas = moduleInfo.FetchedIndex;

            // Only modules connected as Unique get measured. Disconnected and Conflict entries are
            // matched later but never find a measurement.
            var listIDOfModuleChain = stuff.Status
                    .Where(f => f.Connection == ShapeConnect.Unique)
                    .Select(f => f.ModuleID)
                    .ToList()
                    ;

            // A module's position in ModuleTypes is its id, so ModuleTypes[3] describes module 3.
            // An entry is kept only if that id appears in the chain and its type is one of the
            // three CMS kinds.
            var listMeasureBiz
                = moduleInfo.ModuleTypes
                    .Select((type, ii) => new { ModuleID = (ushort)ii, MeasModuleType = (MeasModuleType)type })
                    .Where(f => listIDOfModuleChain.Contains(f.ModuleID) && IsCms(f.MeasModuleType))
                    .Select(f => new BizMeasStatus(f.ModuleID, f.MeasModuleType, moduleVoltage))
                    .ToList()
                    ;

            // With nothing to measure, the method returns before the assignment loop, so Meas
            // values already on the list are left untouched.
            if (!listMeasureBiz.Any())
                return;

            var blocksToRead 
                = listMeasureBiz.SelectMany(f => f.GetBlocksRead())
                .ToArray()
                ;

            // One combined request fills every block's buffer, which each MakeStuff call below
            // then reads.
            _client.ReadWriteExpandedMultiblockRegisters(blocksToRead);

            // Modules whose decode fails, such as an out-of-range id or an unsupported voltage,
            // are dropped here.
            var listMeasure
                = listMeasureBiz
                .OrderBy(f => f.ModuleID)
                .Select(f => f.MakeStuff())
                .Where(f => f != null)
                .ToList()
                ;

            // Every entry is reassigned. Entries without a matching result, including non-Unique
            // ones, get null.
            foreach (var ii in stuff.Status)
                ii.Meas = listMeasure.FirstOrDefault(f => f.ModuleID == ii.ModuleID);
        }

        /// <summary>
        /// Sends the write block together with reads of two 244-word port blocks. The blocks are
        /// adjacent (60002 + 244 = 60246). In each block, word 0 marks the port enabled, words 2
        /// and 3 add up to the module count, and 6-word records start at word 4. The cap of 40
        /// keeps the last record within the block: 4 + 40 × 6 = 244.
        /// </summary>
        List<StuffModuleStatus> GetModuleStatus()
        {
            var blockChain_Update = new ModbusBlockWrite(0xFFFF, 60001, 1);        // 위치 변경한 후 A2500 에 한번만 업데이트 신호를 보냄
            var blockChain_Port1 = new ModbusBlockRead(0xFFFF, 60002, 244);
            var blockChain_Port2 = new ModbusBlockRead(0xFFFF, 60246, 244);
            _client.ReadWriteExpandedMultiblockRegisters(blockChain_Update, blockChain_Port1, blockChain_Port2);

            var list = new List<StuffModuleStatus>();
            foreach (var block in new[] { blockChain_Port1, blockChain_Port2 })
            {
                bool isEnabled = block.Buffer[0x0000] == 1;
                if (!isEnabled)
                    continue;

                // The sum is capped at 40. For example, counts of 25 and 20 give 45, which is
                // reduced to 40.
                int moduleCnt = block.Buffer[2] + block.Buffer[3];
                if (moduleCnt > 40) moduleCnt = 40;
                for (int ii = 0; ii < moduleCnt; ii++)
                {
                    // Record ii starts at word 6 × ii + 4. For ii = 2 that is word 16, so the
                    // connection, type and id fields are words 17, 18 and 19.
                    int num = 6 * ii + 4;
                    var indic = (ShapeConnect)(block.Buffer[num + 1]);
                    var mccbt = (ShapeModuleType)(block.Buffer[num + 2]);
                    // The ID is in the high byte. 0xFF means the low byte of the same word in the
                    // block being read is used instead.
                    var mccbi = (byte)(block.Buffer[num + 3] >> 8);
                    // For example, 0x0712 gives id 7, and 0xFF12 falls back to the low byte,
                    // giving id 18.
                    if (mccbi == 0xFF)
                        mccbi = (byte)(block.Buffer[num + 3] & 0xFF);

                    bool chainOfModuleCMS = IsCms(mccbt);

                    // Only the Unique, Disconnected and Conflict states are added. Disconnected
                    // and Conflict entries are added whatever their module type, while any other
                    // connection state is skipped.
                    switch (indic)
                    {
                        case ShapeConnect.Unique:
                        case ShapeConnect.Disconnected:
                        case ShapeConnect.Conflict:
                            if (indic == ShapeConnect.Unique && !chainOfModuleCMS)
                                continue;   // CB(MCCB) Module 들을 잘못 Counting 한 경우가 있으서 해당 경우 건너뛴다(추가하지 않는다).
                            list.Add(new StuffModuleStatus
                            {
                                Connection = indic,
                                ModuleType = mccbt,
                                ModuleID = mccbi,
                            });
                            break;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Matches the three CMS kinds in the chain's type enum. The overload below covers the same
        /// three kinds in the measurement type enum.
        /// </summary>
        static bool IsCms(ShapeModuleType type)
        {
            switch (type)
            {
                case ShapeModuleType.CM1P2F:
                case ShapeModuleType.CM1P3F:
                case ShapeModuleType.CM3P4W:
                    return true;
            }
            return false;
        }

        static bool IsCms(MeasModuleType type)
        {
            switch (type)
            {
                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Reads and decodes one module's measured status. The constructor fixes the register blocks,
    /// GetBlocksRead hands them out, and MakeStuff decodes them once they have been read.
    /// </summary>
    class BizMeasStatus
        : IBizGetter<StuffMeasStatus>
    {
        public ushort ModuleID { get; private set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }

        readonly List<ModbusBlockMeas> _listMeasured;

        readonly InfoMeasCtor _innerMeasCtor;
        readonly ModbusBlockRead _rOccurrence;
        
        public BizMeasStatus(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage)
        {
            ModuleID = id;
            ModuleType = moduleType;
            ModuleVoltage = moduleVoltage;

            // Each module id has a 500-word measurement area. For example, id 2 starts at 10501 +
            // 1000 = 11501.
            uint addrStartOfMeasuredDataByModuleID = 10501 + (id * 500u);
            uint addrOccurrenceByLeakge;

            // The lookup is done for the moduleVoltage passed in.
            _innerMeasCtor = GetInfo(moduleType, moduleVoltage);

            // When GetInfo returns null, no block list is built. GetBlocksRead and MakeStuff then
            // return nothing because Constructor cannot be reached.
            if (_innerMeasCtor != null && _innerMeasCtor.MakeWords != null)
            {
                _listMeasured = _innerMeasCtor.MakeWords().ToList();
                foreach (var ii in _listMeasured)
                    ii.MakeBlock(addrStartOfMeasuredDataByModuleID);
            }
            
            // One leakage word per module id. For example, id 2 reads word 9603.
            addrOccurrenceByLeakge = 9601u /* 누설 발생 유무 */ + id;
            _rOccurrence = new ModbusBlockRead(0, addrOccurrenceByLeakge, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Only ids 0 to 39 produce blocks, which matches the 40-module cap on the chain.
            if ((0 > ModuleID) || (ModuleID > 39)) yield break;
            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null) yield break;
            // The leakage word comes first, followed by every measured block that has a block to
            // read.
            yield return _rOccurrence;
            foreach (var ii in _listMeasured)
                if (ii.BlockToRead != null)
                    yield return ii.BlockToRead;
        }

        public StuffMeasStatus MakeStuff()
        {
            if ((0 > ModuleID) || (ModuleID > 39)) return null;
            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null) return null;

            // The buffer is built from the measured blocks and passed to the type's MakeStuff,
            // which returns null if the buffer is shorter than 500 words.
            ushort[] buffer
                = ModbusBlockMeas.MakeBuffer(_listMeasured);

            // If the constructor's result is not a StuffMeasStatus, or is null, the method returns
            // null and the module is dropped by UpdateModuleStatus.
            var stuff = _innerMeasCtor.Constructor(buffer) as StuffMeasStatus;
            if (stuff == null) return null;

            // The type-specific MakeStuff methods do not set these identity fields, so they are
            // filled in here.
            stuff.ModuleID = ModuleID;
            stuff.ModuleType = ModuleType;
            stuff.ModuleVoltage = ModuleVoltage;

            // The leakage word read separately drives the HasLeakage flags, and through them
            // HasAlarm.
            stuff.LeakageEventState = (ModuleLeakageState)_rOccurrence.Buffer[0];

            return stuff;
        }

        /// <summary>
        /// Each of the three CMS kinds is supported for AC only. Any other voltage or type returns
        /// null, so that module gets no measured status.
        /// </summary>
        static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
        {
            switch (type)
            {
                case MeasModuleType.CMS1P3F_OnePhase:
                    switch (voltage)
                    {
                        case VoltageType.AC: return new InfoMeasCtor(StuffMeasStatus1P3F.MakeWords, StuffMeasStatus1P3F.MakeStuff);
                    }
                    break;
                case MeasModuleType.CMS1P2F_OnePhase:
                    switch (voltage)
                    {
                        case VoltageType.AC: return new InfoMeasCtor(StuffMeasStatus1P2F.MakeWords, StuffMeasStatus1P2F.MakeStuff);
                    }
                    break;
                case MeasModuleType.CMS3P4W_ThreePhase:
                    switch (voltage)
                    {
                        case VoltageType.AC: return new InfoMeasCtor(StuffMeasStatus3P4W.MakeWords, StuffMeasStatus3P4W.MakeStuff);
                    }
                    break;
            }
            return null;
        }
    }
}
