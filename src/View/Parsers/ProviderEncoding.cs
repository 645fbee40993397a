using System;
using System.Text;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Shows register bytes as text in Encoding and encodes typed text back, keeping only the
    /// whole characters that fit in MaxBytes; the result is padded with NULs to MaxBytes.
    /// </summary>
    public class ProviderEncoding : IParseProvider
    {
        public Encoding Encoding { get; set; }
        public int MaxBytes { get; set; }

        public ProviderEncoding() : this(Encoding.UTF8) { }

        public ProviderEncoding(Encoding encoding)
        {
            this.Encoding = encoding;
        }

        public object ParseHandler(object value)
        {
            var text = value as string;
            if (text == null)
                return DBNull.Value;
            var length = text.Length;
            // Characters are dropped from the end until the encoded text fits.
            while (this.MaxBytes > 0 && this.Encoding.GetByteCount(text.Substring(0, length)) > this.MaxBytes)
                --length;
            var bytes = this.Encoding.GetBytes(text.Substring(0, length));
            if (this.MaxBytes > bytes.Length)
                Array.Resize(ref bytes, this.MaxBytes);
            return bytes;
        }

        public object FormatHandler(object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
                return string.Empty;
            return this.Encoding.GetString(bytes).TrimEnd('\0');
        }
    }
}
