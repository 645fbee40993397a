/*
 * Builds the register blocks for one module's periodic voltage and current readings and turns
 * their contents into a StuffMeas. The constructor uses GetInfo to pick a layout and parser pair
 * for the module type, voltage type and CM mode, asks the layout factory for its blocks and places
 * them at the module's base address. GetBlocksRead yields those blocks, plus the DC wiring block
 * when the chosen parser registered a wiring task. After the blocks are read, MakeStuff merges
 * their buffers, runs the parser, applies the wiring task and stamps the module settings onto the
 * result.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.Util;

    /// <summary>
    /// 주기전압/전류 측정값 바구니를 만들고 접근하는 장치
    /// 모듈/모듈타입/전압타입이 "변하면" 만들어나감
    /// </summary>
    public class BizMeasV2 : IBizGetter<StuffMeas>
    {
        /// <summary>
        /// 측정 모듈 번호
        /// </summary>
        public ushort ModuleID { get; private set; }
        /// <summary>
        /// 측정 모듈 타입
        /// </summary>
        public ModuleType ModuleType { get; private set; }
        /// <summary>
        /// 측정 전원 타입
        /// </summary>
        public VoltageType ModuleVoltage { get; private set; }
        /// <summary>
        /// 측정 모듈이 CM1P/CM3P모듈이면 그의 설정값
        /// </summary>
        public OperatingModeCm? ModuleCmMode { get; private set; }
        /// <summary>
        /// 측정 모듈이 CM모듈이면 그의 설정값
        /// </summary>
        public ModuleZctType? ModuleZct { get; set; }
        /// <summary>
        /// DC 결선 정보를 읽는 바구니
        /// </summary>
        private ModbusBlockRead _rWiringDc;
        /// <summary>
        /// 주기전압/전류 측정값을 읽는 바구니
        /// </summary>
        private List<ModbusBlockMeas> _listMeasured;
        /// <summary>
        /// 장치 분석에 필요한 정보
        /// </summary>
        private InfoMeasCtorV2 _innerMeasCtor;

        /// <summary>
        /// 생성자 
        /// </summary>
        public BizMeasV2(ushort id, ModuleType moduleType, VoltageType moduleVoltage, OperatingModeCm? cmMode, ModuleZctType? zctType)
        {
            this.ModuleID = id;
            this.ModuleType = moduleType;
            this.ModuleVoltage = moduleVoltage;
            this.ModuleCmMode = cmMode;
            this.ModuleZct = zctType;
            ////
            uint addr = (uint)(id == _MyConstants.MCU ? 10001 : 10501 + (id - _MyConstants.MODULE_MIN) * 500);
            this._innerMeasCtor = GetInfo(moduleType, moduleVoltage, cmMode);
            // When GetInfo finds no parser, the block list stays null; GetBlocksRead and MakeStuff
            // return early in that case before touching it.
            if (this._innerMeasCtor != null && this._innerMeasCtor.MakeWords != null)
            {
                this._listMeasured = this._innerMeasCtor.MakeWords().ToList();
                foreach (ModbusBlockMeas bm in this._listMeasured) bm.MakeBlock(addr);
            }
            // The wiring block is always created but only read when the selected parser has a
            // WiringDc task, and GetInfo registers that task only for the DC MCU.
            this._rWiringDc = new ModbusBlockRead(0, 4241, 2);
        }

        #region IBizGetter<StuffMeas> 멤버

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Ids that are neither the MCU nor within MODULE_MIN to MODULE_MAX yield no blocks,
            // and MakeStuff returns null for them as well.
            if (this.ModuleID != _MyConstants.MCU &&
                (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX)) yield break;
            if (this._innerMeasCtor == null || this._innerMeasCtor.Constructor == null) yield break;
            //
            foreach (ModbusBlockMeas bm in this._listMeasured)
            {
                // Blocks without a read block are skipped here, but MakeStuff still hands the
                // whole list to MakeBuffer.
                if (bm.BlockToRead == null) continue;
                yield return bm.BlockToRead;
            }
            if (this._innerMeasCtor.ContainTask(InnerCtorTaskType.WiringDc)) yield return this._rWiringDc;
        }

        public StuffMeas MakeStuff()
        {
            if (this.ModuleID != _MyConstants.MCU &&
               (_MyConstants.MODULE_MIN > this.ModuleID || this.ModuleID > _MyConstants.MODULE_MAX)) return null;
            if (this._innerMeasCtor == null || this._innerMeasCtor.Constructor == null) return null;
            //
            var buffer = ModbusBlockMeas.MakeBuffer(this._listMeasured);
            var stuff = this._innerMeasCtor.Constructor(buffer);
            if (stuff == null) return null;
            ////
            this._innerMeasCtor.TryDoTask(InnerCtorTaskType.WiringDc, stuff, this._rWiringDc.Buffer);
            ////
            stuff.ModuleID = this.ModuleID;
            stuff.ModuleType = this.ModuleType;
            stuff.ModuleVoltage = this.ModuleVoltage;
            stuff.ModuleCmMode = this.ModuleCmMode;
            stuff.ModuleZct = this.ModuleZct;
            ////
            return stuff;
        }

        #endregion

        /// <summary>
        /// 측정값 분석에 필요한 정보 구하기
        /// </summary>
        /// <param name="type">모듈 유형</param>
        /// <param name="voltage">VAC/VDC</param>
        /// <param name="mode">mode가 ThreePhase/ThereFeeder인지</param>
        /// <returns>분석에 필요한 구현체</returns>
        private static InfoMeasCtorV2 GetInfo(ModuleType type, VoltageType voltage, OperatingModeCm? mode)
        {
            // Supported combinations are AC and DC for MCU, CM1P, CM3P and TEMP. An AC CM3P also
            // needs ThreePhase or ThreeFeeder mode; a null or other mode falls through the break
            // to null. IO, other module types, and voltages other than AC or DC also return null.
            if (voltage == VoltageType.AC)
            {
                switch (type)
                {
                    case ModuleType.MCU:
                        return new InfoMeasCtorV2(StuffMeasMcuAc.MakeWords, StuffMeasMcuAc.MakeStuff);

                    case ModuleType.CM1P:
                        return new InfoMeasCtorV2(StuffMeasCm1PAc.MakeWords, StuffMeasCm1PAc.MakeStuff);

                    case ModuleType.CM3P:
                        switch (mode)
                        {
                            case OperatingModeCm.ThreePhase:
                                return new InfoMeasCtorV2(StuffMeasCm3PAc3Phase.MakeWords, StuffMeasCm3PAc3Phase.MakeStuff);

                            case OperatingModeCm.ThreeFeeder:
                                return new InfoMeasCtorV2(StuffMeasCm3PAc3Feeder.MakeWords, StuffMeasCm3PAc3Feeder.MakeStuff);
                        }
                        break;

                    case ModuleType.TEMP:
                        return new InfoMeasCtorV2(StuffMeasTemp.MakeWords, StuffMeasTemp.MakeStuff);
                }
            }
            else if (voltage == VoltageType.DC)
            {
                switch (type)
                {
                    case ModuleType.MCU:
                        InfoMeasCtorV2 infoMcu = new InfoMeasCtorV2(StuffMeasMcuDc.MakeWords, StuffMeasMcuDc.MakeStuff);
                        // Only the DC MCU parser gets the extra wiring step, and that is what
                        // makes GetBlocksRead include the wiring block.
                        infoMcu.AddTask(InnerCtorTaskType.WiringDc, StuffMeasMcuDc.FillWiringDc);
                        return infoMcu;

                    case ModuleType.CM1P:
                        return new InfoMeasCtorV2(StuffMeasCm1PDc.MakeWords, StuffMeasCm1PDc.MakeStuff);

                    // DC CM3P ignores the CM mode and always uses the same parser.
                    case ModuleType.CM3P:
                        return new InfoMeasCtorV2(StuffMeasCm3PDc.MakeWords, StuffMeasCm3PDc.MakeStuff);

                    case ModuleType.TEMP:
                        return new InfoMeasCtorV2(StuffMeasTemp.MakeWords, StuffMeasTemp.MakeStuff);
                }
            }
            return null;
        }
    }

    #region Innerworks

    /// <summary>
    /// 측정값 분석에 필요한 정보
    /// </summary>
    internal sealed class InfoMeasCtorV2
    {
        /// <summary>
        /// 측정값 바구니를 만드는 방법
        /// </summary>
        public Func<IEnumerable<ModbusBlockMeas>> MakeWords { get; private set; }
        /// <summary>
        /// 측정 버퍼를 해석하는 방법
        /// </summary>
        public Func<ushort[], StuffMeas> Constructor { get; private set; }
        /// <summary>
        /// 측정 방법에 종속되는 잡다한 일감들
        /// </summary>
        private SortedDictionary<InnerCtorTaskType, InnerCtorTask> _additional;

        /// <summary>
        /// 생성자
        /// </summary>
        public InfoMeasCtorV2(Func<IEnumerable<ModbusBlockMeas>> make, Func<ushort[], StuffMeas> ctor)
        {
            // Tasks are keyed by type, so each type holds at most one task.
            this._additional = new SortedDictionary<InnerCtorTaskType, InnerCtorTask>();
            this.MakeWords = make;
            this.Constructor = ctor;
        }

        public bool ContainTask(InnerCtorTaskType name)
        {
            if (this._additional == null) return false;
            return this._additional.ContainsKey(name);
        }

        public void AddTask(InnerCtorTaskType name, InnerCtorTask task)
        {
            if (task == null) return;
            if (this._additional == null) this._additional = new SortedDictionary<InnerCtorTaskType, InnerCtorTask>();
            // Adding a type that already exists replaces its task; a null task is ignored and
            // leaves any earlier task in place.
            if (this._additional.ContainsKey(name)) this._additional[name] = task;
            else this._additional.Add(name, task);
        }

        public void TryDoTask(InnerCtorTaskType type, StuffMeas source, ushort[] buffer)
        {
            if (this._additional == null) return;
            InnerCtorTask task;
            // A missing type or a null task turns the call into a no-op, so callers can request
            // any task type without checking first.
            if (!this._additional.TryGetValue(type, out task)) return;
            if (task == null) return;
            AResult.Try(() => task(source, buffer), false);
        }
    }

    #endregion

    /// <summary>
    /// MeasMcuType에 대한 확장 메쏘드
    /// </summary>
    public static class StuffMeasInfoEx
    {
        /// <summary>
        /// MCU AC/DC Type에서 측정전원 유형을 끄집어 낸다
        /// </summary>
        public static VoltageType ToVoltageType(this MeasMcuType it)
        {
            // Any value other than McuAc or McuDc maps to Invalid, for which GetInfo finds no
            // parser.
            switch (it)
            {
                case MeasMcuType.McuAc: return VoltageType.AC;
                case MeasMcuType.McuDc: return VoltageType.DC;
                default: return VoltageType.Invalid;
            }
        }
        /// <summary>
        /// MCU AC/DC Type에서 모듈 유형을 끄집어 낸다
        /// </summary>
        public static ModuleType ToModuleType(this MeasMcuType it)
        {
            // Both MCU variants share one module type; the AC or DC distinction is recovered
            // through ToVoltageType.
            switch (it)
            {
                case MeasMcuType.McuAc:
                case MeasMcuType.McuDc: return ModuleType.MCU;
                default: return ModuleType.UNKNOWN;
            }
        }
    }
}
