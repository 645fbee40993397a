/*
 * Reads and writes register blocks of an A2300 device through the shared _client Modbus connection
 * and maps them into measured records, system and TEMPV2 configuration, temperature trends and
 * user-expression objects. Many operations first write a selector register (a record index,
 * subunit ID, sensor ID or expression number) and then read or write a block, so each selecting
 * write must come before the access it governs. Measured records use a header block at 11001, a PT
 * block at 11101 and one block per subunit slot at 11201 + 150 × slot for 40 slots. In that
 * header, registers 45..84 hold each slot's subunit type. Configuration writes store the data
 * registers first and then write 1 to the block's first register.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Recorder;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.Modbus.A2300
{
  public partial class A2300Device : IDevice
  {
    #region Measured Data
    /// <summary>
    /// Returns null when the device's current record index equals prevIndex, so a caller passing
    /// its last seen index gets null until a new record exists. Otherwise it returns header info,
    /// and for the aggregation values allowed below, the PT block and every CT3P slot whose rated
    /// current is above 5.
    /// </summary>
    public MeasuredData GetMeasuredData_CT3PAbove5A(ushort? prevIndex)
    {
      //
      ushort[] buffer0 = new ushort[16 + 67];
      _client.ReadHoldingRegisters(971, (ushort)buffer0.Length, buffer0);
      // buffer0[1] + buffer0[2] gives the entry count; entry f has its unit ID at 3+f and its type
      // at 43+f. Grouping keeps only IDs that occur exactly once, so a duplicated ID drops out and
      // is later treated as type 0xFFFF.
      var ids = Enumerable.Range(0, buffer0[1] + buffer0[2])
        .Select(f => new
        {
          UnitID = buffer0[3 + f],
          UnitType = buffer0[43 + f]
        })
        .GroupBy(f => f.UnitID)
        .Select(f => new { UnitID = f.Key, List = f.ToList() })
        .Where(f => f.List.Count == 1)
        .SelectMany(f => f.List)
        .ToDictionary(f => f.UnitID, f => f.UnitType);
      //
      MeasuredData data = new MeasuredData();
      ushort[] buffer = new ushort[16 + 75];
      _client.ReadHoldingRegisters(11001, (ushort)buffer.Length, buffer);
      ushort indexCurrent = buffer[43];
      //
      if (prevIndex.HasValue && prevIndex.Value == indexCurrent) return null;
      //
      AggregationSelection aggr = (AggregationSelection)buffer[0];
      MeasuredDataInfo info = new MeasuredDataInfo()
      {
        MeasuredDataIndex = indexCurrent,
        StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(85) * (long)10E6 + buffer[87] * (long)10E3),
        EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(88) * (long)10E6 + buffer[90] * (long)10E3),
        AggregationSelection = aggr
      };
      data.Info = info;
      // For an aggregation above 6 that is outside 11..15 and is not Event, the result carries
      // only Info. For example, 8 returns here and 12 continues.
      if ((int)aggr > 6 && ((int)aggr < 11 || (int)aggr > 15) && aggr != AggregationSelection.Event) return data;
      //
      //PT
      ushort[] buffer2 = new ushort[8 + 48];
      _client.ReadHoldingRegisters(11101, (ushort)buffer2.Length, buffer2);
      MeasuredDataPT pt = MakeDataPT(buffer2);
      // In this method, validity comes from header register 44. GetMeasuredDataForRec uses the
      // same register to return null instead.
      pt.Validity = buffer[44] != 0;
      data.PT = pt;
      for (int i = 0; i < 40; ++i)
      {
        ushort t;
        // A missing or duplicated slot ID becomes 0xFFFF before the rated-current lookup.
        if (!ids.TryGetValue((ushort)i, out t)) t = 0xFFFF;
        int ratedCurrent = SubunitTypeTranslater.GetRatedCurrent(t);
        // Both conditions must hold: the rated current is above 5 and the header type for this
        // slot is CT3P.
        if (ratedCurrent <= 5) continue;
        SubunitTypeInfo subunitType = (SubunitTypeInfo)buffer[45 + i];
        if (subunitType != SubunitTypeInfo.CT3P) continue;
        //
        ushort[] buffer3 = new ushort[141];
        // Slot blocks are 150 registers apart: slot 0 starts at 11201 and slot 3 at 11651. Only
        // the first 141 are read.
        ushort baseAddr = (ushort)(11201 + 150 * i);
        _client.ReadHoldingRegisters(baseAddr, (ushort)buffer3.Length, buffer3);
        MeasuredDataCT3P ct = MakeDataCT3P(buffer3);
        ct.SubunitID = (ushort)i;
        ct.SubunitType = subunitType;
        ct.SubunitTypeDetail = t;
        ct.Info = info;
        data.Subunits.Add(ct);
      }
      return data;
    }

    /// <summary>
    /// Collects consecutive records from index up to the newest one, retrying GetMeasuredDataForRec
    /// with an increasing index. Record indexes wrap at 10000. With index 9998 and newest 2, last
    /// becomes 10002, and skip runs 9998..10002, which GetMeasuredDataForRec reduces to 9998, 9999,
    /// 0, 1, 2.
    /// </summary>
    public List<MeasuredDataForRec> GetMeasuredData_AutoIncrement(AggregationSelection aggr, ushort? index)
    {
      ushort? skip = index;
      ushort last;
      //
      List<MeasuredDataForRec> result = new List<MeasuredDataForRec>();
      MeasuredDataForRec mData = null;
      do
      {
        // last is refreshed from the device on every call.
        mData = GetMeasuredDataForRec(aggr, skip, out last);
        //
        if (mData != null)
        {
          result.Add(mData);
          // With no starting index, skip becomes last, and the increment below ends the loop, so
          // only one record is returned.
          if (!skip.HasValue) skip = last;
          //
          if (last < skip.GetValueOrDefault()) last += 10000;
          Console.WriteLine(string.Format("{0} vs {1}", skip, last));
        }
        else
        {
          // Stops at the first record the device reports as invalid. Records already collected are
          // kept.
          break;
        }
        // skip + 1 is computed as an int and cast back, so 65535 would wrap to 0.
        skip = (ushort?)(skip + 1);
      } while (skip <= last);
      return result;
    }

    /// <summary>
    /// Selects a record by writing the aggregation and index to 11001–11002, then reads the header
    /// back. newestIndex is assigned before the validity check, so callers get it even when the
    /// result is null.
    /// </summary>
    public MeasuredDataForRec GetMeasuredDataForRec(AggregationSelection aggr, ushort? idx, out ushort newestIndex)
    {
      // No index is sent as 0xFFFF. Indexes of 10000 and above are reduced modulo 10000, for
      // example 10002 becomes 2.
      if (!idx.HasValue) idx = 0xFFFF;
      else if (idx.Value >= 10000) idx = (ushort)(idx % 10000);
      _client.WriteMultipleRegisters(11001, 2, new ushort[] { (ushort)aggr, idx.Value });
      //
      ushort[] buffer = _client.ReadHoldingRegisters(11001, 16 + 75);
      //
      newestIndex = buffer[2];
      //
      if (buffer[44] == 0) return null;

      MeasuredDataInfo info = new MeasuredDataInfo()
      {
        MeasuredDataIndex = buffer[43],
        StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(85) * (long)10E6 + buffer[87] * (long)10E3),
        EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(buffer.ToInt32(88) * (long)10E6 + buffer[90] * (long)10E3),
        AggregationSelection = (AggregationSelection)buffer[0]
      };

      MeasuredDataForRec data = new MeasuredDataForRec()
      {
        Info = info
      };
      ushort[] buffer2 = _client.ReadHoldingRegisters(11101, 8 + 48);
      MeasuredDataPT pt = MakeDataPT(buffer2);
      // PT is marked valid unconditionally here because invalid records have already returned
      // null.
      pt.Validity = true;
      data.Modules.Add(pt);
      //
      for (int i = 0; i < 40; ++i)
      {
        SubunitTypeInfo subunitType = (SubunitTypeInfo)buffer[45 + i];
        // Each subunit type has its own block length at the same slot address: CT3P 141, CT1P and
        // CT1P3 56, CT1P3F 150, CT1P2F 114. Any other type adds no module.
        switch (subunitType)
        {
          case SubunitTypeInfo.CT3P:
            {
              ushort[] buffer3 = _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 16 + 125);
              MeasuredDataCT3P ct = MakeDataCT3P(buffer3);
              ct.SubunitID = (ushort)i;
              ct.SubunitType = subunitType;
              data.Modules.Add(ct);
              break;
            }
          case SubunitTypeInfo.CT1P:
          case SubunitTypeInfo.CT1P3:
            {
              ushort[] buffer3 = _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 8 + 48);
              MeasuredDataCT1P ct = MakeDataCT1P(buffer3);
              ct.SubunitID = (ushort)i;
              // CT1P3 slots are parsed and labelled as CT1P.
              ct.SubunitType = SubunitTypeInfo.CT1P;
              data.Modules.Add(ct);
              break;
            }
          case SubunitTypeInfo.CT1P3F:
            {
              ushort[] buffer3 = _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 150);
              MeasuredDataCT1P3F ct = MakeDataCT1P3F(buffer3);
              ct.SubunitID = (ushort)i;
              ct.SubunitType = SubunitTypeInfo.CT1P3F;
              data.Modules.Add(ct);
              break;
            }
          case SubunitTypeInfo.CT1P2F:
            {
              ushort[] buffer3 = _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 114);
              MeasuredDataCT1P2F ct = MakeDataCT1P2F(buffer3);
              ct.SubunitID = (ushort)i;
              ct.SubunitType = SubunitTypeInfo.CT1P2F;
              data.Modules.Add(ct);
              break;
            }
          default:
            break;
        }
      }
      //
      return data;
    }

    #endregion  // Measured Data

    #region System Config
    /// <summary>
    /// System Setup을 가능하게 함
    /// </summary>
    public void UnlockSetupForSystem()
    {
      // Writes four values to register 699 one after another. Their order is part of what the
      // device receives, so none may be reordered or dropped.
      _client.WriteSingleRegister(699, 2300);
      _client.WriteSingleRegister(699, 0);
      _client.WriteSingleRegister(699, 699);
      _client.WriteSingleRegister(699, 1);
    }

    public StuffA2300SystemConfig GetSystemConfig()
    {
      // system config
      ushort[] buffer = new ushort[4];
      // Reads 695..698. Register 695 (buffer[0]) is not mapped, and the three settings come from
      // 696..698.
      _client.ReadHoldingRegisters(695, 0x0004, buffer);
      StuffA2300SystemConfig config = new StuffA2300SystemConfig();
      config.PowerType = (SystemPowerType)buffer[1];
      config.PcbRevision = (short)buffer[2];
      config.Inverter = (EnableState)buffer[3];

      return config;
    }

    public void SetSystemConfig(LanvoNix.Modbus.A2300.StuffA2300SystemConfig config)
    {
      ushort[] systemConfig = new ushort[3];
      systemConfig[0] = (ushort)config.PowerType;
      systemConfig[1] = (ushort)config.PcbRevision;
      systemConfig[2] = (ushort)config.Inverter;
      // Stores the settings at 696..698 first, then writes 1 to 695, matching the layout
      // GetSystemConfig reads.
      _client.WriteMultipleRegisters(696, (ushort)systemConfig.Length, systemConfig);
      _client.WriteSingleRegister(695, 1);
    }
    #endregion

    /// <summary>
    /// Builds two fixed configurations for IDs 30 and 32 without touching the device. Each
    /// threshold carries only its sensor selection, and every other value is left at its default.
    /// </summary>
    public List<ConfigTEMPV2> GetConfigTEMPV2ListForDummy()
    {
      List<ConfigTEMPV2> list = new List<ConfigTEMPV2>();
      ushort[] ids = new ushort[] { 30, 32 };
      foreach (ushort unitID in ids)
      {
        ConfigTEMPV2 item = new ConfigTEMPV2();
        item.SubunitID = unitID;
        item.EventTsen1 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_01 };
        item.EventTsen2 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_02 };
        item.EventTsen3 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_03 };
        item.EventTsen4 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_04 };
        item.EventTsen5 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_05 };
        item.EventTsen6 = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TSEN_06 };
        item.EventTemp = new ConfigTEMPV2EventThr() { TsenID = SelectionTEMPV2.TEMP };
        item.EventDiff = new ConfigTEMPV2EventDiff();
        list.Add(item);
      }
      return list;
    }

    public List<ConfigTEMPV2> GetConfigTEMPV2List()
    {
      List<ConfigTEMPV2> list = new List<ConfigTEMPV2>();
      List<ItemA2300SubunitStateInfo> subunitTypes = GetListComplexSubunitStateInfo();
      foreach (ItemA2300SubunitStateInfo subunit in subunitTypes)
      {
        // Skips any unit that is not both managed and connected.
        if (subunit.IsManaged != true || subunit.IsConnected != true) continue;
        ManagedSubunitType type = SubunitTypeTranslater.GetProductType(subunit.UnitType);
        if (type != ManagedSubunitType.TEMPV2) continue;
        //
        ConfigTEMPV2 item = MakeConfigTEMPV2(subunit.UnitID);
        if (item != null) list.Add(item);
      }
      return list;
    }

    /// <summary>
    /// Writing the unit ID to 1261 selects which unit the block at 3801 shows, so the write must
    /// precede the read. buffer[k] is register 3801 + k.
    /// </summary>
    private ConfigTEMPV2 MakeConfigTEMPV2(ushort unitID)
    {
      const ushort unitIndex = 100 + 1161;
      const ushort baseAddr = 3801;
      const ushort tsenRead = 9;
      const ushort tempRead = 55;
      const ushort size = 100 + 11;
      //
      _client.WriteSingleRegister(unitIndex, unitID);
      ushort[] buffer = new ushort[size];
      _client.ReadHoldingRegisters(baseAddr, size, buffer);
      //
      ConfigTEMPV2 item = new ConfigTEMPV2();
      item.SubunitID = unitID;
      TempUnit unit = (TempUnit)buffer[2];
      item.TrendIntervalTime = buffer[1];
      item.TempUnitType = unit;
      item.SetupExitTimeout = buffer[3];
      item.SummaryType = (SummaryTypeTEMPV2)buffer[5];
      // Each sensor threshold occupies 4 registers starting at offset 9: sensor 1 at 9, sensor 2
      // at 13, and so on up to sensor 6 at 29.
      item.EventTsen1 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_01, unit, buffer, tsenRead + 0 * 4);
      item.EventTsen2 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_02, unit, buffer, tsenRead + 1 * 4);
      item.EventTsen3 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_03, unit, buffer, tsenRead + 2 * 4);
      item.EventTsen4 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_04, unit, buffer, tsenRead + 3 * 4);
      item.EventTsen5 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_05, unit, buffer, tsenRead + 4 * 4);
      item.EventTsen6 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_06, unit, buffer, tsenRead + 5 * 4);
      item.EventTemp = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TEMP, unit, buffer, tempRead);
      // The difference event follows the temperature threshold, at offset 65.
      item.EventDiff = ConfigTEMPV2EventDiff.From(unit, buffer, tempRead + 10);
      item.DIReset = (EventResetTypeTEMPV2)buffer[77];
      item.ButtonReset = (EventResetTypeTEMPV2)buffer[78];
      item.DIPolarity = (Polarity)buffer[85];
      item.DOPolarity = (Polarity)buffer[86];
      item.DOType = (DigitalOutputModeTEMPV2)buffer[87];
      item.DOPulsePeriod = buffer[88];
      item.DOPulseOnTime = buffer[89];
      item.BacklightTimeout = buffer[95];
      item.BacklightBrightness = buffer[96];
      item.BacklightContrast = buffer[97];
      item.BuzzerFunction = (BuzzerEnableTEMPV2)buffer[103];
      item.BuzzerPeriod = buffer[104];
      item.BuzzerOnTime = buffer[105];

      return item;
    }

    /// <summary>
    /// Uses the same offsets as MakeConfigTEMPV2. Registers not set below are sent as 0, and so are
    /// the registers of any null event.
    /// </summary>
    public void SetConfigTEMPV2(ushort unitID, ConfigTEMPV2 data)
    {
      const ushort unitIndex = 100 + 1161;
      const ushort baseAddr = 3801;
      const ushort setAddr = 3802;
      const ushort tsenSet = 9;
      const ushort tempSet = 55;
      const ushort size = 100 + 11;
      //
      ushort[] buffer = new ushort[size];
      {
        buffer[1] = data.TrendIntervalTime;
        buffer[2] = (ushort)data.TempUnitType;
        buffer[3] = data.SetupExitTimeout;
        buffer[5] = (ushort)data.SummaryType;
        //
        if (data.EventTsen1 != null) ConfigTEMPV2EventThr.Write(data.EventTsen1, buffer, tsenSet + 0 * 4);
        if (data.EventTsen2 != null) ConfigTEMPV2EventThr.Write(data.EventTsen2, buffer, tsenSet + 1 * 4);
        if (data.EventTsen3 != null) ConfigTEMPV2EventThr.Write(data.EventTsen3, buffer, tsenSet + 2 * 4);
        if (data.EventTsen4 != null) ConfigTEMPV2EventThr.Write(data.EventTsen4, buffer, tsenSet + 3 * 4);
        if (data.EventTsen5 != null) ConfigTEMPV2EventThr.Write(data.EventTsen5, buffer, tsenSet + 4 * 4);
        if (data.EventTsen6 != null) ConfigTEMPV2EventThr.Write(data.EventTsen6, buffer, tsenSet + 5 * 4);
        if (data.EventTemp != null) ConfigTEMPV2EventThr.Write(data.EventTemp, buffer, tempSet);
        if (data.EventDiff != null) ConfigTEMPV2EventDiff.Write(data.EventDiff, buffer, tempSet + 10);
        //
        buffer[77] = (ushort)data.DIReset;
        buffer[78] = (ushort)data.ButtonReset;
        buffer[85] = (ushort)data.DIPolarity;
        buffer[86] = (ushort)data.DOPolarity;
        buffer[87] = (ushort)data.DOType;
        buffer[88] = data.DOPulsePeriod;
        buffer[89] = data.DOPulseOnTime;
        buffer[95] = data.BacklightTimeout;
        buffer[96] = data.BacklightBrightness;
        buffer[97] = data.BacklightContrast;
        buffer[103] = (ushort)data.BuzzerFunction;
        buffer[104] = data.BuzzerPeriod;
        buffer[105] = data.BuzzerOnTime;
      }
      _client.WriteSingleRegister(unitIndex, unitID);
      // Drops buffer[0] and starts at 3802, so buffer[k] still lands on register 3801 + k for k =
      // 1..110.
      _client.WriteMultipleRegisters(setAddr, size - 1 /* first empty */, buffer.Skip(1).ToArray());
      // After the unit is selected and the data is written, writing 1 to 3801 is the last step.
      _client.WriteSingleRegister(baseAddr, 1);
    }



    public TrendTempData GetTrendDataTemp(ushort unitID, ushort tsenID)
    {
      // Writes the unit, the sensor and 1 to 65251..65253, then reads from 65253. That read starts
      // at the third written register.
      _client.WriteMultipleRegisters(65251, 3, new ushort[] { unitID, tsenID, 1 });
      ushort[] buffer = new ushort[4 + 64];
      // The layout is buffer[1] sensor, buffer[2] valid count, buffer[3] unit, and then up to 64
      // samples.
      _client.ReadHoldingRegisters(65253, (ushort)buffer.Length, buffer);
      //
      TrendTempData data = new TrendTempData()
      {
        UnitID = unitID,
        TsenID = buffer[1],
        ValidDataCount = buffer[2],
        TempUnit = (TempUnit)buffer[3],
        TrendData = buffer.Skip(4).Take(buffer[2]).Select(f => (short)f).ToArray()
      };
      // Take(buffer[2]) keeps at most the 64 samples read. For example, a count of 10 yields
      // buffer[4..13], and a count above 64 yields 64 values.
      return data;
    }

    /// <summary>
    /// Requests sensors 0 through 6 in turn, using the same select-then-read exchange as
    /// GetTrendDataTemp.
    /// </summary>
    public TrendTempDataAlter GetTrendDataTempAlter(ushort unitID)
    {
      //
      TrendTempDataAlter data = new TrendTempDataAlter();
      data.UnitID = unitID;
      //
      TempUnit? unit = null;
      //
      for (ushort tsenID = 0; tsenID <= 6; ++tsenID)
      {
        _client.WriteMultipleRegisters(65251, 3, new ushort[] { unitID, tsenID, 1 });
        //
        ushort[] buffer = new ushort[4 + 64];
        _client.ReadHoldingRegisters(65253, (ushort)buffer.Length, buffer);
        //
        TempUnit unit_ = (TempUnit)buffer[3];
        // The first sensor's unit becomes the unit for the whole result. Any later sensor
        // reporting a different unit gets no trend data.
        if (!unit.HasValue) unit = unit_;
        else if (unit != unit_) continue;
        //
        float[] fData = buffer.Skip(4).Take(buffer[2]).Select(f => (short)f * 0.1f).ToArray();
        data.SetTrendData(tsenID, fData);
      }
      // The loop always runs, so unit is set here.
      data.TempUnit = unit.Value;
      return data;
    }

    public List<MeasuredUserExpr> GetMeasuredUserExprList()
    {
      ushort[] buffer0 = new ushort[1];
      _client.ReadHoldingRegisters(11044, (ushort)buffer0.Length, buffer0);

      const ushort cnt = 300;
      ushort[] buffer = new ushort[cnt];
      // One 300-register read covers 60 expressions of 5 registers each. Expression n starts at
      // offset 5·(n−1).
      _client.ReadHoldingRegisters(32001, cnt, buffer);
      //
      List<MeasuredUserExpr> userExprMeasuredList = new List<MeasuredUserExpr>();
      for (ushort i = 0; i < 60; ++i)
      {
        ushort n = (ushort)(i + 1);
        //
        ushort[] buffer2 = buffer.Skip(5 * i).Take(5).ToArray();
        //
        MeasuredUserExpr mexpr = MakeMeasuredUserExpr(n, buffer2);
        if (mexpr != null) userExprMeasuredList.Add(mexpr);
      }
      //
      return userExprMeasuredList;
    }

    /// <summary>
    /// index is 1-based: index 3 reads 32011..32015, the same registers as the list method's third
    /// entry.
    /// </summary>
    public MeasuredUserExpr GetMeasuredUserExpr(ushort index)
    {
      ushort[] buffer0 = new ushort[1];
      _client.ReadHoldingRegisters(11044, (ushort)buffer0.Length, buffer0);

      ushort[] buffer = new ushort[5];
      _client.ReadHoldingRegisters((ushort)(32001 + 5 * (index - 1)), 5, buffer);
      //
      return MakeMeasuredUserExpr(index, buffer);
    }

    private MeasuredUserExpr MakeMeasuredUserExpr(ushort index, ushort[] buffer)
    {
      // Returns null for a missing or short buffer. Registers past the fifth are ignored.
      if (buffer == null || buffer.Length < 5) return null;
      //
      MeasuredUserExpr mexpr = new MeasuredUserExpr();
      mexpr.Index = index;
      // The high byte of the first register is validity and the low byte is the data type.
      mexpr.Validity = (UserExprValidityType)(buffer[0] >> 8);
      mexpr.DataType = (UserExprDataType)(buffer[0] & 0xFF);
      // The value registers are unpacked high byte first, so 0x1234 becomes bytes 0x12 and 0x34.
      mexpr.BytesValue[0] = (byte)((buffer[1] >> 8) & 0xFF);
      mexpr.BytesValue[1] = (byte)((buffer[1] >> 0) & 0xFF);
      mexpr.BytesValue[2] = (byte)((buffer[2] >> 8) & 0xFF);
      mexpr.BytesValue[3] = (byte)((buffer[2] >> 0) & 0xFF);
      mexpr.BytesValue[4] = (byte)((buffer[3] >> 8) & 0xFF);
      mexpr.BytesValue[5] = (byte)((buffer[3] >> 0) & 0xFF);
      mexpr.BytesValue[6] = (byte)((buffer[4] >> 8) & 0xFF);
      mexpr.BytesValue[7] = (byte)((buffer[4] >> 0) & 0xFF);
      //
      return mexpr;
    }

    /// <summary>
    /// For each expression number 1..60, writing it to 6901 selects the expression. The two reads
    /// then cover 130 contiguous registers, 6901..6922 and 6924..7030.
    /// </summary>
    public List<ItemA2300UserExpr> GetUserDefinedExpressionList()
    {
      List<ItemA2300UserExpr> list = new List<ItemA2300UserExpr>();
      for (ushort expr_num = 1; expr_num <= 60; expr_num++)
      {
        _client.WriteSingleRegister(6901, expr_num);
        ushort[] buffer = new ushort[23];
        ushort[] buffer2 = new ushort[107];
        _client.ReadHoldingRegisters(6901, 23, buffer);
        _client.ReadHoldingRegisters(6901 + 23, 107, buffer2);
        ItemA2300UserExpr item = new ItemA2300UserExpr();
        // Index comes from the device's register rather than from expr_num.
        item.Index = buffer[0];
        // The expression is enabled when the high byte of buffer[2] is nonzero.
        item.Validity = ((buffer[2] >> 8 != 0) ? EnableState.Enable : EnableState.Disable);
        item.DataType = (UserExprDataType)(buffer[2] & 0xFF);
        item.FlowType = (UserExprFlowType)(buffer[3] & 0xFF);
        item.GWModuleID = (ushort)((buffer[3] >> 8) & 0xFF);
        item.UniqueNumber = buffer[4];
        // buffer[5] packs four fields: bits 0–4 integrate volume, 5–7 integrate scale, 8–12 gather
        // volume, 13–15 gather scale. For example, 0x2341 gives integrate volume 1 and scale 2,
        // and gather volume 3 and scale 1.
        item.ScaleIntegrate = (UserExprScaleType)((buffer[5] >> 5) & 0x07);
        item.VolumeIntegrate = (UserExprVolumeType)(buffer[5] & 0x1F);
        item.ScaleGather = (UserExprScaleType)((buffer[5] >> 13) & 0x07);
        item.VolumeGather = (UserExprVolumeType)((buffer[5] >> 8) & 0x1F);
        // ToByteArray picks the description, final scale and expression out of the two reads,
        // starting at the given indexes.
        item.BytesDescription = buffer.ToByteArray(8, 14);
        item.ExpressionType = (UserExpressionType)(buffer[22] >> 8);
        item.Version = (byte)(buffer[22] & 0xff);
        item.BytesFinalScale = buffer2.ToByteArray(0x0000, 4);
        item.BytesExpression = buffer2.ToByteArray(0x0004, 103);
        list.Add(item);
      }
      return list;
    }
  }
}
