using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500
{
    /// <summary>
    /// One changed setting of one device; SubunitID is the module it belongs to, if any.
    /// </summary>
    public class XChangesForA2500 : XChangesCore
    {
        public XChangesForA2500(string addr, string name, object prev, object curr)
            : base(addr, name, prev, curr)
        {
        }

        public ushort? SubunitID { get; set; }
    }
}
