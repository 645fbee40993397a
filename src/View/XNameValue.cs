/*
 * Carries one labelled value for display: an address with a numeric alias, a name, the value and
 * an order index.
 */
namespace LanvoNix.View
{
    using System;

    public class XNameValue
    {
        public XNameValue() : this(null, null, null)
        {
        }

        /// <summary>
        /// Index starts at -1 and AddressAlias at 0 until a caller sets them.
        /// </summary>
        public XNameValue(string addr, string name, object value)
        {
            this.Address = addr;
            this.AddressAlias = 0;
            this.Name = name;
            this.Value = value;
            this.Index = -1;
        }

        public override string ToString()
        {
            return string.Format("Address = {0} | {1}, Name = {2}, Value = {3}, Index = {4}", new object[] { this.Address, this.AddressAlias, this.Name, this.Value, this.Index });
        }

        public string Address { get; set; }

        public int AddressAlias { get; set; }

        public string Name { get; set; }

        public object Value { get; set; }

        public int Index { get; set; }
    }
}
