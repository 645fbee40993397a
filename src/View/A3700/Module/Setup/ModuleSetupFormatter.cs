/*
 * Converts channel setup values for each channel type (DO, DI, AO, AI, DC, ELD, RTD and SenseRTD)
 * between the form's input text, the stored value and display text. Each method picks its branch
 * by comparing propName with the name that BizBinding.GetPropertyName returns for a property
 * lambda. TryParse turns typed text into the stored numeric type and clamps it into a range; that
 * range is fixed, or depends on the setup's AnalogOutputParam or ChannelType. TryFormat turns
 * enums and some numbers into display strings. GetRange returns a range provider for a property,
 * or null. The methods are static, keep no state, and return false with src unchanged for
 * properties they don't handle.
 */
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.View.Parsers;
using System;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// Module Setup 포멧 변환
    /// </summary>
    /// <remarks>
    /// 출력값 형식 : formState.SetupBindings.Format();
    /// 입력값 형식 : formState.SetupBindings.Parse();
    /// </remarks>
    public static class ModuleSetupFormatter
    {
        // MCU DO Parser
        public static bool TryParse2(ChannelDO setup, string propName, object src, out object dest)
        {
            // TryParse2 handles the same six DO properties with the same bounds as the ChannelDO
            // TryParse below, except CountablePulseValue: its upper bound is 999999 here and 9999
            // there. Each matched branch returns true, so text that can't be parsed is never
            // reported as a failure; it is forced into range instead.
            if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.Period))
            {
                // Period is kept within 20..10000. The bounds are ushort, but the comparison runs
                // on an int, so input outside the ushort range is still clamped rather than
                // wrapped.
                ushort Min = 20;
                ushort Max = 10000;
                int inValue = 0;
                // The result of TryParse is ignored. Text that is not an integer, or that exceeds
                // int range, leaves inValue at 0, and the next line raises 0 to Min. For example,
                // "abc" gives 20 and "50000" gives 10000. src must be non-null because ToString is
                // called on it.
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                // The cast cannot wrap, because inValue has just been clamped into a range that
                // lies inside ushort.
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.OnTime))
            {
                // OnTime uses 10..10000 with the same parse-then-clamp steps as Period; for
                // example, "5" becomes 10.
                ushort Min = 10;
                ushort Max = 10000;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseValue))
            {
                // CountablePulseValue is parsed directly as uint. Negative text such as "-5" fails
                // to parse, becomes 0 and is clamped up to 1.
                uint Min = 1;
                uint Max = 999999;
                uint inValue = 0;
                uint.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                // No cast is needed here: dest is boxed as uint, unlike the ushort branches.
                dest = inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.MaxPulseCommand))
            {
                // MaxPulseCommand is kept within 1..10; for example, "0" gives 1 and "12" gives
                // 10.
                ushort Min = 1;
                ushort Max = 10;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseLimit))
            {
                // CountablePulseLimit is kept within 1..100.
                ushort Min = 1;
                ushort Max = 100;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.TimedLatchTimeout))
            {
                // TimedLatchTimeout is kept within 1..999.
                ushort Min = 1;
                ushort Max = 999;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }

            // Any other property name leaves the value as given and returns false.
            dest = src;

            return false;
        }

        // DO Parser
        public static bool TryParse(ChannelDO setup, string propName, object src, out object dest)
        {
            // Runs the same branch chain and bounds as TryParse2; only the CountablePulseValue
            // limit differs.
            if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.Period))
            {
                ushort Min = 20;
                ushort Max = 10000;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.OnTime))
            {
                ushort Min = 10;
                ushort Max = 10000;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseValue))
            {
                // The upper bound is 9999 here, which matches the ProviderUint(1, 9999) from
                // GetRange for ChannelDO. TryParse2 accepts up to 999999.
                uint Min = 1;
                uint Max = 9999;
                uint inValue = 0;
                uint.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.MaxPulseCommand))
            {
                ushort Min = 1;
                ushort Max = 10;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseLimit))
            {
                ushort Min = 1;
                ushort Max = 100;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.TimedLatchTimeout))
            {
                // TimedLatchTimeout is clamped to 1..999 here. GetRange for ChannelDO has no
                // branch for this property and returns null for it.
                ushort Min = 1;
                ushort Max = 999;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }

            dest = src;

            return false;
        }

        /// <summary>
        /// Turns the three DO enum properties into display text. src is unboxed with "as T?", so a
        /// null or differently typed src falls back to the default after ??, and that default's
        /// display text is shown.
        /// </summary>
        public static bool TryFormat(ChannelDO setup, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.DigitalOutputMode))
            {
                // A null src shows the display text of Latch; a boxed DigitalOutputMode shows its
                // own text.
                DigitalOutputMode val = src as DigitalOutputMode? ?? DigitalOutputMode.Latch;
                dest = val.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.DigitalOutputParam))
            {
                // DigitalOutputParam falls back to No when src is not that enum;
                // CountablePulseParam below does the same.
                DigitalOutputParam val = src as DigitalOutputParam? ?? DigitalOutputParam.No;
                dest = val.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseParam))
            {
                CountablePulseParam val = src as CountablePulseParam? ?? CountablePulseParam.No;
                dest = val.ToDisplayString();
                return true;
            }

            // Other properties are returned unformatted with false, including the numeric ones
            // that TryParse handles.
            dest = src;

            return false;
        }

        /// <summary>
        /// Returns the same bounds that TryParse clamps to for Period, OnTime, CountablePulseValue,
        /// MaxPulseCommand and CountablePulseLimit. The provider type matches the stored type:
        /// ProviderUint for the uint CountablePulseValue, ProviderUshort for the rest.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelDO setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.Period))
            {
                return new ProviderUshort(20, 10000);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.OnTime))
            {
                return new ProviderUshort(10, 10000);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseValue))
            {
                return new ProviderUint(1, 9999);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.MaxPulseCommand))
            {
                return new ProviderUshort(1, 10);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseLimit))
            {
                return new ProviderUshort(1, 100);
            }

            // Null means no range is known for the property; TimedLatchTimeout also ends here.
            return null;
        }

        // DI Parser

        public static bool TryParse(ChannelDI setup, string propName, object src, out object dest)
        {
            // ActiveWidth is kept within 10..255; for example, "5" gives 10 and "300" gives 255.
            if (propName == BizBinding.GetPropertyName<ChannelDI>(f => f.ActiveWidth))
            {
                ushort Min = 10;
                ushort Max = 255;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDI>(f => f.DigitalInputChangeHoldTime))
            {
                // DigitalInputChangeHoldTime is kept within 1..16383. Unparseable text becomes 0
                // and then 1.
                ushort Min = 1;
                ushort Max = 16383;
                int inValue = 0;
                int.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = (ushort)inValue;
                return true;
            }

            dest = src;

            return false;
        }

        // DI Parser
        public static bool TryFormat(ChannelDI setup, string propName, object src, out object dest)
        {
            // DC_String is shown through ToDisplayString; it falls back to DCString.No when src is
            // not a DCString.
            if (propName == BizBinding.GetPropertyName<ChannelDI>(f => f.DC_String))
            {
                DCString val = src as DCString? ?? DCString.No;
                dest = val.ToDisplayString();
                return true;
            }

            dest = src;

            return false;
        }

        /// <summary>
        /// Reports the same bounds that TryParse for ChannelDI clamps to, as ushort providers.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelDI setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelDI>(f => f.ActiveWidth))
            {
                return new ProviderUshort(10, 255);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDI>(f => f.DigitalInputChangeHoldTime))
            {
                return new ProviderUshort(1, 16383);
            }

            return null;
        }

        // AO Parser

        public static bool TryParse(ChannelAO setup, string propName, object src, out object dest)
        {

            // The bounds for AO HighValue depend on the setup's current AnalogOutputParam. setup
            // must therefore be non-null, and its AnalogOutputParam is read at parse time, not
            // when the value was entered.
            if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.HighValue))
            {
                // Starts from the full float range. For any AnalogOutputParam other than PF and
                // Frequency, the clamp then changes nothing.
                float Min = float.MinValue;
                float Max = float.MaxValue;

                // PF limits the value to -1..1 and Frequency to 0..99.9. For example, "1.5" under
                // PF becomes 1, and "120" under Frequency becomes 99.9.
                if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                {
                    Min = -1;
                    Max = 1;
                }
                else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
                {
                    Min = 0;
                    Max = 99.9f;
                }

                float inValue = 0;
                // float.TryParse uses the current culture's number format. A failed parse leaves
                // 0, which lies inside every range here, so bad text is stored as 0.
                float.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.LowValue))
            {

                // LowValue uses the same bounds as HighValue, chosen from setup.AnalogOutputParam.
                float Min = float.MinValue;
                float Max = float.MaxValue;

                if (setup.AnalogOutputParam == AnalogOutputParam.PF)
                {
                    Min = -1;
                    Max = 1;
                }
                else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
                {
                    Min = 0;
                    Max = 99.9f;
                }

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);
                if (inValue < Min) inValue = Min;
                if (inValue > Max) inValue = Max;
                dest = inValue;

                return true;
            }

            dest = src;

            return false;
        }

        // AO
        public static bool TryFormat(ChannelAO setup, string propName, object src, out object dest)
        {

            // Each AO enum branch falls back to a default when src is not the expected enum: No,
            // _4_20, MCU, MCU and INT16, in that order.
            if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.AnalogOutputParam))
            {
                AnalogOutputParam val = src as AnalogOutputParam? ?? AnalogOutputParam.No;
                dest = val.ToDisplayString();
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.AnalogRange))
            {
                AnalogRange val = src as AnalogRange? ?? AnalogRange._4_20;
                dest = val.ToDisplayString();

                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.ModuleID))
            {
                AnalogOutputModuleID val = src as AnalogOutputModuleID? ?? AnalogOutputModuleID.MCU;
                dest = val.ToDisplayString();

                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.ModuleType))
            {
                AnalogOutputModuleType val = src as AnalogOutputModuleType? ?? AnalogOutputModuleType.MCU;
                dest = val.ToDisplayString();

                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.DataType))
            {
                AnalogOutputDataType val = src as AnalogOutputDataType? ?? AnalogOutputDataType.INT16;
                dest = val.ToDisplayString();

                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.HighValue))
            {
                // A DBNull src is kept as DBNull.Value instead of being formatted as 0.00.
                if (src is DBNull)
                {
                    dest = DBNull.Value;
                    return true;
                }

                // Any src that is not a float is shown as 0.00. Floats are shown with two
                // decimals, so 0.456f becomes "0.46".
                float val = (src is float) ? (float)src : 0;

                dest = val.ToString("F2");
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.LowValue))
            {
                if (src is DBNull)
                {
                    dest = DBNull.Value;
                    return true;
                }

                float val = (src is float) ? (float)src : 0;

                dest = val.ToString("F2");
                return true;
            }

            dest = src;

            return false;
        }

        /// <summary>
        /// Computes the same setup-dependent bounds as TryParse before it checks the property name.
        /// setup must therefore be non-null even for names that end up returning null.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelAO setup, string propName)
        {
            float Min = float.MinValue;
            float Max = float.MaxValue;

            if (setup.AnalogOutputParam == AnalogOutputParam.PF)
            {
                Min = -1;
                Max = 1;
            }
            else if (setup.AnalogOutputParam == AnalogOutputParam.Frequency)
            {
                Min = 0;
                Max = 99.9f;
            }

            if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.HighValue))
            {
                // PF bounds (-1..1) are paired with a third argument of 2; all other params get 1,
                // with the bounds computed above.
                if(setup.AnalogOutputParam == AnalogOutputParam.PF)
                return new ProviderSingle(Min, Max, 2);
                else
                return new ProviderSingle(Min, Max, 1);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAO>(f => f.LowValue))
            {
                if(setup.AnalogOutputParam == AnalogOutputParam.PF)
                return new ProviderSingle(Min, Max, 2);
                else
                return new ProviderSingle(Min, Max, 1);
            }

            // Properties other than HighValue and LowValue have no range.
            return null;
        }

        // AI Parser
        public static bool TryParse(ChannelAI setup, string propName, object src, out object dest)
        {
            // HighValue is clamped to ±999999.9 whatever the setup. For example, "1e7" parses as
            // 10000000 and is stored as 999999.9.
            if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.HighValue))
            {
                float Min = -999999.9f;
                float Max = 999999.9f;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;

                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.LowValue))
            {
                float Min = -999999.9f;
                float Max = 999999.9f;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.Threshold))
            {
                // Threshold uses the same symmetric ±999999.9 bounds as HighValue and LowValue.
                float Min = -999999.9f;
                float Max = 999999.9f;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;

                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.Hysteresis))
            {
                // Hysteresis cannot be negative: "-3" is stored as 0, and so is unparseable text.
                float Min = 0f;
                float Max = 999999.9f;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);

                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;

                return true;
            }

            // Other AI properties are passed through unchanged, with false.
            dest = src;
            return false;
        }

        // AI
        public static bool TryFormat(ChannelAI setup, string propName, object src, out object dest)
        {

            // MovingAverageSize falls back to _1 when src is not that enum, and AnalogRange falls
            // back to _4_20.
            if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.MovingAverageSize))
            {
                MovingAverageSize val = src as MovingAverageSize? ?? MovingAverageSize._1;
                dest = val.ToDisplayString();

                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.AnalogRange))
            {
                AnalogRange val = src as AnalogRange? ?? AnalogRange._4_20;
                dest = val.ToDisplayString();

                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.HighValue))
            {
                // A DBNull src is returned as DBNull.Value, with no number formatting.
                if (src is DBNull)
                {
                    dest = DBNull.Value;
                    return true;
                }

                float val = (src is float) ? (float)src : 0;

                // Values below 100000000, which includes every negative value, use one decimal:
                // 12.34 becomes "12.3". At 1e8 and above the format switches to scientific with
                // three decimals, so 123456789 becomes "1.235E+008".
                dest = (val < 100000000) ? val.ToString("F1") : val.ToString("E3");

                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.LowValue))
            {
                if (src is DBNull)
                {
                    dest = DBNull.Value;
                    return true;
                }

                float val = (src is float) ? (float)src : 0;

                dest = (val < 100000000) ? val.ToString("F1") : val.ToString("E3");

                return true;
            }



            dest = src;

            return false;
        }

        /// <summary>
        /// LowValue, HighValue and Threshold report ±999999.9, as TryParse clamps. For Hysteresis,
        /// -0f compares equal to 0, so its lower bound matches the 0 that TryParse uses.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelAI setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.LowValue))
            {
                return new ProviderSingle(-999999.9f, 999999.9f);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.HighValue))
            {
                return new ProviderSingle(-999999.9f, 999999.9f);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.Threshold))
            {
                return new ProviderSingle(-999999.9f, 999999.9f);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelAI>(f => f.Hysteresis))
            {
                return new ProviderSingle(-0f, 999999.9f);
            }

            return null;
        }



        // DC Parser
        public static bool TryParse(ChannelDC setup, string propName, object src, out object dest)
        {
            // Threshold bounds come from setup.ChannelType through the MinMax lambda: Voltage
            // 1..200, Current 1..9999, Battery -9999..9999.
            if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.Threshold))
            {
                var MinMax = new Func<DCType, bool, float>((type, isMin) =>
                {
                    float rtn = 0;

                    // A DCType not listed here yields 0 for both bounds, so any input for such a
                    // channel is stored as 0.
                    switch (type)
                    {
                        case DCType.Voltage:
                            rtn = (isMin) ? 1f : 200f;
                            break;

                        case DCType.Current:
                            rtn = (isMin) ? 1f : 9999f;
                            break;

                        case DCType.Battery:
                            rtn = (isMin) ? -9999 : 9999;
                            break;
                    }

                    return rtn;
                });

                float Min = 0;
                float Max = 0;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);

                // If setup is null the pattern test fails, Min and Max stay 0, and the stored
                // value is 0 whatever was typed. With a Current channel, "12000" becomes 9999.
                if (setup is ChannelDC view)
                {
                    Min = MinMax(view.ChannelType, true);
                    Max = MinMax(view.ChannelType, false);
                }


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.Hysteresis))
            {
                // Hysteresis bounds are Voltage 1..20 and Current or Battery 1..999. Other types,
                // or a null setup, give 0..0 as for Threshold.
                var MinMax = new Func<DCType, bool, float>((type, isMin) =>
                {
                    float rtn = 0;

                    switch (type)
                    {
                        case DCType.Voltage:
                            rtn = (isMin) ? 1f : 20f;
                            break;

                        case DCType.Current:
                            rtn = (isMin) ? 1f : 999f;
                            break;

                        case DCType.Battery:
                            rtn = (isMin) ? 1f : 999f;
                            break;
                    }

                    return rtn;
                });

                float Min = 0;
                float Max = 0;
                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);

                if (setup is ChannelDC view)
                {
                    Min = MinMax(view.ChannelType, true);
                    Max = MinMax(view.ChannelType, false);
                }

                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntRatingCurrent))
            {
                // ShuntRatingCurrent is kept within 1..9999 whatever the channel type.
                float Min = 1;
                float Max = 9999;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntVoltageDrop))
            {
                // ShuntVoltageDrop is typed in units 1000 times the stored value. The input is
                // divided by 1000, then clamped to 0.001..0.999. For example, "250" stores 0.25,
                // "0" or bad text stores 0.001, and "1500" stores 0.999.
                float Min = 0.001f;
                float Max = 0.999f;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);

                float Voltage = inValue / 1000f;

                if (Voltage < Min)
                    Voltage = Min;

                if (Voltage > Max)
                    Voltage = Max;

                dest = Voltage;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.MinMeasurementValue))
            {
                // MinMeasurementValue is kept within 0..20.
                float Min = 0;
                float Max = 20;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Formatting depends on setup.ChannelType, so setup must be non-null whenever propName
        /// names a shunt property. The &amp;&amp; only reads ChannelType after the name matches.
        /// </summary>
        public static bool TryFormat(ChannelDC setup, string propName, object src, out object dest)
        {
            // On Voltage channels both shunt properties are shown as empty text, whatever value is
            // stored.
            if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntRatingCurrent) && setup.ChannelType == DCType.Voltage)
            {
                dest = string.Empty;
                return true;
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntVoltageDrop) && setup.ChannelType == DCType.Voltage)
            {
                dest = string.Empty;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntVoltageDrop) && setup.ChannelType != DCType.Voltage)
            {
                // On other channel types a float drop is multiplied back by 1000 and shown with
                // default ToString, so 0.25 shows as "250". A src that is not a float falls
                // through to the pass-through below.
                if (src is float)
                {
                    dest = (((float)src) * 1000f).ToString();
                    return true;
                };
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Threshold and Hysteresis use the same per-type tables as TryParse for ChannelDC. A null
        /// setup gives a 0..0 range.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelDC setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.Threshold))
            {
                var MinMax = new Func<DCType, bool, float>((type, isMin) =>
                {
                    float rtn = 0;

                    switch (type)
                    {
                        case DCType.Voltage:
                            rtn = (isMin) ? 1f : 200f;
                            break;

                        case DCType.Current:
                            rtn = (isMin) ? 1f : 9999f;
                            break;

                        case DCType.Battery:
                            rtn = (isMin) ? -9999 : 9999;
                            break;
                    }

                    return rtn;
                });

                float Min = 0;
                float Max = 0;

                if (setup != null)
                {
                    Min = MinMax(setup.ChannelType, true);
                    Max = MinMax(setup.ChannelType, false);
                }


                return new ProviderSingle(Min, Max);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.Hysteresis))
            {
                var MinMax = new Func<DCType, bool, float>((type, isMin) =>
                {
                    float rtn = 0;

                    switch (type)
                    {
                        case DCType.Voltage:
                            rtn = (isMin) ? 1f : 20f;
                            break;

                        case DCType.Current:
                            rtn = (isMin) ? 1f : 999f;
                            break;

                        case DCType.Battery:
                            rtn = (isMin) ? 1f : 999f;
                            break;
                    }

                    return rtn;
                });

                float Min = 0;
                float Max = 0;

                if (setup != null)
                {
                    Min = MinMax(setup.ChannelType, true);
                    Max = MinMax(setup.ChannelType, false);
                }


                return new ProviderSingle(Min, Max);
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntRatingCurrent))
            {

                return new ProviderSingle(1, 9999);
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntVoltageDrop))
            {

                // This range is in typed units; it matches TryParse's stored 0.001..0.999 once the
                // input is divided by 1000.
                return new ProviderSingle(1, 999);
            }

            else if (propName == BizBinding.GetPropertyName<ChannelDC>(f => f.MinMeasurementValue))
            {

                return new ProviderSingle(0, 20);
            }


            return null;
        }


        // ELD Parser
        public static bool TryParse(ChannelELD setup, string propName, object src, out object dest)
        {
            // ZCT_BurdenResistance and ZCT_InternalResistance are both kept within 1..9999.
            if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_BurdenResistance))
            {
                float Min = 1;
                float Max = 9999;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_InternalResistance))
            {
                float Min = 1;
                float Max = 9999;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.Threshold))
            {
                // Threshold is kept within 0.01..2; for example, "0" gives 0.01 and "5" gives 2.
                float Min = 0.01f;
                float Max = 2;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.Hysteresis))
            {
                // Hysteresis uses the same 0.01..2 bounds as Threshold.
                float Min = 0.01f;
                float Max = 2;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            dest = src;
            return false;
        }

        public static bool TryFormat(ChannelELD setup, string propName, object src, out object dest)
        {
            // Rms falls back to RmsType.HalfCycle when src is not that enum.
            if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.Rms))
            {
                RmsType val = src as RmsType? ?? RmsType.HalfCycle;
                dest = val.ToDisplayString();

                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Reports the same bounds that TryParse for ChannelELD clamps to.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelELD setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_BurdenResistance))
            {
                return new ProviderSingle(1, 9999);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_InternalResistance))
            {
                return new ProviderSingle(1, 9999);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.Threshold))
            {
                return new ProviderSingle(0.01f, 2);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelELD>(f => f.Hysteresis))
            {
                return new ProviderSingle(0.01f, 2);
            }

            return null;
        }

        // RTD Parser
        public static bool TryParse(ChannelRTD setup, string propName, object src, out object dest)
        {
            // Threshold is kept within -100..850, so "900" is stored as 850.
            if (propName == BizBinding.GetPropertyName<ChannelRTD>(f => f.Threshold))
            {
                float Min = -100f;
                float Max = 850;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            else if (propName == BizBinding.GetPropertyName<ChannelRTD>(f => f.Hysteresis))
            {
                // Hysteresis is kept within 5..999, so "1", or unparseable text, is stored as 5.
                float Min = 5;
                float Max = 999;

                float inValue = 0;
                float.TryParse(src.ToString(), out inValue);


                if (inValue < Min)
                    inValue = Min;

                if (inValue > Max)
                    inValue = Max;

                dest = inValue;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Only Wiring is formatted; it falls back to Wiring2 when src is not an RtdWiringMode.
        /// </summary>
        public static bool TryFormat(ChannelRTD setup, string propName, object src, out object dest)
        {
            if (propName == BizBinding.GetPropertyName<ChannelRTD>(f => f.Wiring))
            {
                RtdWiringMode val = src as RtdWiringMode? ?? RtdWiringMode.Wiring2;
                dest = val.ToDisplayString();

                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Converts nothing: it always returns false and leaves src unchanged.
        /// </summary>
        public static bool TryParse(SenseRTD setup, string propName, object src, out object dest)
        {

            dest = src;
            return false;
        }

        public static bool TryFormat(SenseRTD setup, string propName, object src, out object dest)
        {
            // Type is shown with the enum's ToString, which gives the member name, not
            // ToDisplayString. It falls back to P100 when src is not a SenseType.
            if (propName == BizBinding.GetPropertyName<SenseRTD>(f => f.Type))
            {
                SenseType val = src as SenseType? ?? SenseType.P100;
                dest = val.ToString();
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Reports the same bounds that TryParse for ChannelRTD clamps to.
        /// </summary>
        public static IParseProviderRange GetRange(ChannelRTD setup, string propName)
        {
            if (propName == BizBinding.GetPropertyName<ChannelRTD>(f => f.Threshold))
            {

                return new ProviderSingle(-100f, 850f);
            }
            else if (propName == BizBinding.GetPropertyName<ChannelRTD>(f => f.Hysteresis))
            {
                return new ProviderSingle(5, 999);
            }

            return null;
        }
    }
}
