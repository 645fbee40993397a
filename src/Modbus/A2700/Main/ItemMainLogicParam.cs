using System;

namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// One control logic parameter: its position (Order), name, data type, range and value. Two
    /// items are equal when they describe the same parameter (order, name, type, range); the value
    /// is not compared.
    /// </summary>
    public class ItemMainLogicParam
    {
        public ushort Order { get; set; }

        public string ParamName { get; set; }

        public MainLogicDataType DataType { get; set; }

        public object Min { get; set; }

        public object Max { get; set; }

        public object Value { get; set; }

        public static bool IsValid(ItemMainLogicParam item)
        {
            return item != null && Enum.IsDefined(typeof(MainLogicDataType), item.DataType) && item.DataType != MainLogicDataType.Unused;
        }

        public override bool Equals(object obj)
        {
            var other = obj as ItemMainLogicParam;
            if (other == null) return false;

            return Order == other.Order
                && ParamName == other.ParamName
                && DataType == other.DataType
                && Equals(Min, other.Min)
                && Equals(Max, other.Max);
        }

        public override int GetHashCode()
        {
            return Order.GetHashCode() ^ (ParamName ?? string.Empty).GetHashCode() ^ DataType.GetHashCode();
        }
    }
}
