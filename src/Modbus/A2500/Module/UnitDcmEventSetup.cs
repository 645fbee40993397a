/*
 * Reads and writes the voltage and current event settings of one DCM module. Two register bricks
 * of 11 words, at 5441 for voltage and 5461 for current, share one layout: trigger, time delay,
 * then threshold, hysteresis and low limit as two-word floats, then a notification flag at word 8.
 * MakeStuff decodes the read buffers once the read list has run. FillData encodes a caller's
 * object into the write buffers, and the plain or smart write list then sends them. The smart list
 * is limited to the sections passed in the last FillData call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitDcmEventSetup
    : IAddress
    {
        #region IAddress

        [XmlIgnore]
        public string IPAddress { get; set; }

        #endregion

        public ushort ModuleID { get; set; }

        /// <summary>
        /// MakeStuff copies the rating values and Model in from the biz object, and all three are
        /// left out of XML; the rating values are also hidden from property grids.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ushort RatingVoltage { get; set; }
        [Browsable(false)]
        [XmlIgnore]
        public ushort RatingCurrent { get; set; }

        [XmlIgnore]
        public string Model { get; set; }

        #region 섹션 필드들

        /// <summary>
        /// Voltage properties form one section and current properties another, matching the two
        /// bricks chosen in GetBlocksWriteSmart.
        /// </summary>
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public ModuleEventTrigger VoltageTrigger { get; set; }
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public ushort VoltageTimeDelay { get; set; }
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public float VoltageThreshold { get; set; }
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public float VoltageHysteresis { get; set; }
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public float VoltageLowLimit { get; set; }
        [Section(SectionType.ModuleDcm_EventVoltage)]
        public EnableState VoltageNotification { get; set; }

        [Section(SectionType.ModuleDcm_EventCurrent)]
        public ModuleEventTrigger CurrentTrigger { get; set; }
        [Section(SectionType.ModuleDcm_EventCurrent)]
        public ushort CurrentTimeDelay { get; set; }
        [Section(SectionType.ModuleDcm_EventCurrent)]
        public float CurrentThreshold { get; set; }
        [Section(SectionType.ModuleDcm_EventCurrent)]
        public float CurrentHysteresis { get; set; }
        [Section(SectionType.ModuleDcm_EventCurrent)]
        public float CurrentLowLimit { get; set; }
        [Section(SectionType.ModuleDcm_EventCurrent)]
        public EnableState CurrentNotification { get; set; }

        #endregion
    }

    public class BizUnitDcmEventSetup
        : IBizGetter<StuffUnitDcmEventSetup>
        , IBizSetterSmart<StuffUnitDcmEventSetup>
        , IBizSetter<StuffUnitDcmEventSetup>
        , IBizBackup
    {
        #region ctor 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="id">module id</param>
        public BizUnitDcmEventSetup(ushort id, ushort ratingVoltage, ushort ratingCurrent, string model)
        {
            this.ModuleID = id;
            this.RatingVoltage = ratingVoltage;
            this.RatingCurrent = ratingCurrent;
            this.Model = model;

            // Each brick spans 11 words, but only words 0 to 8 are decoded or filled, so this
            // class never changes words 9 and 10.
            _rwEventVolt = new ModbusBrickUnitReadWrite(0, reg: 5441, count: 11, unitId: id);
            _rwEventCurr = new ModbusBrickUnitReadWrite(0, reg: 5461, count: 11, unitId: id);
        }

        #endregion
        #region IBizGetter/Setter/Backup 구현

        ModbusBrickUnitReadWrite _rwEventVolt;
        ModbusBrickUnitReadWrite _rwEventCurr;

        /// <summary>
        /// per single module
        /// </summary>
        public ushort ModuleID { get; private set; }
        /// <summary>
        /// 정격 전압
        /// </summary>
        public ushort RatingVoltage { get; private set; }
        /// <summary>
        /// 정격 전류
        /// </summary>
        public ushort RatingCurrent { get; private set; }
        /// <summary>
        /// 모델 부화번호
        /// </summary>
        public string Model { get; private set; }

        /// <summary>
        /// 읽기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Event-Volt
            foreach (var blk in _rwEventVolt.GetReadBlocks())
                yield return blk;
            // Event-Curr
            foreach (var blk in _rwEventCurr.GetReadBlocks())
                yield return blk;
        }

        #region 획득한 데이터로 부터 반환 객체를 생성

        public StuffUnitDcmEventSetup MakeStuff()
        {
            // Floats are read as word pairs starting at offsets 2, 4 and 6 of each buffer, the
            // same positions FillDataInner writes.
            var stuff = new StuffUnitDcmEventSetup
            {
                ModuleID = ModuleID,
                RatingVoltage = RatingVoltage,
                RatingCurrent = RatingCurrent,
                Model = this.Model,
                // volt
                VoltageTrigger = (ModuleEventTrigger)_rwEventVolt.BlockRead.Buffer[0],
                VoltageTimeDelay = _rwEventVolt.BlockRead.Buffer[1],
                VoltageThreshold = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 2),
                VoltageHysteresis = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 4),
                VoltageLowLimit = IDeviceEx.ToFloat(_rwEventVolt.BlockRead.Buffer, 6),
                VoltageNotification = (EnableState)_rwEventVolt.BlockRead.Buffer[8],
                // curr
                CurrentTrigger = (ModuleEventTrigger)_rwEventCurr.BlockRead.Buffer[0],
                CurrentTimeDelay = _rwEventCurr.BlockRead.Buffer[1],
                CurrentThreshold = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 2),
                CurrentHysteresis = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 4),
                CurrentLowLimit = IDeviceEx.ToFloat(_rwEventCurr.BlockRead.Buffer, 6),
                CurrentNotification = (EnableState)_rwEventCurr.BlockRead.Buffer[8],
            };

            return stuff;
        }

        #endregion
        #region 객체로부터 데이터를 추출

        /// <summary>
        /// A full write always sends the voltage blocks before the current blocks.
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // Event-Volt
            foreach (var blk in _rwEventVolt.GetWriteBlocks())
                yield return blk;
            // Event-Curr
            foreach (var blk in _rwEventCurr.GetWriteBlocks())
                yield return blk;
        }

        /// <summary>
        /// Set by FillData: null after the one-argument overload, or the caller's list after the
        /// two-argument one.
        /// </summary>
        List<SectionType> _sections;

        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // Sections are mapped to bricks in enum order. Any section other than the two DCM
            // event values is dropped, and a duplicate section yields its brick twice.
            var r = _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.ModuleDcm_EventVoltage: return _rwEventVolt;
                    case SectionType.ModuleDcm_EventCurrent: return _rwEventCurr;
                    default: return null;
                }
            }).Where(f => f != null).ToList();
            // The brick list is materialized, but the write blocks are gathered lazily each time
            // the result is enumerated.
            return r.SelectMany(f => f.GetWriteBlocks());
        }

        /// <summary>
        /// The list is kept by reference, so changes the caller makes to it before the write blocks
        /// are fetched change what is sent.
        /// </summary>
        public void FillData(StuffUnitDcmEventSetup data, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(data);
        }

        public void FillData(StuffUnitDcmEventSetup data)
        {
            _sections = null;
            FillDataInner(data);
        }

        /// <summary>
        /// Encodes both sections every time; in smart mode the unselected brick's write buffer is
        /// filled but not sent.
        /// </summary>
        private void FillDataInner(StuffUnitDcmEventSetup data)
        {
            // volt
            var vt = Float2Ushort(data.VoltageThreshold);
            var vh = Float2Ushort(data.VoltageHysteresis);
            var vl = Float2Ushort(data.VoltageLowLimit);

            // Each float takes consecutive slots 2-3, 4-5 and 6-7, and enum values are stored as
            // their numeric value.
            _rwEventVolt.BlockWrite.Buffer[0] = (ushort)data.VoltageTrigger;
            _rwEventVolt.BlockWrite.Buffer[1] = data.VoltageTimeDelay;
            _rwEventVolt.BlockWrite.Buffer[2] = vt[0];
            _rwEventVolt.BlockWrite.Buffer[3] = vt[1];
            _rwEventVolt.BlockWrite.Buffer[4] = vh[0];
            _rwEventVolt.BlockWrite.Buffer[5] = vh[1];
            _rwEventVolt.BlockWrite.Buffer[6] = vl[0];
            _rwEventVolt.BlockWrite.Buffer[7] = vl[1];
            // Word 8 carries the notification flag as its numeric EnableState value, and the
            // current brick below uses the same offsets.
            _rwEventVolt.BlockWrite.Buffer[8] = (ushort)data.VoltageNotification;
            // curr
            var ct = Float2Ushort(data.CurrentThreshold);
            var ch = Float2Ushort(data.CurrentHysteresis);
            var cl = Float2Ushort(data.CurrentLowLimit);

            _rwEventCurr.BlockWrite.Buffer[0] = (ushort)data.CurrentTrigger;
            _rwEventCurr.BlockWrite.Buffer[1] = data.CurrentTimeDelay;
            _rwEventCurr.BlockWrite.Buffer[2] = ct[0];
            _rwEventCurr.BlockWrite.Buffer[3] = ct[1];
            _rwEventCurr.BlockWrite.Buffer[4] = ch[0];
            _rwEventCurr.BlockWrite.Buffer[5] = ch[1];
            _rwEventCurr.BlockWrite.Buffer[6] = cl[0];
            _rwEventCurr.BlockWrite.Buffer[7] = cl[1];
            _rwEventCurr.BlockWrite.Buffer[8] = (ushort)data.CurrentNotification;
        }

        #endregion
        #region 백업/리스토어

        /// <summary>
        /// Backup and restore always cover both bricks in voltage-then-current order, unlike the
        /// smart write, which can leave one out.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEventVolt.BlockRead;
            yield return _rwEventCurr.BlockRead;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEventVolt.BlockWrite;
            yield return _rwEventCurr.BlockWrite;
        }

        #endregion

        #endregion

        #region 보조

        /// <summary>
        /// Same word order as Float2Ushort in the CM merged event setup: high 16 bits first. 2.0f has bits
        /// 0x40000000, which gives { 0x4000, 0x0000 }.
        /// </summary>
        internal static ushort[] Float2Ushort(float v)
        {
            byte[] r = BitConverter.GetBytes(v);
            return new[] { (ushort)((r[3] << 8) | (r[2])), (ushort)((r[1] << 8) | (r[0])) };
        }

        #endregion
    }
}
