namespace LanvoNix.View.Handler
{
    /// <summary>
    /// One setting's value on one device, for the comparison of several devices.
    /// </summary>
    public class XNameValueCore
    {
        public XNameValueCore() : this(null, null, null)
        {
        }

        public XNameValueCore(string addr, string name, object value)
        {
            Address = addr;
            AddressAlias = 0;
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return string.Format("Address = {0} | {1}, Name = {2}, Value = {3}, Index = {4}", Address, AddressAlias, Name, Value, Index);
        }

        public string Address { get; set; }

        public int AddressAlias { get; set; }

        public string Name { get; set; }

        public object Value { get; set; }

        public XIndex Index { get; set; }
    }
}
