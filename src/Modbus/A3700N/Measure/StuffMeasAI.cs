/*
 * Parses the measured block of an AI module with six channels. MakeWords requests one 25-word
 * block at the start of the module area. MakeStuff reads six user-scaled floats, six scaled input
 * floats and one bit-packed over-flag word from the merged 600-word buffer.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure
{
  public class StuffMeasAI : StuffMeas
  {
    public float UserScaledValue1 { get; set; }

    public float UserScaledValue2 { get; set; }

    public float UserScaledValue3 { get; set; }

    public float UserScaledValue4 { get; set; }

    public float UserScaledValue5 { get; set; }

    public float UserScaledValue6 { get; set; }

    public float InputValue1 { get; set; }

    public float InputValue2 { get; set; }

    public float InputValue3 { get; set; }

    public float InputValue4 { get; set; }

    public float InputValue5 { get; set; }

    public float InputValue6 { get; set; }

    public OverFlagStatus OverFlag1 { get; set; }

    public OverFlagStatus OverFlag2 { get; set; }

    public OverFlagStatus OverFlag3 { get; set; }

    public OverFlagStatus OverFlag4 { get; set; }

    public OverFlagStatus OverFlag5 { get; set; }

    public OverFlagStatus OverFlag6 { get; set; }

    public static IEnumerable<ModbusBlockMeas> MakeWords()
    {
      // Covers words 0 to 24: twelve two-word floats plus the flag word.
      yield return new ModbusBlockMeas(0, 25);
    }

    /// <summary>
    /// Multiplier applied to the raw input floats; a raw 0.02 becomes 20.
    /// </summary>
    static readonly float SCALE = 1000;
    public static StuffMeasAI MakeStuff(ushort[] buffer)
    {
      // Only a full 600-word buffer, as MakeBuffer builds, is parsed; anything shorter gives null.
      if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
        return null;

      var stuff = new StuffMeasAI();

      stuff.UserScaledValue1 = buffer.ToFloat(0);
      stuff.UserScaledValue2 = buffer.ToFloat(2);
      stuff.UserScaledValue3 = buffer.ToFloat(4);
      stuff.UserScaledValue4 = buffer.ToFloat(6);
      stuff.UserScaledValue5 = buffer.ToFloat(8);
      stuff.UserScaledValue6 = buffer.ToFloat(10);

      // The input floats start at words 12 to 22, right after the six scaled values.
      stuff.InputValue1 = buffer.ToFloat(12) * SCALE;
      stuff.InputValue2 = buffer.ToFloat(14) * SCALE;
      stuff.InputValue3 = buffer.ToFloat(16) * SCALE;
      stuff.InputValue4 = buffer.ToFloat(18) * SCALE;
      stuff.InputValue5 = buffer.ToFloat(20) * SCALE;
      stuff.InputValue6 = buffer.ToFloat(22) * SCALE;

      // Bits 0 to 5 hold the six flags. For example, 0x0005 gives OverFlag1 and OverFlag3 the
      // numeric value 1 and the rest 0; bits above 5 are ignored.
      var flag = buffer[24];
      stuff.OverFlag1 = (OverFlagStatus)((flag >> 0) & 0x0001);
      stuff.OverFlag2 = (OverFlagStatus)((flag >> 1) & 0x0001);
      stuff.OverFlag3 = (OverFlagStatus)((flag >> 2) & 0x0001);
      stuff.OverFlag4 = (OverFlagStatus)((flag >> 3) & 0x0001);
      stuff.OverFlag5 = (OverFlagStatus)((flag >> 4) & 0x0001);
      stuff.OverFlag6 = (OverFlagStatus)((flag >> 5) & 0x0001);
      return stuff;
    }
  }
}
