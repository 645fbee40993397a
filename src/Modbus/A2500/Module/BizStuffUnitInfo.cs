/*
 * Turns one module's 32-word register block into a typed info object for display, and supplies
 * display strings for group, port, firmware and ring-state values. BizStuffUnitInfo computes the
 * block's start address from the module id and hands it out through GetBlocksRead. Once that block
 * has been read, MakeStuff picks the info subclass from word 16, fills the fields for that type
 * from words 28 to 31, and then fills the fields every module shares. StuffUnitInfo unpacks the
 * group, port and position from one packed word. StuffUnitRing holds the module count and ring
 * state for each of two ports.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    using System.Collections.Generic;

    public static class StuffUnitInfoEx
    {
        /// <summary>
        /// Group1 maps to "1" and Group2 to "2". Any other value, including an undefined value cast
        /// from a register, falls back to a dash so that display code always gets a string.
        /// </summary>
        public static string ToDisplayString(this ModuleGroupType it)
        {
            switch (it)
            {
                case ModuleGroupType.Group1: return "1";
                case ModuleGroupType.Group2: return "2";
            }
            return "―";
        }

        /// <summary>
        /// PortA maps to "A" and PortB to "B". Any other port value, including the values 2 and 3
        /// that Port can decode, is shown as a dash.
        /// </summary>
        public static string ToDisplayString(this ModulePortType it)
        {
            switch (it)
            {
                case ModulePortType.PortA: return "A";
                case ModulePortType.PortB: return "B";
            }
            return "―";
        }

        /// <summary>
        /// Only the two CM firmware types have an MCU label. Every other firmware type returns
        /// null, so callers must check for null before they use the result.
        /// </summary>
        public static string GetMcuForModuleCM(this ModuleFirmware firmwareType)
        {
            switch (firmwareType)
            {
                case ModuleFirmware.CM: return "K10D";
                case ModuleFirmware.CM_22F: return "K22F";
            }
            return null;
        }
    }

    /// <summary>
    /// 스터프(GUI) 특성에 따른 장치 정보. 타입별 하위 클래스로 분리해서 사용함.
    /// 신규 종류 장치의 Info => Display/Backup/Restore 를 확장 시 Font-End/Back-End 과 이곳에 이 클래스를 상속할 것.
    /// </summary>
    public abstract class StuffUnitInfo
        : IStuff
    {
        // 표시파트
        [DisplayName("Model")]
        public abstract string Model { get; }

        /// <summary>
        /// This short model name is hidden from the property grid. Each subclass supplies it, just
        /// as it does Model.
        /// </summary>
        [Browsable(false)]
        public abstract string ModelShort { get; }

        // 읽기 전용 정첩보들은 GUI 상의 INFO 페이지에 설정과 분리해서 정보를 보여주도록 한다.
        // -------------------------------------------------------
        #region properties Primary
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Operation State")]
        public ModuleOperState OperState { get; set; }

        // --------------------------------------------------------
        // 정보가 하나의 블럭인데 어차피 다 r/o 니까... 관련된 것들을 묶어서 화면에 표시한다. 분리는 백그라운드로 하고.
        /// <summary>
        /// '그룹별 Port별 연결순번' 아주 중요한 정보. 이 블럭이 Bit-Field 처럼 표현되어서,
        /// Bit8 의 그룹번호, Bit7~6 의 포트, Bit5~0 의 연결순번으로 나누어 표현한다.
        /// </summary>
        [Browsable(false)]
        public ushort GroupPositionID { get; set; }

        /// <summary>
        /// Reads bit 8 of GroupPositionID. For the packed word 0x0145 (325 = 256 + 64 + 5), this
        /// gives group value 1, Port gives 1 and Position gives 5. Bits above bit 8 are ignored.
        /// </summary>
        [DisplayName("Group Type")]
        public ModuleGroupType Group => (ModuleGroupType)((GroupPositionID >> 8) & 1);

        /// <summary>
        /// Reads bits 7 and 6, so the value ranges from 0 to 3. ToDisplayString shows only the two
        /// named ports as letters.
        /// </summary>
        [DisplayName("Port Type")]
        public ModulePortType Port => (ModulePortType)((GroupPositionID >> 6) & 3);
        
        /// <summary>
        /// Reads bits 5 to 0, so the value ranges from 0 to 63.
        /// </summary>
        [DisplayName("Pos ID")]
        public ushort Position => (ushort)((GroupPositionID >> 0) & 63);

        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }
        #endregion

        // =========================================================
        #region properties Firmwave
        [DisplayName("Application Version")]
        public ushort ApplicationVersion    { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion     { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision      { get; set; }

        [DisplayName("PCB Version")]
        public ushort PcbVersion            { get; set; }

        [DisplayName("Firmware Type")]
        public ModuleFirmware FirmwareType  { get; set; }

        /// <summary>
        /// The address is left out of XML serialization, so it is not part of the saved data and
        /// has to be set again after loading.
        /// </summary>
        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// Only the module id as text, for example "7" for ModuleID 7. It is also left out of XML
        /// serialization.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public string Hierarchy
            => $"{ModuleID}";
        #endregion

        // =========================================================
        #region methods common
        public static ushort GetDefaultPhysicalSize(ushort ratingCurr, bool isType2 = false)
        {
            // Looks up the default size for a rating current. Only 400 and 630 depend on isType2:
            // 630 gives 210 with it and 145 without it. Any rating not listed returns 0, and
            // callers should treat that as "no default".
            switch (ratingCurr)
            {
                case  400: if (isType2) return 145; else return 140;
                case  630: if (isType2) return 210; else return 145;
                case   60: return 75;
                case  100: return 75;
                case  125: return 90;
                case  250: return 105;
                case  800: return 210;
            }
            return 0;

        }
        #endregion
    }
    
    /// <summary>
    /// Holds the single register block for one module id. GetBlocksRead must hand that block to the
    /// reader before MakeStuff decodes it.
    /// </summary>
    public sealed class BizStuffUnitInfo
        : IBizGetter<StuffUnitInfo>
    {
        ushort          _id;
        ModbusBlockRead _rInfo;

        /// <summary>
        /// The block starts at 133 + id × 32 and is 32 words long. For example, id 3 starts at 133
        /// + 96 = 229, so consecutive ids take adjacent, non-overlapping blocks.
        /// </summary>
        public BizStuffUnitInfo(ushort id)
        {
            _id = id;
            const uint OPER_STATE    = 133;
            const uint blockLength   = 32;
            _rInfo = new ModbusBlockRead(0, OPER_STATE + (_id * blockLength), blockLength);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }

        public StuffUnitInfo MakeStuff()
        {
            // Word 16 chooses the subclass. The same word is stored again as ModuleType once the
            // switch is done.
            var type = (ModuleType)_rInfo.Buffer[16];
            StuffUnitInfo stuff;

            switch (type)
            {
                // All five CM kinds share one info class. That class reads words 28, 30 and 31,
                // and word 29 is not used for these kinds.
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    stuff = new StuffUnitInfoCm
                    {
                        CMProperty =         (ModuleCmType)_rInfo.Buffer[28],
                        RatingCurrent =                    _rInfo.Buffer[30],    // RatingCurrent
                        PhysicalSize =                     _rInfo.Buffer[31],   // Physical Dimension 	Height
                    };
                    break;
                // IO modules read their board types from words 28 and 29.
                case ModuleType.IO:
                    stuff = new StuffUnitInfoIO
                    {
                        MainBoardType =(ModuleIOType)_rInfo.Buffer[28],   // 0x001C      MainBoardType
                        ExtensionBoardType =         _rInfo.Buffer[29],   // 0x001D      ExtensionBoardType
                    };
                    break;
                // DCM modules read the same words 28 and 29 as IO modules, but treat them as
                // rating voltage and rating current.
                case ModuleType.DCM:
                    stuff = new StuffUnitInfoDcm
                    {
                        RatingVoltage =              _rInfo.Buffer[28],   // RatingVoltage
                        RatingCurrent =              _rInfo.Buffer[29],   // RatingCurrent
                    };
                    break;
                // An unrecognised module type still produces an info object. It carries only the
                // common fields set below.
                default:
                    stuff = new StuffUnitInfoCommon();
                    break;
            }

            // The common fields are assigned after the switch, so every subclass gets them no
            // matter which branch built it.
            stuff.ModuleID = _id;

            stuff.OperState =                     (ModuleOperState)_rInfo.Buffer[0];    // 0x0000      OperState
            // Word 1 is stored packed. Group, Port and Position decode it on demand instead of
            // storing separate fields.
            stuff.GroupPositionID =                                 _rInfo.Buffer[1];    // 0x0001      GroupType(1bit)/PortType(2bit)/ModulePosition(6bit)

            stuff.ModuleType =                       (ModuleType)_rInfo.Buffer[16];   // 0x0010      ModuleType / IOBoardType
            // The serial number is decoded from the buffer starting at word 17.
            stuff.SerialNumber =              UInt16ArrayEx.ToSerialNumber(_rInfo.Buffer, 17);   //        버퍼(0x0011 ~ ) Serial.Number

            // 펌웨어 버전 정제값은 ushort
            stuff.ApplicationVersion =                             _rInfo.Buffer[20];   // 0x0014      ApplicationVersion
            stuff.BootloaderVersion =                              _rInfo.Buffer[21];   // 0x0015      BootloaderVersion
            stuff.HardwareRevision =                               _rInfo.Buffer[22];   // 0x0016      HardwareRevision
            stuff.PcbVersion =                                     _rInfo.Buffer[23];   // 0x0017      Pcb – Version
            // The firmware type is cast without checking. Undefined values are kept, and
            // GetMcuForModuleCM returns null for them.
            stuff.FirmwareType =             (ModuleFirmware)      _rInfo.Buffer[24];
            
            return stuff;
        }
    }

    public static class StuffUnitRingEx
    {
        /// <summary>
        /// The four named states get fixed text. Any other value is shown as hex, padded to the
        /// width of the enum's underlying type; for an int-based enum, 7 becomes "Invalid
        /// (0x00000007)".
        /// </summary>
        public static string ToDisplayString(this ModuleRingState it)
        {
            switch (it)
            {
                case ModuleRingState.NoDevice: return "No Device";
                case ModuleRingState.Ring:     return "Ring";
                case ModuleRingState.NoRing:   return "No Ring";
                case ModuleRingState.CrossRing:return "Cross Ring";
            }

            return $"Invalid (0x{it:X})";
        }
    }

    /// <summary>
    /// Module counts and ring states for two ports, for display.
    /// </summary>
    public sealed class StuffUnitRing
    {
        [DisplayName("Port1 Module Count")]
        public ushort Port1Count       { get; set; }

        [DisplayName("Port2 Module Count")]
        public ushort Port2Count       { get; set; }

        [DisplayName("Port1 Ring State")]
        public ModuleRingState Port1Ring { get; set; }

        [DisplayName("Port2 Ring State")]
        public ModuleRingState Port2Ring { get; set; }

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// InnerIndex is hidden from the property grid and left out of XML serialization.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public int InnerIndex { get; set; }
    }
}
