using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    public static class UserExprExtensions
    {
        /// <summary>
        /// The measured result: 8 bytes, high byte first, in the result's data type (DOUBLE64 is an
        /// IEEE-754 double).
        /// </summary>
        public static double GetValue(this MeasuredUserExpr it)
        {
            byte[] le = it.BytesValue.Take(8).Reverse().ToArray();
            return BitConverter.ToDouble(le, 0);
        }

        /// <summary>
        /// How many of the unit make one litre (US gallon and US oil barrel), so a value in unit A
        /// times B.ToUnitRatio() / A.ToUnitRatio() is the value in unit B.
        /// </summary>
        public static double ToUnitRatio(this UserExprVolumeType it)
        {
            switch (it)
            {
                case UserExprVolumeType.Millilitre: return 1000.0;
                case UserExprVolumeType.Litre: return 1.0;
                case UserExprVolumeType.CubicMetre: return 0.001;
                case UserExprVolumeType.CubicCentimetre: return 1000.0;
                case UserExprVolumeType.CubicInch: return 1.0 / 0.016387064;
                case UserExprVolumeType.CubicFoot: return 1.0 / 28.316846592;
                case UserExprVolumeType.Gallon: return 1.0 / 3.785411784;
                case UserExprVolumeType.Barrel: return 1.0 / 158.987294928;
                default: return 1.0;
            }
        }

        /// <summary>
        /// Clears the slot (disabled, no flow, number, description, scale or expression) but keeps
        /// its Index, so writing it back empties that slot on the meter.
        /// </summary>
        public static void Nullify(this ItemA2300UserExprAlter it)
        {
            it.Validity = EnableState.Disable;
            it.DataType = 0;
            it.FlowType = 0;
            it.GWModuleID = 0;
            it.UniqueNumber = 0;
            it.ScaleIntegrate = 0;
            it.VolumeIntegrate = 0;
            it.ScaleGather = 0;
            it.VolumeGather = 0;
            it.ExpressionType = 0;
            it.Version = 0;
            it.BytesDescription = new byte[0];
            it.BytesFinalScale = new byte[0];
            it.BytesExpression = new byte[0];
        }

        /// <summary>
        /// The type an expression computes a gateway channel in. The meter reads every channel type
        /// into DOUBLE64, the one expression type the code names, and so does a channel without
        /// one (the bit-reading function codes).
        /// </summary>
        public static UserExprDataType Interpret(this GatewayDataType? it)
        {
            return UserExprDataType.DOUBLE64;
        }

        /// <summary>
        /// The channels (module, channel) the stored expression names, in order, repeats included;
        /// none when the bytes are not a well-formed expression.
        /// </summary>
        public static List<Tuple<byte, byte>> GetChannels(this byte[] bytes)
        {
            string text = new ItemA2300UserExpr { BytesExpression = bytes }.GetExpression_Alter();
            return ChannelsOf(text);
        }

        /// <summary>
        /// The stored expression as text for one GW module: its own channels read "T{c}", channels
        /// of another module keep "G{m}.T{c}" (see ItemA2300UserExpr for the tokens). Bytes that
        /// are not a well-formed expression are shown in hex, so that they fail to parse back.
        /// </summary>
        public static string ToExpressionString(this byte[] bytes, ushort module)
        {
            ItemA2300UserExpr item = new ItemA2300UserExpr { BytesExpression = bytes };
            string text = item.GetExpression_Alter();
            if (text == null) return item.GetExpression_Raw();
            return Regex.Replace(text, @"\bG" + module.ToString(CultureInfo.InvariantCulture) + @"\.T", "T");
        }

        /// <summary>
        /// Text as ToExpressionString writes it ("T{c}" a channel of this module) to the expression
        /// tokens, through ItemA2300UserExpr.TrySetExpression_Alter. Each channel named must be one
        /// of this module's keys in dataTypes (the channels linked to the expression); the tokens
        /// carry no type, as each type is read as its Interpret() value. On failure bytes is empty
        /// and error tells why; on success error is null.
        /// </summary>
        public static bool TryConvertExpressionToBytes(this string text, byte module, Dictionary<ushort, UserExprDataType> dataTypes, out byte[] bytes, out string error)
        {
            bytes = new byte[0];
            string alter = Regex.Replace(text ?? string.Empty, @"(?<![\w.])[Tt](?=\d)", "G" + module.ToString(CultureInfo.InvariantCulture) + ".T");
            byte[] parsed;
            if (!ItemA2300UserExpr.TrySetExpression_Alter(alter, out parsed))
            {
                error = "Invalid expression";
                return false;
            }
            foreach (Tuple<byte, byte> channel in ChannelsOf(alter))
            {
                if (channel.Item1 != module || !dataTypes.ContainsKey(channel.Item2))
                {
                    error = string.Format("{0} is not a channel of this expression", channel.Item1 == module ? "T" + channel.Item2 : "G" + channel.Item1 + ".T" + channel.Item2);
                    return false;
                }
            }
            bytes = parsed;
            error = null;
            return true;
        }

        private static List<Tuple<byte, byte>> ChannelsOf(string text)
        {
            return Regex.Matches(text ?? string.Empty, @"[Gg](\d+)\.[Tt](\d+)").Cast<Match>()
                .Select(f => Tuple.Create(byte.Parse(f.Groups[1].Value, CultureInfo.InvariantCulture), byte.Parse(f.Groups[2].Value, CultureInfo.InvariantCulture)))
                .ToList();
        }
    }
}
