/*
 * Decodes holding-register blocks read from the device into measured-data objects. GetMeasuredPeak
 * runs in a fixed order. It first reads the unit table (83 registers at 971) so that dictUnit can
 * supply type details and group types. It then reads the peak header (91 registers at 11001), the
 * PT block, and one peak block per subunit slot, each sized by that slot's type. MakePeakPT and
 * the other MakePeak* helpers unpack those blocks. MakeDataTEMPV2 and MakeDataGW turn raw register
 * arrays into temperature and gateway data. Every device read goes through the shared _client.
 */
using System;
using System.Linq;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using Peak = LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.Modbus.A2300
{
public partial class A2300Device : IDevice
{

    /// <summary>
    /// The highest index read is 52, so data must hold at least 53 registers. Each ToFloat call
    /// consumes two registers starting at the given offset, which is why the float offsets step by
    /// two.
    /// </summary>
    private MeasuredDataTEMPV2 MakeDataTEMPV2(ushort[] data)
    {
        var result = new MeasuredDataTEMPV2();

        //DI
        result.TempUnit = (TempUnit)data[0];
        result.TempOut = data.ToFloat(1);

        TempValidity tv = (TempValidity)data[3];
        TempValidity ts = (TempValidity)data[4];
        result.DataValidity = tv;
        // A sensor's reading is taken only when its flag is set in both the data validity word and
        // the sensor validity word. For example, if Tsen1 is set in tv but not in ts, TempIn1 and
        // TempDiff1 keep their defaults. The raw words are still stored above.
        result.TsenValidity = ts;

        //温度传感器验证
        var tv0 = (tv & ts).HasFlag(TempValidity.Tsen1);
        var tv1 = (tv & ts).HasFlag(TempValidity.Tsen2);
        var tv2 = (tv & ts).HasFlag(TempValidity.Tsen3);
        var tv3 = (tv & ts).HasFlag(TempValidity.Tsen4);
        var tv4 = (tv & ts).HasFlag(TempValidity.Tsen5);
        var tv5 = (tv & ts).HasFlag(TempValidity.Tsen6);

        // Input temperatures occupy registers 5 to 16, two per sensor.
        if(tv0) result.TempIn1 = data.ToFloat(5);
        if(tv1) result.TempIn2 = data.ToFloat(7);
        if(tv2) result.TempIn3 = data.ToFloat(9);
        if(tv3) result.TempIn4 = data.ToFloat(11);
        if(tv4) result.TempIn5 = data.ToFloat(13);
        if(tv5) result.TempIn6 = data.ToFloat(15);

        // Differences occupy registers 25 to 36 and use the same gate as the matching input
        // temperature.
        if(tv0) result.TempDiff1 = data.ToFloat(25);
        if(tv1) result.TempDiff2 = data.ToFloat(27);
        if(tv2) result.TempDiff3 = data.ToFloat(29);
        if(tv3) result.TempDiff4 = data.ToFloat(31);
        if(tv4) result.TempDiff5 = data.ToFloat(33);
        if(tv5) result.TempDiff6 = data.ToFloat(35);

        //DIDO
        result.DIStatus = data[45];
        // DI and DO words are copied as raw register values from 45 to 52. Registers 49 and 50 are
        // not read.
        result.DIOnHold = data[46];
        result.DIOffHold = data[47];
        result.DINumPulse = data[48];
        result.DOStatus = data[51];
        result.DONumPulse = data[52];

        return result;
    }

    /// <summary>
    /// Decodes 60 gateway units. Each unit's 4-bit type is packed three per register in
    /// data[0..19], and each unit's value is a 2-register slice starting at register 20. The last
    /// slice ends at index 139, so data needs at least 140 registers.
    /// </summary>
    private MeasuredDataGW MakeDataGW(ushort[] data)
    {
        var result = new MeasuredDataGW();

        for (int i = 0; i < 60; i++)
        {
            // Operator precedence gives ((data[i/3] >> ((i%3)*4)) & 0xf). For example, i=7 reads
            // register 2, shifts it by 4 and keeps bits 4 to 7.
            var unittype = data[i/3] >> (i%3)*4 & 0xf;

            // Unit i's value sits at 20+2i; for i=7 that is registers 34 and 35.
            var unitdata = data.Skip(20 + i*2).Take(2).ToArray();

            result.SetValue(i, unittype, unitdata);
        }

        return result;
    }




#region OBSOLETE
    /// <summary>
    /// Bit 3 marks a value as present, and the low three bits give the type. For example, 0xB
    /// yields type 3, while 0x3 yields null.
    /// </summary>
    [Obsolete]
    private GatewayDataType? FromValue(int value)
    {
        return (value & 0x8) == 0x8 ? (GatewayDataType?)(ushort)(value & 0x7) : null;
    }
#endregion OBSOLETE

    /// <summary>
    /// Returns null when the device's current peak pointer equals prevIndex, so a poller can pass
    /// back the last index it saw and skip unchanged peaks. A null prevIndex never matches, so the
    /// first call always reads.
    /// </summary>
    public Peak.MeasuredPeak GetMeasuredPeak(ushort? prevIndex = null)
    {
        //unit, unittype
        ushort[] unitinfo = new ushort[83];
        // In the unit table, unitinfo[1]+unitinfo[2] gives the entry count. Unit indices start at
        // register 3 and their type IDs at register 43, pairing entry f with 3+f and 43+f.
        _client.ReadHoldingRegisters(971, 83, unitinfo);

        // Maps unit index to type ID. Any index that appears more than once is dropped entirely,
        // so a duplicated index ends up with no entry rather than an arbitrary one.
        var dictUnit = Enumerable.Range(0, unitinfo[1] + unitinfo[2]).Select(f => new{Index = unitinfo[3+f], TypeID = unitinfo[43+f]}).GroupBy(f => f.Index).Where(f => f.ToList().Count == 1).SelectMany(f => f.ToList()).ToDictionary(f => f.Index, f => f.TypeID);

        //peak info
        Peak.MeasuredPeak result = new Peak.MeasuredPeak();

        ushort[] data = new ushort[91];
        // In the header, register 0 is the aggregation selection and 43 the peak pointer. Register
        // 44 is PT validity, 45 to 84 hold one subunit type per slot, and 85 to 90 hold the frame
        // start and end times.
        _client.ReadHoldingRegisters(11001, 91, data);

        var asel = (AggregationSelection)data[0];
        var peakpoint = data[43];

        if(prevIndex == peakpoint) return null;

        //peak link
        MeasuredDataInfo peaklink = new MeasuredDataInfo();
        peaklink.MeasuredDataIndex = peakpoint;
        // Seconds since the Unix epoch (two registers at 85) become ticks at 10^7 per second, and
        // milliseconds (register 87) at 10^4 ticks each. For example, 60 s and 500 ms give
        // 00:01:00.5 UTC on 1970-01-01. The end time uses registers 88 to 90 the same way.
        peaklink.StartFrameUtc = new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddTicks(data.ToInt32(85)*10000000L+data[87]*10000L);
        peaklink.EndFrameUtc = new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddTicks(data.ToInt32(88)*10000000L+data[90]*10000L);
        peaklink.AggregationSelection = asel;

        result.Info = peaklink;

        // Only the listed aggregation selections go on to read PT and subunit data. Any other
        // selection returns a result carrying only Info.
        switch(asel)
        {
            case AggregationSelection.Aggregation1:
            case AggregationSelection.Aggregation2:
            case AggregationSelection.Aggregation3:
            case AggregationSelection.Aggregation4:
            case AggregationSelection.Aggregation5:
            case AggregationSelection.Aggregation6:
            case AggregationSelection.Aggregation11:
            case AggregationSelection.Aggregation12:
            case AggregationSelection.Aggregation13:
            case AggregationSelection.Aggregation14:
            case AggregationSelection.Aggregation15:
            case AggregationSelection.Aggregation1UnreleasedPeak:
            case AggregationSelection.Aggregation2UnreleasedPeak:
            case AggregationSelection.Aggregation3UnreleasedPeak:
            case AggregationSelection.Aggregation4UnreleasedPeak:
            case AggregationSelection.Aggregation5UnreleasedPeak:
            case AggregationSelection.Aggregation6UnreleasedPeak:
            case AggregationSelection.Aggregation11UnreleasedPeak:
            case AggregationSelection.Aggregation12UnreleasedPeak:
            case AggregationSelection.Aggregation13UnreleasedPeak:
            case AggregationSelection.Aggregation14UnreleasedPeak:
            case AggregationSelection.Aggregation15UnreleasedPeak:
            case AggregationSelection.DisplayPeak:
                ushort[] dataPT = new ushort[104];

                // The PT peak block is 104 registers long, matching what MakePeakPT reads.
                _client.ReadHoldingRegisters(0x4331, 104, dataPT);

                var pt = MakePeakPT(dataPT);
                pt.Validity = data[44]!=0;
                result.PT = pt;
                break;
            default:
                return result;
        }

        // There are 40 subunit slots, taken from header registers 45 to 84. A slot whose index is
        // missing or duplicated in the unit table gets type detail 0xffff.
        for (int i = 0; i < 40; i++)
        {
            ushort typeid;
            if(!dictUnit.TryGetValue((ushort)i, out typeid)) typeid = 0xffff;

            var subunittype = (SubunitTypeInfo)data[45+i];

            switch(subunittype)
            {
                case SubunitTypeInfo.CT3P:
                    ushort[] dataCT3P = new ushort[304];

                    // Each slot's peak block starts at 0x43C7 + 0x15E*i; for i=2 that is 0x4683.
                    // The read length depends on the subunit type.
                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 304, dataCT3P);

                    var ct3p = MakePeakCT3P(dataCT3P);
                    ct3p.SubunitID = (ushort)i;
                    ct3p.SubunitType = subunittype;
                    ct3p.SubunitTypeDetail = typeid;
                    result.Subunits.Add(ct3p);


                    //あったら
                    ushort[] cti3pdata = new ushort[8];
                    // Reads eight per-subunit registers at 51+16*i. The last one holds the group
                    // number, where 0 means the subunit is not grouped.
                    _client.ReadHoldingRegisters((ushort)(51 + 16 * i), 8, cti3pdata);

                    var group = cti3pdata[7];

                    if (group != 0)
                    {
                        var group_info = GetSubunitGroupInfo(group);
                        if (group_info != null)
                        {
                            if (group_info.Enabled != GroupEnableType.Missing)
                            {
                                ct3p.Group = group_info.GroupID;

                                // The group has two members, phases A and C, when it is enabled as
                                // 2CT or phase B's unit ID is 255. Otherwise it has all three
                                // phases.
                                if (group_info.Enabled == GroupEnableType.Enable2CT ||
                                    group_info.UnitIDPhaseB == 255)
                                {
                                    ct3p.GroupIDs = new ushort[]
                                    {
                                        (ushort) group_info.UnitIDPhaseA, (ushort) group_info.UnitIDPhaseC
                                    };
                                }
                                else
                                {
                                    ct3p.GroupIDs = new ushort[]
                                    {
                                        (ushort) group_info.UnitIDPhaseA, (ushort) group_info.UnitIDPhaseB,
                                        (ushort) group_info.UnitIDPhaseC
                                    };
                                }

                                // GroupTypes holds only the members whose lookup in dictUnit
                                // AResult.Try reports as valid. It can therefore be shorter than
                                // GroupIDs and no longer aligned with it by position.
                                ct3p.GroupTypes =
                                    ct3p.GroupIDs.Select(f => AResult.Try(() => dictUnit[f], false))
                                        .Where(f => f.IsValid)
                                        .Select(f => f.Data).ToArray();
                            }
                        }
                    }
                    break;
                // CT1P3 uses the CT1P block size and decoder, and it is recorded as CT1P, so the
                // distinction between the two is not kept in the result.
                case SubunitTypeInfo.CT1P:
                case SubunitTypeInfo.CT1P3:
                    ushort[] dataCT1P = new ushort[82];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 82, dataCT1P);

                    var ct1p = MakePeakCT1P(dataCT1P);
                    ct1p.SubunitID = (ushort)i;
                    ct1p.SubunitType = SubunitTypeInfo.CT1P;
                    ct1p.SubunitTypeDetail = typeid;

                    result.Subunits.Add(ct1p);
                    break;
                case SubunitTypeInfo.CT1P3F:
                    ushort[] dataCT1P3F = new ushort[270];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 270, dataCT1P3F);

                    var ct1p3f = MakePeakCT1P3F(dataCT1P3F);
                    ct1p3f.SubunitID = (ushort)i;
                    ct1p3f.SubunitType = SubunitTypeInfo.CT1P3F;
                    ct1p3f.SubunitTypeDetail = typeid;

                    result.Subunits.Add(ct1p3f);
                    break;
                case SubunitTypeInfo.CT1P2F:
                    ushort[] dataCT1P2F = new ushort[174];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 174, dataCT1P2F);

                    var ct1p2f = MakePeakCT1P2F(dataCT1P2F);
                    ct1p2f.SubunitID = (ushort)i;
                    ct1p2f.SubunitType = SubunitTypeInfo.CT1P2F;
                    ct1p2f.SubunitTypeDetail = typeid;

                    result.Subunits.Add(ct1p2f);
                    break;
                // IDC and VDC share the IO decoder and 161-register block, but each keeps its own
                // SubunitType.
                case SubunitTypeInfo.IDC:
                case SubunitTypeInfo.VDC:
                    ushort[] dataIO = new ushort[161];
                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 161, dataIO);

                    var io = MakePeakIO(dataIO);
                    io.SubunitID = (ushort)i;
                    io.SubunitType = subunittype;
                    io.SubunitTypeDetail = typeid;

                    result.Subunits.Add(io);
                    break;
                case SubunitTypeInfo.DO:
                    ushort[] dataDO = new ushort[161];
                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 161, dataDO);

                    var @do = MakePeakDO(dataDO);
                    @do.SubunitID = (ushort)i;
                    @do.SubunitType = subunittype;
                    @do.SubunitTypeDetail = typeid;

                    result.Subunits.Add(@do);
                    break;
                case SubunitTypeInfo.DCM:
                    ushort[] dataDCM = new ushort[97];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 97, dataDCM);

                    var dcm = MakePeakDCM(dataDCM);
                    dcm.SubunitID = (ushort)i;
                    dcm.SubunitType = subunittype;
                    dcm.SubunitTypeDetail = typeid;

                    result.Subunits.Add(dcm);
                    break;
                case SubunitTypeInfo.TEMP:
                    ushort[] dataTEMP = new ushort[24];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 24, dataTEMP);

                    var temp = MakePeakTEMP(dataTEMP);
                    temp.SubunitID = (ushort)i;
                    temp.SubunitType = subunittype;
                    temp.SubunitTypeDetail = typeid;

                    result.Subunits.Add(temp);
                    break;
                case SubunitTypeInfo.TEMPV2:
                    ushort[] dataTEMPV2 = new ushort[83];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 83, dataTEMPV2);

                    var tempv2 = MakePeakTEMPV2(dataTEMPV2);
                    tempv2.SubunitID = (ushort)i;
                    tempv2.SubunitType = subunittype;
                    tempv2.SubunitTypeDetail = typeid;

                    result.Subunits.Add(tempv2);
                    break;
                case SubunitTypeInfo.GAS:
                    ushort[] dataGAS = new ushort[40];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 40, dataGAS);

                    var gas = MakePeakGAS(dataGAS);
                    gas.SubunitID = (ushort)i;
                    gas.SubunitType = subunittype;
                    gas.SubunitTypeDetail = typeid;

                    result.Subunits.Add(gas);
                    break;
                case SubunitTypeInfo.SMOKE:
                    ushort[] dataSMOKE = new ushort[50];

                    _client.ReadHoldingRegisters((ushort)(0x43C7 + 0x15E * i), 50, dataSMOKE);

                    var smoke = MakePeakSMOKE(dataSMOKE);
                    smoke.SubunitID = (ushort)i;
                    smoke.SubunitType = subunittype;
                    smoke.SubunitTypeDetail = typeid;

                    result.Subunits.Add(smoke);
                    break;

                // INVALID slots add nothing, so Subunits can hold fewer than 40 entries, and its
                // positions need not match slot numbers.
                case SubunitTypeInfo.INVALID:
                    break;
                // Unrecognised types still produce an entry with ID and type information, but
                // without any peak values.
                default:
                    var subunit = new Peak.MeasuredPeakSubunitBase();
                    subunit.SubunitID = (ushort)i;
                    subunit.SubunitType = subunittype;
                    subunit.SubunitTypeDetail = typeid;

                    result.Subunits.Add(subunit);
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// Registers 0 to 51 hold 26 floats, 17 maxima followed by 9 minima. Registers 52 to 103 hold
    /// their 26 UInt32 timestamps in the same order, so a value at offset k has its timestamp at
    /// 52+k. For example, Voltage_A_Max is at 0 and its timestamp at 52.
    /// </summary>
    private Peak.MeasuredPeakPT MakePeakPT(ushort[] data)
    {
        //PT
        var pt = new Peak.MeasuredPeakPT();

        pt.Voltage_A_Max = data.ToFloat(0);
        pt.Voltage_B_Max = data.ToFloat(2);
        pt.Voltage_C_Max = data.ToFloat(4);
        pt.Voltage_LN_Average_Max = data.ToFloat(6);
        pt.Voltage_AB_Max = data.ToFloat(8);
        pt.Voltage_BC_Max = data.ToFloat(10);
        pt.Voltage_CA_Max = data.ToFloat(12);
        pt.Voltage_LL_Average_Max = data.ToFloat(14);
        pt.Voltage_THD_A_Max = data.ToFloat(16);
        pt.Voltage_THD_B_Max = data.ToFloat(18);
        pt.Voltage_THD_C_Max = data.ToFloat(20);
        pt.Voltage_LN_Unbalance_Max = data.ToFloat(22);
        pt.Voltage_LL_Unbalance_Max = data.ToFloat(24);
        pt.Voltage_U0_Unbalance_Max = data.ToFloat(26);
        pt.Voltage_U2_Unbalance_Max = data.ToFloat(28);
        pt.Temperature_Max = data.ToFloat(30);
        pt.Zero_Sequence_Component_Voltage_Max = data.ToFloat(32);
        // Minima cover only the phase, line and average voltages and the zero-sequence voltage.
        // There are no minima for THD, unbalance or temperature.
        pt.Voltage_A_Min = data.ToFloat(34);
        pt.Voltage_B_Min = data.ToFloat(36);
        pt.Voltage_C_Min = data.ToFloat(38);
        pt.Voltage_LN_Average_Min = data.ToFloat(40);
        pt.Voltage_AB_Min = data.ToFloat(42);
        pt.Voltage_BC_Min = data.ToFloat(44);
        pt.Voltage_CA_Min = data.ToFloat(46);
        pt.Voltage_LL_Average_Min = data.ToFloat(48);
        pt.Zero_Sequence_Component_Voltage_Min = data.ToFloat(50);
        pt.Voltage_A_Max_Timestamp = data.ToUInt32(52);
        pt.Voltage_B_Max_Timestamp = data.ToUInt32(54);
        pt.Voltage_C_Max_Timestamp = data.ToUInt32(56);
        pt.Voltage_LN_Average_Max_Timestamp = data.ToUInt32(58);
        pt.Voltage_AB_Max_Timestamp = data.ToUInt32(60);
        pt.Voltage_BC_Max_Timestamp = data.ToUInt32(62);
        pt.Voltage_CA_Max_Timestamp = data.ToUInt32(64);
        pt.Voltage_LL_Average_Max_Timestamp = data.ToUInt32(66);
        pt.Voltage_THD_A_Max_Timestamp = data.ToUInt32(68);
        pt.Voltage_THD_B_Max_Timestamp = data.ToUInt32(70);
        pt.Voltage_THD_C_Max_Timestamp = data.ToUInt32(72);
        pt.Voltage_LN_Unbalance_Max_Timestamp = data.ToUInt32(74);
        pt.Voltage_LL_Unbalance_Max_Timestamp = data.ToUInt32(76);
        pt.Voltage_U0_Unbalance_Max_Timestamp = data.ToUInt32(78);
        pt.Voltage_U2_Unbalance_Max_Timestamp = data.ToUInt32(80);
        pt.Temperature_Max_Timestamp = data.ToUInt32(82);
        pt.Zero_Sequence_Component_Voltage_Max_Timestamp = data.ToUInt32(84);
        pt.Voltage_A_Min_Timestamp = data.ToUInt32(86);
        pt.Voltage_B_Min_Timestamp = data.ToUInt32(88);
        pt.Voltage_C_Min_Timestamp = data.ToUInt32(90);
        pt.Voltage_LN_Average_Min_Timestamp = data.ToUInt32(92);
        pt.Voltage_AB_Min_Timestamp = data.ToUInt32(94);
        pt.Voltage_BC_Min_Timestamp = data.ToUInt32(96);
        pt.Voltage_CA_Min_Timestamp = data.ToUInt32(98);
        pt.Voltage_LL_Average_Min_Timestamp = data.ToUInt32(100);
        pt.Zero_Sequence_Component_Voltage_Min_Timestamp = data.ToUInt32(102);

        return pt;
    }
}
}
