/*
 * Exposes a module's peak readings as XObject properties for a Watchable bound to
 * StuffMeasPeakA4D2. It covers four channels, each with a user-scaled and an output reading as
 * _Max and _Min, and every value is paired with a _Timestamp. It mirrors MeasModuleA2D4WatchPeak
 * in shape and converter choice and differs only in channel count. The constructor's sole job is
 * to attach a converter to each of the thirty-two value and timestamp properties.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;

namespace     LanvoNix.View.A3700N.Measure.Peak
{            
  public class MeasModuleA4D2WatchPeak : Watchable<StuffMeasPeakA4D2>
  {
    public XObject ModuleID                    {get; set;}

    /// <summary>
    /// These are the sixteen value properties: for each of channels 1 to 4, a user-scaled and an
    /// output reading, each as _Max and _Min.
    /// </summary>
    public XObject AO_UserScaledValue1_Max     {get; set;}
    public XObject AO_UserScaledValue2_Max     {get; set;}
    public XObject AO_UserScaledValue3_Max     {get; set;}
    public XObject AO_UserScaledValue4_Max     {get; set;}
    public XObject AO_UserScaledValue1_Min     {get; set;}
    public XObject AO_UserScaledValue2_Min     {get; set;}
    public XObject AO_UserScaledValue3_Min     {get; set;}
    public XObject AO_UserScaledValue4_Min     {get; set;}
    public XObject AO_OutputValue1_Max         {get; set;}
    public XObject AO_OutputValue2_Max         {get; set;}
    public XObject AO_OutputValue3_Max         {get; set;}
    public XObject AO_OutputValue4_Max         {get; set;}
    public XObject AO_OutputValue1_Min         {get; set;}
    public XObject AO_OutputValue2_Min         {get; set;}
    public XObject AO_OutputValue3_Min         {get; set;}
    public XObject AO_OutputValue4_Min         {get; set;}

    /// <summary>
    /// The timestamps mirror the value list one for one. Adding a channel means adding its values,
    /// their timestamps and the matching converter lines in the constructor.
    /// </summary>
    public XObject AO_UserScaledValue1_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue2_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue3_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue4_Max_Timestamp     {get; set;}
    public XObject AO_UserScaledValue1_Min_Timestamp     {get; set;}
    public XObject AO_UserScaledValue2_Min_Timestamp     {get; set;}
    public XObject AO_UserScaledValue3_Min_Timestamp     {get; set;}
    public XObject AO_UserScaledValue4_Min_Timestamp     {get; set;}
    public XObject AO_OutputValue1_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue2_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue3_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue4_Max_Timestamp         {get; set;}
    public XObject AO_OutputValue1_Min_Timestamp         {get; set;}
    public XObject AO_OutputValue2_Min_Timestamp         {get; set;}
    public XObject AO_OutputValue3_Min_Timestamp         {get; set;}
    public XObject AO_OutputValue4_Min_Timestamp         {get; set;}

    public MeasModuleA4D2WatchPeak()
    {
      // The converters are read once into locals, so each converter source is read only three
      // times however many properties follow, and every property in a group gets the same
      // reference.
      var   c0 = _ConstantsMeas.ConvStdUnitCommon;
      var   c2 = _ConstantsMeas.ConvDigit2;
      var   ct = _ConstantsMeas.ConvTimespanForPeak;

      // These assignments dereference each property, so all of them must be non-null by now. Only
      // the base Watchable constructor, which runs before this body, could have set them.
      // User-scaled values get c0.
      AO_UserScaledValue1_Max.Converter = c0; AO_UserScaledValue1_Max_Timestamp.Converter = ct;
      AO_UserScaledValue2_Max.Converter = c0; AO_UserScaledValue2_Max_Timestamp.Converter = ct;
      AO_UserScaledValue3_Max.Converter = c0; AO_UserScaledValue3_Max_Timestamp.Converter = ct;
      AO_UserScaledValue4_Max.Converter = c0; AO_UserScaledValue4_Max_Timestamp.Converter = ct;
      AO_UserScaledValue1_Min.Converter = c0; AO_UserScaledValue1_Min_Timestamp.Converter = ct;
      AO_UserScaledValue2_Min.Converter = c0; AO_UserScaledValue2_Min_Timestamp.Converter = ct;
      AO_UserScaledValue3_Min.Converter = c0; AO_UserScaledValue3_Min_Timestamp.Converter = ct;
      AO_UserScaledValue4_Min.Converter = c0; AO_UserScaledValue4_Min_Timestamp.Converter = ct;

      // Output values get c2. Every timestamp gets ct, whichever value it pairs with.
      AO_OutputValue1_Max.Converter = c2; AO_OutputValue1_Max_Timestamp.Converter = ct;
      AO_OutputValue2_Max.Converter = c2; AO_OutputValue2_Max_Timestamp.Converter = ct;
      AO_OutputValue3_Max.Converter = c2; AO_OutputValue3_Max_Timestamp.Converter = ct;
      AO_OutputValue4_Max.Converter = c2; AO_OutputValue4_Max_Timestamp.Converter = ct;
      AO_OutputValue1_Min.Converter = c2; AO_OutputValue1_Min_Timestamp.Converter = ct;
      AO_OutputValue2_Min.Converter = c2; AO_OutputValue2_Min_Timestamp.Converter = ct;
      AO_OutputValue3_Min.Converter = c2; AO_OutputValue3_Min_Timestamp.Converter = ct;
      AO_OutputValue4_Min.Converter = c2; AO_OutputValue4_Min_Timestamp.Converter = ct;
    }
  }
}
