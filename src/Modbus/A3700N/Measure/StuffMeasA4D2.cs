/*
 * Parses the measured block of an A4D2 module, which has four AO channels and two DO channels.
 * MakeWords requests one 26-word block at the start of the module area. MakeStuff then reads fixed
 * positions of the merged 600-word buffer into properties.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public class StuffMeasA4D2 : StuffMeas
  {
    /// <summary>
    /// AO
    /// </summary>
    public float AO_UserScaledValue1 { get; set; }

    public float AO_UserScaledValue2 { get; set; }

    public float AO_UserScaledValue3 { get; set; }

    public float AO_UserScaledValue4 { get; set; }

    public float AO_OutputValue1 { get; set; }

    public float AO_OutputValue2 { get; set; }

    public float AO_OutputValue3 { get; set; }

    public float AO_OutputValue4 { get; set; }

    public AnalogOutputParam AO_MeasuredParam1 { get; set; }

    public AnalogOutputParam AO_MeasuredParam2 { get; set; }

    public AnalogOutputParam AO_MeasuredParam3 { get; set; }

    public AnalogOutputParam AO_MeasuredParam4 { get; set; }

    /// <summary>
    /// DO
    /// </summary>
    public ushort DO_LogicalValue1 { get; set; }

    public ushort DO_LogicalValue2 { get; set; }

    public ContactStatus DO_PhysicalValue1 { get; set; }

    public ContactStatus DO_PhysicalValue2 { get; set; }

    public float DO_PulseCount1 { get; set; }

    public float DO_PulseCount2 { get; set; }

    public static IEnumerable<ModbusBlockMeas> MakeWords()
    {
      // Covers words 0 to 25; the last is the fourth measured-param word.
      yield return new ModbusBlockMeas(0, 26);
    }

    /// <summary>
    /// Multiplier applied to the raw output floats; a raw 0.004 becomes 4.
    /// </summary>
    static readonly float SCALE = 1000;
    public static StuffMeasA4D2 MakeStuff(ushort[] buffer)
    {
      // Only a full 600-word buffer, as MakeBuffer builds, is parsed; anything shorter gives null.
      if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
        return null;

      var stuff = new StuffMeasA4D2();

      // Eight floats start at every second word: scaled values from 0 to 6 and output values from
      // 8 to 14.
      stuff.AO_UserScaledValue1 = buffer.ToFloat(0);
      stuff.AO_UserScaledValue2 = buffer.ToFloat(2);
      stuff.AO_UserScaledValue3 = buffer.ToFloat(4);
      stuff.AO_UserScaledValue4 = buffer.ToFloat(6);
      stuff.AO_OutputValue1 = buffer.ToFloat(8) * SCALE;
      stuff.AO_OutputValue2 = buffer.ToFloat(10) * SCALE;
      stuff.AO_OutputValue3 = buffer.ToFloat(12) * SCALE;
      stuff.AO_OutputValue4 = buffer.ToFloat(14) * SCALE;

      stuff.DO_LogicalValue1 = buffer[16];
      stuff.DO_LogicalValue2 = buffer[17];
      stuff.DO_PhysicalValue1 = (ContactStatus)buffer[18];
      stuff.DO_PhysicalValue2 = (ContactStatus)buffer[19];
      // Each pulse count is one raw word widened to float, so it never exceeds 65535.
      stuff.DO_PulseCount1 = buffer[20];
      stuff.DO_PulseCount2 = buffer[21];

      // The measured-param codes sit at words 22 to 25, after the DO words, and are cast without
      // range checks.
      stuff.AO_MeasuredParam1 = (AnalogOutputParam)buffer[22];
      stuff.AO_MeasuredParam2 = (AnalogOutputParam)buffer[23];
      stuff.AO_MeasuredParam3 = (AnalogOutputParam)buffer[24];
      stuff.AO_MeasuredParam4 = (AnalogOutputParam)buffer[25];
      return stuff;
    }
  }
}
