/*
 * Reads and writes a temperature module's digital input/output setup and its DO control value over
 * Modbus. Each exchange first writes the module id into a selector register, then reads or writes
 * the data registers behind it: 4501 selects the seven setup words at 4509, and 6641 selects the
 * single control word at 6642. To read, a caller runs the read list to fill the read buffers and
 * then calls MakeStuff. To write, a caller calls FillData and then takes one of the write lists.
 * The smart write list sends only the sections named in the last FillData call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitTempDigitalIOSetup
    : IStuff
    , IAddress
    {
        #region IStuff 상속

        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public String IPAddress { get; set; }
        public UInt16 ModuleID { get; set; }
        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public ModuleType ModuleType { get { return ModuleType.TEMP; } }

        #endregion

        #region 섹션 필드들

        /// <summary>
        /// Properties tagged with the same section value travel in the same block group in
        /// GetBlocksWriteSmart: the data blocks carry the seven setup fields and the control blocks
        /// carry DOControl.
        /// </summary>
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public ModuleDOPolarity DIPolarity { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public ModuleDOPolarity DOPolarity { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public ModuleDOModeForTemp DOType { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public ushort DOPeriod { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public UInt16 DOOnTime { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public UInt16 DOHoldTime { get; set; }
        [Section(SectionType.ModuleTemp_DIOSetup)]
        public ModuleDOHoldMode DOHoldMode { get; set; }

        [Section(SectionType.ModuleTemp_DOControl)]
        public ModuleDOControl DOControl { get; set; }

        #endregion
    }

    public class BizUnitTempDigitalIOSetup
    : IBizGetter<StuffUnitTempDigitalIOSetup>
    , IBizSetterSmart<StuffUnitTempDigitalIOSetup>
    , IBizSetter<StuffUnitTempDigitalIOSetup>
    , IBizBackup
    {
        #region ctor 생성자

        /// <summary>
        /// 생성
        /// </summary>
        /// <param name="id">module id</param>
        public BizUnitTempDigitalIOSetup(UInt16 id)
        {
            this.ModuleID = id;

            _blkSetIDForData = new ModbusBlockWrite(0, reg: 4501, value: new ushort[] { id });
            _blkFetch = new ModbusBlockRead(0, 4502, 1);
            // After the setup words are written, the constant 11 goes to register 4502, the same
            // register the read sequence reads through _blkFetch.
            _blkApply = new ModbusBlockWrite(0, reg: 4502, value: new ushort[] { 11 });
            _blkGetData = new ModbusBlockRead(0, reg: 4509, count: 7);
            _blkSetData = new ModbusBlockWrite(0, reg: 4509, count: 7);

            _blkSetIDForCtrl = new ModbusBlockWrite(0, reg: 6641, value: new ushort[] { id });
            _blkGetCtrl = new ModbusBlockRead(0, reg: 6642, count: 1);
            _blkSetCtrl = new ModbusBlockWrite(0, reg: 6642, count: 1);
        }

        #endregion
        #region IBizGetter/Setter/Backup 구현

        /// <summary>
        /// per single module
        /// </summary>
        public UInt16 ModuleID { get; private set; }

        ModbusBlockWrite _blkSetIDForData;
        ModbusBlockRead _blkFetch;
        ModbusBlockWrite _blkApply;

        // 셋업
        ModbusBlockRead _blkGetData;
        ModbusBlockWrite _blkSetData;
        ModbusBlockWrite _blkSetIDForCtrl;

        // 제어
        ModbusBlockRead _blkGetCtrl;
        ModbusBlockWrite _blkSetCtrl;

        /// <summary>
        /// 읽기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The read list mixes in write blocks because each id selector must be sent before the
            // reads that follow it, so the order of these yields matters.
            yield return _blkSetIDForData;
            yield return _blkFetch;
            yield return _blkGetData;
            yield return _blkSetIDForCtrl;
            yield return _blkGetCtrl;
        }
        /// <summary>
        /// 쓰기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // The setup words go out between the id selector and the 4502 write, and the control
            // word follows its own selector.
            yield return _blkSetIDForData;
            yield return _blkSetData;
            yield return _blkApply;
            yield return _blkSetIDForCtrl;
            yield return _blkSetCtrl;
        }
        List<SectionType> _sections;
        /// <summary>
        /// 쓰기 블럭 목록을 반환
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
        {
            // With no sections recorded, as after the one-argument FillData or when the list is
            // empty, every write block is sent.
            if (_sections == null || !_sections.Any())
                return GetBlocksWrite();

            // Sections are sent in enum order and unknown sections are dropped. A section listed
            // twice sends its blocks twice, since nothing removes duplicates.
            var r = _sections.OrderBy(f => f).Select(f =>
            {
                switch (f)
                {
                    case SectionType.ModuleTemp_DIOSetup:
                        return new IModbusBlock[]
                        {
                            _blkSetIDForData, _blkSetData, _blkApply                        
                        };
                    case SectionType.ModuleTemp_DOControl:
                        return new IModbusBlock[]
                        {
                            _blkSetIDForCtrl, _blkSetCtrl
                        };
                    default:
                        return null;
                }
            }).Where(f => f != null).SelectMany(f => f).ToList();
            return r;
        }

        #region 획득한 데이터로 부터 반환 객체를 생성

        public StuffUnitTempDigitalIOSetup MakeStuff()
        {
            // Expects the read list to have run. The seven setup words are decoded in register
            // order, and DO control comes from the separate control block.
            var stuff = new StuffUnitTempDigitalIOSetup
            {
                ModuleID = ModuleID,
                DIPolarity = (ModuleDOPolarity)_blkGetData.Buffer[0],
                DOPolarity = (ModuleDOPolarity)_blkGetData.Buffer[1],
                DOType = (ModuleDOModeForTemp)_blkGetData.Buffer[2],
                DOPeriod = _blkGetData.Buffer[3],
                DOOnTime = _blkGetData.Buffer[4],
                DOHoldTime = _blkGetData.Buffer[5],
                DOHoldMode = (ModuleDOHoldMode)_blkGetData.Buffer[6],
                DOControl = (ModuleDOControl)_blkGetCtrl.Buffer[0],
            };

            return stuff;
        }

        #endregion
        #region 객체로부터 데이터를 추출

        public void FillData(StuffUnitTempDigitalIOSetup data)
        {
            // Clearing the section list here makes a later smart write fall back to writing
            // everything.
            _sections = null;
            FillDataInner(data);
        }

        public void FillData(StuffUnitTempDigitalIOSetup data, List<SectionType> sections)
        {
            _sections = sections;
            FillDataInner(data);
        }

        /// <summary>
        /// Fills both the setup and control buffers regardless of sections; the section list only
        /// decides which of them is sent.
        /// </summary>
        public void FillDataInner(StuffUnitTempDigitalIOSetup data)
        {
            // data
            _blkSetData.Buffer[0] = (ushort)data.DIPolarity;
            _blkSetData.Buffer[1] = (ushort)data.DOPolarity;
            _blkSetData.Buffer[2] = (ushort)data.DOType;
            _blkSetData.Buffer[3] = data.DOPeriod;
            _blkSetData.Buffer[4] = data.DOOnTime;
            _blkSetData.Buffer[5] = data.DOHoldTime;
            _blkSetData.Buffer[6] = (ushort)data.DOHoldMode;
            _blkSetCtrl.Buffer[0] = (ushort)data.DOControl;
        }

        #endregion
        #region 백업/리스토어

        /// <summary>
        /// Backup and restore cover only the seven setup words and include neither the control word
        /// nor the id selector writes.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _blkGetData;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _blkSetData;
        }

        #endregion

        #endregion
    }
}
