/*
 * Decodes sixty self-describing values from one range of Modbus registers. Words 0 to 119 hold a
 * two-word header for each value, and words 120 to 239 hold each value's two data words in the
 * same order. MakeStuff walks the sixty slots and hands each header and its data bytes to
 * MeasGwDataBlock.From. It stores each result in the matching DataValueNN property by reflection.
 * MeasGwDataBlock reads the validity flag and data type from the header and decodes the bytes into
 * a boxed number.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using LanvoNix.Main.Meas;

    public class StuffMeasGw : StuffMeas
    {
        /// <summary>
        /// MakeStuff sets these sixty properties only by name through reflection, so renaming one
        /// or breaking the two-digit numbering leaves it null.
        /// </summary>
        public MeasGwDataBlock DataValue01 { get; set; }
        public MeasGwDataBlock DataValue02 { get; set; }
        public MeasGwDataBlock DataValue03 { get; set; }
        public MeasGwDataBlock DataValue04 { get; set; }
        public MeasGwDataBlock DataValue05 { get; set; }
        public MeasGwDataBlock DataValue06 { get; set; }
        public MeasGwDataBlock DataValue07 { get; set; }
        public MeasGwDataBlock DataValue08 { get; set; }
        public MeasGwDataBlock DataValue09 { get; set; }
        public MeasGwDataBlock DataValue10 { get; set; }
        public MeasGwDataBlock DataValue11 { get; set; }
        public MeasGwDataBlock DataValue12 { get; set; }
        public MeasGwDataBlock DataValue13 { get; set; }
        public MeasGwDataBlock DataValue14 { get; set; }
        public MeasGwDataBlock DataValue15 { get; set; }
        public MeasGwDataBlock DataValue16 { get; set; }
        public MeasGwDataBlock DataValue17 { get; set; }
        public MeasGwDataBlock DataValue18 { get; set; }
        public MeasGwDataBlock DataValue19 { get; set; }
        public MeasGwDataBlock DataValue20 { get; set; }
        public MeasGwDataBlock DataValue21 { get; set; }
        public MeasGwDataBlock DataValue22 { get; set; }
        public MeasGwDataBlock DataValue23 { get; set; }
        public MeasGwDataBlock DataValue24 { get; set; }
        public MeasGwDataBlock DataValue25 { get; set; }
        public MeasGwDataBlock DataValue26 { get; set; }
        public MeasGwDataBlock DataValue27 { get; set; }
        public MeasGwDataBlock DataValue28 { get; set; }
        public MeasGwDataBlock DataValue29 { get; set; }
        public MeasGwDataBlock DataValue30 { get; set; }
        public MeasGwDataBlock DataValue31 { get; set; }
        public MeasGwDataBlock DataValue32 { get; set; }
        public MeasGwDataBlock DataValue33 { get; set; }
        public MeasGwDataBlock DataValue34 { get; set; }
        public MeasGwDataBlock DataValue35 { get; set; }
        public MeasGwDataBlock DataValue36 { get; set; }
        public MeasGwDataBlock DataValue37 { get; set; }
        public MeasGwDataBlock DataValue38 { get; set; }
        public MeasGwDataBlock DataValue39 { get; set; }
        public MeasGwDataBlock DataValue40 { get; set; }
        public MeasGwDataBlock DataValue41 { get; set; }
        public MeasGwDataBlock DataValue42 { get; set; }
        public MeasGwDataBlock DataValue43 { get; set; }
        public MeasGwDataBlock DataValue44 { get; set; }
        public MeasGwDataBlock DataValue45 { get; set; }
        public MeasGwDataBlock DataValue46 { get; set; }
        public MeasGwDataBlock DataValue47 { get; set; }
        public MeasGwDataBlock DataValue48 { get; set; }
        public MeasGwDataBlock DataValue49 { get; set; }
        public MeasGwDataBlock DataValue50 { get; set; }
        public MeasGwDataBlock DataValue51 { get; set; }
        public MeasGwDataBlock DataValue52 { get; set; }
        public MeasGwDataBlock DataValue53 { get; set; }
        public MeasGwDataBlock DataValue54 { get; set; }
        public MeasGwDataBlock DataValue55 { get; set; }
        public MeasGwDataBlock DataValue56 { get; set; }
        public MeasGwDataBlock DataValue57 { get; set; }
        public MeasGwDataBlock DataValue58 { get; set; }
        public MeasGwDataBlock DataValue59 { get; set; }
        public MeasGwDataBlock DataValue60 { get; set; }

        /// <summary>
        /// A single 240-word read: 60 two-word headers followed by 60 two-word values.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0x0000, 240);
        }

        /// <summary>
        /// Returns null for a null array or one under 500 words. A slot whose decoding throws, for
        /// example on an unknown data-type byte, is skipped silently and its property stays null. A
        /// null property therefore means the slot could not be decoded, while a decoded block with
        /// a clear validity flag prints as Invalid.
        /// </summary>
        public static StuffMeasGw MakeStuff(ushort[] buffer)
        {
            if ((buffer == null) || (buffer.Length < 500))
                return null;

            var stuff = new StuffMeasGw();

            for (int i = 0; i < 60; i++)
            {
                // i is zero-based and the names start at 01: i = 0 gives DataValue01 and i = 59
                // gives DataValue60.
                var prop = typeof(StuffMeasGw).GetProperty(string.Format("DataValue{0:D2}", i + 1));
                {
                    if (prop != null)
                    {
                        try
                        {
                            // Slot i takes its header from words 2i and 2i+1 and its data from
                            // words 2i+120 and 2i+121. For i = 59 those are words 118-119 and
                            // 238-239, the last ones MakeWords requests.
                            var value = MeasGwDataBlock.From(buffer[2 * i + 0], buffer[2 * i + 1], IDeviceEx.ToByteArray(buffer, 2 * i + 120, 2));
                            prop.SetValue(stuff, value, null);
                        }
                        catch { }
                    }
                }
            }

            return stuff;
        }
    }

    /// <summary>
    /// Holds one decoded slot: the validity flag and data type from its header, the endian code as
    /// read, and the number boxed as short, ushort, int, uint or float according to DataType.
    /// </summary>
    public class MeasGwDataBlock
    {
        public bool Validity { get; set; }

        public MeasGwDataType DataType { get; set; }

        public MeasGwEndianType EndianType { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Invalid blocks print as Invalid even though Value was still decoded.
        /// </summary>
        public override string ToString()
        {
            if (true == Validity)
                return string.Format("{0}", this.Value);
            else
                return "Invalid";
        }

        /// <summary>
        /// Works like From but honours the endian code. Each table lists source byte positions,
        /// which are reversed before being passed to BitConverter. On a little-endian host this
        /// makes the first listed position the most significant byte. Byte_BE_Word_BE (0,1,2,3
        /// reversed to 3,2,1,0) reads byteArray as plain big-endian, and Byte_LE_Word_LE reads it
        /// as little-endian. An unknown endian code or data type throws ArgumentException.
        /// </summary>
        internal static MeasGwDataBlock FromV2(ushort validityAndDataType, ushort endianType, byte[] byteArray)
        {
            var validity = ((validityAndDataType >> 8) == 0x01);
            var dataType = (MeasGwDataType)(byte)(validityAndDataType & 0xFF);
            var offsets = new List<int>();

            switch ((MeasGwEndianType)endianType)
            {
                case MeasGwEndianType.Byte_BE_Word_BE: offsets = new List<int>() { 0, 1, 2, 3 }; break;
                case MeasGwEndianType.Byte_BE_Word_LE: offsets = new List<int>() { 2, 3, 0, 1 }; break;
                case MeasGwEndianType.Byte_LE_Word_BE: offsets = new List<int>() { 1, 0, 3, 2 }; break;
                case MeasGwEndianType.Byte_LE_Word_LE: offsets = new List<int>() { 3, 2, 1, 0 }; break;
                default: throw new ArgumentException();
            }

            offsets.Reverse();
            object value;

            switch (dataType)
            {
                // 16-bit types keep only positions 0 and 1, in their reversed order. For example,
                // Byte_LE_Word_BE gives 2,3,0,1 after reversal, filtered to 0,1, so byteArray[0]
                // becomes the low byte on a little-endian host.
                case MeasGwDataType.Int16: value = BitConverter.ToInt16(offsets.Where(e => (e < 2)).Select(e => byteArray[e]).ToArray(), 0); break;
                case MeasGwDataType.UInt16: value = BitConverter.ToUInt16(offsets.Where(e => (e < 2)).Select(e => byteArray[e]).ToArray(), 0); break;
                case MeasGwDataType.Int32: value = BitConverter.ToInt32(offsets.Select(e => byteArray[e]).ToArray(), 0); break;
                case MeasGwDataType.UInt32: value = BitConverter.ToUInt32(offsets.Select(e => byteArray[e]).ToArray(), 0); break;
                case MeasGwDataType.Float32: value = BitConverter.ToSingle(offsets.Select(e => byteArray[e]).ToArray(), 0); break;
                default: throw new ArgumentException();
            }

            return new MeasGwDataBlock()
            {
                Validity    = validity,
                DataType    = dataType,
                EndianType  = (MeasGwEndianType)endianType,
                Value       = value
            };
        }

        /// <summary>
        /// Decodes in a fixed big-endian order whatever endianType says; the endian code is only
        /// stored on the result. The high header byte must be exactly 0x01 for a valid block, and
        /// the low byte selects the data type. byteArray needs at least four bytes for 32-bit types
        /// and two for 16-bit ones.
        /// </summary>
        internal static MeasGwDataBlock From(ushort validityAndDataType, ushort endianType, byte[] byteArray)
        {
            var validity = ((validityAndDataType >> 8) == 0x01);
            var dataType = (MeasGwDataType)(byte)(validityAndDataType & 0xFF);
            var offsets  = new List<int>() { 0, 1, 2, 3 };

            offsets.Reverse();
            object value;

            switch (dataType)
            {
                // Positions 3,2,1,0 are filtered to 1,0. For bytes 0x12, 0x34, a UInt16 becomes
                // 0x1234 on a little-endian host.
                case MeasGwDataType.Int16:   value = BitConverter.ToInt16(offsets.Where(e => (e < 2)).Select(e => byteArray[e]).ToArray(), 0);      break;
                case MeasGwDataType.UInt16:  value = BitConverter.ToUInt16(offsets.Where(e => (e < 2)).Select(e => byteArray[e]).ToArray(), 0);     break;
                case MeasGwDataType.Int32:   value = BitConverter.ToInt32(offsets.Select(e => byteArray[e]).ToArray(), 0);     break;
                case MeasGwDataType.UInt32:  value = BitConverter.ToUInt32(offsets.Select(e => byteArray[e]).ToArray(), 0);   break;
                case MeasGwDataType.Float32: value = BitConverter.ToSingle(offsets.Select(e => byteArray[e]).ToArray(), 0);   break;
                // This is thrown regardless of the validity flag; MakeStuff catches it and leaves
                // that slot null.
                default:                     throw new ArgumentException();
            }

            return new MeasGwDataBlock()
            {
                Validity    = validity,
                DataType    = dataType,
                EndianType  = (MeasGwEndianType)endianType,
                Value       = value
            };
        }
    }
}
