/*
 * Turns blocks of Modbus holding registers into peak, RMS and trend measurement objects for the
 * A2300 device. The private peak builders each take a register array that a caller has already
 * read and copy values out at fixed offsets. Floats and 32-bit timestamps take register pairs, so
 * their offsets step by two, and a few fields are single registers. Several builders use per-item
 * flag registers to decide whether a value is filled in or left null. The public getters first
 * read the 91-register common header at 11001 for the data index, aggregation selection and frame
 * times. They then read the subunit's own registers and build the result, returning null when
 * there is nothing to report.
 */
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.Modbus.A2300.Waveform;
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
  public partial class A2300Device :
    IDevice
  {
    /// <summary>
    /// Two channels share one register block. The first channel's 16 values sit at 0–30, its phase
    /// at 36 and its sign flag at 37. The second channel repeats that layout 45 registers later,
    /// with values at 45–75, phase at 81 and flag at 82. Timestamps form a separate area from 100,
    /// and the ZCT values and timestamps come after both channels, so the array must hold at least
    /// 174 registers.
    /// </summary>
    private MeasuredPeakCT1P2F MakePeakCT1P2F(ushort[] data)
    {
      var peak = new MeasuredPeakCT1P2F();
      peak.Current_Max_1st = data.ToFloat(0);
      peak.Current_THD_Max_1st = data.ToFloat(2);
      peak.Current_TDD_Max_1st = data.ToFloat(4);
      peak.Crest_Factor_Max_1st = data.ToFloat(6);
      peak.K_Factor_Max_1st = data.ToFloat(8);
      peak.KW_Max_1st = data.ToFloat(10);
      peak.KVAR_Max_1st = data.ToFloat(12);
      peak.KVA_Max_1st = data.ToFloat(14);
      peak.Demand_KW_Max_1st = data.ToFloat(16);
      peak.Demand_Current_Max_1st = data.ToFloat(18);
      peak.Power_Factor_Max_1st = data.ToFloat(20);
      peak.Current_Min_1st = data.ToFloat(22);
      peak.KW_Min_1st = data.ToFloat(24);
      peak.KVAR_Min_1st = data.ToFloat(26);
      peak.KVA_Min_1st = data.ToFloat(28);
      peak.Power_Factor_Min_1st = data.ToFloat(30);
      peak.Phase_1st = (MeasuredPhaseType)data[36];
      // The two sign registers are used only when the flag at 37 equals 1. Otherwise both signs
      // get the raw value 0xFFFF, which is cast through ushort so the enum receives that exact
      // 16-bit value.
      peak.Power_Factor_Sign_Max_1st = (MeasuredPFSign2)(ushort)(data[37] == 1 ? data[38] : 0xFFFF);
      peak.Power_Factor_Sign_Min_1st = (MeasuredPFSign2)(ushort)(data[37] == 1 ? data[39] : 0xFFFF);

      // First-channel timestamps follow the same order as the values at 0–30, so each timestamp
      // offset is the value offset plus 100.
      peak.Current_Max_Timestamp_1st = data.ToUInt32(100);
      peak.Current_THD_Max_Timestamp_1st = data.ToUInt32(102);
      peak.Current_TDD_Max_Timestamp_1st = data.ToUInt32(104);
      peak.Crest_Factor_Max_Timestamp_1st = data.ToUInt32(106);
      peak.K_Factor_Max_Timestamp_1st = data.ToUInt32(108);
      peak.KW_Max_Timestamp_1st = data.ToUInt32(110);
      peak.KVAR_Max_Timestamp_1st = data.ToUInt32(112);
      peak.KVA_Max_Timestamp_1st = data.ToUInt32(114);
      peak.Demand_KW_Max_Timestamp_1st = data.ToUInt32(116);
      peak.Demand_Current_Max_Timestamp_1st = data.ToUInt32(118);
      peak.Power_Factor_Max_Timestamp_1st = data.ToUInt32(120);
      peak.Current_Min_Timestamp_1st = data.ToUInt32(122);
      peak.KW_Min_Timestamp_1st = data.ToUInt32(124);
      peak.KVAR_Min_Timestamp_1st = data.ToUInt32(126);
      peak.KVA_Min_Timestamp_1st = data.ToUInt32(128);
      peak.Power_Factor_Min_Timestamp_1st = data.ToUInt32(130);

      // Second-channel values start 45 registers after the first channel's; for example,
      // Current_Max moves from 0 to 45 and Power_Factor_Min moves from 30 to 75.
      peak.Current_Max_2nd = data.ToFloat(45);
      peak.Current_THD_Max_2nd = data.ToFloat(47);
      peak.Current_TDD_Max_2nd = data.ToFloat(49);
      peak.Crest_Factor_Max_2nd = data.ToFloat(51);
      peak.K_Factor_Max_2nd = data.ToFloat(53);
      peak.KW_Max_2nd = data.ToFloat(55);
      peak.KVAR_Max_2nd = data.ToFloat(57);
      peak.KVA_Max_2nd = data.ToFloat(59);
      peak.Demand_KW_Max_2nd = data.ToFloat(61);
      peak.Demand_Current_Max_2nd = data.ToFloat(63);
      peak.Power_Factor_Max_2nd = data.ToFloat(65);
      peak.Current_Min_2nd = data.ToFloat(67);
      peak.KW_Min_2nd = data.ToFloat(69);
      peak.KVAR_Min_2nd = data.ToFloat(71);
      peak.KVA_Min_2nd = data.ToFloat(73);
      peak.Power_Factor_Min_2nd = data.ToFloat(75);
      peak.Phase_2nd = (MeasuredPhaseType)data[81];
      // Same rule as the first channel, but keyed on the flag at 82 with the signs at 83 and 84.
      peak.Power_Factor_Sign_Max_2nd = (MeasuredPFSign2)(ushort)(data[82] == 1 ? data[83] : 0xFFFF);
      peak.Power_Factor_Sign_Min_2nd = (MeasuredPFSign2)(ushort)(data[82] == 1 ? data[84] : 0xFFFF);

      // The second channel's timestamps start at 135, in the same order as its values, and each
      // field keeps its own offset here.
      peak.Current_Max_Timestamp_2nd = data.ToUInt32(135);
      peak.Current_THD_Max_Timestamp_2nd = data.ToUInt32(137);
      peak.Current_TDD_Max_Timestamp_2nd = data.ToUInt32(139);
      peak.Crest_Factor_Max_Timestamp_2nd = data.ToUInt32(141);
      peak.K_Factor_Max_Timestamp_2nd = data.ToUInt32(143);
      peak.KW_Max_Timestamp_2nd = data.ToUInt32(145);
      peak.KVAR_Max_Timestamp_2nd = data.ToUInt32(147);
      peak.KVA_Max_Timestamp_2nd = data.ToUInt32(149);
      peak.Demand_KW_Max_Timestamp_2nd = data.ToUInt32(151);
      peak.Demand_Current_Max_Timestamp_2nd = data.ToUInt32(153);
      peak.Power_Factor_Max_Timestamp_2nd = data.ToUInt32(155);
      peak.Current_Min_Timestamp_2nd = data.ToUInt32(157);
      peak.KW_Min_Timestamp_2nd = data.ToUInt32(159);
      peak.KVAR_Min_Timestamp_2nd = data.ToUInt32(161);
      peak.KVA_Min_Timestamp_2nd = data.ToUInt32(163);
      peak.Power_Factor_Min_Timestamp_2nd = data.ToUInt32(165);

      // The ZCT pair sits between the two channel value blocks at 90 and 92, while its timestamps
      // come after the second channel's timestamps at 170 and 172.
      peak.ZCT_Current_Max = data.ToFloat(90);
      peak.ZCT_Current_Min = data.ToFloat(92);
      peak.ZCT_Current_Max_Timestamp = data.ToUInt32(170);
      peak.ZCT_Current_Min_Timestamp = data.ToUInt32(172);

      return peak;
    }

    /// <summary>
    /// Eight channels, each in a nine-register block starting at register 1, with the max at offset
    /// 1 and the min at offset 3 of the block. Timestamps use ten-register blocks starting at 81.
    /// For channel n the max is at 1 + 9(n-1) and its timestamp at 81 + 10(n-1), so channel 8 reads
    /// 64 and 151, and the array needs at least 155 registers.
    /// </summary>
    private MeasuredPeakIO MakePeakIO(ushort[] data)
    {
      var peak = new MeasuredPeakIO();
      peak.Channel_1_Value_Max = data.ToFloat(1);
      peak.Channel_1_Value_Min = data.ToFloat(3);

      peak.Channel_2_Value_Max = data.ToFloat(10);
      peak.Channel_2_Value_Min = data.ToFloat(12);

      peak.Channel_3_Value_Max = data.ToFloat(19);
      peak.Channel_3_Value_Min = data.ToFloat(21);

      peak.Channel_4_Value_Max = data.ToFloat(28);
      peak.Channel_4_Value_Min = data.ToFloat(30);

      peak.Channel_5_Value_Max = data.ToFloat(37);
      peak.Channel_5_Value_Min = data.ToFloat(39);

      peak.Channel_6_Value_Max = data.ToFloat(46);
      peak.Channel_6_Value_Min = data.ToFloat(48);

      peak.Channel_7_Value_Max = data.ToFloat(55);
      peak.Channel_7_Value_Min = data.ToFloat(57);

      peak.Channel_8_Value_Max = data.ToFloat(64);
      peak.Channel_8_Value_Min = data.ToFloat(66);

      peak.Channel_1_Value_Max_Timestamp = data.ToUInt32(81);
      peak.Channel_1_Value_Min_Timestamp = data.ToUInt32(83);

      peak.Channel_2_Value_Max_Timestamp = data.ToUInt32(91);
      peak.Channel_2_Value_Min_Timestamp = data.ToUInt32(93);

      peak.Channel_3_Value_Max_Timestamp = data.ToUInt32(101);
      peak.Channel_3_Value_Min_Timestamp = data.ToUInt32(103);

      peak.Channel_4_Value_Max_Timestamp = data.ToUInt32(111);
      peak.Channel_4_Value_Min_Timestamp = data.ToUInt32(113);

      peak.Channel_5_Value_Max_Timestamp = data.ToUInt32(121);
      peak.Channel_5_Value_Min_Timestamp = data.ToUInt32(123);

      peak.Channel_6_Value_Max_Timestamp = data.ToUInt32(131);
      peak.Channel_6_Value_Min_Timestamp = data.ToUInt32(133);

      peak.Channel_7_Value_Max_Timestamp = data.ToUInt32(141);
      peak.Channel_7_Value_Min_Timestamp = data.ToUInt32(143);

      peak.Channel_8_Value_Max_Timestamp = data.ToUInt32(151);
      peak.Channel_8_Value_Min_Timestamp = data.ToUInt32(153);

      return peak;
    }

    private MeasuredPeakDO MakePeakDO(ushort[] data)
    {
      var peak = new MeasuredPeakDO();
      // Unlike MakePeakIO, these values are single raw registers, not floats, laid out in
      // five-register blocks. Channel n has its max at 1 + 5(n-1) and its min right after, so
      // channel 8 uses 36 and 37.
      peak.Channel_1_Value_Max = data[1];
      peak.Channel_1_Value_Min = data[2];

      peak.Channel_2_Value_Max = data[6];
      peak.Channel_2_Value_Min = data[7];

      peak.Channel_3_Value_Max = data[11];
      peak.Channel_3_Value_Min = data[12];

      peak.Channel_4_Value_Max = data[16];
      peak.Channel_4_Value_Min = data[17];

      peak.Channel_5_Value_Max = data[21];
      peak.Channel_5_Value_Min = data[22];

      peak.Channel_6_Value_Max = data[26];
      peak.Channel_6_Value_Min = data[27];

      peak.Channel_7_Value_Max = data[31];
      peak.Channel_7_Value_Min = data[32];

      peak.Channel_8_Value_Max = data[36];
      peak.Channel_8_Value_Min = data[37];

      // The timestamp area uses the same offsets as MakePeakIO: ten registers per channel starting
      // at 81.
      peak.Channel_1_Value_Max_Timestamp = data.ToUInt32(81);
      peak.Channel_1_Value_Min_Timestamp = data.ToUInt32(83);

      peak.Channel_2_Value_Max_Timestamp = data.ToUInt32(91);
      peak.Channel_2_Value_Min_Timestamp = data.ToUInt32(93);

      peak.Channel_3_Value_Max_Timestamp = data.ToUInt32(101);
      peak.Channel_3_Value_Min_Timestamp = data.ToUInt32(103);

      peak.Channel_4_Value_Max_Timestamp = data.ToUInt32(111);
      peak.Channel_4_Value_Min_Timestamp = data.ToUInt32(113);

      peak.Channel_5_Value_Max_Timestamp = data.ToUInt32(121);
      peak.Channel_5_Value_Min_Timestamp = data.ToUInt32(123);

      peak.Channel_6_Value_Max_Timestamp = data.ToUInt32(131);
      peak.Channel_6_Value_Min_Timestamp = data.ToUInt32(133);

      peak.Channel_7_Value_Max_Timestamp = data.ToUInt32(141);
      peak.Channel_7_Value_Min_Timestamp = data.ToUInt32(143);

      peak.Channel_8_Value_Max_Timestamp = data.ToUInt32(151);
      peak.Channel_8_Value_Min_Timestamp = data.ToUInt32(153);

      return peak;
    }

    /// <summary>
    /// Eight floats sit at 1–15, four maxima followed by four minima. Their timestamps are at 81–95
    /// in the same order, so each timestamp offset is the value offset plus 80.
    /// </summary>
    private MeasuredPeakDCM MakePeakDCM(ushort[] data)
    {
      var peak = new MeasuredPeakDCM();
      peak.DCVoltage_Max = data.ToFloat(1);
      peak.DCCurrent_Max = data.ToFloat(3);
      peak.DCPower_Max = data.ToFloat(5);
      peak.Temperature_Max = data.ToFloat(7);
      peak.DCVoltage_Min = data.ToFloat(9);
      peak.DCCurrent_Min = data.ToFloat(11);
      peak.DCPower_Min = data.ToFloat(13);
      peak.Temperature_Min = data.ToFloat(15);

      peak.DCVoltage_Max_Timestamp = data.ToUInt32(81);
      peak.DCCurrent_Max_Timestamp = data.ToUInt32(83);
      peak.DCPower_Max_Timestamp = data.ToUInt32(85);
      peak.Temperature_Max_Timestamp = data.ToUInt32(87);
      peak.DCVoltage_Min_Timestamp = data.ToUInt32(89);
      peak.DCCurrent_Min_Timestamp = data.ToUInt32(91);
      peak.DCPower_Min_Timestamp = data.ToUInt32(93);
      peak.Temperature_Min_Timestamp = data.ToUInt32(95);
      return peak;
    }


    /// <summary>
    /// Registers are packed with no gaps from 0: six floats at 0–10 and their six timestamps at
    /// 12–22 in the same order, so 24 registers are needed.
    /// </summary>
    private MeasuredPeakTEMP MakePeakTEMP(ushort[] data)
    {
      var peak = new MeasuredPeakTEMP();
      peak.In_Temperature_Max = data.ToFloat(0);
      peak.Out_Temperature_Max = data.ToFloat(2);
      peak.Temperature_Difference_Max = data.ToFloat(4);
      peak.In_Temperature_Min = data.ToFloat(6);
      peak.Out_Temperature_Min = data.ToFloat(8);
      peak.Temperature_Difference_Min = data.ToFloat(10);

      peak.In_Temperature_Max_Timestamp = data.ToUInt32(12);
      peak.Out_Temperature_Max_Timestamp = data.ToUInt32(14);
      peak.Temperature_Difference_Max_Timestamp = data.ToUInt32(16);
      peak.In_Temperature_Min_Timestamp = data.ToUInt32(18);
      peak.Out_Temperature_Min_Timestamp = data.ToUInt32(20);
      peak.Temperature_Difference_Min_Timestamp = data.ToUInt32(22);
      return peak;
    }

    /// <summary>
    /// Register 0 holds the unit, and registers 1 and 2 hold two validity bit masks. An input
    /// sensor counts as valid only when its flag is set in both masks. The four blocks are 22
    /// registers apart: maxima from 3, minima from 25, max timestamps from 47 and min timestamps
    /// from 69, each with TempOut first and inputs 1–6 after it. For example, data validity
    /// Tsen1|Tsen2 and sensor validity Tsen2|Tsen3 leave only Tsen2, so only TempIn2's four fields
    /// are read.
    /// </summary>
    private MeasuredPeakTEMPV2 MakePeakTEMPV2(ushort[] data)
    {
      var peak = new MeasuredPeakTEMPV2();

      peak.TempUnit = (TempUnit)data[0];
      var dataValidity = (TempValidity)data[1];
      var sensorValidity = (TempValidity)data[2];
      peak.DataValidity = dataValidity;
      peak.TsenValidity = sensorValidity;
      bool v01 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen1);
      bool v02 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen2);
      bool v03 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen3);
      bool v04 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen4);
      bool v05 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen5);
      bool v06 = (dataValidity & sensorValidity).HasFlag(TempValidity.Tsen6);

      // TempOut is read whatever the masks say. Fields of invalid inputs are not assigned and keep
      // whatever the new object holds.
      peak.TempOut_Max = data.ToFloat(3);
      if (v01) peak.TempIn1_Max = data.ToFloat(5);
      if (v02) peak.TempIn2_Max = data.ToFloat(7);
      if (v03) peak.TempIn3_Max = data.ToFloat(9);
      if (v04) peak.TempIn4_Max = data.ToFloat(11);
      if (v05) peak.TempIn5_Max = data.ToFloat(13);
      if (v06) peak.TempIn6_Max = data.ToFloat(15);
      peak.TempOut_Min = data.ToFloat(25);
      if (v01) peak.TempIn1_Min = data.ToFloat(27);
      if (v02) peak.TempIn2_Min = data.ToFloat(29);
      if (v03) peak.TempIn3_Min = data.ToFloat(31);
      if (v04) peak.TempIn4_Min = data.ToFloat(33);
      if (v05) peak.TempIn5_Min = data.ToFloat(35);
      if (v06) peak.TempIn6_Min = data.ToFloat(37);

      peak.TempOut_Max_Timestamp = data.ToUInt32(47);
      if (v01) peak.TempIn1_Max_Timestamp = data.ToUInt32(49);
      if (v02) peak.TempIn2_Max_Timestamp = data.ToUInt32(51);
      if (v03) peak.TempIn3_Max_Timestamp = data.ToUInt32(53);
      if (v04) peak.TempIn4_Max_Timestamp = data.ToUInt32(55);
      if (v05) peak.TempIn5_Max_Timestamp = data.ToUInt32(57);
      if (v06) peak.TempIn6_Max_Timestamp = data.ToUInt32(59);
      peak.TempOut_Min_Timestamp = data.ToUInt32(69);
      if (v01) peak.TempIn1_Min_Timestamp = data.ToUInt32(71);
      if (v02) peak.TempIn2_Min_Timestamp = data.ToUInt32(73);
      if (v03) peak.TempIn3_Min_Timestamp = data.ToUInt32(75);
      if (v04) peak.TempIn4_Min_Timestamp = data.ToUInt32(77);
      if (v05) peak.TempIn5_Min_Timestamp = data.ToUInt32(79);
      if (v06) peak.TempIn6_Min_Timestamp = data.ToUInt32(81);
      return peak;
    }


    /// <summary>
    /// Register 32 flags whether the reading is present. When it is not 1, the value becomes null,
    /// the timestamp becomes 0, and registers 0 and 38 are not decoded.
    /// </summary>
    private MeasuredPeakGAS MakePeakGAS(ushort[] data)
    {
      var peak = new MeasuredPeakGAS();
      peak.Gas_Ppm_Max = data[32] == 1 ? data.ToFloat(0) : new float?();
      peak.Gas_Ppm_Max_Timestamp = data[32] == 1 ? data.ToUInt32(38) : 0;
      return peak;
    }

    /// <summary>
    /// Extends the MakePeakGAS layout to six readings: flag registers 32–37 each gate one float at
    /// 0–10 and one timestamp at 38–48. For example, Analog_Input_3 is filled only if register 35
    /// is 1, and it is then read from 6 with its timestamp from 44.
    /// </summary>
    private MeasuredPeakSMOKE MakePeakSMOKE(ushort[] data)
    {
      var peak = new MeasuredPeakSMOKE();
      peak.Smoke_Density_Max = data[32] == 1 ? data.ToFloat(0) : new float?();
      peak.Analog_Input_1_Max = data[33] == 1 ? data.ToFloat(2) : new float?();
      peak.Analog_Input_2_Max = data[34] == 1 ? data.ToFloat(4) : new float?();
      peak.Analog_Input_3_Max = data[35] == 1 ? data.ToFloat(6) : new float?();
      peak.Analog_Input_4_Max = data[36] == 1 ? data.ToFloat(8) : new float?();
      peak.Analog_Input_5_Max = data[37] == 1 ? data.ToFloat(10) : new float?();

      peak.Smoke_Density_Max_Timestamp = data[32] == 1 ? data.ToUInt32(38) : 0;
      peak.Analog_Input_1_Max_Timestamp = data[33] == 1 ? data.ToUInt32(40) : 0;
      peak.Analog_Input_2_Max_Timestamp = data[34] == 1 ? data.ToUInt32(42) : 0;
      peak.Analog_Input_3_Max_Timestamp = data[35] == 1 ? data.ToUInt32(44) : 0;
      peak.Analog_Input_4_Max_Timestamp = data[36] == 1 ? data.ToUInt32(46) : 0;
      peak.Analog_Input_5_Max_Timestamp = data[37] == 1 ? data.ToUInt32(48) : 0;
      return peak;
    }

    // Measured / Rms

    public MeasuredVoltageRms GetMeasuredVoltageRms(
      ushort? prevIndex = null)
    {
      // Passing the index from the previous call lets a poller skip unchanged data. The method
      // returns null when the header's index at register 43 still matches that index; with no
      // prevIndex it always reads.
      var list = new MeasuredVoltageRms();
      var data = new ushort[91];
      _client.ReadHoldingRegisters(11001, 91, data); // 0x2AF9

      var currentIndex = data[43];
      if (prevIndex.HasValue && prevIndex == currentIndex) // no new data
        return null;

      var aggSel = (AggregationSelection)data[0];
      var info = new MeasuredDataInfo();
      info.MeasuredDataIndex = currentIndex;
      // Frame times are Unix seconds from the signed 32-bit pair at 85 plus milliseconds from 87,
      // and the end time uses 88 and 90. For example, 60 seconds and 500 ms give 60.5 s after the
      // epoch, in UTC.
      info.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
        .AddTicks((data.ToInt32(85)) * TimeSpan.TicksPerSecond + data[87] * TimeSpan.TicksPerMillisecond);
      info.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
        .AddTicks((data.ToInt32(88)) * TimeSpan.TicksPerSecond + data[90] * TimeSpan.TicksPerMillisecond);
      info.AggregationSelection = aggSel;

      list.Info = info;

      // A second read returns validity (register 0 equal to 1) and the number of points per phase.
      // With a count of 0, the phase arrays and point count are not assigned.
      var data1 = new ushort[2];
      _client.ReadHoldingRegisters(31351, 2, data1); // 0x7A77
      var numOfPointsData = data1[1];
      list.Validity = data1[0] == 1;
      if (numOfPointsData > 0)
      {
        list.NumuberOfValidPoints = numOfPointsData;
        list.PhaseA = new float[numOfPointsData];
        list.PhaseB = new float[numOfPointsData];
        list.PhaseC = new float[numOfPointsData];

        // The 360 registers hold three 120-register blocks, one per phase, and each point is a
        // two-register float, so each block has room for 60 points. For example, point 3 reads
        // phase A at 6, B at 126 and C at 246.
        var data2 = new ushort[360];
        _client.ReadHoldingRegisters(31353, 360, data2); // 0x7A79

        for (int i = 0; i < numOfPointsData; i++)
        {
          list.PhaseA[i] = data2.ToFloat(i * 2);
          list.PhaseB[i] = data2.ToFloat(120 + i * 2);
          list.PhaseC[i] = data2.ToFloat(240 + i * 2);
        }
      }

      return list;
    }

    /// <summary>
    /// Builds a DC voltage and current trend for one subunit from the shared header and that
    /// subunit's register window, with the frame info built the same way as in
    /// GetMeasuredVoltageRms.
    /// </summary>
    public MeasuredTrendDcm GetMeasuredTrendDcm(ushort id)
    {
      MeasuredDataDCM data;

      { // common (프로토콜 header)

        var commonData = new ushort[91];
        _client.ReadHoldingRegisters(11001, 91, commonData); // 0x2AF9

        // The subunit type for id is stored at header register 45 + id, and any type other than
        // DCM ends the call with null.
        var type = (SubunitTypeInfo)commonData[45 + id];
        if (type != SubunitTypeInfo.DCM)
          return null;

        var aggSel = (AggregationSelection)commonData[0];
        var info = new MeasuredDataInfo
        {
          MeasuredDataIndex = commonData[43],
          StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
          .AddTicks((commonData.ToInt32(85)) * TimeSpan.TicksPerSecond + commonData[87] * TimeSpan.TicksPerMillisecond),
          EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
          .AddTicks((commonData.ToInt32(88)) * TimeSpan.TicksPerSecond + commonData[90] * TimeSpan.TicksPerMillisecond),
          AggregationSelection = aggSel,
        };

        var itemCount = 137;

        // Each subunit owns a 150-register window starting at 11201, of which 137 registers are
        // read; for example, id 2 starts at 11501. MakeDataDCM decodes the block, and the subunit
        // id, type and header info are attached afterwards.
        var pdata = _client.ReadHoldingRegisters((ushort)(11201 + 150 * id), (ushort)itemCount);
        data = MakeDataDCM(pdata);
        data.SubunitID = id;
        data.SubunitType = type;
        data.Info = info;
      }

      // Validity is always set to true here. Voltage samples are divided by the decoded
      // DCVoltageScale, and current samples are multiplied by 0.01, so a raw current of 250
      // becomes 2.5.
      return new MeasuredTrendDcm
      {
        Info = data.Info,
        Validity = true,
        DetectMode = data.EventDetectMode,
        NumuberOfValidPoints = data.NumberOfValidData,

        DataVolt = data.DCVoltageData.Select(f => f / data.DCVoltageScale).ToArray(),
        DataCurr = data.DCCurrentData.Select(f => f * 0.01f).ToArray(),
      };
    }

    public WaveformData GetWaveformDataPT()
    {
      // Delegates to GetWaveformData with the start register 8401.
      ushort registerAddress = 8401; // PT
      return GetWaveformData(registerAddress);
    }
  }
}
