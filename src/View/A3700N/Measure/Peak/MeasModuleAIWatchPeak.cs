/*
 * Exposes an input module's peak readings as XObject properties for a Watchable bound to
 * StuffMeasPeakAI. It covers six channels, each with a user-scaled and an input reading as _Max
 * and _Min, and a _Timestamp for every value. Unlike the A2D4 and A4D2 classes, the raw readings
 * are named InputValue rather than AO_OutputValue, and no property carries the AO_ prefix. The
 * constructor attaches a converter to each of the forty-eight value and timestamp properties and
 * does nothing else.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.View.Parsers;


namespace     LanvoNix.View.A3700N.Measure.Peak
{              
  public class MeasModuleAIWatchPeak : Watchable<StuffMeasPeakAI>
  {
    /// <summary>
    /// ModuleID is declared but gets no converter in the constructor, so its conversion is not
    /// changed here.
    /// </summary>
    public XObject ModuleID                    {get; set;}

    /// <summary>
    /// These are the twelve user-scaled properties, channels 1 to 6 as _Max and then as _Min, and
    /// each is given c0.
    /// </summary>
    public XObject UserScaledValue1_Max     {get; set;}
    public XObject UserScaledValue2_Max     {get; set;}
    public XObject UserScaledValue3_Max     {get; set;}
    public XObject UserScaledValue4_Max     {get; set;}
    public XObject UserScaledValue5_Max     {get; set;}
    public XObject UserScaledValue6_Max     {get; set;}
    public XObject UserScaledValue1_Min     {get; set;}
    public XObject UserScaledValue2_Min     {get; set;}
    public XObject UserScaledValue3_Min     {get; set;}
    public XObject UserScaledValue4_Min     {get; set;}
    public XObject UserScaledValue5_Min     {get; set;}
    public XObject UserScaledValue6_Min     {get; set;}
    /// <summary>
    /// These are the twelve input properties in the same order, and each is given c2 rather than
    /// c0.
    /// </summary>
    public XObject InputValue1_Max         {get; set;}
    public XObject InputValue2_Max         {get; set;}
    public XObject InputValue3_Max         {get; set;}
    public XObject InputValue4_Max         {get; set;}
    public XObject InputValue5_Max         {get; set;}
    public XObject InputValue6_Max         {get; set;}
    public XObject InputValue1_Min         {get; set;}
    public XObject InputValue2_Min         {get; set;}
    public XObject InputValue3_Min         {get; set;}
    public XObject InputValue4_Min         {get; set;}
    public XObject InputValue5_Min         {get; set;}
    public XObject InputValue6_Min         {get; set;}

    /// <summary>
    /// The twenty-four timestamps match the value properties one for one. All are given ct, so max
    /// and min times are converted alike.
    /// </summary>
    public XObject UserScaledValue1_Max_Timestamp     {get; set;}
    public XObject UserScaledValue2_Max_Timestamp     {get; set;}
    public XObject UserScaledValue3_Max_Timestamp     {get; set;}
    public XObject UserScaledValue4_Max_Timestamp     {get; set;}
    public XObject UserScaledValue5_Max_Timestamp     {get; set;}
    public XObject UserScaledValue6_Max_Timestamp     {get; set;}
    public XObject UserScaledValue1_Min_Timestamp     {get; set;}
    public XObject UserScaledValue2_Min_Timestamp     {get; set;}
    public XObject UserScaledValue3_Min_Timestamp     {get; set;}
    public XObject UserScaledValue4_Min_Timestamp     {get; set;}
    public XObject UserScaledValue5_Min_Timestamp     {get; set;}
    public XObject UserScaledValue6_Min_Timestamp     {get; set;}
    public XObject InputValue1_Max_Timestamp         {get; set;}
    public XObject InputValue2_Max_Timestamp         {get; set;}
    public XObject InputValue3_Max_Timestamp         {get; set;}
    public XObject InputValue4_Max_Timestamp         {get; set;}
    public XObject InputValue5_Max_Timestamp         {get; set;}
    public XObject InputValue6_Max_Timestamp         {get; set;}
    public XObject InputValue1_Min_Timestamp         {get; set;}
    public XObject InputValue2_Min_Timestamp         {get; set;}
    public XObject InputValue3_Min_Timestamp         {get; set;}
    public XObject InputValue4_Min_Timestamp         {get; set;}
    public XObject InputValue5_Min_Timestamp         {get; set;}
    public XObject InputValue6_Min_Timestamp         {get; set;}

    /// <summary>
    /// The body only reads the properties and sets Converter on them; it never assigns the
    /// properties themselves. Each one must therefore already be non-null once the base Watchable
    /// constructor has finished, or the first assignment throws a NullReferenceException.
    /// </summary>
    public MeasModuleAIWatchPeak()
    {
      // The three converters are fetched once and reused: c0 for user-scaled values, c2 for input
      // values and ct for timestamps.
      var   c0 = _ConstantsMeas.ConvStdUnitCommon;
      var   c2 = _ConstantsMeas.ConvDigit2;
      var   ct = _ConstantsMeas.ConvTimespanForPeak;

      // Each line pairs a value with its own timestamp. A misnamed or removed property then shows
      // up as a compile error on one line instead of a converter silently left unset.
      UserScaledValue1_Max.Converter = c0; UserScaledValue1_Max_Timestamp.Converter = ct;
      UserScaledValue2_Max.Converter = c0; UserScaledValue2_Max_Timestamp.Converter = ct;
      UserScaledValue3_Max.Converter = c0; UserScaledValue3_Max_Timestamp.Converter = ct;
      UserScaledValue4_Max.Converter = c0; UserScaledValue4_Max_Timestamp.Converter = ct;
      UserScaledValue5_Max.Converter = c0; UserScaledValue5_Max_Timestamp.Converter = ct;
      UserScaledValue6_Max.Converter = c0; UserScaledValue6_Max_Timestamp.Converter = ct;
      UserScaledValue1_Min.Converter = c0; UserScaledValue1_Min_Timestamp.Converter = ct;
      UserScaledValue2_Min.Converter = c0; UserScaledValue2_Min_Timestamp.Converter = ct;
      UserScaledValue3_Min.Converter = c0; UserScaledValue3_Min_Timestamp.Converter = ct;
      UserScaledValue4_Min.Converter = c0; UserScaledValue4_Min_Timestamp.Converter = ct;
      UserScaledValue5_Min.Converter = c0; UserScaledValue5_Min_Timestamp.Converter = ct;
      UserScaledValue6_Min.Converter = c0; UserScaledValue6_Min_Timestamp.Converter = ct;

      // The input block repeats the user-scaled layout with c2. Keep both blocks and the property
      // lists in step when changing the channel count.
      InputValue1_Max.Converter = c2; InputValue1_Max_Timestamp.Converter = ct;
      InputValue2_Max.Converter = c2; InputValue2_Max_Timestamp.Converter = ct;
      InputValue3_Max.Converter = c2; InputValue3_Max_Timestamp.Converter = ct;
      InputValue4_Max.Converter = c2; InputValue4_Max_Timestamp.Converter = ct;
      InputValue5_Max.Converter = c2; InputValue5_Max_Timestamp.Converter = ct;
      InputValue6_Max.Converter = c2; InputValue6_Max_Timestamp.Converter = ct;
      InputValue1_Min.Converter = c2; InputValue1_Min_Timestamp.Converter = ct;
      InputValue2_Min.Converter = c2; InputValue2_Min_Timestamp.Converter = ct;
      InputValue3_Min.Converter = c2; InputValue3_Min_Timestamp.Converter = ct;
      InputValue4_Min.Converter = c2; InputValue4_Min_Timestamp.Converter = ct;
      InputValue5_Min.Converter = c2; InputValue5_Min_Timestamp.Converter = ct;
      InputValue6_Min.Converter = c2; InputValue6_Min_Timestamp.Converter = ct;
    }
  }
}
