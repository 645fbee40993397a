using System;
using System.Text;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// Conversions between register arrays and values. 32-bit values take two registers, high
    /// word first; 64-bit values four, highest first. Text is ASCII, two characters a register,
    /// high byte first.
    /// </summary>
    public static class IDeviceEx
    {
        #region [.read.]
        public static float ToFloat(this ushort[] buffer, int index)
        {
            return ToFloat(buffer, index, index + 1);
        }

        /// <summary> The high and low words at the given positions. </summary>
        public static float ToFloat(this ushort[] buffer, int indexHigh, int indexLow)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(ToUInt32(buffer, indexHigh, indexLow)), 0);
        }

        public static uint ToUInt32(this ushort[] buffer, int index)
        {
            return ToUInt32(buffer, index, index + 1);
        }

        public static uint ToUInt32(this ushort[] buffer, int indexHigh, int indexLow)
        {
            return (uint)buffer[indexHigh] << 16 | buffer[indexLow];
        }

        public static int ToInt32(this ushort[] buffer, int index)
        {
            return (int)ToUInt32(buffer, index, index + 1);
        }

        public static int ToInt32(this ushort[] buffer, int indexHigh, int indexLow)
        {
            return (int)ToUInt32(buffer, indexHigh, indexLow);
        }

        public static long ToInt64(this ushort[] buffer, int index)
        {
            return (long)((ulong)ToUInt32(buffer, index) << 32 | ToUInt32(buffer, index + 2));
        }

        /// <summary> count floats from two registers each. </summary>
        public static float[] ToFloatArray(this ushort[] buffer, int index, int count)
        {
            float[] result = new float[count];
            for (int i = 0; i < count; i++)
                result[i] = ToFloat(buffer, index + i * 2);
            return result;
        }

        /// <summary> count registers as 2·count bytes, high byte first. </summary>
        public static byte[] ToByteArray(this ushort[] buffer, int index, int count)
        {
            byte[] result = new byte[count * 2];
            ToByteArray(buffer, index, count, result);
            return result;
        }

        public static void ToByteArray(this ushort[] buffer, int index, int count, byte[] destination)
        {
            for (int i = 0; i < count && i * 2 < destination.Length; i++)
            {
                destination[i * 2] = (byte)(buffer[index + i] >> 8);
                if (i * 2 + 1 < destination.Length)
                    destination[i * 2 + 1] = (byte)buffer[index + i];
            }
        }

        /// <summary> Text up to the first NUL of count registers. </summary>
        public static string ToStringWithAsciiEncoding(this ushort[] buffer, int index, int count)
        {
            return TrimNul(Encoding.ASCII.GetString(ToByteArray(buffer, index, count)));
        }

        /// <summary> As ToStringWithAsciiEncoding, with the low byte of each register first. </summary>
        public static string ToStringWithAsciiEncoding_LittleEndian(this ushort[] buffer, int index, int count)
        {
            byte[] bytes = new byte[count * 2];
            for (int i = 0; i < count; i++)
            {
                bytes[i * 2] = (byte)buffer[index + i];
                bytes[i * 2 + 1] = (byte)(buffer[index + i] >> 8);
            }
            return TrimNul(Encoding.ASCII.GetString(bytes));
        }
        #endregion

        #region [.write.]
        public static void ToUshortArray(float value, ushort[] buffer, int index)
        {
            ToUshortArray(BitConverter.ToUInt32(BitConverter.GetBytes(value), 0), buffer, index);
        }

        public static void ToUshortArray(int value, ushort[] buffer, int index)
        {
            ToUshortArray((uint)value, buffer, index);
        }

        public static void ToUshortArray(uint value, ushort[] buffer, int index)
        {
            buffer[index] = (ushort)(value >> 16);
            buffer[index + 1] = (ushort)value;
        }

        /// <summary> Text into count registers, cut to fit, the rest NUL. </summary>
        public static void SetByteArray(this ushort[] buffer, int index, int count, string value)
        {
            SetByteArray(buffer, index, count, Encoding.ASCII.GetBytes(value ?? string.Empty));
        }

        public static void SetByteArray(this ushort[] buffer, int index, int count, byte[] value)
        {
            value = value ?? new byte[0];
            for (int i = 0; i < count; i++)
            {
                byte high = i * 2 < value.Length ? value[i * 2] : (byte)0;
                byte low = i * 2 + 1 < value.Length ? value[i * 2 + 1] : (byte)0;
                buffer[index + i] = (ushort)(high << 8 | low);
            }
        }
        #endregion

        private static string TrimNul(string text)
        {
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }
    }
}
