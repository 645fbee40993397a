using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500
{
    /// <summary>
    /// One setting's value on one device, for the A2500 device comparison.
    /// </summary>
    public class XNameValueForA2500 : XNameValueCore
    {
        public XNameValueForA2500(string addr, string name, object value)
            : base(addr, name, value)
        {
        }
    }
}
