namespace LanvoNix.Modbus
{
    /// <summary> Identity values in register arrays. </summary>
    public static class UInt16ArrayEx
    {
        /// <summary>
        /// Three registers: a two-letter code (ASCII, high byte first), then the number, high
        /// word first.
        /// </summary>
        public static string ToSerialNumber(this ushort[] buffer, int index)
        {
            return buffer.ToStringWithAsciiEncoding(index, 1) + ToSerialNumberWithoutCode(buffer, index + 1);
        }

        /// <summary> The number part alone: two registers, high word first. </summary>
        public static string ToSerialNumberWithoutCode(this ushort[] buffer, int index)
        {
            return buffer.ToUInt32(index).ToString();
        }

        /// <summary> Four registers, one for each part of the version. </summary>
        public static string ToApplicationVersion(this ushort[] buffer, int index)
        {
            return string.Format("{0}.{1}.{2}.{3}", buffer[index], buffer[index + 1], buffer[index + 2], buffer[index + 3]);
        }
    }
}
