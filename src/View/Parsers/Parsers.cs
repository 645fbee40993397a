/*
 * Display converters for grid and form cells: each provider's ParseHandler turns entered data into
 * the stored value, and FormatHandler turns a stored value into display text, usually an empty
 * string or the input unchanged when the value has an unexpected type. Several providers only pass
 * values through on parse and do their work on format: scaling by powers of ten, adding SI
 * prefixes, shifting times by a converter's offset, or picking one digit of a phase sequence. The
 * range-aware providers also clamp values into Minimum to Maximum and report their limits as text.
 * IParseProviderRangeEx.GetTextRange reads those limits through IParseProviderRange to build a
 * multi-line summary.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace LanvoNix.View.Parsers
{
  public static class ProviderViaFormatter
  {
    /// <summary>
    /// Generic factory so the type arguments are inferred from the initial value and the formatter
    /// delegate.
    /// </summary>
    public static ProviderViaFormatter<TData, TDisplay> FromFormatter<TData, TDisplay>(TData iValue, Func<TData, TDisplay> formatter)
    {
      return new ProviderViaFormatter<TData, TDisplay>(iValue, formatter);
    }
  }

  public class ProviderViaFormatter<TData, TDisplay> : IParseProvider
  {
    public TData InitialValue { get; set; }
    public Func<TData, TDisplay> Format { get; set; }
    public ProviderViaFormatter(TData iValue, Func<TData, TDisplay> methodFormat)
    {
      InitialValue = iValue;
      Format = methodFormat;
    }

    /// <summary>
    /// Ignores the entered value and always hands back InitialValue, so the stored value never
    /// changes through this provider.
    /// </summary>
    public object ParseHandler(object value)
    {
      return InitialValue;
    }

    public object FormatHandler(object value)
    {
      // A value of another type, including null, falls back to formatting InitialValue instead.
      if (value is TData && Format != null)
        return this.Format((TData)(value));
      else
        return this.Format(InitialValue);
    }
  }

  public  class ProviderUtc : IParseProvider
  {
    public string Format { get; set; }
    public ITimeConverter Converter { get; set; }
    public ProviderUtc(string format, ITimeConverter timeConverter)
    {
      this.Format = format;
      this.Converter = timeConverter;
    }

    public object ParseHandler(object value)
    {
      return value;
    }

    /// <summary>
    /// Non-DateTime values are returned unchanged; DateTime values are shifted by the converter's
    /// offset in minutes before formatting.
    /// </summary>
    public object FormatHandler(object value)
    {
      DateTime dateTime;
      if (value is DateTime)
        dateTime = (DateTime)value;
      else
        return value;

      int offset = 0;
      // An ArgumentException from the converter, or no converter at all, leaves the time unshifted
      // with an offset of zero.
      try
      {
        if (this.Converter != null)
          offset = this.Converter.GetTimeOffset(dateTime);
      }
      catch (System.ArgumentException)
      {
        offset = 0;
      }
      // An invalid Format string raises FormatException, and the shifted time is then rendered
      // with the default DateTime.ToString pattern.
      try
      {
        return dateTime.AddMinutes(offset).ToString(this.Format);
      }
      catch (FormatException)
      {
        return dateTime.AddMinutes(offset).ToString();
      }
    }
  }

  /// <summary>
  /// Stores a ushort that is shown divided by 10^Exponent, so the raw value 1234 with Exponent 2 is
  /// displayed as 12.34.
  /// </summary>
  public class ProviderUshortExpoAlter : IParseProviderFull
  {
    public ushort Minimum { get; set; }
    public ushort Maximum { get; set; }
    public ushort Exponent { get; set; }
    public ushort DecimalPlaces { get; set; }
    public ushort? Default { get; set; }
    public string Annotation { get; set; }
    /// <summary>
    /// Full 0..65535 range with no default, and as many decimal places as the exponent.
    /// </summary>
    public ProviderUshortExpoAlter(ushort exponent)
      : this(0, 0xffff, exponent, exponent, null)
    {
    }

    public ProviderUshortExpoAlter(ushort minimum, ushort maximum, ushort exponent, ushort decimalPlaces, ushort? @default)
    {
      this.Minimum = minimum;
      this.Maximum = maximum;
      this.Exponent = exponent;
      this.DecimalPlaces = decimalPlaces;
      this.Default = @default;
    }

    public object ParseHandler(object value)
    {
      // Multiplier is 10^Exponent, built by repeated multiplication.
      int multiplier = 1;
      for (ushort i = 0; i < Exponent; ++i)
        multiplier *= 10;
      var text = value as string;
      if (text != null)
      {
        // An empty string is passed back as an empty string so the cell can stay blank; unparsable
        // text and non-string input yield DBNull.Value.
        if (text == string.Empty)
          return String.Empty;
        decimal newValue;
        if (decimal.TryParse(text, out newValue))
        {
          // Scaling happens before clamping, so the limits apply to the raw stored value: "12.34"
          // with Exponent 2 becomes 1234 and is then clamped to Minimum..Maximum.
          newValue *= multiplier;
          if (newValue < this.Minimum)
            newValue = this.Minimum;
          else if (newValue > this.Maximum)
            newValue = this.Maximum;
          // The decimal-to-ushort cast drops any fraction left after scaling, so "1.235" with
          // Exponent 2 gives 123.
          UInt16 ushortValue = (UInt16)(newValue);
          return ushortValue;
        }
      }
      return DBNull.Value;
    }

    public object FormatHandler(object value)
    {
      int multiplier = 1;
      ushort fulloffset;
      for (ushort i = 0; i < Exponent; ++i)
        multiplier *= 10;
      if (value is ushort)
        fulloffset = (ushort)value;
      else
        return string.Empty;

      // Dividing by the same multiplier undoes ParseHandler's scaling; the result is printed with
      // exactly DecimalPlaces decimals.
      double ff = (double)(fulloffset * 1.0 / multiplier);

      return ff.ToString("F" + this.DecimalPlaces.ToString());
    }

    public object FitToRangeHandler(object value)
    {
      // Only a boxed ushort survives this cast; anything else falls to Default, or Minimum when
      // there is no default.
      var newValue = value as ushort?;
      if (newValue != null)
      {
        if (newValue < this.Minimum)
          newValue = this.Minimum;
        else if (newValue > this.Maximum)
          newValue = this.Maximum;
        return newValue;
      }
      else
        return this.Default ?? this.Minimum;
    }

    public string GetDefault()
    {
      if (!this.Default.HasValue) return null;
      return this.FormatHandler(this.Default.Value).ToString();
    }

    public string GetMaxValue()
    {
      // A Maximum at ushort.MaxValue is treated as no upper limit and reported as null.
      if (this.Maximum == ushort.MaxValue) return null;
      return this.FormatHandler(this.Maximum).ToString();
    }

    public string GetMinValue()
    {
      // The minimum is hidden only when both limits cover the whole ushort range; a narrowed
      // maximum alone makes a zero minimum visible.
      if (this.Maximum == ushort.MaxValue && this.Minimum == ushort.MinValue) return null;
      return this.FormatHandler(this.Minimum).ToString();
    }
  }

  public class ProviderPf : IParseProvider
  {
    public ProviderPf() { }

    public object ParseHandler(object value)
    {
      return value;
    }

    /// <summary>
    /// Rounds to four places first, then shows three decimals for values of 1 or more and four
    /// below, so 0.98765 becomes "0.9877" and 1.23456 becomes "1.235".
    /// </summary>
    public object FormatHandler(object value)
    {
      float fvalue;
      if (value is float)
        fvalue = (float)value;
      else
        return string.Empty;

      fvalue = (float)Math.Round(fvalue, 4);

      if (fvalue >= 1f)
        return fvalue.ToString("F3");
      else
        return fvalue.ToString("F4");
    }
  }

  public class ProviderUintNullable2Timespan : IParseProvider
  {
    public ProviderUintNullable2Timespan() { }

    public object ParseHandler(object value)
    {
      return value;
    }

    /// <summary>
    /// Treats the uint as milliseconds and shows whole hours, minutes or seconds as the leading
    /// number depending on the size, with one tenth-of-a-second digit.
    /// </summary>
    public object FormatHandler(object value)
    {
      uint fValue;
      if (value is uint)
        fValue = (uint)value;
      else
        return string.Empty;

      TimeSpan ts = TimeSpan.FromMilliseconds(fValue);

      // Example: 3,723,400 ms is about 1.03 hours, so the result is "1" followed by ":02:03.4";
      // 125,000 ms takes the minutes branch and gives "2:05.0".
      if (ts.TotalHours > 1)
        return ((int)ts.TotalHours).ToString() + TimeSpan.FromMilliseconds(fValue).ToString("':'mm':'ss'.'f");
      else if (ts.TotalMinutes > 1)
        return ((int)ts.TotalMinutes).ToString() + TimeSpan.FromMilliseconds(fValue).ToString("':'ss'.'f");
      else
        return ((int)ts.TotalSeconds).ToString() + TimeSpan.FromMilliseconds(fValue).ToString("'.'f");

    }
  }

  #region short annotation and range

  public class ProviderShortAnnotation : IParseProviderRange
  {
    public short Minimum { get; set; }
    public short Maximum { get; set; }
    public short? Default { get; set; }
    public string Annotation { get; set; }

    public ProviderShortAnnotation()
      : this(short.MinValue, short.MaxValue, null) { }

    public ProviderShortAnnotation(short minimum, short maximum, short? @default)
    {
      this.Minimum = minimum; this.Maximum = maximum; this.Default = @default;
    }

    /// <summary>
    /// Parses a short and clamps it into Minimum..Maximum; an empty string stays empty, and
    /// unparsable or non-string input yields DBNull.Value.
    /// </summary>
    public object ParseHandler(object value)
    {
      var text = value as string;
      if (text != null)
      {
        if (text == string.Empty)
          return String.Empty;
        short newValue;

        decimal dvalue;
        if (Int16.TryParse(text, out newValue))
        {
          if (newValue < this.Minimum)
            newValue = this.Minimum;
          else if (newValue > this.Maximum)
            newValue = this.Maximum;
          Int16 shortValue = (Int16)(newValue * 1);
          return shortValue;
        }
        // Text that is not a plain Int16, such as "40000" or "12.7", is retried as a decimal,
        // clamped, then cast, which truncates the fraction: "12.7" gives 12 and "40000" gives
        // Maximum.
        if (decimal.TryParse(text, out dvalue))
        {
          if (dvalue < this.Minimum) dvalue = this.Minimum;
          else if (dvalue > this.Maximum) dvalue = this.Maximum;
          return (Int16)dvalue;
        }
      }
      return DBNull.Value;
    }

    public object FormatHandler(object value)//linear process,type casting for value,convert short to string
    {
      short fvalue;
      if (value is short)
        fvalue = (short)value;
      else
        return string.Empty;

      return String.Format("{0}", fvalue);
    }

    public object FitToRangeHandler(object value)//linear process for fitting to range
    {
      // Only a boxed short is clamped; any other value falls back to Default, or Minimum when
      // there is none.
      var newValue = value as short?;
      if (newValue != null)
      {
        if (newValue < this.Minimum)
          newValue = this.Minimum;
        else if (newValue > this.Maximum)
          newValue = this.Maximum;
        return newValue;
      }
      else
        return this.Default ?? this.Minimum;
    }

    public string GetDefault()
    {
      if (!this.Default.HasValue) return null;
      return this.FormatHandler(this.Default.Value).ToString();
    }

    public string GetMaxValue()
    {
      // Limits equal to the short type's own bounds count as unrestricted and produce null, which
      // GetTextRange then leaves out.
      if (this.Maximum == short.MaxValue) return null;
      return this.FormatHandler(this.Maximum).ToString();
    }

    public string GetMinValue()
    {
      if (this.Maximum == short.MaxValue && this.Minimum == short.MinValue) return null;
      return this.FormatHandler(this.Minimum).ToString();
    }
  }

  #endregion short annotation and range

  // Phase

  public class ParsePhaseSequence : IParseProvider
  {
    public ushort Position
    {
      get;
      set;
    }
    public ParsePhaseSequence(ushort pos)
      : base()
    {
      Position = pos;
    }
    public object ParseHandler(object value)
    {
      return value;
    }

    /// <summary>
    /// Position 1 to 3 selects which digit of the sequence name is shown; positions outside that
    /// range, other value types and unlisted enum members return the value unchanged.
    /// </summary>
    public object FormatHandler(object value)
    {
      PhaseSelectedSequence ps;
      if (this.Position <= 0 || this.Position > 3)
        return value;

      if (value is PhaseSelectedSequence)
        ps = (PhaseSelectedSequence)value;
      else
        return value;

      // Example: _231 shows "2" at Position 1, "3" at Position 2 and "1" at Position 3.
      if (Position == 1)
      {
        switch (ps)
        {
          case PhaseSelectedSequence._123: return "1";
          case PhaseSelectedSequence._132: return "1";
          case PhaseSelectedSequence._213: return "2";
          case PhaseSelectedSequence._231: return "2";
          case PhaseSelectedSequence._312: return "3";
          case PhaseSelectedSequence._321: return "3";
        }
      }
      else if (Position == 2)
      {
        switch (ps)
        {
          case PhaseSelectedSequence._123: return "2";
          case PhaseSelectedSequence._132: return "3";
          case PhaseSelectedSequence._213: return "1";
          case PhaseSelectedSequence._231: return "3";
          case PhaseSelectedSequence._312: return "1";
          case PhaseSelectedSequence._321: return "2";
        }
      }
      else if (Position == 3)
      {
        switch (ps)
        {
          case PhaseSelectedSequence._123: return "3";
          case PhaseSelectedSequence._132: return "2";
          case PhaseSelectedSequence._213: return "3";
          case PhaseSelectedSequence._231: return "1";
          case PhaseSelectedSequence._312: return "2";
          case PhaseSelectedSequence._321: return "1";
        }
      }
      return value;
    }
  }

  //----------------------------------------------------------------------------------------
  // provider for single data type
  public class ProviderSingleStdPrefixLegacy : IParseProvider
  {
    #region Properties
    public int Factor { get; set; }
    public int DecimalPlaces { get; set; }
    #endregion

    #region Constructor

    public ProviderSingleStdPrefixLegacy() : this(0, 3) { }

    /// <summary>
    /// Negative decimal place counts are raised to zero.
    /// </summary>
    public ProviderSingleStdPrefixLegacy(int factor, int decimalPlaces = 3)
    {
      this.Factor = factor;
      if (decimalPlaces < 0)
        decimalPlaces = 0;
      this.DecimalPlaces = decimalPlaces;
    }

    #endregion

    #region Interface

    public object ParseHandler(object value)
    {
      return value;
    }

    public object FormatHandler(object value)
    {
      float fvalue = 0;
      if (value is float)
      {
        fvalue = (float)value;
      }
      else
      {
        return String.Empty;
      }

      // Exchange scales by 10^Factor and picks an SI prefix, so 98765 with Factor 0 becomes the
      // pair (98.765, "k").
      var pair = ProviderSingleStdPrefixLegacy.Exchange(fvalue, this.Factor);

      if(this.DecimalPlaces < 0)
        this.DecimalPlaces = 0;

      // Drops one decimal for each extra integer digit while the rounded value is at least 10, 100
      // and so on. With 3 decimals, 98.765 is at least 10, so num becomes 1 and the result is
      // "98.77k"; 1.2345 keeps three decimals.
      var num = 0;  //valid when shrink decimal number
      var loop = 10;
      var fval = pair.Item1 >= 0 ? pair.Item1 : -pair.Item1;
      while (num < this.DecimalPlaces)
      {
        if (Math.Round(fval, this.DecimalPlaces - num) < loop)
          break;

        ++num;
        loop *= 10;
      }

      return pair.Item1.ToString("F" + (this.DecimalPlaces - num).ToString()) + pair.Item2;
    }
    #endregion

    /// <summary>
    /// Multiplies by 10^factor, then divides by the largest prefix from T down to k that fits.
    /// Nonzero magnitudes below 0.001 use "u" and those below 1 use "m"; zero and values from 1 to
    /// under 1000 get no prefix.
    /// </summary>
    private static Tuple<float, string> Exchange(float result, int factor)
    {
      // Builds 10^v in float by repeated multiplication or division, so factor -3 turns 5000 into
      // 5.
      Func<int, float> calcLoop = (v) =>
      {
        var rt = 1f;
        if (v > 0)
          for (var i = 0; i < v; i++) rt *= 10;
        if (v < 0)
          for (var i = 0; i < -v; i++) rt /= 10;
        return rt;
      };

      var newResult = result * calcLoop(factor);
      var unit = string.Empty;
      var absNewResult = newResult >= 0 ? newResult : -newResult;

      if (absNewResult == 0)
      { }
      else if (absNewResult >= 1000000000000.0) // T
      {
        newResult = newResult / 1000000000000.0f;
        unit = "T";
      }
      else if (absNewResult >= 1000000000.0) // G
      {
        newResult = newResult / 1000000000.0f;
        unit = "G";
      }
      else if (absNewResult >= 1000000) // M
      {
        newResult = newResult / 1000000.0f;
        unit = "M";
      }
      else if (absNewResult >= 1000) // k
      {
        newResult = newResult / 1000.0f;
        unit = "k";
      }
      else if (absNewResult < 0.001) // µ
      {
        newResult = newResult / 0.000001f;
        unit = "u";
      }
      else if (absNewResult < 1) // m
      {
        newResult = newResult / 0.001f;
        unit = "m";
      }
      else { }
      return Tuple.Create(newResult, unit);
    }
  }

  //----------------------------------------------------------------------------------------
  // provider for A2700
  public class ProviderSingleStdPrefixForA2700 : IParseProvider
  {
    #region Properties
    public int Factor { get; set; }
    #endregion

    #region Constructor
    public ProviderSingleStdPrefixForA2700() : this(0) { }

    public ProviderSingleStdPrefixForA2700(int factor)
    {
      this.Factor = factor;
    }

    #endregion

    #region Interface
    public object ParseHandler(object value)
    {
      return value;
    }

    /// <summary>
    /// Same prefix formatting as the legacy provider, with fixed three base decimals and no milli
    /// or micro prefixes.
    /// </summary>
    public object FormatHandler(object value)
    {
      float fvalue;
      if (value is float)
      {
        fvalue = (float)value;
      }
      else
      {
        return String.Empty;
      }

      // The magnitude test runs on the unscaled value: anything of 1e12 or more in either sign is
      // shown in scientific notation such as "1.5E+12" and skips Factor.
      if ((fvalue > 0 && fvalue >= 1000000000000.0) || (-fvalue > 0 && -fvalue >= 1000000000000.0))
      {
        return fvalue.ToString("0.0E+00");
      }
      else
      {
        var pair = ProviderSingleStdPrefixForA2700.Exchange(fvalue, this.Factor);
        var num = 0;  //valid when shrink decimal number
        var loop = 10;
        var fval = pair.Item1 >= 0 ? pair.Item1 : -pair.Item1;
        while (num < 3)
        {
          if (Math.Round(fval, 3 - num) < loop)
            break;

          ++num;
          loop *= 10;
        }

        return pair.Item1.ToString("F" + (3 - num).ToString()) + pair.Item2;
      }
    }
    #endregion

    /// <summary>
    /// Applies only upscaling prefixes G, M and k; magnitudes below 1000 keep their value and get
    /// no unit.
    /// </summary>
    private static Tuple<float, string> Exchange(float result, int factor)
    {
      Func<int, float> calcLoop = (v) =>
      {
        var rt = 1f;
        if (v > 0)
          for (var i = 0; i < v; i++) rt *= 10;
        if (v < 0)
          for (var i = 0; i < -v; i++) rt /= 10;
        return rt;
      };

      var newResult = result * calcLoop(factor);
      var unit = string.Empty;
      var absNewResult = newResult >= 0 ? newResult : -newResult;

      if (absNewResult == 0)
      { }
      else if (absNewResult >= 1000000000.0) // G
      {
        newResult = newResult / 1000000000.0f;
        unit = "G";
      }
      else if (absNewResult >= 1000000) // M
      {
        newResult = newResult / 1000000.0f;
        unit = "M";
      }
      else if (absNewResult >= 1000) // k
      {
        newResult = newResult / 1000.0f;
        unit = "k";
      }
      else { }
      return Tuple.Create(newResult, unit);
    }
  }

  public static class IParseProviderRangeEx
  {
    /// <summary>
    /// Returns null for a null range or when the minimum, maximum and default are all missing or
    /// blank; otherwise one "Name = value" line each, joined with the platform newline.
    /// </summary>
    public static string GetTextRange(this IParseProviderRange range)
    {
      if (range == null)
        return null;
      var lines = new List<string>();
      if (!string.IsNullOrWhiteSpace(range.GetMinValue())) lines.Add(string.Format("Minimum = {0}", range.GetMinValue()));
      if (!string.IsNullOrWhiteSpace(range.GetMaxValue())) lines.Add(string.Format("Maximum = {0}", range.GetMaxValue()));
      if (!string.IsNullOrWhiteSpace(range.GetDefault())) lines.Add(string.Format("Default = {0}", range.GetDefault()));
      if (lines.Count <= 0)
        return null;
      return string.Join(Environment.NewLine, lines);
    }
  }
}
