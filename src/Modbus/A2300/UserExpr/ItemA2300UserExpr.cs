using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    /// <summary>
    /// One user-defined expression slot (1..60) as A2300Device reads and writes it: selected at
    /// 6901, header at 6903-6923, final scale at 6924-6927 and expression at 6928-7030.
    /// Registers placed by us (contents of the two byte blocks, high byte of each register first):
    /// - Final scale, 6924-6927 (BytesFinalScale, 8 bytes): the scale in the expression's data type;
    ///   DOUBLE64, the one type the code names, is an IEEE-754 double.
    /// - Expression, 6928-7030 (BytesExpression, 206 bytes): infix tokens, then 0x00 and zero
    ///   padding to the end of the block:
    ///   0x01 m c = channel c (1..60) of GW module m, written "G{m}.T{c}";
    ///   0x02 + 8 bytes = a constant, IEEE-754 double;
    ///   '+' '-' '*' '/' '(' ')' = the operator or bracket as its ASCII code.
    /// "Expression" shows these bytes in hex; "Expression (Formatted)" shows the infix text.
    /// </summary>
    public class ItemA2300UserExpr
    {
        public const int EXPRESSION_BYTES = 206;

        private const byte TOKEN_END = 0x00;
        private const byte TOKEN_CHANNEL = 0x01;
        private const byte TOKEN_CONSTANT = 0x02;
        private const string OPERATORS = "+-*/";
        private const int CHANNEL_MAX = 60;

        public ushort Index { get; set; }
        public UserExprDataType DataType { get; set; }
        [XmlIgnore] public UserExprFlowType FlowType { get; set; }
        public ushort GWModuleID { get; set; }
        public ushort UniqueNumber { get; set; }
        [XmlIgnore] public UserExprScaleType ScaleIntegrate { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        [XmlIgnore] public UserExprScaleType ScaleGather { get; set; }
        // The scale enum names no members and a flow value may be none of the named ones, which
        // XmlSerializer refuses, so a backup file holds their register values under the same
        // element names.
        [Browsable(false), XmlElement("FlowType")]
        public ushort FlowTypeValue { get { return (ushort)FlowType; } set { FlowType = (UserExprFlowType)value; } }
        [Browsable(false), XmlElement("ScaleIntegrate")]
        public ushort ScaleIntegrateValue { get { return (ushort)ScaleIntegrate; } set { ScaleIntegrate = (UserExprScaleType)value; } }
        [Browsable(false), XmlElement("ScaleGather")]
        public ushort ScaleGatherValue { get { return (ushort)ScaleGather; } set { ScaleGather = (UserExprScaleType)value; } }
        public UserExprVolumeType VolumeGather { get; set; }
        public UserExpressionType ExpressionType { get; set; }
        public byte Version { get; set; }
        public EnableState Validity { get; set; }
        [Browsable(false)] public byte[] BytesDescription { get; set; }
        [Browsable(false)] public byte[] BytesFinalScale { get; set; }
        [Browsable(false)] public byte[] BytesExpression { get; set; }
        // The change lists compare property values with Equals, which an array fails by
        // reference, so they compare the three byte blocks as hex text.
        [DisplayName("Description")] public string DescriptionHex { get { return ToHex(BytesDescription); } }
        [DisplayName("Final Scale")] public string FinalScaleHex { get { return ToHex(BytesFinalScale); } }
        [DisplayName("Expression")] public string ExpressionHex { get { return ToHex(BytesExpression); } }

        private static string ToHex(byte[] bytes)
        {
            return bytes == null ? string.Empty : BitConverter.ToString(bytes);
        }

        /// <summary>
        /// The meter the row was read from; stamped by the screen.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// The last measured result of the slot with the same Index, or null.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public MeasuredUserExpr Result { get; set; }

        #region Final scale
        public double GetFinalScale()
        {
            byte[] bytes = BytesFinalScale ?? new byte[0];
            byte[] be = Enumerable.Range(0, 8).Select(i => bytes.ElementAtOrDefault(i)).ToArray();
            return ToDouble(be, 0);
        }

        public void SetFinalScale(double value)
        {
            BytesFinalScale = FromDouble(value);
        }

        /// <summary>
        /// Text that is not a number leaves the scale as it was.
        /// </summary>
        public void SetFinalScale(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                SetFinalScale(value);
            }
        }
        #endregion

        #region Expression
        /// <summary>
        /// The stored tokens in hex up to the terminator, e.g. "01 02 05 2B 02 3F E0 00 00 00 00 00 00".
        /// </summary>
        public string GetExpression_Raw()
        {
            return string.Join(" ", TakeTokens(BytesExpression).Select(f => f.ToString("X2")));
        }

        /// <summary>
        /// The stored tokens as infix text, e.g. "(G2.T5 + 0.5) * G2.T6"; null when the bytes are
        /// not a well-formed expression.
        /// </summary>
        public string GetExpression_Alter()
        {
            string text;
            return TryDecode(TakeTokens(BytesExpression), out text) ? text : null;
        }

        /// <summary>
        /// Hex bytes (spaces optional) that form a well-formed expression of at most 206 bytes.
        /// </summary>
        public static bool TrySetExpression_Raw(string text, out byte[] bytes)
        {
            bytes = null;
            string hex = new string((text ?? string.Empty).Where(f => !char.IsWhiteSpace(f)).ToArray());
            if (hex.Length % 2 != 0) return false;

            byte[] parsed = new byte[hex.Length / 2];
            for (int i = 0; i < parsed.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsed[i])) return false;
            }

            byte[] tokens = TakeTokens(parsed);
            string dummy;
            if (tokens.Length > EXPRESSION_BYTES || !TryDecode(tokens, out dummy)) return false;

            bytes = tokens;
            return true;
        }

        /// <summary>
        /// Infix text of channels "G{m}.T{c}", constants (invariant culture, a leading '-' where
        /// an operand is due), + - * / and brackets. Empty text clears the expression.
        /// </summary>
        public static bool TrySetExpression_Alter(string text, out byte[] bytes)
        {
            bytes = null;
            List<byte> tokens = new List<byte>();
            string src = text ?? string.Empty;
            int depth = 0;
            bool operandDue = true;
            int i = 0;
            while (i < src.Length)
            {
                char c = src[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (operandDue && c == '(')
                {
                    tokens.Add((byte)c);
                    depth++;
                    i++;
                }
                else if (!operandDue && c == ')')
                {
                    if (--depth < 0) return false;
                    tokens.Add((byte)c);
                    i++;
                }
                else if (!operandDue && OPERATORS.IndexOf(c) >= 0)
                {
                    tokens.Add((byte)c);
                    operandDue = true;
                    i++;
                }
                else if (operandDue && (c == 'G' || c == 'g'))
                {
                    int end = i + 1;
                    while (end < src.Length && (char.IsLetterOrDigit(src[end]) || src[end] == '.')) end++;
                    string[] parts = src.Substring(i + 1, end - i - 1).Split('.');
                    byte module, channel;
                    if (parts.Length != 2 || parts[1].Length < 2 || char.ToUpperInvariant(parts[1][0]) != 'T') return false;
                    if (!byte.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out module)) return false;
                    if (!byte.TryParse(parts[1].Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out channel)) return false;
                    if (channel < 1 || channel > CHANNEL_MAX) return false;
                    tokens.AddRange(new[] { TOKEN_CHANNEL, module, channel });
                    operandDue = false;
                    i = end;
                }
                else if (operandDue && (char.IsDigit(c) || c == '.' || c == '-'))
                {
                    int end = i + 1;
                    while (end < src.Length && (char.IsDigit(src[end]) || src[end] == '.' ||
                           src[end] == 'E' || src[end] == 'e' ||
                           ((src[end] == '-' || src[end] == '+') && (src[end - 1] == 'E' || src[end - 1] == 'e')))) end++;
                    double value;
                    if (!double.TryParse(src.Substring(i, end - i), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return false;
                    tokens.Add(TOKEN_CONSTANT);
                    tokens.AddRange(FromDouble(value));
                    operandDue = false;
                    i = end;
                }
                else
                {
                    return false;
                }
            }

            // Complete: every bracket closed and no operator left waiting for its operand.
            if (depth != 0) return false;
            if (operandDue && tokens.Count > 0) return false;
            if (tokens.Count > EXPRESSION_BYTES) return false;

            bytes = tokens.ToArray();
            return true;
        }

        /// <summary>
        /// The bytes before the terminator (all of them when there is none). A token's own bytes
        /// (module 0, a constant's zero bytes) may be 0x00, so only a 0x00 where a token starts ends
        /// the expression.
        /// </summary>
        private static byte[] TakeTokens(byte[] bytes)
        {
            if (bytes == null) return new byte[0];
            int i = 0;
            while (i < bytes.Length && bytes[i] != TOKEN_END)
            {
                i += bytes[i] == TOKEN_CHANNEL ? 3 : bytes[i] == TOKEN_CONSTANT ? 9 : 1;
            }
            return bytes.Take(i).ToArray();
        }

        /// <summary>
        /// Walks the tokens with the same rules as TrySetExpression_Alter and writes the text.
        /// </summary>
        private static bool TryDecode(byte[] tokens, out string text)
        {
            text = null;
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            bool operandDue = true;
            int i = 0;
            while (i < tokens.Length)
            {
                byte t = tokens[i];
                if (operandDue && t == TOKEN_CHANNEL)
                {
                    if (i + 2 >= tokens.Length) return false;
                    if (tokens[i + 2] < 1 || tokens[i + 2] > CHANNEL_MAX) return false;
                    sb.AppendFormat(CultureInfo.InvariantCulture, "G{0}.T{1}", tokens[i + 1], tokens[i + 2]);
                    operandDue = false;
                    i += 3;
                }
                else if (operandDue && t == TOKEN_CONSTANT)
                {
                    if (i + 8 >= tokens.Length) return false;
                    sb.Append(ToDouble(tokens, i + 1).ToString("R", CultureInfo.InvariantCulture));
                    operandDue = false;
                    i += 9;
                }
                else if (operandDue && t == '(')
                {
                    sb.Append('(');
                    depth++;
                    i++;
                }
                else if (!operandDue && t == ')')
                {
                    if (--depth < 0) return false;
                    sb.Append(')');
                    i++;
                }
                else if (!operandDue && OPERATORS.IndexOf((char)t) >= 0)
                {
                    sb.Append(' ').Append((char)t).Append(' ');
                    operandDue = true;
                    i++;
                }
                else
                {
                    return false;
                }
            }
            if (depth != 0) return false;
            if (operandDue && tokens.Length > 0) return false;

            text = sb.ToString();
            return true;
        }

        private static double ToDouble(byte[] bytes, int offset)
        {
            byte[] le = bytes.Skip(offset).Take(8).Reverse().ToArray();
            return BitConverter.ToDouble(le, 0);
        }

        private static byte[] FromDouble(double value)
        {
            return BitConverter.GetBytes(value).Reverse().ToArray();
        }
        #endregion
    }
}
