/*
 * Reads measurement data from an A2500 device over Modbus through a wrapped IModbus client and
 * turns the register buffers into display objects. Most methods first send one batched
 * transaction. It writes selection registers (aggregation at 9901, update mode at 9902, or a
 * module id at 53001 or 54001) and reads the voltage type and wiring value. Decoding comes after
 * that batch, because later steps need those two values. The measured-data methods then build
 * per-module block readers from the returned module type list, read them in chunks, and merge in
 * model names and options from the unit info. Every request goes through the one client the
 * instance holds.
 */
using LanvoNix.Modbus.A2500.Measure.Develop;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.A2500.Module;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class A2500Measure
    {
        /// <summary>
        /// The only state of the class. It is set once by the constructor and shared by every
        /// method.
        /// </summary>
        private readonly IModbus _client;

        private A2500Measure(IModbus iModbus) => _client = iModbus;

        /// <summary>
        /// A null device converts to null instead of being wrapped. Since the constructor is
        /// private, this conversion is how callers get an instance.
        /// </summary>
        public static implicit operator A2500Measure(TamperedModbus device) => device == null ? null : new A2500Measure(device);

        /// <summary>
        /// Delegates to the client's GetData, which builds one BizStuffUnitInfo per module id it
        /// passes in.
        /// </summary>
        public List<StuffUnitInfo> GetUnitInfo() => _client.GetData(id => new BizStuffUnitInfo(id));

        public void SetAggregation(AggregationType aggr)
        {
            // Writes the aggregation code to register 9901 and reads the same register back in the
            // same call; the value read back is not returned.
            var write = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            var read = new ModbusBlockRead(0, 9901, 1);
            _client.ReadWriteExpandedMultiblockRegisters(write, read);
        }

        /// <summary>
        /// Returns one snapshot of all modules, or null in three cases: no data arrives, the
        /// device's FetchedIndex equals indexLast, or cancellation is seen between read
        /// transactions. A polling caller can pass the previous result's FetchedIndex to skip data
        /// that has not changed.
        /// </summary>
        public StuffMeasWhole GetMeasuredData(AggregationType aggr, uint? indexLast, IndexUpdateType updateType, CancellationToken token)
        {
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var writeIndexView = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            var readIndexView = new ModbusBlockRead(0, 9901, 1);
            var writeIndexUpdateAuto = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });

            // The selection writes and basic reads go out with the unit info request below. That
            // request runs before the measured data is fetched, so aggregation and update mode are
            // already set when it is.
            var readBlocks = new List<IModbusBlock>()
            {
                writeIndexView, readIndexView,
                writeIndexUpdateAuto, readBasicVoltage
            };
            readBlocks.AddRange(brick1.GetReadBlocks());
            // Unit info is requested with arguments 0 and 40, and the extra blocks are sent
            // alongside. This fills the voltage and wiring buffers that are read right after.
            var listUnitInfo = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40, readBlocks.ToArray());
            // Only identified modules are kept, keyed by ModuleID. ToDictionary throws if two
            // identified entries share an ID.
            var dxnryModel = listUnitInfo.Where(f => f.OperState != ModuleOperState.Unidentified).ToDictionary(f => f.ModuleID, f => new { f.Model, f.ModelShort, Option = f.MakeOption() });

            // The second register of the basic voltage block is cast to the voltage type. Together
            // with the first wiring register, it parameterises every block reader built below, so
            // these reads must follow the batch above.
            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var wiringValue = brick1.BlockRead.Buffer[0];
            var value = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, wiringValue));

            // Example: indexLast 42 with FetchedIndex 42 returns null, while a null indexLast
            // skips the comparison.
            if (value == null || (indexLast != null && indexLast == value.FetchedIndex))
                return null;

            var model = value.McuType.ToModuleType(moduleVoltage);
            var mcu = new BizMeas(100, model, moduleVoltage, wiringValue);
            // A module's position in ModuleTypes becomes its ModuleID, so types [a, b, c] yield
            // readers for IDs 0, 1 and 2.
            var info = value.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type }).Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue)).ToList();

            // Picks identified units of type CM3P with a rating of at most 5 whose CMProperty is
            // CM. Each gets an extra setup reader, whose blocks are read in the same pass as the
            // measurements.
            var list1 = listUnitInfo.OfType<StuffUnitInfoCm>()
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.RatingCurrent <= 5)
                .Where(f => f.CMProperty == ModuleCmType.CM)
                .Where(f => f.ModuleType == ModuleType.CM3P)
                .Select(f => new BizUnitCmMeasSetupMerged(f.ModuleID, f.ModuleType, f.CMProperty, moduleVoltage, f.RatingCurrent, f.Model))
                .ToList();

            // Builds one flat block list: MCU blocks first, then module blocks, then the setup
            // blocks of the selected units.
            var brickReadBlocks = mcu.GetBlocksRead().Concat(info.SelectMany(f => f.GetBlocksRead())).Concat(list1.SelectMany(f => f.GetBlocksRead())).ToArray();
            // The block list is split into transactions of at most 0xC350 (50000) registers.
            // Cancellation stops between transactions and returns null, since the buffers of blocks
            // that were not sent stay unread.
            foreach (var item in brickReadBlocks.SplitBlockAuto(0xC350))
            {
                if (token.IsCancellationRequested)
                    return null;
                _client.ReadWriteExpandedMultiblockRegisters(item);
            }

            // Setup values exist only after the transactions above, so this second filter checks
            // CtRatio 1 and CurrentRated of at most 5 on the values just read. Entries without a
            // Single part are dropped.
            var listSetup = list1.Select(f => f.MakeStuff()).Where(f => f.Single != null).Where(f => f.Single.CtRatio == 1 && f.Single.CurrentRated <= 5).ToList();

            // Modules come out in ascending ModuleID, and a reader whose MakeStuff returns null is
            // left out.
            var list = info.OrderBy(f => f.ModuleID).Select(f =>
            {
                var stuff = f.MakeStuff();
                if (stuff == null)
                    return null;

                // Model names and option come from the unit info dictionary. A result that is a
                // StuffMeasPeak but has no identified unit entry is marked as not connected
                // instead.
                if (dxnryModel.ContainsKey(f.ModuleID))
                {
                    var tuple = dxnryModel[f.ModuleID];
                    stuff.ModelName = tuple.Model;
                    stuff.ModelNameShort = tuple.ModelShort;
                    stuff.Option = tuple.Option;
                }
                else if (stuff is StuffMeasPeak peak)
                {
                    peak.IsConnected = false;
                }

                // The milliampere flag is ORed in after Option is replaced from unit info. Setting
                // it earlier would let that assignment wipe it out.
                if (listSetup.Any(h => h.ModuleID == f.ModuleID))
                    stuff.Option |= MeasDisplayOption.ShowMilliAmpere;

                return stuff;
            }).Where(f => f != null).ToList();

            // The entry built from McuType under ID 100 is inserted at position 0, so it comes
            // before every module.
            var stuffMcu = mcu.MakeStuff();
            if (stuffMcu != null)
                list.Insert(0, stuffMcu);

            return new StuffMeasWhole()
            {
                Info = value,
                Modules = list
            };
        }

        /// <summary>
        /// Collects successive snapshots, starting at indexStart, until the device reports none
        /// remaining, cancellation is requested, or GetData has returned null four times. The write
        /// at 9901 sets aggregation plus three more registers, the last being indexStart, in the
        /// same batch as the unit info request.
        /// </summary>
        public List<StuffMeasWhole> GetMeasuredData_AutoIncrement(AggregationType aggr, ushort indexStart, CancellationToken token)
        {
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var write3 = new ModbusBlockWrite(0, 9901, 4, new ushort[] { (ushort)aggr, 2, 0, indexStart });
            var read3 = new ModbusBlockRead(0, 9901, 6);
            var readBlocks = new List<IModbusBlock>()
            {
                write3, read3,
                readBasicVoltage
            };
            readBlocks.AddRange(brick1.GetReadBlocks());

            var dxnryModel = _client
                .GetData(id => new BizStuffUnitInfo(id), 0, 40, readBlocks.ToArray())
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .ToDictionary(f => f.ModuleID, f => new { f.Model, f.ModelShort, Option = f.MakeOption() });

            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var moduleWiringValue = brick1.BlockRead.Buffer[0];

            var list = new List<StuffMeasWhole>();

            // Each null reply decrements c, and the loop stops once c drops below zero, so the
            // fourth null ends it (3, 2, 1, 0, then -1). Successful reads do not reset the
            // counter.
            var c = 3;
            while (true)
            {
                // Each pass asks for a fresh snapshot, using the voltage and wiring values that
                // were read once before the loop.
                var value = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, moduleWiringValue));

                if (value == null)
                {
                    c -= 1;
                    if (c < 0)
                        break;
                }
                else
                {
                    var model = value.McuType.ToModuleType(moduleVoltage);
                    var mcu = new BizMeas(100, model, moduleVoltage, moduleWiringValue);
                    var info = value.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, MeasModuleType = (MeasModuleType)type }).Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, moduleWiringValue)).ToList();

                    var brickReadBlocks = mcu.GetBlocksRead().Concat(info.SelectMany(f => f.GetBlocksRead())).ToArray();
                    // Cancellation here only leaves this inner loop. The check after the modules
                    // are built then drops the partly read snapshot and ends the outer loop.
                    foreach (var item in brickReadBlocks.SplitBlockAuto(0xC350))
                    {
                        if (token.IsCancellationRequested)
                            break;
                        _client.ReadWriteExpandedMultiblockRegisters(item);
                    }

                    // Same merge as GetMeasuredData, but without the CM setup readers or the
                    // milliampere flag.
                    var listResult = info.OrderBy(f => f.ModuleID).Select(f =>
                    {
                        var stuff = f.MakeStuff();
                        if (stuff == null)
                            return null;

                        if (dxnryModel.ContainsKey(f.ModuleID))
                        {
                            var tuple = dxnryModel[f.ModuleID];
                            stuff.ModelName = tuple.Model;
                            stuff.ModelNameShort = tuple.ModelShort;
                            stuff.Option = tuple.Option;
                        }
                        else if (stuff is StuffMeasPeak peak)
                        {
                            peak.IsConnected = false;
                        }

                        return stuff;
                    }).Where(f => f != null).ToList();

                    var stuffMcu = mcu.MakeStuff();
                    if (stuffMcu != null)
                        listResult.Insert(0, stuffMcu);

                    if (token.IsCancellationRequested)
                        break;

                    list.Add(new StuffMeasWhole
                    {
                        Info = value,
                        Modules = listResult
                    });

                    // A RemainingCount of 0 ends the loop after the current snapshot has been
                    // added, so the last snapshot is included.
                    if (value.RemainingCount == 0)
                        break;
                }
            }

            // The list can be empty if no snapshot was added, for example when every reply was
            // null.
            return list;
        }

        /// <summary>
        /// Follows the same sequence as GetMeasuredData, but with peak readers and the update mode
        /// fixed to 1 instead of passed in. It returns null on no data, an unchanged FetchedIndex
        /// or cancellation.
        /// </summary>
        public StuffMeasWholePeak GetMeasuredPeak(AggregationType aggr, uint? indexLast, CancellationToken token)
        {
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var writeIndexView = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            var readIndexView = new ModbusBlockRead(0, 9901, 1);
            var writeIndexUpdateAuto = new ModbusBlockWrite(0, 9902, new ushort[] { 1 }); // 자동 업데이트
            var readBlocks = new List<IModbusBlock>()
            {
                writeIndexView, readIndexView,
                writeIndexUpdateAuto, readBasicVoltage
            };
            readBlocks.AddRange(brick1.GetReadBlocks());

            var dxnryModel = _client
                .GetData(id => new BizStuffUnitInfo(id), 0, 40, readBlocks.ToArray())
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .ToDictionary(f => f.ModuleID, f => new { f.Model, f.ModelShort, Option = f.MakeOption() });

            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var wiringValue = brick1.BlockRead.Buffer[0];
            var value = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, wiringValue));

            if (value == null || (indexLast != null && indexLast == value.FetchedIndex))
                return null;

            var model = value.McuType.ToModuleType(moduleVoltage);
            // BizMeasPeak takes the place of BizMeas, so the block layout and the built objects
            // come from the peak readers.
            var mcu = new BizMeasPeak(100, model, moduleVoltage, wiringValue);
            var info = value.ModuleTypes.Select((type, id) => new { ModuleID = (ushort)id, ModuleType = (MeasModuleType)type }).Select(ii => new BizMeasPeak(ii.ModuleID, ii.ModuleType, moduleVoltage, wiringValue)).ToList();

            var brickReadBlocks = mcu.GetBlocksRead().Concat(info.SelectMany(f => f.GetBlocksRead())).ToArray();
            foreach (var item in brickReadBlocks.SplitBlockAuto(0xC350))
            {
                if (token.IsCancellationRequested)
                    return null;
                _client.ReadWriteExpandedMultiblockRegisters(item);
            }

            var list = info.OrderBy(f => f.ModuleID).Select(f =>
            {
                var stuff = f.MakeStuff();
                if (stuff == null)
                    return null;

                if (dxnryModel.ContainsKey(f.ModuleID))
                {
                    var tuple = dxnryModel[f.ModuleID];
                    stuff.ModelName = tuple.Model;
                    stuff.ModelNameShort = tuple.ModelShort;
                    stuff.Option = tuple.Option;
                }
                else if (stuff is StuffMeasPeak peak)
                {
                    peak.IsConnected = false;
                }

                return stuff;
            }).Where(f => f != null).ToList();

            var stuffMcu = mcu.MakeStuff();
            if (stuffMcu != null)
                list.Insert(0, stuffMcu);

            return new StuffMeasWholePeak()
            {
                Info = value,
                Modules = list
            };
        }

        /// <summary>
        /// Selects a module by writing its id to 54001 and reads the voltage waveform block. The
        /// current block at 54802 is requested and decoded only when id is not 100.
        /// </summary>
        public StuffWaveform GetWaveformDataAlter(ushort id, ModuleType type)
        {
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var write1 = new ModbusBlockWrite(0, 54001, 1, new ushort[] { id });
            var read1 = new ModbusBlockRead(0, 54001, 1);
            var read2 = new ModbusBlockRead(0, 54002, 782);
            var read3 = new ModbusBlockRead(0, 54802, 782);
            var readBlocks = new List<IModbusBlock>();

            // For id 100, read3 is left out of the batch, so its buffer is never filled and is not
            // decoded below.
            if (id == 100)
                readBlocks.AddRange(new IModbusBlock[] { write1, read1, read2, readBasicVoltage });
            else
                readBlocks.AddRange(new IModbusBlock[] { write1, read1, read2, read3, readBasicVoltage });
            readBlocks.AddRange(brick1.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(readBlocks.ToArray());

            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var moduleWiringValue = brick1.BlockRead.Buffer[0];
            // The first two registers pack four byte fields: the high byte of the first is the
            // measured type and its low byte is phase A, then phases B and C sit in the second.
            // Example: 0x0102 gives type 1 and phase A 2.
            var waveform = new StuffWaveform()
            {
                ModuleID = id,
                ModuleType = type,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = moduleWiringValue,
                VFirst = new ItemWaveform(),
                VSecond = new ItemWaveform(),
                VMeasuredType = (MeasVoltageType)(ushort)(read2.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(ushort)(read2.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(ushort)(read2.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(ushort)(read2.Buffer[1] & 0xFF)
            };
            // Scale factors for the first set are read at offsets 2, 4 and 6, and for the second
            // set at 392, 394 and 396.
            waveform.VFirst.ScaleFactorA = read2.Buffer.ToFloat(2);
            waveform.VFirst.ScaleFactorB = read2.Buffer.ToFloat(4);
            waveform.VFirst.ScaleFactorC = read2.Buffer.ToFloat(6);
            waveform.VSecond.ScaleFactorA = read2.Buffer.ToFloat(392);
            waveform.VSecond.ScaleFactorB = read2.Buffer.ToFloat(394);
            waveform.VSecond.ScaleFactorC = read2.Buffer.ToFloat(396);
            // Raw registers are reinterpreted as signed samples, so register 0xFFFF becomes -1.
            // The first set starts at offsets 8, 136 and 264, and the second at 398, 526 and 654,
            // each phase 128 registers after the previous one.
            for (var index = 0; index < ItemWaveform.Size; index++)
            {
                waveform.VFirst.WaveformA[index] = (short)read2.Buffer[8 + index];
                waveform.VFirst.WaveformB[index] = (short)read2.Buffer[136 + index];
                waveform.VFirst.WaveformC[index] = (short)read2.Buffer[264 + index];
                waveform.VSecond.WaveformA[index] = (short)read2.Buffer[398 + index];
                waveform.VSecond.WaveformB[index] = (short)read2.Buffer[526 + index];
                waveform.VSecond.WaveformC[index] = (short)read2.Buffer[654 + index];
            }

            // The current buffer is decoded with exactly the same offsets as the voltage buffer.
            if (id != 100)
            {
                waveform.IFirst = new ItemWaveform();
                waveform.ISecond = new ItemWaveform();
                waveform.IMeasuredType = (MeasVoltageType)(ushort)(read3.Buffer[0] >> 8);
                waveform.IPhaseA = (PhaseType)(ushort)(read3.Buffer[0] & 0xFF);
                waveform.IPhaseB = (PhaseType)(ushort)(read3.Buffer[1] >> 8);
                waveform.IPhaseC = (PhaseType)(ushort)(read3.Buffer[1] & 0xFF);
                waveform.IFirst.ScaleFactorA = read3.Buffer.ToFloat(2);
                waveform.IFirst.ScaleFactorB = read3.Buffer.ToFloat(4);
                waveform.IFirst.ScaleFactorC = read3.Buffer.ToFloat(6);
                waveform.ISecond.ScaleFactorA = read3.Buffer.ToFloat(392);
                waveform.ISecond.ScaleFactorB = read3.Buffer.ToFloat(394);
                waveform.ISecond.ScaleFactorC = read3.Buffer.ToFloat(396);
                for (var index = 0; index < ItemWaveform.Size; index++)
                {
                    waveform.IFirst.WaveformA[index] = (short)read3.Buffer[8 + index];
                    waveform.IFirst.WaveformB[index] = (short)read3.Buffer[136 + index];
                    waveform.IFirst.WaveformC[index] = (short)read3.Buffer[264 + index];
                    waveform.ISecond.WaveformA[index] = (short)read3.Buffer[398 + index];
                    waveform.ISecond.WaveformB[index] = (short)read3.Buffer[526 + index];
                    waveform.ISecond.WaveformC[index] = (short)read3.Buffer[654 + index];
                }
            }
            return waveform;
        }

        /// <summary>
        /// Uses the same selection scheme as the waveform read, with the id written to 53001. For
        /// id 100, every current field stays null and read3 is neither requested nor decoded.
        /// </summary>
        public StuffHarmonics GetHarmonicsDataAlter(ushort id, ModuleType type)
        {
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var write1 = new ModbusBlockWrite(0, 53001, 1, new ushort[] { id });
            var read1 = new ModbusBlockRead(0, 53001, 1);
            var read2 = new ModbusBlockRead(0, 53002, 308);
            var read3 = new ModbusBlockRead(0, 53352, 308);

            var readBlocks = new List<IModbusBlock>();
            if (id == 100)
                readBlocks.AddRange(new IModbusBlock[] { write1, read1, read2, readBasicVoltage });
            else
                readBlocks.AddRange(new IModbusBlock[] { write1, read1, read2, read3, readBasicVoltage });
            readBlocks.AddRange(brick1.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(readBlocks.ToArray());

            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var moduleWiringValue = brick1.BlockRead.Buffer[0];
            var harmonics = new StuffHarmonics
            {
                ModuleID = id,
                ModuleType = type,
                ModuleVoltage = moduleVoltage,
                ModuleWiringValue = moduleWiringValue,
                VMeasuredType = (MeasVoltageType)(ushort)(read2.Buffer[0] >> 8),
                VPhaseA = (PhaseType)(ushort)(read2.Buffer[0] & 0xFF),
                VPhaseB = (PhaseType)(ushort)(read2.Buffer[1] >> 8),
                VPhaseC = (PhaseType)(ushort)(read2.Buffer[1] & 0xFF),
                VSingle = new ItemHarmonics(),
                IMeasuredType = (id == 100) ? null : (MeasVoltageType?)(ushort)(read3.Buffer[0] >> 8),
                IPhaseA = (id == 100) ? null : (PhaseType?)(ushort)(read3.Buffer[0] & 0xFF),
                IPhaseB = (id == 100) ? null : (PhaseType?)(ushort)(read3.Buffer[1] >> 8),
                IPhaseC = (id == 100) ? null : (PhaseType?)(ushort)(read3.Buffer[1] & 0xFF),
                ISingle = (id == 100) ? null : new ItemHarmonics()
            };

            // Phase A values start at offset 2, B at 104 and C at 206, with indices stepping by
            // two registers, so index 1 reads 4, 106 and 208.
            for (var index = 0; index < ItemHarmonics.Size; index++)
            {
                harmonics.VSingle.HarmonicsA[index] = read2.Buffer.ToFloat(2 * index + 2);
                harmonics.VSingle.HarmonicsB[index] = read2.Buffer.ToFloat(2 * index + 104);
                harmonics.VSingle.HarmonicsC[index] = read2.Buffer.ToFloat(2 * index + 206);
            }
            // Calculate is called only once all three phase arrays have been filled.
            harmonics.VSingle.Calculate();

            if (id != 100)
            {
                for (var index = 0; index < ItemHarmonics.Size; index++)
                {
                    harmonics.ISingle.HarmonicsA[index] = read3.Buffer.ToFloat(2 * index + 2);
                    harmonics.ISingle.HarmonicsB[index] = read3.Buffer.ToFloat(2 * index + 104);
                    harmonics.ISingle.HarmonicsC[index] = read3.Buffer.ToFloat(2 * index + 206);
                }
                harmonics.ISingle.Calculate();
            }
            return harmonics;
        }

        /// <summary>PhasorData 정보</summary>
        /// <param name="id">모듈아이디</param>
        public StuffPhasor GetPhasorData(AggregationType aggr, ushort id, uint? indexLast)
        {
            // Sets aggregation and update mode and reads the voltage and wiring values in one
            // batch. The snapshot that follows is used only to check FetchedIndex and pick the
            // module type, and the method returns null on no data or an unchanged index.
            var readBasicVoltage = new ModbusBlockRead(0, 4201, 2);
            var brick1 = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
            var writeIndexUpdateAuto = new ModbusBlockWrite(0, 9901, 1, new ushort[] { (ushort)aggr });
            var readIndexUpdateAuto = new ModbusBlockRead(0, 9901, 1);
            var writeIndexViewMode = new ModbusBlockWrite(0, 9902, new ushort[] { 1 }); // 자동 업데이트
            var readIndexViewMode = new ModbusBlockRead(0, 9902, 8);
            
            var readBlocks = new List<IModbusBlock>()
            {
                writeIndexUpdateAuto, readIndexUpdateAuto, writeIndexViewMode, readIndexViewMode, readBasicVoltage
            };
            readBlocks.AddRange(brick1.GetReadBlocks());
            _client.ReadWriteExpandedMultiblockRegisters(readBlocks.ToArray());

            var moduleVoltage = (VoltageType)readBasicVoltage.Buffer[1];
            var wiringValue = brick1.BlockRead.Buffer[0];
            
            var value = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, brick1.BlockRead.Buffer[0]));

            if (value == null || (indexLast != null && indexLast == value.FetchedIndex))
                return null;

            // ID 100 maps to MCU. Any other id takes the ModuleTypes entry at that position, and
            // an id past the end yields the element type's default value cast to MeasModuleType.
            var model = MeasModuleType.MCU;
            if (id != 100)
                model = (MeasModuleType)value.ModuleTypes.ElementAtOrDefault(id);

            var biz = new BizPhasor(id, model, moduleVoltage, wiringValue);
            // The phasor values themselves come from a separate GetData call on BizPhasor.
            return _client.GetData(biz);
        }

        #region 개발용
        /// <summary>12개 항목을 읽음</summary>
        public List<StuffWaveformExtended> GetMeasWaveformExtended(ushort id, uint? indexStart)
        {
            //12개 정보준다
            var write = new ModbusBlockWrite(ushort.MaxValue, 20001, 1, new ushort[] { id });
            // Nine registers are read from 20001; the values at offsets 5 and 7 are turned into
            // 32-bit numbers below. The data block follows at 20010.
            var indexRead = new ModbusBlockRead(ushort.MaxValue, 20001, 9);
            var rData = new ModbusBlockRead(ushort.MaxValue, 20010, 406);

            var collection = new List<StuffWaveformExtended>();
            // Makes at most twelve attempts, and each one rewrites the id and rereads the index
            // and data blocks.
            for (int lp = 0; lp < 12; lp++)
            {
                _client.ReadWriteExpandedMultiblockRegisters(write, indexRead, rData);

                //타임스탬프
                var timestamp = indexRead.Buffer.ToUInt32(5);
                var fetchedIndex = indexRead.Buffer.ToUInt32(7);

                // Entries older than indexStart are skipped, but they still use up one of the
                // twelve attempts.
                if (indexStart != null && fetchedIndex < indexStart)
                    continue; //익셉션을 피한다. continue 실제 마지막으로 도달해야 한다.

                // _MakeStuff issues another read of the data block before decoding it.
                var single = _MakeStuff(ref rData);
                if (single == null)
                    continue;
                // Skips a repeat of the index most recently added to the collection.
                if (fetchedIndex == collection.LastOrDefault()?.FetchedIndex)
                    continue;

                single.ModuleID = id;
                single.FetchedIndex = fetchedIndex;
                collection.Add(single);
                // The loop ends early, right after adding the entry, once the two 32-bit values
                // read at offsets 5 and 7 are equal.
                if (timestamp == fetchedIndex)
                    break;
            }

            return collection;
        }

        /// <summary>객체 생성</summary>
        /// <param name="rData">블록 객체</param>
        private StuffWaveformExtended _MakeStuff(ref ModbusBlockRead rData)
        {
            // Rereads the block into rData's buffer and decodes it. Eleven floats sit at even
            // offsets from 0 to 20, followed by three sample arrays starting at 22, 150 and 278.
            _client.ReadWriteExpandedMultiblockRegisters(rData);
            var single = new StuffWaveformExtended();
            single.ScaleFactorA = rData.Buffer.ToFloat(0);
            single.ScaleFactorB = rData.Buffer.ToFloat(2);
            single.ScaleFactorC = rData.Buffer.ToFloat(4);
            single.IAPhasorX = rData.Buffer.ToFloat(6);
            single.IAPhasorY = rData.Buffer.ToFloat(8);
            single.IBPhasorX = rData.Buffer.ToFloat(10);
            single.IBPhasorY = rData.Buffer.ToFloat(12);
            single.ICPhasorX = rData.Buffer.ToFloat(14);
            single.ICPhasorY = rData.Buffer.ToFloat(16);
            single.ZPhasorX = rData.Buffer.ToFloat(18);
            single.ZPhasorY = rData.Buffer.ToFloat(20);
            // Registers become signed samples, and each phase starts 128 registers after the
            // previous one.
            for (int index = 0; index < StuffWaveformExtended.Size; index++)
            {
                single.WaveformA[index] = (short)rData.Buffer[22 + index];
                single.WaveformB[index] = (short)rData.Buffer[150 + index];
                single.WaveformC[index] = (short)rData.Buffer[278 + index];
            }
            return single;
        }
        #endregion
    }
}
