/*
 * Exposes a module's peak readings as XObject properties for a Watchable bound to
 * StuffMeasPeakA2D4. It covers two channels of user-scaled and output values, each with a _Max and
 * a _Min, and a _Timestamp property beside every value. The constructor only sets converters, so
 * each property's conversion is chosen by its reading kind, not by its channel.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace     LanvoNix.View.A3700N.Measure.Peak
{            
  public class MeasModuleA2D4WatchPeak : Watchable<StuffMeasPeakA2D4>
  {
    public XObject ModuleID                    {get; set;}

    /// <summary>
    /// The user-scaled values all take c0 in the constructor, while the output values below take
    /// c2.
    /// </summary>
    public XObject AO_UserScaledValue1_Max     {get; set;}
    public XObject AO_UserScaledValue2_Max     {get; set;}
    public XObject AO_UserScaledValue1_Min     {get; set;}
    public XObject AO_UserScaledValue2_Min     {get; set;}
    public XObject AO_OutputValue1_Max         {get; set;}
    public XObject AO_OutputValue2_Max         {get; set;}
    public XObject AO_OutputValue1_Min         {get; set;}
    public XObject AO_OutputValue2_Min         {get; set;}

    /// <summary>
    /// There is one timestamp for each value property above, eight in all, and each is given ct
    /// whichever value it belongs to.
    /// </summary>
    public XObject AO_UserScaledValue1_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue2_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue1_Min_Timestamp     {get; set;}
    public XObject AO_UserScaledValue2_Min_Timestamp     {get; set;}
    public XObject AO_OutputValue1_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue2_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue1_Min_Timestamp         {get; set;}
    public XObject AO_OutputValue2_Min_Timestamp         {get; set;}

    public MeasModuleA2D4WatchPeak()
    {
      var   c0 = _ConstantsMeas.ConvStdUnitCommon;
      var   c2 = _ConstantsMeas.ConvDigit2;
      var   ct = _ConstantsMeas.ConvTimespanForPeak;

      // Each property must already hold an object when this body runs, because the base Watchable
      // constructor runs first and nothing here creates one, so a null would throw here. ModuleID
      // is left without a converter.
      AO_UserScaledValue1_Max.Converter = c0; AO_UserScaledValue1_Max_Timestamp.Converter = ct;
      AO_UserScaledValue2_Max.Converter = c0; AO_UserScaledValue2_Max_Timestamp.Converter = ct;
      AO_UserScaledValue1_Min.Converter = c0; AO_UserScaledValue1_Min_Timestamp.Converter = ct;
      AO_UserScaledValue2_Min.Converter = c0; AO_UserScaledValue2_Min_Timestamp.Converter = ct;
      
      AO_OutputValue1_Max.Converter = c2; AO_OutputValue1_Max_Timestamp.Converter = ct;
      AO_OutputValue2_Max.Converter = c2; AO_OutputValue2_Max_Timestamp.Converter = ct;
      AO_OutputValue1_Min.Converter = c2; AO_OutputValue1_Min_Timestamp.Converter = ct;
      AO_OutputValue2_Min.Converter = c2; AO_OutputValue2_Min_Timestamp.Converter = ct;
    }
  }
}
