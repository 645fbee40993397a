using System.Linq;
using LanvoNix.Modbus.A3700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Basic
{
    /// <summary>
    /// Watch of a setup section: its registers are compared as one text of hex words.
    /// </summary>
    public class WatchSetupSection : Watchable<StuffSetupSection>
    {
        public XObject Address { get; set; }
        public XObject Registers { get; set; }

        public WatchSetupSection()
        {
            Address.Alias = "Address";
            Address.DisplayIndex = 1;
            Address.DisplayOnly = true;
            Registers.Alias = "Registers";
            Registers.DisplayIndex = 2;
            Registers.Converter = new Provider<object, object>(f => f is ushort[] ? string.Join(" ", ((ushort[])f).Select(g => g.ToString("X4"))) : f);
        }
    }
}
