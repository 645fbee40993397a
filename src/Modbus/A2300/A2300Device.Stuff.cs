using System;
using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        #region Configruation
        /// <summary>
        /// NTP 설정
        /// </summary>
        /// <returns>NTP 설정정보에 대한 데이터 구조체</returns>
        public StuffA2300NtpConfig GetNtpConfig()
        {
            return _client.GetStuff(new BizA2300NtpConfig());
        }
        public void SetNtpConfig(StuffA2300NtpConfig config)
        {
            _client.SetStuff(new BizA2300NtpConfig(), config);
        }
        /// <summary>
        /// UI 설정
        /// </summary>
        /// <returns>UI 설정정보에 대한 데이터 구조체</returns>
        public StuffA2300UIConfig GetUIConfig()
        {
            return _client.GetStuff(new BizA2300UIConfig());
        }
        public void SetUIConfig(StuffA2300UIConfig config)
        {
            _client.SetStuff(new BizA2300UIConfig(), config);
        }
        #endregion
        #region Measurement Configruation
        /// <summary>
        /// 측정 설정
        /// </summary>
        /// <returns>측정 설정정보에 대한 데이터 구조체</returns>
        public StuffA2300MeasurementConfig GetMeasurementConfig()
        {
            return _client.GetStuff(new BizA2300MeasurementConfig());
        }

        public void SetMeasurementConfig(StuffA2300MeasurementConfig config)
        {
            // 기본 주파수(위상 시작좌표), 초당 수집 주기
            _client.SetStuff(new BizA2300MeasurementConfig(), config);
        }
        #endregion

        #region DIPSWELL
        /// <summary>
        /// Dip/Swell 정보 읽기
        /// </summary>
        /// <returns>Dip/Swell 정보 구조체</returns>
        public StuffA2300DipSwellConfig GetDipSwellConfig()
        {
            StuffA2300DipSwellConfig stuff = _client.GetStuff(new BizA2300DipSwellConfig());
            // The reference voltage is filled in only when the base read returned a config.
            // Otherwise null is passed through.
            if (stuff != null)
            {
                // 주의. DPSW에서는 별도로 Refernce 전압을 가져와야한다.
                ushort[] gain_offset = new ushort[20];
                _client.ReadHoldingRegisters(861, 20, gain_offset);
                // The offsets point to registers 879 (value) and 878 (mode). The value is in
                // tenths, so 2200 gives 220.0.
                float refvoltage = IDeviceEx.ToUInt32(gain_offset, 19 - 1) / 10.0f;

                // LL 장비의 경우 LN 환산하여 표시
                RefVoltageMode mode = (RefVoltageMode)gain_offset[18 - 1];
                // Example: 380.0 LL becomes about 219.4.
                if (mode == RefVoltageMode.LL) refvoltage = (float)(refvoltage / Math.Sqrt(3));

                stuff.RefVoltage = refvoltage;
            }
            return stuff;
        }

        /// <summary>
        /// Dip/Swell 정보 쓰기
        /// </summary>
        /// <param name="config">Dip/Swell 정보 구조체</param>
        public void SetDipSwellConfig(StuffA2300DipSwellConfig config)
        {
            _client.SetStuff(new BizA2300DipSwellConfig(), config);
        }
        #endregion
        #region LED
        /// <summary>
        /// Led Control Config 읽기
        /// </summary>
        /// <returns>Led Control Config 정보 구조체</returns>
        public StuffA2300LedControlConfig GetLedControlConfig()
        {
            return _client.GetStuff(new BizA2300LedControlConfig());
        }

        /// <summary>
        /// Led Control Config 쓰기
        /// </summary>
        /// <param name="config">Led Control Config 정보 구조체</param>
        public void SetLedControlConfig(StuffA2300LedControlConfig config)
        {
            _client.SetStuff(new BizA2300LedControlConfig(), config);
        }
        #endregion


        public StuffA2300NetworkConfig GetNetworkConfig()
        {
            var x = _client.GetStuff<StuffA2300NetworkConfig>(new BizA2300NetworkConfig());
            if (x != null)
            {
                // The MAC address is read separately from 0x12: three registers give six bytes.
                var ea = new ushort[3];
                _client.ReadHoldingRegisters(0x12, 3, ea);

                var bb = new byte[6];
                ea.ToByteArray(0, 3, bb);
                x.EthernetMacAddress = bb;
            }
            return x;
        }

        public void SetNetworkConfig(StuffA2300NetworkConfig r)
        {
            _client.SetStuff(new BizA2300NetworkConfig(), r);
        }

        public StuffA2300SerialConfig GetSerialConfig()
        {
            return _client.GetStuff<StuffA2300SerialConfig>(new BizA2300SerialConfig());
        }

        public void SetSerialConfig(StuffA2300SerialConfig r)
        {
            _client.SetStuff(new BizA2300SerialConfig(), r);
        }

        public StuffA2300DIDOConfig GetDIDOConfig()
        {
            return _client.GetStuff<StuffA2300DIDOConfig>(new BizA2300DIDOConfig());
        }

        public void SetDIDOConfig(StuffA2300DIDOConfig r)
        {
            _client.SetStuff(new BizA2300DIDOConfig(), r);
        }

        public StuffA2300AggregationConfig GetAggregationConfig()
        {
            return _client.GetStuff<StuffA2300AggregationConfig>(new BizA2300AggregationConfig());
        }

        public void SetAggregationConfig(StuffA2300AggregationConfig r)
        {
            _client.SetStuff(new BizA2300AggregationConfig(), r);
        }

        public StuffA2300GeneralConfig GetGeneralConfig()
        {
            return _client.GetStuff<StuffA2300GeneralConfig>(new BizA2300GeneralConfig());
        }

        public void SetGeneralConfig(StuffA2300GeneralConfig r)
        {
            _client.SetStuff(new BizA2300GeneralConfig(), r);
        }

        public StuffA2300EventConfig GetEventConfig()
        {
            return _client.GetStuff<StuffA2300EventConfig>(new BizA2300EventConfig());
        }

        public void SetEventConfig(StuffA2300EventConfig r)
        {
            _client.SetStuff(new BizA2300EventConfig(), r);
        }


        #region Summer Time
        public StuffA2300SummerTimeConfig GetSummerTimeConfig()
        {
            return _client.GetStuff<StuffA2300SummerTimeConfig>(new BizA2300SummerTimeConfig());
        }

        public void SetSummerTimeConfig(StuffA2300SummerTimeConfig r)
        {
            _client.SetStuff<StuffA2300SummerTimeConfig>(new BizA2300SummerTimeConfig(), r);
        }

        #endregion
    }
}
