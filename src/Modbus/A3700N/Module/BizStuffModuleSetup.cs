/*
 * Translates between one module's raw setup registers and typed setup objects, with the register
 * layout chosen by the ModuleType given at construction. GetBlocksRead and GetBlocksWrite hand out
 * the Modbus blocks to transfer, and GetBlockBackup and GetBlockRestore expose the module block's
 * read and write sides for saving and reloading. Once the read blocks hold data, MakeStuff decodes
 * the read buffer into the setup subclass for the type, using one Make helper per channel kind.
 * FillData goes the other way: it encodes a setup object into the write buffer through matching
 * FillData helpers at the same offsets, after which the write blocks can be sent. Read and write
 * layouts must stay in step for every type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.Module
{
  public sealed class BizStuffModuleSetup : IBizGetter<StuffModuleSetup>, IBizSetter<StuffModuleSetup>, IBizBackup
  {
    /// <summary>
    /// Module identifier. It is passed to the read/write unit and stamped on every object MakeStuff
    /// returns.
    /// </summary>
    private ushort _id;
    /// <summary>
    /// Selects the register layout in both MakeStuff and FillData. Only the constructor assigns it,
    /// so one instance always uses one layout.
    /// </summary>
    private ModuleType _type;
    private ModbusBrickUnitReadWrite _rwModule;
    /// <summary>
    /// Separate block whose third register (index 2) gives the temperature unit for TEMP and RTD
    /// modules. It is only read here and never appears among the write or restore blocks.
    /// </summary>
    private ModbusBlockRead _rTempUnit;

    public BizStuffModuleSetup(ushort id, ModuleType type)
    {
      _id = id;
      _type = type;

      // The id and module type go to the unit that supplies both the read block and the write
      // block for the setup registers.
      _rwModule = new ModbusBrickUnitReadWrite(0x00, 6001, 250, id, (ushort) type);
      _rTempUnit = new ModbusBlockRead(0x00, 3021, 3);
    }

    /// <summary>
    /// Yields the module unit's read blocks first and the temperature-unit block last. Reading all
    /// of them fills every buffer that MakeStuff looks at.
    /// </summary>
    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      ModbusBrickUnitReadWrite[] list =
      {
        _rwModule
      };

      foreach (ModbusBrickUnitReadWrite rw in list)
        foreach (IModbusBlock r in rw.GetReadBlocks())
          yield return r;

      yield return _rTempUnit;
    }

    /// <summary>
    /// Only the module unit's write blocks are yielded, so a TemperatureUnit change is never sent
    /// from here.
    /// </summary>
    public IEnumerable<IModbusBlock> GetBlocksWrite()
    {
      ModbusBrickUnitReadWrite[] list =
      {
        _rwModule
      };

      foreach (ModbusBrickUnitReadWrite rw in list)
        foreach (IModbusBlock r in rw.GetWriteBlocks())
          yield return r;
    }

    /// <summary>
    /// Backup saves the same module read block that MakeStuff decodes; the temperature-unit block
    /// is not included.
    /// </summary>
    public IEnumerable<ModbusBlockRead> GetBlockBackup()
    {
      yield return _rwModule.BlockRead;
    }

    public IEnumerable<ModbusBlockWrite> GetBlockRestore()
    {
      yield return _rwModule.BlockWrite;
    }

    /// <summary>
    /// Decodes whatever the read buffers currently hold, so the blocks from GetBlocksRead must have
    /// been read first for the result to be current. Each case walks its channels at a fixed
    /// stride, and channel IDs start at 1.
    /// </summary>
    public StuffModuleSetup MakeStuff()
    {
      StuffModuleSetup stuff;
      ushort[] buffer = _rwModule.BlockRead.Buffer;

      switch (_type)
      {
        case ModuleType.DI:
          {
            StuffModuleSetupDI stuff_di = new StuffModuleSetupDI();

            // Twelve DI channels of 14 registers each: channel 1 starts at 0 and channel 12 at
            // 154. Only the first four registers of each slot are decoded.
            const int COUNT = 12;
            const int OFFSET = 14;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;
              StuffChannelDI ch = MakeDI(buffer, offset, i + 1);
              stuff_di.Channels.Add(ch);
            }

            stuff = stuff_di;
          }
          break;
        case ModuleType.DO:
          {
            StuffModuleSetupDO stuff_do = new StuffModuleSetupDO();

            // Six DO channels of 18 registers each start at 0, 18, ..., 90. The last one reads up
            // to register 103 (90 + 13).
            const int COUNT = 6;
            const int OFFSET = 18;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;
              StuffChannelDO ch = MakeDO(buffer, offset, i + 1);
              stuff_do.Channels.Add(ch);
            }

            stuff = stuff_do;
          }
          break;
        case ModuleType.DIO:
          {
            StuffModuleSetupDIO stuff_dio = new StuffModuleSetupDIO();
            {
              // The DI part fills 8 × 14 = 112 registers (0–111), which is why the DO part further
              // down starts at 112.
              const int COUNT = 8;
              const int OFFSET = 14;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;
                StuffChannelDI ch = MakeDI(buffer, offset, i + 1);
                stuff_dio.Channels_DI.Add(ch);
              }
            }
            {
              const int COUNT = 2;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // The two DO channels start at 112 and 130, and their IDs restart at 1.
                int offset = OFFSET * i + 112;
                StuffChannelDO ch = MakeDO(buffer, offset, i + 1);
                stuff_dio.Channels_DO.Add(ch);
              }
            }

            stuff = stuff_dio;
          }
          break;
        case ModuleType.AI:
          {
            StuffModuleSetupAI stuff_ai = new StuffModuleSetupAI();

            // Six AI channels of 38 registers each, at 0, 38, ..., 190.
            const int COUNT = 6;
            const int OFFSET = 38;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;
              StuffChannelAI ch = MakeAI(buffer, offset, i + 1);
              stuff_ai.Channels.Add(ch);
            }

            stuff = stuff_ai;
          }
          break;
        case ModuleType.AO:
          {
            StuffModuleSetupAO stuff_ao = new StuffModuleSetupAO();

            // Six AO channels of 16 registers each, at 0, 16, ..., 80.
            const int COUNT = 6;
            const int OFFSET = 16;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;
              StuffChannelAO ch = MakeAO(buffer, offset, i + 1);
              stuff_ao.Channels.Add(ch);
            }

            stuff = stuff_ao;
          }
          break;
        case ModuleType.A4D2:
          {
            StuffModuleSetupA4D2 stuff_a4d2 = new StuffModuleSetupA4D2();
            {
              // Four AO channels of 16 registers use registers 0–63.
              const int COUNT = 4;
              const int OFFSET = 16;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;
                StuffChannelAO ch = MakeAO(buffer, offset, i + 1);
                stuff_a4d2.Channels_AO.Add(ch);
              }
            }
            {
              const int COUNT = 2;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // The DO channels follow the AO block at 64 and 82, numbered 1 and 2.
                int offset = OFFSET * i + 64;
                StuffChannelDO ch = MakeDO(buffer, offset, i + 1);
                stuff_a4d2.Channels_DO.Add(ch);
              }
            }

            stuff = stuff_a4d2;
          }
          break;
        case ModuleType.A2D4:
          {
            StuffModuleSetupA2D4 stuff_a2d4 = new StuffModuleSetupA2D4();
            {
              // Two AO channels of 16 registers use registers 0–31.
              const int COUNT = 2;
              const int OFFSET = 16;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;
                StuffChannelAO ch = MakeAO(buffer, offset, i + 1);
                stuff_a2d4.Channels_AO.Add(ch);
              }
            }
            {
              const int COUNT = 4;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // The four DO channels start at 32, 50, 68 and 86.
                int offset = OFFSET * i + 32;
                StuffChannelDO ch = MakeDO(buffer, offset, i + 1);
                stuff_a2d4.Channels_DO.Add(ch);
              }
            }

            stuff = stuff_a2d4;
          }
          break;
        case ModuleType.TEMP:
          {
            StuffModuleSetupTemp stuff_temp = new StuffModuleSetupTemp();

            // TEMP has no channel list. The unit comes from the separate block, and the two LED
            // values sit at registers 21 and 22 of the module buffer.
            stuff_temp.TemperatureUnit = (TempUnit) _rTempUnit.Buffer[2];
            stuff_temp.Common.LedPeriod = buffer[21];
            stuff_temp.Common.LedOnTime = buffer[22];

            stuff = stuff_temp;
          }
          break;
        case ModuleType.DC:
          {
            StuffModuleSetupDC stuff_dc = new StuffModuleSetupDC();
            {
              // Four DI channels at 0, 14, 28 and 42. The single DO channel at 56 spans registers
              // 56–69.
              const int COUNT = 4;
              const int OFFSET = 14;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;
                StuffChannelDI ch = MakeDI(buffer, offset, i + 1);
                stuff_dc.Channels_DI.Add(ch);
              }

              StuffChannelDO ch1 = MakeDO(buffer, 56, 1);
              stuff_dc.Channels_DO.Add(ch1);
            }
            {
              const int OFFSET = 40;

              // The numbers are DC types, not channel IDs, and this order puts the list in type
              // order 1, 2, 0. With 74 + 40 × i, type 1 is read at 114, type 2 at 154 and type 0
              // at 74.
              int[] indexes = { 1, 2, 0 };

              foreach (int i in indexes)
              {
                int offset = OFFSET * i + 74;
                StuffChannelDC ch = MakeDC(buffer, offset, i);
                stuff_dc.Channels_DC.Add(ch);
              }
            }

            stuff = stuff_dc;
          }
          break;
        case ModuleType.RTD:
          {
            StuffModuleSetupRTD stuff_rtd = new StuffModuleSetupRTD();

            // Register 0 holds the sense type for the whole module, so the channels start at
            // register 2.
            stuff_rtd.Sense.Type = (SenseType) buffer[0];
            stuff_rtd.TemperatureUnit = (TempUnit) _rTempUnit.Buffer[2];

            const int COUNT = 3;

            const int OFFSET = 32;

            for (int i = 0; i < COUNT; i++)
            {
              // Three RTD channels of 32 registers each start at 2, 34 and 66.
              int offset = OFFSET * i + 2;
              StuffChannelRTD ch = MakeRTD(buffer, offset, i + 1);
              stuff_rtd.Channels.Add(ch);
            }

            stuff = stuff_rtd;
          }
          break;
        case ModuleType.ELD:
          {
            StuffModuleSetupELD stuff_eld = new StuffModuleSetupELD();
            {
              // Six ELD channels of 36 registers fill 0–215, so the DO channel below sits at 216.
              const int COUNT = 6;
              const int OFFSET = 36;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;
                StuffChannelELD ch = MakeELD(buffer, offset, i + 1);
                stuff_eld.Channels_ELD.Add(ch);
              }

              StuffChannelDO ch1 = MakeDO(buffer, 216, 1);
              stuff_eld.Channels_DO.Add(ch1);
            }

            stuff = stuff_eld;
          }
          break;
        // Unknown and any other value produce a base object with only the ID and type set.
        case ModuleType.Unknown:
        default:
          stuff = new StuffModuleSetup();
          break;
      }

      // Set after the switch, so these override the ModuleType each subclass constructor assigns.
      stuff.ModuleID = _id;
      stuff.ModuleType = _type;

      return stuff;
    }

    /// <summary>
    /// Encodes data into the write buffer at the same offsets MakeStuff reads. If data is not the
    /// subclass matching _type, or _type has no case (Unknown), nothing is written. Registers the
    /// helpers skip keep whatever the write buffer already held. Every channel ID from 1 to COUNT
    /// must be present, because Find returns null for a missing one and the helper then
    /// dereferences it.
    /// </summary>
    public void FillData(StuffModuleSetup data)
    {
      ushort[] buffer = _rwModule.BlockWrite.Buffer;

      switch (_type)
      {
        case ModuleType.DI:
          {
            StuffModuleSetupDI stuff_di = data as StuffModuleSetupDI;

            // A setup object of the wrong kind leaves the buffer untouched.
            if (stuff_di == null)
              return;

            const int COUNT = 12;
            const int OFFSET = 14;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;

              // Channels are matched by ChannelID, not by list position, so the order of the list
              // does not matter.
              StuffChannelDI ch = stuff_di.Channels.Find(f => f.ChannelID == i + 1);

              FillDataDI(ch, ref buffer, offset);
            }
          }
          break;
        case ModuleType.DO:
          {
            StuffModuleSetupDO stuff_do = data as StuffModuleSetupDO;

            if (stuff_do == null)
              return;

            const int COUNT = 6;
            const int OFFSET = 18;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;

              StuffChannelDO ch = stuff_do.Channels.Find(f => f.ChannelID == i + 1);

              FillDataDO(ch, ref buffer, offset);
            }
          }
          break;
        case ModuleType.DIO:
          {
            StuffModuleSetupDIO stuff_dio = data as StuffModuleSetupDIO;

            if (stuff_dio == null)
              return;

            {
              const int COUNT = 8;
              const int OFFSET = 14;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;

                StuffChannelDI ch = stuff_dio.Channels_DI.Find(f => f.ChannelID == i + 1);

                FillDataDI(ch, ref buffer, offset);
              }
            }
            {
              const int COUNT = 2;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // DO channels 1 and 2 go to 112 and 130, after the 112 DI registers.
                int offset = OFFSET * i + 112;

                StuffChannelDO ch = stuff_dio.Channels_DO.Find(f => f.ChannelID == i + 1);

                FillDataDO(ch, ref buffer, offset);
              }
            }
          }
          break;
        case ModuleType.AI:
          {
            StuffModuleSetupAI stuff_ai = data as StuffModuleSetupAI;

            if (stuff_ai == null)
              return;

            const int COUNT = 6;
            const int OFFSET = 38;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;

              StuffChannelAI ch = stuff_ai.Channels.Find(f => f.ChannelID == i + 1);

              FillDataAI(ch, ref buffer, offset);
            }
          }
          break;
        case ModuleType.AO:
          {
            StuffModuleSetupAO stuff_ao = data as StuffModuleSetupAO;

            if (stuff_ao == null)
              return;

            const int COUNT = 6;
            const int OFFSET = 16;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i;

              StuffChannelAO ch = stuff_ao.Channels.Find(f => f.ChannelID == i + 1);

              FillDataAO(ch, ref buffer, offset);
            }
          }
          break;
        case ModuleType.A4D2:
          {
            StuffModuleSetupA4D2 stuff_a4d2 = data as StuffModuleSetupA4D2;

            if (stuff_a4d2 == null)
              return;

            {
              const int COUNT = 4;
              const int OFFSET = 16;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;

                StuffChannelAO ch = stuff_a4d2.Channels_AO.Find(f => f.ChannelID == i + 1);

                FillDataAO(ch, ref buffer, offset);
              }
            }
            {
              const int COUNT = 2;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // DO channels follow the 64 AO registers, at 64 and 82.
                int offset = OFFSET * i + 64;

                StuffChannelDO ch = stuff_a4d2.Channels_DO.Find(f => f.ChannelID == i + 1);

                FillDataDO(ch, ref buffer, offset);
              }
            }
          }
          break;
        case ModuleType.A2D4:
          {
            StuffModuleSetupA2D4 stuff_a2d4 = data as StuffModuleSetupA2D4;

            if (stuff_a2d4 == null)
              return;

            {
              const int COUNT = 2;
              const int OFFSET = 16;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;

                StuffChannelAO ch = stuff_a2d4.Channels_AO.Find(f => f.ChannelID == i + 1);

                FillDataAO(ch, ref buffer, offset);
              }
            }
            {
              const int COUNT = 4;
              const int OFFSET = 18;

              for (int i = 0; i < COUNT; i++)
              {
                // DO channels follow the 32 AO registers, at 32, 50, 68 and 86.
                int offset = OFFSET * i + 32;

                StuffChannelDO ch = stuff_a2d4.Channels_DO.Find(f => f.ChannelID == i + 1);

                FillDataDO(ch, ref buffer, offset);
              }
            }
          }
          break;
        case ModuleType.TEMP:
          {
            StuffModuleSetupTemp stuff_temp = data as StuffModuleSetupTemp;

            if (stuff_temp == null)
              return;

            // Only the LED registers are written; TemperatureUnit lives in the separate read-only
            // block.
            buffer[21] = stuff_temp.Common.LedPeriod;
            buffer[22] = stuff_temp.Common.LedOnTime;
          }
          break;
        case ModuleType.DC:
          {
            StuffModuleSetupDC stuff_dc = data as StuffModuleSetupDC;

            if (stuff_dc == null)
              return;

            {
              const int COUNT = 4;
              const int OFFSET = 14;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;

                StuffChannelDI ch = stuff_dc.Channels_DI.Find(f => f.ChannelID == i + 1);

                FillDataDI(ch, ref buffer, offset);
              }

              StuffChannelDO ch1 = stuff_dc.Channels_DO.Find(f => f.ChannelID == 1);

              // The lone DO channel must have ID 1 and goes to register 56.
              FillDataDO(ch1, ref buffer, 56);
            }
            {
              const int COUNT = 3;
              const int OFFSET = 40;

              for (int i = 0; i < COUNT; i++)
              {
                // Types are written in the order 0, 1, 2 at 74, 114 and 154. These are the same
                // offsets MakeStuff uses, even though it builds the list in a different order.
                int offset = OFFSET * i + 74;

                // DC channels are found by ChannelType, because MakeDC sets no ChannelID.
                StuffChannelDC ch = stuff_dc.Channels_DC.Find(f => f.ChannelType == (DCType) i);

                FillDataDC(ch, ref buffer, offset);
              }
            }
          }
          break;
        case ModuleType.RTD:
          {
            StuffModuleSetupRTD stuff_rtd = data as StuffModuleSetupRTD;

            if (stuff_rtd == null)
              return;

            // The sense type goes to register 0, ahead of the channel slots that start at 2.
            buffer[0] = (ushort) stuff_rtd.Sense.Type;

            const int COUNT = 3;
            const int OFFSET = 32;

            for (int i = 0; i < COUNT; i++)
            {
              int offset = OFFSET * i + 2;

              StuffChannelRTD ch = stuff_rtd.Channels.Find(f => f.ChannelID == i + 1);

              FillDataRTD(ch, ref buffer, offset);
            }
          }
          break;
        case ModuleType.ELD:
          {
            StuffModuleSetupELD stuff_eld = data as StuffModuleSetupELD;

            if (stuff_eld == null)
              return;

            {
              const int COUNT = 6;
              const int OFFSET = 36;

              for (int i = 0; i < COUNT; i++)
              {
                int offset = OFFSET * i;

                StuffChannelELD ch = stuff_eld.Channels_ELD.Find(f => f.ChannelID == i + 1);

                FillDataELD(ch, ref buffer, offset);
              }

              StuffChannelDO ch1 = stuff_eld.Channels_DO.Find(f => f.ChannelID == 1);

              // The lone DO channel must have ID 1 and goes after the six ELD slots, at 216.
              FillDataDO(ch1, ref buffer, 216);
            }
          }
          break;
      }
    }

    /// <summary>
    /// Maps a raw moving-average register to AverageSize. The values 1, 2, 4, 8, 16 and 32 cast
    /// directly, 0 and 10 become 32, and anything else snaps to the nearest listed value.
    /// </summary>
    private AverageSize EstimateMovingAverage(ushort value)
    {
      ushort[] array1 = { 1, 2, 4, 8, 16, 32 };

      if (array1.Contains(value))
        return (AverageSize) value;

      // 0 and 10 are handled before the nearest-value search. Without this check, 10 would snap to
      // 8 (distance 2 versus 6 to 16).
      ushort[] array2 = { 0, 10 };

      if (array2.Contains(value))
        return AverageSize._32;

      // 찾을 수 없는 값이면 가장 가까운 값으로
      ushort standard = array1.Select(f => new {Standard = f, Substract = Math.Abs(value - f)})
        .OrderBy(f => f.Substract).ThenBy(f => f.Standard).FirstOrDefault().Standard;

      // value − f is computed as int, so there is no ushort wraparound. Ties go to the smaller
      // value: 3 → 2, 12 → 8, and 100 → 32.
      return (AverageSize) standard;
    }

    /// <summary>
    /// Slot layout relative to offset: 0 polarity, 1 minimum pulse width, 2 event trigger, 3 hold
    /// time.
    /// </summary>
    private StuffChannelDI MakeDI(ushort[] buffer, int offset, int id)
    {
      StuffChannelDI rr = new StuffChannelDI();

      rr.ChannelID = id;

      // Enum.TryParse on a numeric string yields that number even when no member defines it. If
      // the number doesn't fit the enum's underlying type, TryParse fails and the out value is the
      // enum's zero.
      Enum.TryParse(buffer[offset].ToString(), out Polarity e1);
      rr.Polarity = e1;

      rr.MinPulseWidth = buffer[offset + 1];

      Enum.TryParse(buffer[offset + 2].ToString(), out EventTriggerDI e2);
      rr.EventTrigger = e2;

      rr.HoldTime = buffer[offset + 3];

      return rr;
    }

    /// <summary>
    /// Decodes one 14-register DO slot. Registers +5 and +9 are not read, and FillDataDO leaves
    /// them untouched as well.
    /// </summary>
    private StuffChannelDO MakeDO(ushort[] buffer, int offset, int id)
    {
      StuffChannelDO rr = new StuffChannelDO();

      rr.ChannelID = id;

      Enum.TryParse(buffer[offset].ToString(), out Polarity e1);
      rr.Polarity = e1;

      Enum.TryParse(buffer[offset + 1].ToString(), out TypeDO e2);
      rr.Type = e2;

      rr.Period = buffer[offset + 2];
      rr.OnTime = buffer[offset + 3];

      Enum.TryParse(buffer[offset + 4].ToString(), out EnergyParameter e3);
      rr.EnergyParameter = e3;

      rr.MaxCommand = buffer[offset + 6];
      rr.CountLimit = buffer[offset + 7];

      Enum.TryParse(buffer[offset + 8].ToString(), out EnableState e4);
      rr.InterruptEnable = e4;

      // EnergyScale spans +10 and +11. FillDataDO writes the high half first, so ToUInt32 must
      // combine the words in that same order.
      rr.EnergyScale = IDeviceEx.ToUInt32(buffer, offset + 10);

      rr.HoldTime = buffer[offset + 12];

      Enum.TryParse(buffer[offset + 13].ToString(), out HoldModeDO e5);
      rr.HoldMode = e5;

      return rr;
    }

    /// <summary>
    /// Register +0 of the slot is not decoded. Each float occupies two registers, which is why
    /// float offsets step by 2.
    /// </summary>
    private StuffChannelAI MakeAI(ushort[] buffer, int offset, int id)
    {
      StuffChannelAI rr = new StuffChannelAI();

      rr.ChannelID = id;

      Enum.TryParse(buffer[offset + 1].ToString(), out AnalogType e1);
      rr.AnalogType = e1;

      rr.HighValue = IDeviceEx.ToFloat(buffer, offset + 2);

      rr.LowValue = IDeviceEx.ToFloat(buffer, offset + 4);

      // The value is normalized on read, so FillDataAI writes back the normalized size, for
      // example a raw 10 returns as 32.
      rr.AverageSize = EstimateMovingAverage(buffer[offset + 6]);

      Enum.TryParse(buffer[offset + 7].ToString(), out SignType2 e3);
      rr.Sign = e3;

      Enum.TryParse(buffer[offset + 14].ToString(), out EventTriggerAI e4);
      rr.Trigger1 = e4;

      rr.TimeDelay1 = buffer[offset + 15];

      rr.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 16);

      rr.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 18);

      rr.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 20);

      Enum.TryParse(buffer[offset + 26].ToString(), out EventTriggerAI e5);
      rr.Trigger2 = e5;

      rr.TimeDelay2 = buffer[offset + 27];

      rr.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 28);

      rr.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 30);

      rr.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 32);

      return rr;
    }

    private StuffChannelAO MakeAO(ushort[] buffer, int offset, int id)
    {
      StuffChannelAO rr = new StuffChannelAO();

      rr.ChannelID = id;

      Enum.TryParse(buffer[offset].ToString(), out AnalogOutputParam e1);
      rr.MeasuredParam = e1;

      Enum.TryParse(buffer[offset + 1].ToString(), out AnalogType e2);
      rr.Type = e2;

      rr.HighValue = IDeviceEx.ToFloat(buffer, offset + 2);

      rr.LowValue = IDeviceEx.ToFloat(buffer, offset + 4);

      Enum.TryParse(buffer[offset + 6].ToString(), out AnalogOutputModuleID e3);
      rr.ModuleID = e3;

      Enum.TryParse(buffer[offset + 7].ToString(), out AnalogOutputModuleType e4);
      rr.ModuleType = e4;

      rr.DataOffset = buffer[offset + 8];

      Enum.TryParse(buffer[offset + 9].ToString(), out AnalogOutputDataType e5);
      rr.DataType = e5;

      return rr;
    }

    /// <summary>
    /// id is stored as the DC type and no ChannelID is set, which is why FillData looks these
    /// channels up by ChannelType.
    /// </summary>
    private StuffChannelDC MakeDC(ushort[] buffer, int offset, int id)
    {
      StuffChannelDC rr = new StuffChannelDC();

      rr.ChannelType = (DCType) id;

      Enum.TryParse(buffer[offset + 1].ToString(), out SignType2 e1);
      rr.Sign = e1;

      rr.ShuntRatedCurrent = IDeviceEx.ToFloat(buffer, offset + 2);

      // The device value is scaled by 1000 for display, for example 0.075 → 75. FillDataDC divides
      // by 1000 again.
      rr.ShuntOutputVoltage = IDeviceEx.ToFloat(buffer, offset + 4) * 1000f;

      // Rounded to three decimals, for example 0.12345 → 0.123. FillDataDC writes the rounded
      // value back unchanged.
      rr.MinMeasuredValue = (float) Math.Round(IDeviceEx.ToFloat(buffer, offset + 10), 3);

      Enum.TryParse(buffer[offset + 16].ToString(), out EventTriggerAI e2);
      rr.Trigger1 = e2;

      rr.TimeDelay1 = buffer[offset + 17];

      rr.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 18);

      rr.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 20);

      rr.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 22);

      Enum.TryParse(buffer[offset + 28].ToString(), out EventTriggerAI e3);
      rr.Trigger2 = e3;

      rr.TimeDelay2 = buffer[offset + 29];

      rr.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 30);

      rr.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 32);

      rr.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 34);

      return rr;
    }

    /// <summary>
    /// Event blocks start at +12 and +24. Registers +0 and +6 to +11 are not decoded.
    /// </summary>
    private StuffChannelELD MakeELD(ushort[] buffer, int offset, int id)
    {
      StuffChannelELD rr = new StuffChannelELD();

      rr.ChannelID = id;

      Enum.TryParse(buffer[offset + 1].ToString(), out RmsType e1);
      rr.Rms = e1;

      rr.ZCT_BurdenResistor = IDeviceEx.ToFloat(buffer, offset + 2);

      rr.ZCT_InternalResistor = IDeviceEx.ToFloat(buffer, offset + 4);

      Enum.TryParse(buffer[offset + 12].ToString(), out EventTriggerAI e2);
      rr.Trigger1 = e2;

      rr.TimeDelay1 = buffer[offset + 13];

      rr.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 14);

      rr.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 16);

      rr.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 18);

      Enum.TryParse(buffer[offset + 24].ToString(), out EventTriggerAI e3);
      rr.Trigger2 = e3;

      rr.TimeDelay2 = buffer[offset + 25];

      rr.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 26);

      rr.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 28);

      rr.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 30);

      return rr;
    }

    /// <summary>
    /// offset is already past the module-level register 0. Registers +2 to +7 of the slot are
    /// skipped.
    /// </summary>
    private StuffChannelRTD MakeRTD(ushort[] buffer, int offset, int id)
    {
      StuffChannelRTD rr = new StuffChannelRTD();

      rr.ChannelID = id;

      Enum.TryParse(buffer[offset].ToString(), out EnableState e1);
      rr.WireOpenEvent = e1;

      Enum.TryParse(buffer[offset + 1].ToString(), out WiringRTD e2);
      rr.WireType = e2;

      Enum.TryParse(buffer[offset + 8].ToString(), out EventTriggerAI e3);
      rr.Trigger1 = e3;

      rr.TimeDelay1 = buffer[offset + 9];

      rr.Threshold1 = IDeviceEx.ToFloat(buffer, offset + 10);

      rr.Hysteresis1 = IDeviceEx.ToFloat(buffer, offset + 12);

      rr.LowLimit1 = IDeviceEx.ToFloat(buffer, offset + 14);

      Enum.TryParse(buffer[offset + 20].ToString(), out EventTriggerAI e4);
      rr.Trigger2 = e4;

      rr.TimeDelay2 = buffer[offset + 21];

      rr.Threshold2 = IDeviceEx.ToFloat(buffer, offset + 22);

      rr.Hysteresis2 = IDeviceEx.ToFloat(buffer, offset + 24);

      rr.LowLimit2 = IDeviceEx.ToFloat(buffer, offset + 26);

      return rr;
    }

    /// <summary>
    /// Mirrors MakeDI register for register. rr must not be null.
    /// </summary>
    private void FillDataDI(StuffChannelDI rr, ref ushort[] buffer, int offset)
    {
      buffer[offset] = (ushort) rr.Polarity;
      buffer[offset + 1] = rr.MinPulseWidth;
      buffer[offset + 2] = (ushort) rr.EventTrigger;
      buffer[offset + 3] = rr.HoldTime;
    }

    /// <summary>
    /// Registers +5 and +9 keep whatever the write buffer held, matching the gaps MakeDO skips.
    /// </summary>
    private void FillDataDO(StuffChannelDO rr, ref ushort[] buffer, int offset)
    {
      buffer[offset] = (ushort) rr.Polarity;
      buffer[offset + 1] = (ushort) rr.Type;
      buffer[offset + 2] = rr.Period;
      buffer[offset + 3] = rr.OnTime;
      buffer[offset + 4] = (ushort) rr.EnergyParameter;

      buffer[offset + 6] = rr.MaxCommand;
      buffer[offset + 7] = rr.CountLimit;
      buffer[offset + 8] = (ushort) rr.InterruptEnable;

      // The 32-bit scale is split high word first, for example 0x00012345 → +10 = 0x0001 and +11 =
      // 0x2345.
      buffer[offset + 10] = (ushort) (rr.EnergyScale >> 16);
      buffer[offset + 11] = (ushort) (rr.EnergyScale & 0xFFFF);

      buffer[offset + 12] = rr.HoldTime;
      buffer[offset + 13] = (ushort) rr.HoldMode;
    }

    /// <summary>
    /// Register +0 and the gaps between the event blocks are left as they were. AverageSize is
    /// written as its numeric enum value.
    /// </summary>
    private void FillDataAI(StuffChannelAI rr, ref ushort[] buffer, int offset)
    {
      buffer[offset + 1] = (ushort) rr.AnalogType;

      IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);

      IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset + 4);

      buffer[offset + 6] = (ushort) rr.AverageSize;
      buffer[offset + 7] = (ushort) rr.Sign;

      buffer[offset + 14] = (ushort) rr.Trigger1;
      buffer[offset + 15] = rr.TimeDelay1;

      IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 16);

      IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 18);

      IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 20);

      buffer[offset + 26] = (ushort) rr.Trigger2;
      buffer[offset + 27] = rr.TimeDelay2;

      IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 28);

      IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 30);

      IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 32);
    }

    /// <summary>
    /// Writes all ten registers that MakeAO reads, in the same order.
    /// </summary>
    private void FillDataAO(StuffChannelAO rr, ref ushort[] buffer, int offset)
    {
      buffer[offset] = (ushort) rr.MeasuredParam;
      buffer[offset + 1] = (ushort) rr.Type;

      IDeviceEx.ToUshortArray(rr.HighValue, buffer, offset + 2);

      IDeviceEx.ToUshortArray(rr.LowValue, buffer, offset + 4);

      buffer[offset + 6] = (ushort) rr.ModuleID;
      buffer[offset + 7] = (ushort) rr.ModuleType;
      buffer[offset + 8] = rr.DataOffset;
      buffer[offset + 9] = (ushort) rr.DataType;
    }

    /// <summary>
    /// Register +0 and the unread registers between fields keep their previous contents.
    /// </summary>
    private void FillDataDC(StuffChannelDC rr, ref ushort[] buffer, int offset)
    {
      buffer[offset + 1] = (ushort) rr.Sign;

      IDeviceEx.ToUshortArray(rr.ShuntRatedCurrent, buffer, offset + 2);

      // Reverses MakeDC's ×1000 scaling, for example 75 → 0.075 stored as a float.
      float val1 = rr.ShuntOutputVoltage / 1000f;
      IDeviceEx.ToUshortArray(val1, buffer, offset + 4);

      IDeviceEx.ToUshortArray(rr.MinMeasuredValue, buffer, offset + 10);

      buffer[offset + 16] = (ushort) rr.Trigger1;
      buffer[offset + 17] = rr.TimeDelay1;

      IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 18);

      IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 20);

      IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 22);

      buffer[offset + 28] = (ushort) rr.Trigger2;
      buffer[offset + 29] = rr.TimeDelay2;

      IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 30);

      IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 32);

      IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 34);
    }

    /// <summary>
    /// Mirrors MakeELD: the resistor floats go at +2 and +4, and the two event blocks at +12 and
    /// +24.
    /// </summary>
    private void FillDataELD(StuffChannelELD rr, ref ushort[] buffer, int offset)
    {
      buffer[offset + 1] = (ushort) rr.Rms;

      IDeviceEx.ToUshortArray(rr.ZCT_BurdenResistor, buffer, offset + 2);

      IDeviceEx.ToUshortArray(rr.ZCT_InternalResistor, buffer, offset + 4);

      buffer[offset + 12] = (ushort) rr.Trigger1;
      buffer[offset + 13] = rr.TimeDelay1;

      IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 14);

      IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 16);

      IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 18);

      buffer[offset + 24] = (ushort) rr.Trigger2;
      buffer[offset + 25] = rr.TimeDelay2;

      IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 26);

      IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 28);

      IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 30);
    }

    /// <summary>
    /// Offsets are relative to the channel slot (2 + 32 × i), matching MakeRTD.
    /// </summary>
    private void FillDataRTD(StuffChannelRTD rr, ref ushort[] buffer, int offset)
    {
      buffer[offset] = (ushort) rr.WireOpenEvent;
      buffer[offset + 1] = (ushort) rr.WireType;

      buffer[offset + 8] = (ushort) rr.Trigger1;
      buffer[offset + 9] = rr.TimeDelay1;

      IDeviceEx.ToUshortArray(rr.Threshold1, buffer, offset + 10);

      IDeviceEx.ToUshortArray(rr.Hysteresis1, buffer, offset + 12);

      IDeviceEx.ToUshortArray(rr.LowLimit1, buffer, offset + 14);

      buffer[offset + 20] = (ushort) rr.Trigger2;
      buffer[offset + 21] = rr.TimeDelay2;

      IDeviceEx.ToUshortArray(rr.Threshold2, buffer, offset + 22);

      IDeviceEx.ToUshortArray(rr.Hysteresis2, buffer, offset + 24);

      IDeviceEx.ToUshortArray(rr.LowLimit2, buffer, offset + 26);
    }
  }
}
