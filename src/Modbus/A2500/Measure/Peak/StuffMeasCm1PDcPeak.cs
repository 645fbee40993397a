namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// CM1P DC Max-Min 값
    /// </summary>
    public class StuffMeasCm1PDcPeak : StuffMeasPeak
    {
        /// <summary> 계측 대상 회선 수 </summary>
        public ushort NumberOfFeeder { get; set; }

        /// <summary> 배전방식 1 </summary>
        public PhaseType PhaseInfo1 { get; set; }

        /// <summary> 계측 결과: DC 전류 </summary>
        public float IDC1_Max { get; set; }

        /// <summary> 계측 결과: DC RMS 전류 </summary>
        public float IRms1_Max { get; set; }

        /// <summary> 계측 결과: DC 전력 </summary>
        public float PDC1_Max { get; set; }

        /// <summary> 계측 결과: DC 실 전력 </summary>
        public float PReal1_Max { get; set; }

        /// <summary> 계측 결과: DC 전류 리플 </summary>
        public float IRipple1_Max { get; set; }

        /// <summary> 계측 결과: DC 전류 </summary>
        public float IDC1_Min { get; set; }

        /// <summary> 계측 결과: DC RMS 전류 </summary>
        public float IRms1_Min { get; set; }

        /// <summary> 계측 결과: DC 전력 </summary>
        public float PDC1_Min { get; set; }

        /// <summary> 계측 결과: DC 실 전력 </summary>
        public float PReal1_Min { get; set; }

        /// <summary> 계측 결과: DC 전류 리플 </summary>
        public float IRipple1_Min { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IDC1_Max_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IRms1_Max_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 PDC1_Max_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 PReal1_Max_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IRipple1_Max_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IDC1_Min_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IRms1_Min_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 PDC1_Min_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 PReal1_Min_TimeStamp { get; set; }

        /// <summary> 계측 결과: 계측시간 TimeStamp </summary>
        public UInt32 IRipple1_Min_TimeStamp { get; set; }

        /// <summary>
        /// 계측 매핑 만들기
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 3);
            // Eleven words from 3 cover the phase info at 3 and five floats at 4 to 13. The DC
            // layout has no status word.
            yield return new ModbusBlockMeas(3, 11);

            // The minimum, max timestamp and min timestamp sections keep the same 54, 84 and 134
            // bases as the AC one-phase layout. Each section holds five two-word values, which is
            // 10 words.
            yield return new ModbusBlockMeas(54, 10);
            yield return new ModbusBlockMeas(84, 10);
            yield return new ModbusBlockMeas(134, 10);

        }

        /// <summary>
        /// 계측 결과 만들기.
        /// </summary>
        public static StuffMeasCm1PDcPeak MakeStuff(ushort[] data)
        {
            // A buffer of fewer than 500 words gives null, the same window size the AC layout
            // requires.
            if (data is null || data.Length < 500)
                return null;

            var oResult = new StuffMeasCm1PDcPeak();

            oResult.NumberOfFeeder = (data[(0 - 0) + 0]);
            oResult.PhaseInfo1 = (PhaseType)(data[(3 - 0) + 0]);

            // The maxima sit at 4 to 13 and the minima at 54 to 63. The 50-word gap between them
            // matches the AC layout.
            oResult.IDC1_Max = (IDeviceEx.ToFloat(data, (4 - 0)));
            oResult.IRms1_Max = (IDeviceEx.ToFloat(data, (6 - 0)));
            oResult.PDC1_Max = (IDeviceEx.ToFloat(data, (8 - 0)));
            oResult.PReal1_Max = (IDeviceEx.ToFloat(data, (10 - 0)));

            oResult.IRipple1_Max = (IDeviceEx.ToFloat(data, (12 - 0)));
            oResult.IDC1_Min = (IDeviceEx.ToFloat(data, (54 - 0)));

            oResult.IRms1_Min = (IDeviceEx.ToFloat(data, (56 - 0)));
            oResult.PDC1_Min = (IDeviceEx.ToFloat(data, (58 - 0)));
            oResult.PReal1_Min = (IDeviceEx.ToFloat(data, (60 - 0)));
            oResult.IRipple1_Min = (IDeviceEx.ToFloat(data, (62 - 0)));

            // The timestamps follow the same order as the values, two words each, with the max set
            // at 84 and the min set at 134.
            oResult.IDC1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (84 - 0)));
            oResult.IRms1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (86 - 0)));
            oResult.PDC1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (88 - 0)));
            oResult.PReal1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (90 - 0)));
            oResult.IRipple1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (92 - 0)));

            oResult.IDC1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (134 - 0)));
            oResult.IRms1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (136 - 0)));
            oResult.PDC1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (138 - 0)));
            oResult.PReal1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (140 - 0)));
            oResult.IRipple1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (142 - 0)));

            return oResult;
        }

    }
}
