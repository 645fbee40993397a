namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// CM 1P AC Max-Min 값
    /// </summary>
    public class StuffMeasCm1PAcPeak : StuffMeasPeak
    {
        /// <summary> 계측 대상 회선 수 </summary>
        public ushort NumberOfFeeder { get; set; }

        /// <summary> 배전방식 1 </summary>
        public PhaseType PhaseInfo1 { get; set; }

        /// <summary> A rms, A 전류 rms </summary>
        public float I1_Max { get; set; }
        /// <summary> A Fund rms, A 기본파 전류 rms </summary>
        public float IFund1_Max { get; set; }
        /// <summary> kW 유효 전력 </summary>
        public float P1_Max { get; set; }
        /// <summary> kVar 무효 전력 </summary>
        public float Q1_Max { get; set; }
        /// <summary> kVA 피상 전력 </summary>
        public float S1_Max { get; set; }
        /// <summary> 역률 </summary>
        public float Pf1_Max { get; set; }
        /// <summary> 위상 및 역률 bits </summary>
        public PfStatus PfStatus1_Max { get; set; }
        /// <summary> %Total Harmonic Distortion of I, 전류 고조파 </summary>
        public float IThd1_Max { get; set; }
        /// <summary> %Total Demand Distortion of I, 전류 Total Demand 고조파 </summary>
        public float ITdd1_Max { get; set; }
        public float CrestFactor1_Max { get; set; }
        public float KFactor1_Max { get; set; }
        public float IDemand1_Max { get; set; }
        public float PDemand1_Max { get; set; }

        /// <summary> A rms </summary>
        public float I1_Min { get; set; }
        /// <summary> A Fund rms </summary>
        public float IFund1_Min { get; set; }
        /// <summary> kW 유효 전력 </summary>
        public float P1_Min { get; set; }
        /// <summary> kVar 무효 전력 </summary>
        public float Q1_Min { get; set; }
        /// <summary> kVA 피상 전력 </summary>
        public float S1_Min { get; set; }
        /// <summary> 역률 </summary>
        public float Pf1_Min { get; set; }
        /// <summary> 위상 및 역률 bits </summary>
        public PfStatus PfStatus1_Min { get; set; }

        /// <summary> Ohm 입력 임피던스 </summary>
        public float Z_Max { get; set; }
        /// <summary> Ohm 입력 기본파 Trip 임피던스 </summary>
        public float ZFund_Max { get; set; }
        /// <summary> Ohm 입력 Trip Peak Wave 임피던스 </summary>
        public float ZPeakWave_Max { get; set; }
        /// <summary> Ohm 입력 Trip Peak Cycle 임피던스 </summary>
        public float ZPeakCycle_Max { get; set; }
        /// <summary> Ohm 입력 기본파 Trip 임피던스 </summary>
        public float ZFundPeakCycle_Max { get; set; }
        /// <summary> Ohm 입력 임피던스 </summary>
        public float Z_Min { get; set; }
        /// <summary> Ohm 입력 기본파 Trip 임피던스 </summary>
        public float ZFund_Min { get; set; }

        /// <summary> A rms TimeStamp </summary>
        public UInt32 I1_Max_TimeStamp { get; set; }
        /// <summary> A Fund rms TimeStamp </summary>
        public UInt32 IFund1_Max_TimeStamp { get; set; }
        /// <summary> kW TimeStamp </summary>
        public UInt32 P1_Max_TimeStamp { get; set; }
        /// <summary> kVar TimeStamp </summary>
        public UInt32 Q1_Max_TimeStamp { get; set; }
        /// <summary> kVA TimeStamp </summary>
        public UInt32 S1_Max_TimeStamp { get; set; }
        /// <summary> Pf TimeStamp </summary>
        public UInt32 Pf1_Max_TimeStamp { get; set; }
        /// <summary> 위상 및 역률 bits TimeStamp </summary>
        public UInt32 PfStatus1_Max_TimeStamp { get; set; }
        /// <summary> I %THD TimeStamp </summary>
        public UInt32 IThd1_Max_TimeStamp { get; set; }
        /// <summary> I %TDD TimeStamp </summary>
        public UInt32 ITdd1_Max_TimeStamp { get; set; }
        public UInt32 CrestFactor1_Max_TimeStamp { get; set; }
        public UInt32 KFactor1_Max_TimeStamp { get; set; }
        public UInt32 IDemand1_Max_TimeStamp { get; set; }
        public UInt32 PDemand1_Max_TimeStamp { get; set; }

        /// <summary> A rms TimeStamp </summary>
        public UInt32 I1_Min_TimeStamp { get; set; }
        /// <summary> A Fund rms TimeStamp </summary>
        public UInt32 IFund1_Min_TimeStamp { get; set; }
        /// <summary> kW TimeStamp </summary>
        public UInt32 P1_Min_TimeStamp { get; set; }
        /// <summary> kVar TimeStamp </summary>
        public UInt32 Q1_Min_TimeStamp { get; set; }
        /// <summary> kVA TimeStamp </summary>
        public UInt32 S1_Min_TimeStamp { get; set; }
        /// <summary> Pf TimeStamp </summary>
        public UInt32 Pf1_Min_TimeStamp { get; set; }
        /// <summary> 위상 및 역률 bits TimeStamp </summary>
        public UInt32 PfStatus1_Min_TimeStamp { get; set; }

        public UInt32 Z_Max_TimeStamp { get; set; }
        public UInt32 ZFund_Max_TimeStamp { get; set; }
        public UInt32 ZPeakWave_Max_TimeStamp { get; set; }
        public UInt32 ZPeakCycle_Max_TimeStamp { get; set; }
        public UInt32 ZFundPeakCycle_Max_TimeStamp { get; set; }
        public UInt32 Z_Min_TimeStamp { get; set; }
        public UInt32 ZFund_Min_TimeStamp { get; set; }

        /// <summary>
        /// 계측 매핑 만들기
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // Each block is a start offset and a word count, relative to the module base. Peak
            // values start at offset 3 and run 27 words, up to offset 29. The minimum values start
            // at 54, max timestamps at 84 and min timestamps at 134.
            yield return new ModbusBlockMeas(0, 3);
            yield return new ModbusBlockMeas(3, 27);
            // Fourteen words from 54 cover the six minimum floats at 54 to 65 and the status word
            // at 66. Word 67 is read but not parsed.
            yield return new ModbusBlockMeas(54, 14);

            // Twenty-six words from 84 hold thirteen UInt32 timestamps, 84 to 109, one for each
            // maximum field in the order they are declared.
            yield return new ModbusBlockMeas(84, 26);
            yield return new ModbusBlockMeas(134, 14);

            // The impedance values are seven floats from 163 to 176, and their timestamps run from
            // 183 to 196.
            yield return new ModbusBlockMeas(163, 14);
            yield return new ModbusBlockMeas(183, 14);
        }

        /// <summary>
        /// 계측 결과 만들기.
        /// </summary>
        public static StuffMeasCm1PAcPeak MakeStuff(ushort[] data)
        {
            // The parser needs a full 500-word module window. A shorter buffer yields null, even
            // though the highest index read here is 196.
            if (data is null || data.Length < 500)
                return null;

            var oResult = new StuffMeasCm1PAcPeak();

            oResult.NumberOfFeeder = (data[(0 - 0) + 0]);
            // Word 3 is the phase info. Floats start at word 4, so the first read block overlaps
            // the header block that starts at offset 0.
            oResult.PhaseInfo1 = (PhaseType)(data[(3 - 0) + 0]);
            // Every float and UInt32 takes two consecutive words, which is why the offsets step by
            // 2.
            oResult.I1_Max = (IDeviceEx.ToFloat(data, (4 - 0)));
            oResult.IFund1_Max = (IDeviceEx.ToFloat(data, (6 - 0)));
            oResult.P1_Max = (IDeviceEx.ToFloat(data, (8 - 0)));
            oResult.Q1_Max = (IDeviceEx.ToFloat(data, (10 - 0)));

            oResult.S1_Max = (IDeviceEx.ToFloat(data, (12 - 0)));
            oResult.Pf1_Max = (IDeviceEx.ToFloat(data, (14 - 0)));
            // The status is a single word, but the next float still starts two words later, at 18.
            // Word 17 is skipped.
            oResult.PfStatus1_Max = (PfStatus)(data[(16 - 0) + 0]);
            oResult.IThd1_Max = (IDeviceEx.ToFloat(data, (18 - 0)));
            oResult.ITdd1_Max = (IDeviceEx.ToFloat(data, (20 - 0)));

            oResult.CrestFactor1_Max = (IDeviceEx.ToFloat(data, (22 - 0)));
            oResult.KFactor1_Max = (IDeviceEx.ToFloat(data, (24 - 0)));
            oResult.IDemand1_Max = (IDeviceEx.ToFloat(data, (26 - 0)));
            oResult.PDemand1_Max = (IDeviceEx.ToFloat(data, (28 - 0)));
            oResult.I1_Min = (IDeviceEx.ToFloat(data, (54 - 0)));

            oResult.IFund1_Min = (IDeviceEx.ToFloat(data, (56 - 0)));
            oResult.P1_Min = (IDeviceEx.ToFloat(data, (58 - 0)));
            oResult.Q1_Min = (IDeviceEx.ToFloat(data, (60 - 0)));
            oResult.S1_Min = (IDeviceEx.ToFloat(data, (62 - 0)));
            oResult.Pf1_Min = (IDeviceEx.ToFloat(data, (64 - 0)));
            // The status word in the minimum section sits at 66, matching the maximum layout
            // shifted by 50.
            oResult.PfStatus1_Min = (PfStatus)(data[(66 - 0) + 0]);

            oResult.I1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (84 - 0)));
            oResult.IFund1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (86 - 0)));
            oResult.P1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (88 - 0)));
            oResult.Q1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (90 - 0)));
            oResult.S1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (92 - 0)));

            oResult.Pf1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (94 - 0)));
            // The status timestamp is a full UInt32 even though the status it belongs to is a
            // single word.
            oResult.PfStatus1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (96 - 0)));
            oResult.IThd1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (98 - 0)));
            oResult.ITdd1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (100 - 0)));
            oResult.CrestFactor1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (102 - 0)));

            oResult.KFactor1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (104 - 0)));
            oResult.IDemand1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (106 - 0)));
            oResult.PDemand1_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (108 - 0)));
            oResult.I1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (134 - 0)));
            oResult.IFund1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (136 - 0)));

            oResult.P1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (138 - 0)));
            oResult.Q1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (140 - 0)));
            oResult.S1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (142 - 0)));
            oResult.Pf1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (144 - 0)));
            oResult.PfStatus1_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (146 - 0)));

            // Impedance floats start at the odd offset 163, so their word pairs do not line up
            // with the even-aligned sections above.
            oResult.Z_Max = (IDeviceEx.ToFloat(data, (163 - 0)));
            oResult.ZFund_Max = (IDeviceEx.ToFloat(data, (165 - 0)));
            oResult.ZPeakWave_Max = (IDeviceEx.ToFloat(data, (167 - 0)));
            oResult.ZPeakCycle_Max = (IDeviceEx.ToFloat(data, (169 - 0)));
            oResult.ZFundPeakCycle_Max = (IDeviceEx.ToFloat(data, (171 - 0)));

            oResult.Z_Min = (IDeviceEx.ToFloat(data, (173 - 0)));
            oResult.ZFund_Min = (IDeviceEx.ToFloat(data, (175 - 0)));

            oResult.Z_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (183 - 0)));
            oResult.ZFund_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (185 - 0)));
            oResult.ZPeakWave_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (187 - 0)));
            oResult.ZPeakCycle_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (189 - 0)));
            oResult.ZFundPeakCycle_Max_TimeStamp = (IDeviceEx.ToUInt32(data, (191 - 0)));
            oResult.Z_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (193 - 0)));
            oResult.ZFund_Min_TimeStamp = (IDeviceEx.ToUInt32(data, (195 - 0)));

            return oResult;
        }

    }
}
