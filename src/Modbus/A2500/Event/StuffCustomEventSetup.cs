/*
 * Holds one user event's settings and moves them between that object and a register block tied to
 * a single event index. A BizCustomEventSetup is built per index. GetBlocksRead hands out the read
 * blocks, and once those are filled, MakeStuff decodes BlockRead.Buffer word by word into a
 * StuffCustomEventSetup. In the other direction, FillData encodes a setup into BlockWrite.Buffer,
 * after which GetBlocksWrite yields the blocks to send. Word 5 carries either a data offset or a
 * phase depending on the source type, and each float value takes two words, at words 8, 10 and 12.
 */
namespace LanvoNix.Modbus.A2500.Event
{
    using System;

    /// <summary>
    /// 사용자 이벤트 설정값
    /// </summary>
    public class StuffCustomEventSetup
    {
        /// <summary>
        /// 장치 IP
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// 대상장치상의 id(0 - 15)
        /// </summary>
        public ushort Index { get; set; }
        /// <summary>
        /// 측정값 출처 유형
        /// </summary>
        public CustomEventSourceType SourceType { get; set; }
        /// <summary>
        /// 대상 모듈의 id
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// 대상 모듈의 유형
        /// </summary>
        public CustomEventModuleType ModuleType { get; set; }
        /// <summary>
        /// Edge/Level 구분
        /// </summary>
        public CustomEventDetection EventType { get; set; }
        /// <summary>
        /// 데이터 자료형
        /// </summary>
        public CustomEventDataType DataType { get; set; }
        /// <summary>
        /// Custom 측정값 Offset
        /// </summary>
        public ushort DataOffset { get; set; }
        /// <summary>
        /// 데이터 Phase
        /// </summary>
        public CustomEventPhaseType DataPhase { get; set; }
        /// <summary>
        /// 판단 지연간격
        /// </summary>
        public ushort DelayMsec { get; set; }
        /// <summary>
        /// Event 동작 판단 기준값(시작)
        /// </summary>
        public float ValueStart { get; set; }
        /// <summary>
        /// Event 동작 판단 기준값(끝. Edge일 때는 invalid)
        /// </summary>
        public float ValueEnd { get; set; }
        /// <summary>
        /// 측정값 바닥기준
        /// </summary>
        public float ValueOff { get; set; }
        /// <summary>
        /// LED 표시 지연시간
        /// </summary>
        public ushort LedTimeout { get; set; }
        /// <summary>
        /// 이벤트에 대한 설명
        /// </summary>
        public byte[] Description { get; set; }
    }

    /// <summary>
    /// 사용자 이벤트 설정값을 다루기 위한 장치
    /// </summary>
    public sealed class BizCustomEventSetup : IBizGetter<StuffCustomEventSetup>, IBizSetter<StuffCustomEventSetup>
    {
        /// <summary>
        /// 이벤트의 Index값.
        /// </summary>
        public ushort EventIndex { get; private set; }
        /// <summary>
        /// 장치의 on-memory 접근 방식에 의해 결정되는 가상 주소
        /// </summary>
        private ModbusBrickUnitReadWrite _rwCustomEvent;

        /// <summary>
        /// 생성자
        /// </summary>
        public BizCustomEventSetup(ushort index)
        {
            // The index is kept so that MakeStuff can copy it into every decoded result, since
            // none of the decoded words is used for it.
            this.EventIndex = index;
            // One read/write helper per instance, bound to this event's index; the other
            // constructor arguments are the same for every event.
            this._rwCustomEvent = new ModbusBrickUnitReadWrite(0, 5201, 30, index, 1);
        }

        #region IBizGetter<StuffCustomEventSetup> 멤버

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The helper's GetReadBlocks is only called once the caller starts enumerating,
            // because this is an iterator.
            foreach (var b in this._rwCustomEvent.GetReadBlocks()) yield return b;
        }

        public StuffCustomEventSetup MakeStuff()
        {
            StuffCustomEventSetup result = new StuffCustomEventSetup();
            result.Index = this.EventIndex;
            //
            result.SourceType = (CustomEventSourceType)this._rwCustomEvent.BlockRead.Buffer[0];
            result.ModuleID = this._rwCustomEvent.BlockRead.Buffer[1];
            result.ModuleType = (CustomEventModuleType)this._rwCustomEvent.BlockRead.Buffer[2];
            result.EventType = (CustomEventDetection)this._rwCustomEvent.BlockRead.Buffer[3];
            CustomEventDataType dataType = (CustomEventDataType)this._rwCustomEvent.BlockRead.Buffer[4];
            result.DataType = dataType;
            // Word 5 is shared: for a Custom source it is the data offset and the phase is fixed
            // to A, while for any other source it is the phase and the offset reads as 0. FillData
            // writes the same word by the same rule.
            if (result.SourceType == CustomEventSourceType.Custom)
            {
                result.DataOffset = this._rwCustomEvent.BlockRead.Buffer[5];
                result.DataPhase = CustomEventPhaseType.A;
            }
            else
            {
                result.DataOffset = 0;
                result.DataPhase = (CustomEventPhaseType)this._rwCustomEvent.BlockRead.Buffer[5];
            }
            result.DelayMsec = this._rwCustomEvent.BlockRead.Buffer[6];
            result.ValueStart = this._rwCustomEvent.BlockRead.Buffer.ToFloat(8);
            result.ValueEnd = this._rwCustomEvent.BlockRead.Buffer.ToFloat(10);
            result.ValueOff = this._rwCustomEvent.BlockRead.Buffer.ToFloat(12);
            result.LedTimeout = this._rwCustomEvent.BlockRead.Buffer[14];
            // The description is taken from the 10 words starting at word 18 and turned into a
            // byte array by the buffer extension.
            result.Description = this._rwCustomEvent.BlockRead.Buffer.ToByteArray(18, 10);
            //
            if (result.SourceType == CustomEventSourceType.Voltage)
            { result.ModuleID = _MyConstants.MCU; result.ModuleType = CustomEventModuleType.MCU; }
            else if (result.ModuleID == _MyConstants.MCU && result.ModuleType != CustomEventModuleType.MCU)
            { result.ModuleType = CustomEventModuleType.MCU; }
            else if (result.ModuleID != _MyConstants.MCU && result.ModuleType == CustomEventModuleType.MCU)
            { result.ModuleType = CustomEventModuleType.CM1P; } // not allowd
            //
            return result;
        }

        #endregion

        #region IBizSetter<StuffCustomEventSetup> 멤버

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite()
        {
            // The write blocks are also fetched lazily; FillData has to run first so that
            // BlockWrite.Buffer holds the values to send.
            foreach (var b in this._rwCustomEvent.GetWriteBlocks()) yield return b;
        }

        /// <summary>
        /// Encodes r using the same word layout that MakeStuff reads. Words 7 and 15 to 17 are not
        /// written, so they keep whatever the buffer already held.
        /// </summary>
        public void FillData(StuffCustomEventSetup r)
        {
            this._rwCustomEvent.BlockWrite.Buffer[0] = (ushort)r.SourceType;
            this._rwCustomEvent.BlockWrite.Buffer[1] = r.ModuleID;
            this._rwCustomEvent.BlockWrite.Buffer[2] = (ushort)r.ModuleType;
            this._rwCustomEvent.BlockWrite.Buffer[3] = (ushort)r.EventType;
            this._rwCustomEvent.BlockWrite.Buffer[4] = (ushort)r.DataType;
            this._rwCustomEvent.BlockWrite.Buffer[5] = (r.SourceType == CustomEventSourceType.Custom) ? r.DataOffset : (ushort)r.DataPhase;
            this._rwCustomEvent.BlockWrite.Buffer[6] = r.DelayMsec;
            //
            ushort[] valueStart = Float2Ushort(r.ValueStart);
            ushort[] valueEnd = Float2Ushort(r.ValueEnd);
            ushort[] valueOff = Float2Ushort(r.ValueOff);
            // Each float's two words go to consecutive registers with the first array element
            // first, filling the slots at 8, 10 and 12 that MakeStuff reads with ToFloat.
            this._rwCustomEvent.BlockWrite.Buffer[8] = valueStart[0];
            this._rwCustomEvent.BlockWrite.Buffer[9] = valueStart[1];
            this._rwCustomEvent.BlockWrite.Buffer[10] = valueEnd[0];
            this._rwCustomEvent.BlockWrite.Buffer[11] = valueEnd[1];
            this._rwCustomEvent.BlockWrite.Buffer[12] = valueOff[0];
            this._rwCustomEvent.BlockWrite.Buffer[13] = valueOff[1];
            //
            this._rwCustomEvent.BlockWrite.Buffer[14] = r.LedTimeout;
            // The description fills the 10 words from word 18, mirroring the read side.
            this._rwCustomEvent.BlockWrite.Buffer.SetByteArray(18, 10, r.Description);
        }

        /// <summary>
        /// Splits the four bytes from BitConverter into two words: bytes 3 and 2 first, then bytes
        /// 1 and 0. On a little-endian machine this puts the high half first, so 1.0f gives bytes
        /// 00 00 80 3F and the result {0x3F80, 0x0000}.
        /// </summary>
        internal static ushort[] Float2Ushort(float v)
        {
            byte[] bytes = System.BitConverter.GetBytes(v);
            return new ushort[2] { (ushort)((bytes[3] << 8) | bytes[2]), (ushort)((bytes[1] << 8) | bytes[0]) };
        }
        #endregion
    }
}
