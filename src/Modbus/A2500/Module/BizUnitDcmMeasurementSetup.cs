/*
 * Maps the DCM measurement setup between a typed record and one Modbus read/write brick, built at
 * 4501 with eight words. Id, ratings and model come from the constructor, not from the device. To
 * read, run GetBlocksRead and then call MakeStuff, which decodes buffer positions 0 to 5. To
 * write, FillData fills the same positions of the write buffer before GetBlocksWrite is run.
 * Backup and restore hand out those same two buffers.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Module
{
    public class BizUnitDcmMeasurementSetup : IBizGetter<StuffUnitDcmMeasurementSetup>, IBizSetter<StuffUnitDcmMeasurementSetup>, IBizBackup
    {
        public ushort ModuleID { get; private set; }

        public ushort RatingVoltage { get; private set; }

        public ushort RatingCurrent { get; private set; }

        public string Model { get; private set; }

        private ModbusBrickUnitReadWrite _rwMeas;

        public BizUnitDcmMeasurementSetup(ushort id, ushort ratingVoltage, ushort ratingCurrent, string model)
        {
            this.ModuleID = id;
            this.RatingVoltage = ratingVoltage;
            this.RatingCurrent = ratingCurrent;
            this.Model = model;

            _rwMeas = new ModbusBrickUnitReadWrite(0, 4501, 8, id, 13);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            foreach (var x in _rwMeas.GetReadBlocks()) { yield return x; }
        }

        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            foreach (var x in _rwMeas.GetWriteBlocks()) { yield return x; }
        }

        /// <summary>
        /// Positions 1 and 4 are cast to ModuleDcmPolarity. A number with no named member still
        /// converts, without an exception.
        /// </summary>
        public StuffUnitDcmMeasurementSetup MakeStuff()
        {
            var r = new StuffUnitDcmMeasurementSetup
            {
                ModuleID = this.ModuleID,
                RatingVoltage = this.RatingVoltage,
                RatingCurrent = this.RatingCurrent,
                Model = this.Model,
                VoltageRef = _rwMeas.BlockRead.Buffer[0],
                VoltagePolarity = (ModuleDcmPolarity)_rwMeas.BlockRead.Buffer[1],
                VoltageMinMeasure = _rwMeas.BlockRead.Buffer[2],
                CurrentRated = _rwMeas.BlockRead.Buffer[3],
                LoadDirection = (ModuleDcmPolarity)_rwMeas.BlockRead.Buffer[4],
                CurrentMinMeasure = _rwMeas.BlockRead.Buffer[5]
            };

            return r;
        }

        /// <summary>
        /// Uses the same position layout as MakeStuff, so a record read and written back unchanged
        /// yields the same six words. Positions beyond 5 in the write buffer are not touched.
        /// </summary>
        public void FillData(StuffUnitDcmMeasurementSetup r)
        {
            _rwMeas.BlockWrite.Buffer[0] = r.VoltageRef;
            _rwMeas.BlockWrite.Buffer[1] = (ushort)r.VoltagePolarity;
            _rwMeas.BlockWrite.Buffer[2] = r.VoltageMinMeasure;
            _rwMeas.BlockWrite.Buffer[3] = r.CurrentRated;
            _rwMeas.BlockWrite.Buffer[4] = (ushort)r.LoadDirection;
            _rwMeas.BlockWrite.Buffer[5] = r.CurrentMinMeasure;
        }

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwMeas.BlockRead;
        }

        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwMeas.BlockWrite;
        }
    }
}
