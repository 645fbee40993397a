/*
 * Builds the Modbus read plan for one module's peak (max/min) records and turns the words read
 * back into a typed result. The constructor picks a layout and parser pair by module type and
 * voltage, works out the module's register base, and has each layout block place itself at that
 * base. GetBlocksRead hands out the blocks to poll; once they are filled, MakeStuff merges them
 * into one buffer, runs the parser and stamps the module's identity and wiring on the result. Both
 * calls give nothing when the ID is outside 0–39 and not 100, or when no parser matched.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 계측 처리 낮 결고바 얻기
    /// </summary>
    public class BizMeasPeak : IBizGetter<StuffMeas>
    {
        /// <summary>
        /// Layout blocks built once in the constructor; the same objects are handed out for reading
        /// and later merged by MakeStuff, so they carry the read data between the two calls.
        /// </summary>
        private List<ModbusBlockMeas> _listMeasured;

        /// <summary>
        /// Layout and parser pair chosen by GetInfo; null when the type and voltage have no peak
        /// layout.
        /// </summary>
        private InfoMeasCtor _innerMeasCtor;

        /// <summary>
        /// 모듈 ID
        /// </summary>
        public ushort ModuleID { get; private set; }

        /// <summary>
        /// 모듈 Type
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// 전압 Type
        /// </summary>
        public VoltageType ModuleVoltage { get; private set; }

        /// <summary>
        /// 모듈 배선 
        /// </summary>
        public ushort ModuleWiringValue { get; private set; }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="id"></param>
        /// <param name="moduleType"></param>
        /// <param name="moduleVoltage"></param>
        public BizMeasPeak(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage, ushort wiringValue)
        {
            ModuleID = id;
            this.ModuleType = moduleType;
            this.ModuleVoltage = moduleVoltage;
            this.ModuleWiringValue = wiringValue;

            // ID 100 has its own base of 32001; every other ID gets a 500-register window, e.g. ID
            // 2 gives 32501 + 1000 = 33501.
            uint uiOffset = (uint)(id == 100 ? 32001 : (32501 + (id * 500)));

            this._innerMeasCtor = GetInfo(moduleType, moduleVoltage);

            // With no match the block list stays null, and both public methods return before
            // reaching it because _innerMeasCtor is null.
            if (_innerMeasCtor != null && _innerMeasCtor.MakeWords != null)
            {
                // MakeWords is an iterator, so ToList keeps one set of block objects;
                // re-enumerating would create fresh blocks without the offset set here.
                _listMeasured = _innerMeasCtor.MakeWords().ToList();
                foreach (var one in _listMeasured)
                    one.MakeBlock(uiOffset);
            }
        }

        /// <summary>
        /// Block 내보내기
        /// </summary>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Accepted IDs are 0–39 and 100; any other yields no blocks even though blocks were
            // built.
            if (ModuleID != 100 && (ModuleID < 0 || ModuleID > 39))
                yield break;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                yield break;

            foreach (var one in _listMeasured)
                if (one.BlockToRead != null)
                    yield return one.BlockToRead;
        }

        /// <summary>
        /// 계측 처리 낮 결과 만들기.
        /// </summary>
        public StuffMeas MakeStuff()
        {
            if (ModuleID != 100 && (ModuleID < 0 || ModuleID > 39))
                return null;

            if (_innerMeasCtor == null || _innerMeasCtor.Constructor == null)
                return null;

            // The parsers read fixed relative word indexes from this buffer and return null when
            // it holds fewer than 500 words.
            var arrBuffer = ModbusBlockMeas.MakeBuffer(this._listMeasured);
            var oResult = _innerMeasCtor.Constructor(arrBuffer);

            if (oResult is null)
                return null;

            // The parser only fills measured values, so identity fields are copied here from the
            // constructor arguments.
            oResult.ModuleID = ModuleID;
            oResult.ModuleType = ModuleType;
            oResult.ModuleVoltage = ModuleVoltage;

            // Only result types implementing IMeasWiring receive the wiring value; others leave it
            // unset.
            var oSetOfWiring = oResult as IMeasWiring;
            if (oSetOfWiring != null)
                oSetOfWiring.ModuleWiringValue = ModuleWiringValue;

            return oResult;
        }

        /// <summary>
        /// Information setting. 
        /// </summary>
        /// <param name="type"></param>
        /// <param name="voltage"></param>
        /// <returns></returns>
        private static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
        {
            // A voltage that is neither AC nor DC clears both flags, so every voltage-dependent
            // case below falls through to null; GW and TEMP ignore voltage.
            bool isAC = voltage == VoltageType.AC;
            bool isDC = voltage == VoltageType.DC;

            switch (type)
            {
                // MCU
                case MeasModuleType.MCU:
                    if (isAC)
                        return new InfoMeasCtor(StuffMeasMcuAcPeak.MakeWords, StuffMeasMcuAcPeak.MakeStuff);
                    if (isDC)
                        return new InfoMeasCtor(StuffMeasMcuDcPeak.MakeWords, StuffMeasMcuDcPeak.MakeStuff);
                    break;

                //  CM 1P AC / DC
                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMZ1P_OnePhase:
                    if (isAC)
                        return new InfoMeasCtor(StuffMeasCm1PAcPeak.MakeWords, StuffMeasCm1PAcPeak.MakeStuff);
                    if (isDC)
                        return new InfoMeasCtor(StuffMeasCm1PDcPeak.MakeWords, StuffMeasCm1PDcPeak.MakeStuff);
                    break;

                // The CM3P three-phase (and CMS 3P4W), CM3P DC and DCM peak records exist
                // nowhere: these types get no layout.

                // CM 3P AC 3phase
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    // Returning null here leaves these modules with no blocks to read and a null
                    // MakeStuff result.
                    break;

                //  CM 3P AC feeder / DC
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                    // These feeder types have only an AC layout; DC falls through to null.
                    if (isAC)
                        return new InfoMeasCtor(StuffMeasCm3PAc3FeederPeak.MakeWords, StuffMeasCm3PAc3FeederPeak.MakeStuff);
                    break;

                // CM 1P 3F combined
                case MeasModuleType.CMS1P3F_OnePhase:
                    if (isAC)
                        return new InfoMeasCtor(StuffMeasCm1P3FAcPeak.MakeWords, StuffMeasCm1P3FAcPeak.MakeStuff);
                    break;

                // CM 1P 2F combined
                case MeasModuleType.CMS1P2F_OnePhase:
                    if (isAC)
                        return new InfoMeasCtor(StuffMeasCm1P2FAcPeak.MakeWords, StuffMeasCm1P2FAcPeak.MakeStuff);
                    break;

                // GW
                case MeasModuleType.GW:
                    return new InfoMeasCtor(StuffMeasGwPeak.MakeWords, StuffMeasGwPeak.MakeStuff);

                // TEMP
                case MeasModuleType.TEMP:
                    return new InfoMeasCtor(StuffMeasTempPeak.MakeWords, StuffMeasTempPeak.MakeStuff);
            }

            // Not matched.
            return null;
        }

    }
}
