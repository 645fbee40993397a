using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N.Main;
using BizMainTimeData = LanvoNix.Modbus.A2500.Main.BizMainTimeData;
using StuffMainTimeData = LanvoNix.Modbus.A2500.Main.StuffMainTimeData;
using LanvoNix.Util;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary>
    /// 장치의 루트 주소에 해당하는 레지스터 I/O 캡슐을 제공한다.
    /// </summary>
    public class A3700NMain
    {
        private readonly IModbus _client;

        private A3700NMain(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Only a TamperedModbus can be turned into an A3700NMain; a null device gives null instead
        /// of an instance wrapping null.
        /// </summary>
        public static implicit operator A3700NMain(TamperedModbus device)
        {
            return device == null ? null : new A3700NMain(device);
        }

        /// <summary>
        /// 디바이스의 세팅 메모리 쓰기 잠금을 해제한다.
        /// </summary>
        public void UnlockSetup()
        {
            const ushort setupAddress = 2901;

            // Check unlock
            ushort[] values = _client.ReadExpanded(0, setupAddress, 1);
            // A read value of 0 is taken to mean the setup memory is already unlocked, so nothing
            // is written.
            if (values[0] == 0)
                return;

            // The four writes go to the same register in this fixed order as a single multiblock
            // request, so reordering or dropping any of them changes what the device receives.
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, setupAddress, new ushort[]{2300}),
                new ModbusBlockWrite(0, setupAddress, new ushort[]{0}),
                new ModbusBlockWrite(0, setupAddress, new ushort[]{700}),
                new ModbusBlockWrite(0, setupAddress, new ushort[]{1}),
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        /// <summary>
        /// 디바이스의 세팅 메모리 쓰기 잠금을 수행한다.
        /// 디바이스의 세팅 쓰기 잠금을 매번 unlock, lock 하지 않고 unlock 한 상태가 계속 유지되게 사용해도 무방하다.
        /// </summary>
        public void LockSetup()
        {
            const ushort setupAddress = 2901;
            // Writing 0xFFFF to the setup lock register is how this class locks it; UnlockSetup
            // later sees a nonzero value and sends the unlock sequence again.
            IModbusEx.WriteExpanded(_client, 0, setupAddress, (ushort)0xFFFF);
        }

        /// <summary>
        /// 디바이스의 구성 메모리 쓰기 잠금을 해제한다.
        /// </summary>
        public void UnlockControl()
        {
            const ushort controlAddress = 2902;

            // Check unlock
            ushort[] values = _client.ReadExpanded(0, controlAddress, 1);
            // As in UnlockSetup, a value of 0 means the control memory is already unlocked and the
            // sequence is skipped.
            if (values[0] == 0)
                return;

            // Same pattern as the setup unlock, but the third value is 1600 instead of 700 and the
            // target register is 2902.
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, controlAddress, new ushort[]{2300}),
                new ModbusBlockWrite(0, controlAddress, new ushort[]{0}),
                new ModbusBlockWrite(0, controlAddress, new ushort[]{1600}),
                new ModbusBlockWrite(0, controlAddress, new ushort[]{1}),
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        /// <summary>
        ///  디바이스의 구성 메모리 쓰기 잠금을 수행한다.
        /// </summary>
        public void LockControl()
        {
            const ushort controlAddress = 2902;
            // Writes 0xFFFF to the control lock register, matching LockSetup.
            IModbusEx.WriteExpanded(_client, 0, controlAddress, (ushort)0xFFFF);
        }

        /// <summary>
        /// Unlike the setup and control unlocks, this one has no prior read, so the sequence is
        /// sent on every call, and it uses 0xFFFF as the first address argument instead of 0.
        /// </summary>
        internal void UnlockCalibration()
        {
            const ushort bitAddress = 0xFFFF;
            const ushort extendedAddress = 101;
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(bitAddress, extendedAddress, new ushort[]{9215}),
                new ModbusBlockWrite(bitAddress, extendedAddress, new ushort[]{4660}),
                new ModbusBlockWrite(bitAddress, extendedAddress, new ushort[]{9002}),
                new ModbusBlockWrite(bitAddress, extendedAddress, new ushort[]{1}),
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        /// <summary>
        /// 장치의 기본 정보, 버전 등을 포함하는 데이터를 조회한다.
        /// </summary>
        /// <returns>데이터 캡슐</returns>
        public StuffMainInfo GetMainInfo()
        {
            return _client.GetData(new BizMainInfo());
        }

        public StuffMainNetworkSetup GetMainNetworkSetup()
        {
            return _client.GetData(new BizMainNetworkSetup());
        }
        #region SET: Main NetworkSetup

        #region SET: Setup 1
        public void SetMainNetworkSetup(StuffMainNetworkSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainNetworkSetup(), data, sections);
        }
        #endregion

        #endregion

        public StuffMainTimeSetup GetMainTimeSetup()
        {
            return _client.GetData(new BizMainTimeSetup());
        }
        #region SET: Main TimeSetup

        #region SET: Setup 6
        public void SetMainTimeSetup(StuffMainTimeSetup data)
        {
            _client.SetData(new BizMainTimeSetup(), data);
        }

        public void SetMainTimeSetup(StuffMainTimeSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainTimeSetup(), data, sections);
        }

        /// <summary>
        /// Sends only the Main_SystemTime section, so other time settings in the data object are
        /// left at their defaults and are not written.
        /// </summary>
        public void SetMainTimeSetupWithUtc()
        {
            //Create system time data
            var now = DateTime.Now;
            var systemTime = new StuffMainTimeSetup
            {
                SystemUtc = now.ToUniversalTime(),
                SystemTimeLocal = now.ToLocalTime(),
                TimezoneOffset = 0,
            };
            _client.SetData(new BizMainTimeSetup(), systemTime, new List<SectionType> { SectionType.Main_SystemTime });
        }


        #endregion

        #endregion

        public StuffMainSystemSetup GetMainSystemSetup()
        {
            return _client.GetData(new BizMainSystemSetup());
        }
        #region SET: Main SystemSetup

        #region SET: Setup
        public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainSystemSetup(), data, sections);
        }
        #endregion


        #endregion

        public StuffMainMeasurementSetup GetMainMeasurementSetup()
        {
            return _client.GetData(new BizMainMeasurementSetup());
        }

        #region SET: Main MeasurementSetup

        #region SET: Setup 0, Setup 3
        public void SetMainMeasurementSetup(StuffMainMeasurementSetup data)
        {
            _client.SetData(new BizMainMeasurementSetup(), data);
        }
        #endregion

        #endregion

        public StuffMainAggregationSetup GetMainAggregationSetup()
        {
            return _client.GetData(new BizMainAggregationSetup());
        }

        #region SET: Main AggregationSetup

        #region SET: Setup 0, Setup 4
        public void SetMainAggregationSetup(StuffMainAggregationSetup data)
        {
            _client.SetData(new BizMainAggregationSetup(), data);
        }

        #endregion

        #endregion

        public StuffMainEventSetupRaw GetMainEventSetupRaw()
        {
            return _client.GetData(new BizMainEventSetupRaw());
        }
        #region SET: Main EventSetup Raw

        #region SET: Setup 3, Setup 4
        public void SetMainEventSetup(StuffMainEventSetupRaw data, List<SectionType> sections)
        {
            _client.SetData(new BizMainEventSetupRaw(), data, sections);
        }

        #endregion

        #endregion

        public StuffMainEventSetup GetMainEventSetup()
        {
            return _client.GetData(new BizMainEventSetup());
        }

        public void SetMainEventSetup4(StuffMainEventSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainEventSetup(), data, sections);
        }

        public StuffMainControlSetup GetMainControlSetup()
        {
            return _client.GetData(new BizMainControlSetup());
        }
        #region SET: Main ControlSetup

        #region SET: Control (DI/DO) Setup 0
        public void SetMainControlSetup(StuffMainControlSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainControlSetup(), data, sections);
        }

        #endregion

        #endregion

        public StuffMainEnergySetupMerged GetMainEnergySetup()
        {
            return _client.GetData(new BizMainEnergySetupMerged());
        }

        public void SetMainEnergySetup(StuffMainEnergySetupMerged data)
        {
            _client.SetData(new BizMainEnergySetupMerged(), data);
        }

        public StuffMainRstpSetup GetMainRstpSetup()
        {
            return _client.GetData(new BizMainRstpSetup());
        }

        #region SET: Main RstpSetup
        public void SetMainRstpSetup(StuffMainRstpSetup data)
        {
            _client.SetData(new BizMainRstpSetup(), data);
        }

        #endregion

        #region Reset
        /// <summary>
        /// Each reset writes 0x0001 to its own register in the 8001 to 8007 range: demand, peak
        /// demand, peak, energy, PQ event, system log and measurement event, in that order.
        /// </summary>
        public void ResetDemand()
        {
            IModbusEx.WriteExpanded(_client, 0, 8001, 0x0001);
        }

        public void ResetPeakDemand()
        {
            IModbusEx.WriteExpanded(_client, 0, 8002, 0x0001);
        }

        public void ResetPeak()
        {
            IModbusEx.WriteExpanded(_client, 0, 8003, 0x0001);
        }

        public void ResetEnergy()
        {
            IModbusEx.WriteExpanded(_client, 0, 8004, 0x0001);
        }

        public void ResetPQEvent()
        {
            IModbusEx.WriteExpanded(_client, 0, 8005, 0x0001);
        }

        public void ResetSystemLog()
        {
            IModbusEx.WriteExpanded(_client, 0, 8006, 0x0001);
        }

        public void ResetMeasurementEvent()
        {
            IModbusEx.WriteExpanded(_client, 0, 8007, 0x0001);
        }
        #endregion Reset

        public void SetSyncDemand()
        {
            // Uses the next register after the reset range (8008) with the same 0x0001 value.
            IModbusEx.WriteExpanded(_client, 0, 8008, 0x0001);
        }

        public void InitializeEventSetup()
        {
            const ushort eventInit = 14080;
            // All eight event registers are written with the same value in one multiblock request;
            // the addresses are not in ascending order (5401 comes before 5301).
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, 5101, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5121, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5141, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5161, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5401, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5301, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5361, new ushort[]{eventInit}),
                new ModbusBlockWrite(0, 5331, new ushort[]{eventInit}),
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        public void RequestPacket(uint length)
        {
            // The buffer is sized by the caller's length and the values read are discarded, so
            // this call is used only for the request itself.
            var values = new ushort[length];
            _client.ReadMultiblockRegisters(1, length, values);
        }

        /// <summary>
        /// 장치의 현재 시간을 조회한다.
        /// </summary>
        /// <returns>시간 데이터</returns>
        public StuffMainTimeData GetMainTimeData()
        {
            return _client.GetData(new BizMainTimeData());
        }

        /// <summary>
        /// 장치의 측정 온도 표기 단위 설정을 조회한다.
        /// </summary>
        /// <returns>온도 설정 열거자</returns>
        public TempUnit GetMainTempType()
        {
            // Reads three registers starting at 3021; only the third (3023) is used as the
            // temperature unit.
            var block = new ModbusBlockRead(0, 3021, 3);
            _client.ReadWriteExpandedMultiblockRegisters(new IModbusBlock[] { block });
            // The raw register value is cast directly to TempUnit without a range check, so an
            // unexpected value yields an undefined enum value instead of an exception.
            return (TempUnit)block.Buffer[2];
        }


        /// <summary>
        /// 장치에 설정된 결선 모드를 조회한다.
        /// </summary>
        /// <returns>결선 모드 열거자</returns>
        public WiringMode GetMainWiringMode()
        {
            // Reads the whole measurement setup just to get the wiring mode, so this costs the
            // same traffic as GetMainMeasurementSetup.
            var stuff = _client.GetData(new BizMainMeasurementSetup());
            return stuff.WiringMode;
        }
    }
}
