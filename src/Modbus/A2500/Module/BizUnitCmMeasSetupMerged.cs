/*
 * Maps the setup registers of a current-measurement module to and from a typed settings object
 * over Modbus. The constructor uses the voltage type and the module type to decide which register
 * blocks exist. Supported AC types get one measurement block at 4501, and DC CM1P and CM3P also
 * get a second block at 4261. The block-listing, backup and restore methods yield those blocks
 * under the same conditions. FillData encodes a settings object into the write buffers and
 * MakeStuff decodes the read buffers, so both must use the same index layout for each module type.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitCmMeasSetupMerged : IBizGetter<StuffUnitCmMeasSetupMerged>
                                          , IBizSetter<StuffUnitCmMeasSetupMerged>
                                          , IBizBackup
    {
        /// <summary>
        /// Measurement-setup block at 4501. It stays null for any voltage and type combination the
        /// constructor does not handle, and every method that touches it depends on seeing the same
        /// combinations.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwMeas;
        /// <summary>
        /// Second block at 4261, created only for DC CM1P and CM3P. For AC and for other DC types
        /// it is null, so any code that reads it must first check for DC CM1P or CM3P.
        /// </summary>
        private readonly ModbusBrickUnitReadWrite _rwCapa;

        /// <summary>
        /// Identity values are fixed by the constructor. MakeStuff and every per-channel object
        /// copy them so that each decoded record carries the module it came from.
        /// </summary>
        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public ModuleCmType ModuleTypeCm { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public ushort RatingCurrent { get; private set; }
        public string Model { get; private set; }

        public BizUnitCmMeasSetupMerged(ushort id, ModuleType type, ModuleCmType typeCm, VoltageType voltage, ushort ratingCurrent, string model)
        {
            ModuleID       = id;
            ModuleType     = type;
            ModuleTypeCm   = typeCm;
            ModuleVoltage  = voltage;
            RatingCurrent  = ratingCurrent;
            Model          = model;

            // The third constructor argument depends on the layout: 15 for single-channel AC, 38
            // for three feeders, 26 for two feeders and 8 for DC. FillData writes up to index 12,
            // 32, 20 and 5 respectively, so each block's buffer must reach past those indexes.
            switch (voltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W)
                {
                    _rwMeas = new ModbusBrickUnitReadWrite(0, 4501U, 15, id, (ushort)type);
                }
                else if (ModuleType == ModuleType.CM1P3F)
                {
                    _rwMeas = new ModbusBrickUnitReadWrite(0, 4501U, 38, id, (ushort)type);
                }
                else if (ModuleType == ModuleType.CM1P2F)
                {
                    _rwMeas = new ModbusBrickUnitReadWrite(0, 4501U, 26, id, (ushort)type);
                }
                break;
                
            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    _rwMeas = new ModbusBrickUnitReadWrite(0, 4501U, 8, id, (ushort)type);
                    // Unlike the measurement block, this block passes 1 as its last argument
                    // rather than the module type.
                    _rwCapa = new ModbusBrickUnitReadWrite(0, 4261U, 5, id, 1);
                }
                break;

            // Unsupported voltages leave both blocks null. The other methods then yield nothing
            // and MakeStuff returns only the identity fields.
            default:
                //Nothing to do
                break;
            }
        }

        /// <summary>
        /// Yields lazily, so nothing is read from the blocks until a caller enumerates the result.
        /// The type tests repeat the constructor's selection exactly, because an AC or DC type
        /// outside that list would reach a null block.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            switch (ModuleVoltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W ||
                    ModuleType == ModuleType.CM1P3F ||
                    ModuleType == ModuleType.CM1P2F)
                {
                    foreach (IModbusBlock r in _rwMeas.GetReadBlocks())
                        yield return r;
                }
                break;

            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    // For DC the measurement blocks come first, followed by the capacity blocks.
                    // Callers receive them in that order.
                    foreach (IModbusBlock r in _rwMeas.GetReadBlocks())
                        yield return r;
                    foreach (IModbusBlock r in _rwCapa.GetReadBlocks())
                        yield return r;
                }
                break;

            default:
                //Nothing to do
                break;
            }
        }

        /// <summary>
        /// Mirrors GetBlocksRead with the write side of the same blocks. The write buffers hold
        /// whatever FillData last placed in them.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            switch (ModuleVoltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W ||
                    ModuleType == ModuleType.CM1P3F ||
                    ModuleType == ModuleType.CM1P2F)
                {
                    foreach (IModbusBlock r in _rwMeas.GetWriteBlocks())
                        yield return r;
                }
                break;

            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    foreach (IModbusBlock r in _rwMeas.GetWriteBlocks())
                        yield return r;
                    foreach (IModbusBlock r in _rwCapa.GetWriteBlocks())
                        yield return r;
                }
                break;

            default:
                //Nothing to do
                break;
            }
        }

        /// <summary>
        /// The branch is chosen by the voltage carried in r, but the layout is chosen by the module
        /// type held in this object. If the sub-object that layout needs (Single, or the required
        /// feeders) is null, nothing is written and the buffers keep their previous contents.
        /// </summary>
        public void FillData(StuffUnitCmMeasSetupMerged r)
        {
            switch (r.ModuleVoltage)
            {
            case VoltageType.AC:
                // Single-channel AC layout with indexes 0 to 12. Enum values are stored as their
                // numeric value cast to ushort, and MakeStuffSingle casts them back from the same
                // indexes.
                if ((ModuleType == ModuleType.CM1P && r.Single != null) ||
                    (ModuleType == ModuleType.CM3P && r.Single != null) ||
                    (ModuleType == ModuleType.CM3P4W && r.Single != null))
                {
                    _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Single.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[1] = r.Single.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[2] = r.Single.CtRatio;
                    _rwMeas.BlockWrite.Buffer[3] = r.Single.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[4] = (ushort)r.Single.TddReference;
                    _rwMeas.BlockWrite.Buffer[5] = r.Single.TddCurrentNominal;
                    _rwMeas.BlockWrite.Buffer[6] = (ushort)r.Single.LoadMode;
                    _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Single.PhaseSequence;
                    _rwMeas.BlockWrite.Buffer[8] = (ushort)r.Single.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[9] = (ushort)r.Single.Phase2Selection;
                    _rwMeas.BlockWrite.Buffer[10] = (ushort)r.Single.Phase3Selection;
                    _rwMeas.BlockWrite.Buffer[11] = r.Single.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Single.ZctSubtrendType;
                }
                else if (ModuleType == ModuleType.CM1P3F && r.Feeder1 != null && r.Feeder2 != null && r.Feeder3 != null)
                {
                    _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Feeder1.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[1] = (ushort)r.Feeder1.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[2] = (ushort)r.Feeder1.ZctSubtrendType;
                    _rwMeas.BlockWrite.Buffer[3] = r.Feeder1.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[4] = r.Feeder1.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[5] = r.Feeder1.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[6] = 0;
                    _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Feeder1.TddReference;
                    _rwMeas.BlockWrite.Buffer[8] = r.Feeder1.TddCurrentNominal;

                    // Second feeder slice, which is the first slice's layout shifted by 12. For
                    // example, Feeder2's TddReference goes to 12 + 7 = 19, which is where
                    // MakeStuffFeeder reads it back.
                    _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Feeder2.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[13] = (ushort)r.Feeder2.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[14] = (ushort)r.Feeder2.ZctSubtrendType;
                    _rwMeas.BlockWrite.Buffer[15] = r.Feeder2.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[16] = r.Feeder2.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[17] = r.Feeder2.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[18] = 0;
                    _rwMeas.BlockWrite.Buffer[19] = (ushort)r.Feeder2.TddReference;
                    _rwMeas.BlockWrite.Buffer[20] = r.Feeder2.TddCurrentNominal;

                    // Third feeder slice starting at 24. Its last written index is 32, the highest
                    // index FillData uses.
                    _rwMeas.BlockWrite.Buffer[24] = (ushort)r.Feeder3.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[25] = (ushort)r.Feeder3.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[26] = (ushort)r.Feeder3.ZctSubtrendType;
                    _rwMeas.BlockWrite.Buffer[27] = r.Feeder3.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[28] = r.Feeder3.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[29] = r.Feeder3.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[30] = 0;
                    _rwMeas.BlockWrite.Buffer[31] = (ushort)r.Feeder3.TddReference;
                    _rwMeas.BlockWrite.Buffer[32] = r.Feeder3.TddCurrentNominal;
                }
                else if (ModuleType == ModuleType.CM1P2F && r.Feeder1 != null && r.Feeder2 != null)
                {
                    _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Feeder1.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[1] = (ushort)r.Feeder1.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[2] = (ushort)r.Feeder1.ZctSubtrendType;
                    _rwMeas.BlockWrite.Buffer[3] = r.Feeder1.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[4] = r.Feeder1.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[5] = r.Feeder1.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[6] = 0;
                    _rwMeas.BlockWrite.Buffer[7] = (ushort)r.Feeder1.TddReference;
                    _rwMeas.BlockWrite.Buffer[8] = r.Feeder1.TddCurrentNominal;

                    _rwMeas.BlockWrite.Buffer[12] = (ushort)r.Feeder2.LoadDirection;
                    _rwMeas.BlockWrite.Buffer[13] = (ushort)r.Feeder2.Phase1Selection;
                    _rwMeas.BlockWrite.Buffer[14] = (ushort)r.Feeder2.ZctSubtrendType;
                    _rwMeas.BlockWrite.Buffer[15] = r.Feeder2.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[16] = r.Feeder2.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[17] = r.Feeder2.ZctMinMeasure;
                    _rwMeas.BlockWrite.Buffer[18] = 0;
                    _rwMeas.BlockWrite.Buffer[19] = (ushort)r.Feeder2.TddReference;
                    _rwMeas.BlockWrite.Buffer[20] = r.Feeder2.TddCurrentNominal;
                }
                break;

            // The DC layout splits across both blocks. Direction, thresholds and line selections
            // go to indexes 0 to 5 of the measurement block. The three capacity settings go to
            // indexes 0 to 2 of the capacity block, which exists for these two types.
            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P && r.Single != null ||
                    ModuleType == ModuleType.CM3P && r.Single != null)
                {
                    _rwMeas.BlockWrite.Buffer[0] = (ushort)r.Single.LineDirection;
                    _rwMeas.BlockWrite.Buffer[1] = r.Single.CurrentMinMeasure;
                    _rwMeas.BlockWrite.Buffer[2] = r.Single.CurrentRated;
                    _rwMeas.BlockWrite.Buffer[3] = (ushort)r.Single.Line1Selection;
                    _rwMeas.BlockWrite.Buffer[4] = (ushort)r.Single.Line2Selection;
                    _rwMeas.BlockWrite.Buffer[5] = (ushort)r.Single.Line3Selection;

                    _rwCapa.BlockWrite.Buffer[0] = (ushort)r.Single.CapEstimation;
                    _rwCapa.BlockWrite.Buffer[1] = r.Single.CapVThreshold;
                    _rwCapa.BlockWrite.Buffer[2] = r.Single.CapIThreshold;
                }
                break;

            default:
                //Do Nothing                
                break;
            }
        }

        /// <summary>
        /// Builds a settings object from the last read buffers. Identity fields are always filled,
        /// and Single and the feeders start as null. The result therefore tells a caller which
        /// layout was decoded: only the sub-objects for the matching layout are set.
        /// </summary>
        public StuffUnitCmMeasSetupMerged MakeStuff()
        {
            StuffUnitCmMeasSetupMerged r = new StuffUnitCmMeasSetupMerged() 
            { 
                ModuleID        = this.ModuleID,
                ModuleType      = this.ModuleType,
                ModuleTypeCm    = this.ModuleTypeCm,
                ModuleVoltage   = this.ModuleVoltage,
                RatingCurrent   = this.RatingCurrent,
                Model           = this.Model,
                Single          = null,
                Feeder1         = null,
                Feeder2         = null,
                Feeder3         = null
            };

            // Null-conditional access covers an absent block, an absent read block and an absent
            // buffer alike. In each of those cases the result returns with identity fields only.
            ushort[] bufMeas = _rwMeas?.BlockRead?.Buffer;
            if (bufMeas == null) return r;

            switch (ModuleVoltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W)
                {
                    r.Single = MakeStuffSingle(bufMeas);
                    return r;
                }
                else if (ModuleType == ModuleType.CM1P3F)
                {
                    // Offsets 0, 12 and 24 must match the slices FillData writes for three
                    // feeders.
                    r.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, bufMeas, 0);
                    r.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, bufMeas, 12);
                    r.Feeder3 = MakeStuffFeeder(ModuleFeederType.Feeder3, bufMeas, 24);
                    return r;
                }
                else if (ModuleType == ModuleType.CM1P2F)
                {
                    r.Feeder1 = MakeStuffFeeder(ModuleFeederType.Feeder1, bufMeas, 0);
                    r.Feeder2 = MakeStuffFeeder(ModuleFeederType.Feeder2, bufMeas, 12);
                    return r;
                }
                // This point is reached only for AC types outside the handled list. The method
                // falls through to the final return with no sub-object set.
                break;
                
            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    // DC needs both buffers. If only the capacity buffer is missing, Single stays
                    // null even though the measurement buffer was available.
                    ushort[] bufCapa = _rwCapa?.BlockRead?.Buffer;
                    if (bufCapa == null) return r;
                    r.Single = MakeStuffSingle(bufMeas, bufCapa);
                    return r;
                }
                break;

            default:
                //Nothing to do
                break;
            }

            return r;
        }

        /// <summary>
        /// Decodes the single-channel AC layout from indexes 0 to 12, the same indexes FillData
        /// writes. FeederType is None because this layout has no feeder split, and properties not
        /// set here keep their defaults.
        /// </summary>
        private StuffUnitCmMeasSetup MakeStuffSingle(ushort[] bufMeas)
        {
            StuffUnitCmMeasSetup r = new StuffUnitCmMeasSetup()
            {
                ModuleID                        = ModuleID,
                ModuleType                      = ModuleType,
                ModuleTypeCm                    = ModuleTypeCm,
                ModuleVoltage                   = ModuleVoltage,
                RatingCurrent                   = RatingCurrent,
                Model                           = Model,
                FeederType                      = ModuleFeederType.None,
                LoadDirection                   = (ModuleLoadDirection)bufMeas[0],
                CurrentMinMeasure               = bufMeas[1],
                CtRatio                         = bufMeas[2],
                CurrentRated                    = bufMeas[3],
                TddReference                    = (ModuleTddReference)bufMeas[4],
                TddCurrentNominal               = bufMeas[5],
                LoadMode                        = (ModuleCmOperatingMode)bufMeas[6],
                PhaseSequence                   = (ModuleAcPhaseSequence)bufMeas[7],
                Phase1Selection                 = (ModuleAcFeeder)bufMeas[8],
                Phase2Selection                 = (ModuleAcFeeder)bufMeas[9],
                Phase3Selection                 = (ModuleAcFeeder)bufMeas[10],
                ZctMinMeasure                   = bufMeas[11],
                ZctSubtrendType                 = (ModuleAcZctSubTrend)bufMeas[12],
            };

            return r;
        }

        /// <summary>
        /// Decodes the DC layout. Indexes 0 to 5 of the measurement buffer become line direction,
        /// thresholds and line selections. Indexes 0 to 2 of the capacity buffer become the
        /// capacity settings. AC-only properties keep their defaults.
        /// </summary>
        private StuffUnitCmMeasSetup MakeStuffSingle(ushort[] bufMeas, ushort[] bufCapa)
        {
            StuffUnitCmMeasSetup r = new StuffUnitCmMeasSetup()
            {
                ModuleID                        = ModuleID,
                ModuleType                      = ModuleType,
                ModuleTypeCm                    = ModuleTypeCm,
                ModuleVoltage                   = ModuleVoltage,
                RatingCurrent                   = RatingCurrent,
                Model                           = Model,
                FeederType                      = ModuleFeederType.None,
                LineDirection                   = (ModuleLoadDirection)bufMeas[0],
                CurrentMinMeasure               = bufMeas[1],
                CurrentRated                    = bufMeas[2],
                Line1Selection                  = (ModuleDcFeeder)bufMeas[3],
                Line2Selection                  = (ModuleDcFeeder)bufMeas[4],
                Line3Selection                  = (ModuleDcFeeder)bufMeas[5],

                CapEstimation                   = (EnableState)bufCapa[0],
                CapVThreshold                   = bufCapa[1],
                CapIThreshold                   = bufCapa[2],
            };

            return r;
        }

        /// <summary>
        /// Decodes one 12-register feeder slice beginning at offset. Offset 6, which FillData
        /// writes as 0, is skipped. For example, with offset 24, CurrentRated comes from index 27
        /// and TddCurrentNominal from index 32.
        /// </summary>
        private StuffUnitCmMeasSetup MakeStuffFeeder(ModuleFeederType fd, ushort[] buffer, int offset)
        {
            StuffUnitCmMeasSetup r = new StuffUnitCmMeasSetup()
            {
                ModuleID                        = ModuleID,
                ModuleType                      = ModuleType,
                ModuleTypeCm                    = ModuleTypeCm,
                ModuleVoltage                   = ModuleVoltage,
                RatingCurrent                   = RatingCurrent,
                Model                           = Model,
                FeederType                      = fd,

                LoadDirection                   = (ModuleLoadDirection)buffer[offset],
                Phase1Selection                 = (ModuleAcFeeder)buffer[offset + 1],
                ZctSubtrendType                 = (ModuleAcZctSubTrend)buffer[offset + 2],
                CurrentRated                    = buffer[offset + 3],
                CurrentMinMeasure               = buffer[offset + 4],
                ZctMinMeasure                   = buffer[offset + 5],
                TddReference                    = (ModuleTddReference)buffer[offset + 7],
                TddCurrentNominal               = buffer[offset + 8],
            };

            return r;
        }

        /// <summary>
        /// Yields the read block objects themselves, using the same type conditions as
        /// GetBlocksRead, so a backup reflects whatever those buffers currently hold. For DC the
        /// measurement block comes before the capacity block.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            switch (ModuleVoltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W ||
                    ModuleType == ModuleType.CM1P3F ||
                    ModuleType == ModuleType.CM1P2F)
                {
                    yield return _rwMeas.BlockRead;
                }
                break;

            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    yield return _rwMeas.BlockRead;
                    yield return _rwCapa.BlockRead;
                }
                break;

            default:
                //Nothing to do
                break;
            }
        }

        /// <summary>
        /// Yields the same write block objects that FillData fills, in the same order as
        /// GetBlockBackup. This keeps backup and restore entries paired block for block.
        /// </summary>
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            switch (ModuleVoltage)
            {
            case VoltageType.AC:
                if (ModuleType == ModuleType.CM1P || 
                    ModuleType == ModuleType.CM3P ||
                    ModuleType == ModuleType.CM3P4W ||
                    ModuleType == ModuleType.CM1P3F ||
                    ModuleType == ModuleType.CM1P2F)
                {
                    yield return _rwMeas.BlockWrite;
                }
                break;

            case VoltageType.DC:
                if (ModuleType == ModuleType.CM1P ||
                    ModuleType == ModuleType.CM3P)
                {
                    yield return _rwMeas.BlockWrite;
                    yield return _rwCapa.BlockWrite;
                }
                break;

            default:
                //Nothing to do
                break;
            }
        }
    }
}
