namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    using System.Collections.Generic;

    /// <summary>
    /// Max/min peak values and their timestamps of a CM module's three single-phase feeders.
    /// Placed by us: no file gives this layout; it follows StuffMeasCm1P2FAcPeak with a third
    /// feeder (feeder n from 160 x (n - 1), see PeakFields), inside the module's 500-word peak
    /// window, each feeder's phase in header word n. The fields are those
    /// MeasCm3PAc3FeederSubviewPeak binds.
    /// </summary>
    public class StuffMeasCm3PAc3FeederPeak : StuffMeasPeak
    {
        public PhaseType PhaseInfo1 { get; set; }
        public float I1_Max { get; set; }
        public float IFund1_Max { get; set; }
        public float P1_Max { get; set; }
        public float Q1_Max { get; set; }
        public float S1_Max { get; set; }
        public float Pf1_Max { get; set; }
        public PfStatus PfStatus1_Max { get; set; }
        public float IThd1_Max { get; set; }
        public float ITdd1_Max { get; set; }
        public float CrestFactor1_Max { get; set; }
        public float KFactor1_Max { get; set; }
        public float IDemand1_Max { get; set; }
        public float PDemand1_Max { get; set; }
        public float I1_Min { get; set; }
        public float IFund1_Min { get; set; }
        public float P1_Min { get; set; }
        public float Q1_Min { get; set; }
        public float S1_Min { get; set; }
        public float Pf1_Min { get; set; }
        public PfStatus PfStatus1_Min { get; set; }
        public uint I1_Max_TimeStamp { get; set; }
        public uint IFund1_Max_TimeStamp { get; set; }
        public uint P1_Max_TimeStamp { get; set; }
        public uint Q1_Max_TimeStamp { get; set; }
        public uint S1_Max_TimeStamp { get; set; }
        public uint Pf1_Max_TimeStamp { get; set; }
        public uint PfStatus1_Max_TimeStamp { get; set; }
        public uint IThd1_Max_TimeStamp { get; set; }
        public uint ITdd1_Max_TimeStamp { get; set; }
        public uint CrestFactor1_Max_TimeStamp { get; set; }
        public uint KFactor1_Max_TimeStamp { get; set; }
        public uint IDemand1_Max_TimeStamp { get; set; }
        public uint PDemand1_Max_TimeStamp { get; set; }
        public uint I1_Min_TimeStamp { get; set; }
        public uint IFund1_Min_TimeStamp { get; set; }
        public uint P1_Min_TimeStamp { get; set; }
        public uint Q1_Min_TimeStamp { get; set; }
        public uint S1_Min_TimeStamp { get; set; }
        public uint Pf1_Min_TimeStamp { get; set; }
        public uint PfStatus1_Min_TimeStamp { get; set; }

        public PhaseType PhaseInfo2 { get; set; }
        public float I2_Max { get; set; }
        public float IFund2_Max { get; set; }
        public float P2_Max { get; set; }
        public float Q2_Max { get; set; }
        public float S2_Max { get; set; }
        public float Pf2_Max { get; set; }
        public PfStatus PfStatus2_Max { get; set; }
        public float IThd2_Max { get; set; }
        public float ITdd2_Max { get; set; }
        public float CrestFactor2_Max { get; set; }
        public float KFactor2_Max { get; set; }
        public float IDemand2_Max { get; set; }
        public float PDemand2_Max { get; set; }
        public float I2_Min { get; set; }
        public float IFund2_Min { get; set; }
        public float P2_Min { get; set; }
        public float Q2_Min { get; set; }
        public float S2_Min { get; set; }
        public float Pf2_Min { get; set; }
        public PfStatus PfStatus2_Min { get; set; }
        public uint I2_Max_TimeStamp { get; set; }
        public uint IFund2_Max_TimeStamp { get; set; }
        public uint P2_Max_TimeStamp { get; set; }
        public uint Q2_Max_TimeStamp { get; set; }
        public uint S2_Max_TimeStamp { get; set; }
        public uint Pf2_Max_TimeStamp { get; set; }
        public uint PfStatus2_Max_TimeStamp { get; set; }
        public uint IThd2_Max_TimeStamp { get; set; }
        public uint ITdd2_Max_TimeStamp { get; set; }
        public uint CrestFactor2_Max_TimeStamp { get; set; }
        public uint KFactor2_Max_TimeStamp { get; set; }
        public uint IDemand2_Max_TimeStamp { get; set; }
        public uint PDemand2_Max_TimeStamp { get; set; }
        public uint I2_Min_TimeStamp { get; set; }
        public uint IFund2_Min_TimeStamp { get; set; }
        public uint P2_Min_TimeStamp { get; set; }
        public uint Q2_Min_TimeStamp { get; set; }
        public uint S2_Min_TimeStamp { get; set; }
        public uint Pf2_Min_TimeStamp { get; set; }
        public uint PfStatus2_Min_TimeStamp { get; set; }

        public PhaseType PhaseInfo3 { get; set; }
        public float I3_Max { get; set; }
        public float IFund3_Max { get; set; }
        public float P3_Max { get; set; }
        public float Q3_Max { get; set; }
        public float S3_Max { get; set; }
        public float Pf3_Max { get; set; }
        public PfStatus PfStatus3_Max { get; set; }
        public float IThd3_Max { get; set; }
        public float ITdd3_Max { get; set; }
        public float CrestFactor3_Max { get; set; }
        public float KFactor3_Max { get; set; }
        public float IDemand3_Max { get; set; }
        public float PDemand3_Max { get; set; }
        public float I3_Min { get; set; }
        public float IFund3_Min { get; set; }
        public float P3_Min { get; set; }
        public float Q3_Min { get; set; }
        public float S3_Min { get; set; }
        public float Pf3_Min { get; set; }
        public PfStatus PfStatus3_Min { get; set; }
        public uint I3_Max_TimeStamp { get; set; }
        public uint IFund3_Max_TimeStamp { get; set; }
        public uint P3_Max_TimeStamp { get; set; }
        public uint Q3_Max_TimeStamp { get; set; }
        public uint S3_Max_TimeStamp { get; set; }
        public uint Pf3_Max_TimeStamp { get; set; }
        public uint PfStatus3_Max_TimeStamp { get; set; }
        public uint IThd3_Max_TimeStamp { get; set; }
        public uint ITdd3_Max_TimeStamp { get; set; }
        public uint CrestFactor3_Max_TimeStamp { get; set; }
        public uint KFactor3_Max_TimeStamp { get; set; }
        public uint IDemand3_Max_TimeStamp { get; set; }
        public uint PDemand3_Max_TimeStamp { get; set; }
        public uint I3_Min_TimeStamp { get; set; }
        public uint IFund3_Min_TimeStamp { get; set; }
        public uint P3_Min_TimeStamp { get; set; }
        public uint Q3_Min_TimeStamp { get; set; }
        public uint S3_Min_TimeStamp { get; set; }
        public uint Pf3_Min_TimeStamp { get; set; }
        public uint PfStatus3_Min_TimeStamp { get; set; }

        public static IEnumerable<ModbusBlockMeas> MakeWords() => PeakFields.FeederWords(3);

        public static StuffMeasCm3PAc3FeederPeak MakeStuff(ushort[] data) => PeakFields.FeederStuff<StuffMeasCm3PAc3FeederPeak>(data, 3);
    }
}
