using System;
using System.Linq;

namespace LanvoNix.View.Handler
{
    /// <summary>
    /// A position in a form, outermost first (e.g. the tab indexes [1, 3]). Positions compare item
    /// by item; a shorter one that is a prefix of a longer one comes first.
    /// </summary>
    public struct XIndex : IComparable<XIndex>, IComparable, IEquatable<XIndex>
    {
        private readonly int[] _items;

        public XIndex(params int[] items)
        {
            _items = items ?? new int[0];
        }

        private int[] Items { get { return _items ?? new int[0]; } }

        public static implicit operator XIndex(int[] items)
        {
            return new XIndex(items);
        }

        public static explicit operator XIndex(int item)
        {
            return new XIndex(item);
        }

        public int CompareTo(XIndex other)
        {
            int[] x = Items, y = other.Items;
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++)
            {
                int c = x[i].CompareTo(y[i]);
                if (c != 0) return c;
            }
            return x.Length.CompareTo(y.Length);
        }

        public int CompareTo(object obj)
        {
            return obj is XIndex ? CompareTo((XIndex)obj) : 1;
        }

        public bool Equals(XIndex other)
        {
            return Items.SequenceEqual(other.Items);
        }

        public override bool Equals(object obj)
        {
            return obj is XIndex && Equals((XIndex)obj);
        }

        public override int GetHashCode()
        {
            return Items.Aggregate(17, (h, f) => h * 31 + f);
        }

        public override string ToString()
        {
            return string.Join(".", Items);
        }
    }
}
