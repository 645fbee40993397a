/*
 * Parses the measured block of an A2D4 module, which has two AO channels and four DO channels.
 * MakeWords requests one 22-word block at the start of the module area. MakeStuff then reads fixed
 * positions of the merged 600-word buffer into properties.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public class StuffMeasA2D4 : StuffMeas
  {
    /// <summary>
    /// AO
    /// </summary>
    public float AO_UserScaledValue1 { get; set; }

    public float AO_UserScaledValue2 { get; set; }

    public float AO_OutputValue1 { get; set; }

    public float AO_OutputValue2 { get; set; }

    public AnalogOutputParam AO_MeasuredParam1 { get; set; }

    public AnalogOutputParam AO_MeasuredParam2 { get; set; }

    /// <summary>
    /// DO
    /// </summary>
    public ushort DO_LogicalValue1 { get; set; }

    public ushort DO_LogicalValue2 { get; set; }

    public ushort DO_LogicalValue3 { get; set; }

    public ushort DO_LogicalValue4 { get; set; }

    public ContactStatus DO_PhysicalValue1 { get; set; }

    public ContactStatus DO_PhysicalValue2 { get; set; }

    public ContactStatus DO_PhysicalValue3 { get; set; }

    public ContactStatus DO_PhysicalValue4 { get; set; }

    public float DO_PulseCount1 { get; set; }

    public float DO_PulseCount2 { get; set; }

    public float DO_PulseCount3 { get; set; }

    public float DO_PulseCount4 { get; set; }

    public static IEnumerable<ModbusBlockMeas> MakeWords()
    {
      // Covers words 0 to 21; the last is the second measured-param word.
      yield return new ModbusBlockMeas(0, 22);
    }

    /// <summary>
    /// Multiplier applied to the raw output floats; a raw 0.012 becomes 12.
    /// </summary>
    static readonly float SCALE = 1000;
    public static StuffMeasA2D4 MakeStuff(ushort[] buffer)
    {
      // Only a full 600-word buffer, as MakeBuffer builds, is parsed; anything shorter gives null.
      if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
        return null;

      var stuff = new StuffMeasA2D4();

      // The floats start at every second word from 0 to 6, and the single-word DO fields begin at
      // 8.
      stuff.AO_UserScaledValue1 = buffer.ToFloat(0);
      stuff.AO_UserScaledValue2 = buffer.ToFloat(2);
      stuff.AO_OutputValue1 = buffer.ToFloat(4) * SCALE;
      stuff.AO_OutputValue2 = buffer.ToFloat(6) * SCALE;

      stuff.DO_LogicalValue1 = buffer[8];
      stuff.DO_LogicalValue2 = buffer[9];
      stuff.DO_LogicalValue3 = buffer[10];
      stuff.DO_LogicalValue4 = buffer[11];
      stuff.DO_PhysicalValue1 = (ContactStatus)buffer[12];
      stuff.DO_PhysicalValue2 = (ContactStatus)buffer[13];
      stuff.DO_PhysicalValue3 = (ContactStatus)buffer[14];
      stuff.DO_PhysicalValue4 = (ContactStatus)buffer[15];
      // Each pulse count is one raw word widened to float, so it never exceeds 65535.
      stuff.DO_PulseCount1 = buffer[16];
      stuff.DO_PulseCount2 = buffer[17];
      stuff.DO_PulseCount3 = buffer[18];
      stuff.DO_PulseCount4 = buffer[19];

      // The measured-param codes follow the DO words, at 20 and 21, and are cast without range
      // checks.
      stuff.AO_MeasuredParam1 = (AnalogOutputParam)buffer[20];
      stuff.AO_MeasuredParam2 = (AnalogOutputParam)buffer[21];
      return stuff;
    }
  }
}
