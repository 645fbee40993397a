using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Module
{
    using M = A2500Module;

    public class A2500Module
    {
        readonly IModbus _client;

        A2500Module(IModbus iModbus) => _client = iModbus;

        /// <summary>
        /// The constructor is private, so this conversion is the only way to get an instance. A
        /// null device gives a null module rather than a module wrapping null.
        /// </summary>
        public static implicit operator M(TamperedModbus device) => device == null ? null : new M(device);

        #region A2500 Module

        public void UnlockSetup()
        {
            var AL_SETUP_ADDRESS = (ushort)2901;
            var AL_SETUP_PASSWORD = (ushort)2300;

            // One register is read first. A zero value skips the whole write sequence, so nothing
            // is sent in that case.
            var status = _client.ReadExpanded(0, AL_SETUP_ADDRESS, 1);
            if (status[0] == 0) return;

            // All four writes go to the same register in this fixed order and are sent in one
            // multiblock call. Reordering or dropping an entry changes what the device receives.
            var result = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, AL_SETUP_ADDRESS, new []{AL_SETUP_PASSWORD}),
                new ModbusBlockWrite(0, AL_SETUP_ADDRESS, new ushort[]{0}),
                new ModbusBlockWrite(0, AL_SETUP_ADDRESS, new ushort[]{700}),
                new ModbusBlockWrite(0, AL_SETUP_ADDRESS, new ushort[]{1})
            };

            _client.ReadWriteExpandedMultiblockRegisters(result);
        }

        public void UnlockControl()
        {
            var AC_CONTROL_ADDRESS = (ushort)2902;
            var AL_SETUP_PASSWORD = (ushort)2300;

            // Same guard as UnlockSetup, on the control register. A zero status means no writes
            // are sent.
            var status = _client.ReadExpanded(0, AC_CONTROL_ADDRESS, 1);
            if (status[0] == 0) return;

            // The four writes follow the same fixed-order pattern as UnlockSetup, but the third
            // value differs. The first value reuses the setup constant.
            var result = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, AC_CONTROL_ADDRESS, new []{AL_SETUP_PASSWORD}),
                new ModbusBlockWrite(0, AC_CONTROL_ADDRESS, new ushort[]{0}),
                new ModbusBlockWrite(0, AC_CONTROL_ADDRESS, new ushort[]{1600}),
                new ModbusBlockWrite(0, AC_CONTROL_ADDRESS, new ushort[]{1})
            };
            _client.ReadWriteExpandedMultiblockRegisters(result);
        }

        #endregion

        #region Read module info

        /// <summary>
        /// The module table is read over ids 0 to 40 through the generic reader.
        /// </summary>
        public List<StuffUnitInfo> GetUnitInfo() => _client.GetData(i => new BizStuffUnitInfo(i), 0, 40);

        /// <summary>
        /// Each id may yield several subunit entries. These are flattened into one list.
        /// </summary>
        public List<StuffSubunitInfoTsen> GetSubunitInfoTsen(List<ushort> list) 
            => _client.GetData(i => new BizStuffSubunitInfoTsen(i), list).SelectMany(f => f).ToList();

        public List<StuffSubunitInfoZm> GetSubunitInfoZm(List<ushort> list) 
            => _client.GetData(i => new BizStuffSubunitInfoZm(i), list).ToList();

        #endregion

        #region Module CM

        readonly ModuleType[] listCm = { ModuleType.CM3P, ModuleType.CM1P, ModuleType.CM1P3F, ModuleType.CM1P2F, ModuleType.CM3P4W };

        public List<StuffUnitInfo> GetUnitInfo(out VoltageType moduleVoltage)
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            // The extra block is passed into GetData so the device-level register pair is read
            // together with the module list. Its Buffer is only filled once GetData has returned,
            // so it must be read afterwards.
            var result = _client.GetData(i => new BizStuffUnitInfo(i), 0, 40, new IModbusBlock[] { block });

            // Only the low byte of the second register becomes the voltage type. The high byte and
            // the first register are discarded, e.g. 0x0102 gives 0x02.
            moduleVoltage = (VoltageType)(byte)block.Buffer[1];
            return result;
        }

        #region Measurement Setup


        /// <summary>
        /// Each module id expands to two writes, id then control, and the pairs keep the order of
        /// the input list. An empty list produces an empty block array that is still handed to the
        /// client.
        /// </summary>
        public void SetUnitCmMeasurementSetup_Reset(List<ushort> indice)
        {
            var control = (ushort)257;

            // The id must be written before the control word for each module. Interleaving pairs
            // from different modules would break that pairing.
            var data = indice.SelectMany(id => new IModbusBlock[] {
                new ModbusBlockWrite(0, 4501, new []{id}),
                new ModbusBlockWrite(0, 4502, new []{control}),
            }).ToArray();

            _client.ReadWriteExpandedMultiblockRegisters(data);
        }

        #endregion Measurement Setup

        #region Energy Setup

        /// <summary>
        /// Modules in InvalidOperation state and non-CM types are filtered out before their energy
        /// settings are read. The shared voltage type comes from the same request.
        /// </summary>
        public List<StuffUnitCmEnergySetupMerged> GetUnitCmEnergySetup()
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            var data = _client.GetData(i => new BizStuffUnitInfo(i), 0, 40, new IModbusBlock[] { block })
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listCm.Contains(f.ModuleType))
                .Select(f => new { f.ModuleID, f.ModuleType, f.Model })
                .ToList();

            // This is read after the module query because the block's buffer is filled by that
            // call.
            var moduleVoltage = (VoltageType)(byte)block.Buffer[1];
            return _client.GetData(i => new BizUnitCmEnergySetupMerged(i.ModuleID, i.ModuleType, moduleVoltage, i.Model), data);
        }

        public void SetUnitCmEnergySetup(List<StuffUnitCmEnergySetupMerged> list)
        {
            // The voltage type used for writing comes from each item, not from a fresh device
            // read. The items must keep the values returned by GetUnitCmEnergySetup.
            _client.SetData(i => new BizUnitCmEnergySetupMerged(i.ModuleID, i.ModuleType, i.ModuleVoltage, i.Model), list);
        }

        #endregion Energy Setup

        #region Event Setup

        public List<StuffUnitCmEventSetupMerged> GetUnitCmEventSetup()
        {
            // OfType keeps only entries whose runtime type is StuffUnitInfoCm. A CM-typed entry of
            // another class is silently dropped, and so is any property it has.
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listCm.Contains(f.ModuleType))
                .OfType<StuffUnitInfoCm>()
                .Select(f => new { f.ModuleID, f.ModuleType, ModuleTypeCm = f.CMProperty, f.RatingCurrent, f.Model })
                .ToList();

            return _client.GetData(i => new BizUnitCmEventSetupMerged(i.ModuleID, i.ModuleType, i.ModuleTypeCm, i.RatingCurrent, i.Model), data);
        }

        public void SetUnitCmEventSetup(List<StuffUnitCmEventSetupMerged> list)
        {
            _client.SetData(i => new BizUnitCmEventSetupMerged(i.ModuleID, i.ModuleType, i.ModuleTypeCm, i.RatingCurrent, i.Model), list);
        }

        #endregion Event Setup

        #region 3CM Measurements setup

        /// <summary>
        /// This combines the event-setup filtering with the voltage read used by energy setup. Both
        /// the CM property and the shared voltage are passed per module.
        /// </summary>
        public List<StuffUnitCmMeasSetupMerged> GetUnitCmMeasuSetup_Alter()
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block })
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listCm.Contains(f.ModuleType))
                .OfType<StuffUnitInfoCm>()
                .Select(f => new { f.ModuleID, f.ModuleType, ModuleTypeCm = f.CMProperty, f.RatingCurrent, f.Model })
                .ToList();

            var moduleVoltage = (VoltageType)(byte)block.Buffer[1];
            return _client.GetData(i => new BizUnitCmMeasSetupMerged(i.ModuleID, i.ModuleType, i.ModuleTypeCm, moduleVoltage, i.RatingCurrent, i.Model), data);
        }

        public void SetUnitCmMeasuSetup_Alter(List<StuffUnitCmMeasSetupMerged> list)
        {
            _client.SetData(i => new BizUnitCmMeasSetupMerged(i.ModuleID, i.ModuleType, i.ModuleTypeCm, i.ModuleVoltage, i.RatingCurrent, i.Model), list);
        }
        #endregion 3CM Measurements setup

        #region System Setup

        /// <summary>
        /// The CM modules whose description is the 47-word block at 3361. The feeder modules
        /// (CM1P3F, CM1P2F) keep theirs in the feeder block at 3441 (GetUnitTypicalSystemSetup), so
        /// they are left out.
        /// </summary>
        public List<StuffUnitCmSystemSetup> GetUnitCmSystemSetup()
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            var data = _client.GetData(i => new BizStuffUnitInfo(i), 0, 40, new IModbusBlock[] { block })
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listCm.Contains(f.ModuleType) && f.ModuleType != ModuleType.CM1P3F && f.ModuleType != ModuleType.CM1P2F)
                .Select(f => new { f.ModuleID, f.ModuleType })
                .ToList();

            var moduleVoltage = (VoltageType)(byte)block.Buffer[1];
            return _client.GetData(i => new BizUnitCmSystemSetup(i.ModuleID, i.ModuleType, moduleVoltage), data);
        }

        public void SetUnitCmSystemSetup(List<Applicable<StuffUnitCmSystemSetup>> list)
        {
            _client.SetData(i => new BizUnitCmSystemSetup(i.Stuff.ModuleID, i.Stuff.ModuleType, i.Stuff.ModuleVoltage), list);
        }

        #endregion System Setup

        #endregion Module CM

        #region DCM

        public List<StuffUnitDcmMeasurementSetup> GetUnitDcmMeasurementSetup()
        {
            // DCM modules are selected by runtime class rather than by ModuleType, so no type list
            // is needed here.
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .OfType<StuffUnitInfoDcm>()
                .Select(f => new { f.ModuleID, f.RatingVoltage, f.RatingCurrent, f.Model })
                .ToList();

            return _client.GetData(i => new BizUnitDcmMeasurementSetup(i.ModuleID, i.RatingVoltage, i.RatingCurrent, i.Model), data);
        }

        public void SetUnitDcmMeasurementSetup(List<StuffUnitDcmMeasurementSetup> list)
        {
            _client.SetData(i => new BizUnitDcmMeasurementSetup(i.ModuleID, i.RatingVoltage, i.RatingCurrent, i.Model), list);
        }

        public List<StuffUnitDcmEnergySetup> GetUnitDcmEnergySetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .OfType<StuffUnitInfoDcm>()
                .Select(f => new { f.ModuleID, f.Model })
                .ToList();

            return _client.GetData(i => new BizUnitDcmEnergySetup(i.ModuleID, i.Model), data);
        }

        public void SetUnitDcmEnergySetup(List<StuffUnitDcmEnergySetup> list)
        {
            _client.SetData(i => new BizUnitDcmEnergySetup(i.ModuleID, i.Model), list);
        }

        public List<StuffUnitDcmDigitalOutputSetup> GetUnitDcmDigitalOutputSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .OfType<StuffUnitInfoDcm>()
                .ToList();

            // The full info entries are passed through, but only ModuleID and Model reach the
            // reader.
            return _client.GetData(i => new BizUnitDcmDigitalOutputSetup(i.ModuleID, i.Model), data);
        }

        public void SetUnitDcmDigitalOutputSetup(List<Applicable<StuffUnitDcmDigitalOutputSetup>> list)
        {
            // Only entries wrapped in Applicable are written. Module id and model are taken from
            // the wrapped Stuff.
            _client.SetData(i => new BizUnitDcmDigitalOutputSetup(i.Stuff.ModuleID, i.Stuff.Model), list);
        }

        public List<StuffUnitDcmEventSetup> GetUnitDcmEventSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .OfType<StuffUnitInfoDcm>()
                .Select(f => new { f.ModuleID, f.RatingVoltage, f.RatingCurrent, f.Model })
                .ToList();

            return _client.GetData(i => new BizUnitDcmEventSetup(i.ModuleID, i.RatingVoltage, i.RatingCurrent, i.Model), data);
        }

        public void SetUnitDcmEventSetup(List<StuffUnitDcmEventSetup> list) 
            => _client.SetData(i => new BizUnitDcmEventSetup(i.ModuleID, i.RatingVoltage, i.RatingCurrent, i.Model), list);

        #endregion DCM

        #region TEMP

        public List<StuffUnitTempDigitalIOSetup> GetUnitTempDigitalIOSetup()
        {
            // Only TEMP modules that are not in InvalidOperation state are included. The same
            // filter is repeated for each TEMP read.
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.TEMP)
                .Select(f => new { f.ModuleID })
                .ToList();

            return _client.GetData(i => new BizUnitTempDigitalIOSetup(i.ModuleID), data);
        }

        public void SetUnitTempDigitalIOSetup(List<Applicable<StuffUnitTempDigitalIOSetup>> list)
        {
            _client.SetData(i => new BizUnitTempDigitalIOSetup(i.Stuff.ModuleID), list);
        }

        public List<StuffUnitTempInterfaceSetup> GetUnitTempInterfaceSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.TEMP)
                .Select(f => new { f.ModuleID })
                .ToList();

            return _client.GetData(i => new BizUnitTempInterfaceSetup(i.ModuleID), data);
        }

        public void SetUnitTempInterfaceSetup(List<StuffUnitTempInterfaceSetup> list)
        {
            _client.SetData(i => new BizUnitTempInterfaceSetup(i.ModuleID), list);
        }

        public List<StuffUnitTempEventSetupMerged> GetUnitTempEventSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.TEMP)
                .Select(f => new { f.ModuleID })
                .ToList();

            return _client.GetData(i => new BizUnitTempEventSetupMerged(i.ModuleID), data);
        }

        public void SetUnitTempEventSetup(List<StuffUnitTempEventSetupMerged> list)
        {
            _client.SetData(i => new BizUnitTempEventSetupMerged(i.ModuleID), list);
        }
        #endregion TEMP

        #region Gateway

        public List<StuffUnitGwSerialSetup> GetUnitGwSerialSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.GW)
                .Select(f => new { f.ModuleID })
                .ToList();

            return _client.GetData(i => new BizUnitGwSerialSetup(i.ModuleID), data);
        }

        public void SetUnitGwSerialSetup(List<StuffUnitGwSerialSetup> data)
        {
            _client.SetData(i => new BizUnitGwSerialSetup(i.ModuleID), data);
        }

        public List<StuffUnitGwDataBlockSetupMerged> GetUnitGwDataBlockSetup()
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => f.ModuleType == ModuleType.GW)
                .Select(f => new { f.ModuleID })
                .ToList();

            // The false flag is passed for both reading and writing, so get and set use the same
            // layout.
            return _client.GetData(i => new BizUnitGwDataBlockSetupMerged(i.ModuleID, false), data);
        }

        public void SetUnitGwDataBlockSetup(List<StuffUnitGwDataBlockSetupMerged> data)
        {
            _client.SetData(i => new BizUnitGwDataBlockSetupMerged(i.ModuleID, false), data);
        }

        #endregion Gateway

        #region System

        /// <summary>
        /// A null or empty type list means every valid module is included. Otherwise only the
        /// listed types are kept.
        /// </summary>
        public List<StuffUnitTypicalSystemSetupMerged> GetUnitTypicalSystemSetup(List<ModuleType> listModule = null)
        {
            var data = _client.GetData(id => new BizStuffUnitInfo(id), 0, 40)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Where(f => listModule == null || !listModule.Any() || listModule.Contains(f.ModuleType))
                .Select(f => new { f.ModuleID, f.ModuleType, f.Model })
                .ToList();

            return _client.GetData(i => new BizUnitTypicalSystemSetupMerged(i.ModuleID, i.ModuleType, i.Model), data);
        }

        public void SetUnitTypicalSystemSetup(List<StuffUnitTypicalSystemSetupMerged> list)
        {
            _client.SetData(i => new BizUnitTypicalSystemSetupMerged(i.ModuleID, i.ModuleType, i.Model), list);
        }

        public void SetUnitTypicalAdjustmentControl(List<StuffUnitTypicalAdjustmentControl> listNext)
        {
            // Each entry becomes a module id write followed by an action write. Action is cast to
            // ushort, so it must fit in one register.
            var result = listNext.Select(f => new IModbusBlock[]
                {
                    new ModbusBlockWrite(0, 6301, new []{f.ModuleID}),
                    new ModbusBlockWrite(0, 6302, new []{(ushort)f.Action}),
                })
                .SelectMany(f => f).ToArray();

            _client.ReadWriteExpandedMultiblockRegisters(result);
        }

        #endregion System
    }
}
