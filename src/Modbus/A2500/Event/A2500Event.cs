using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Event
{
    /// <summary>
    /// The custom events of an A2500 (indexes 0 to 15); setup and control are unlocked through the
    /// main unit.
    /// </summary>
    public sealed class A2500Event
    {
        private const ushort CountOfCustomEvent = 16;
        private readonly ModbusTcpClient _client;

        public A2500Event(ModbusTcpClient client)
        {
            _client = client;
        }

        public void UnlockSetup() => ((A2500Main)new TamperedModbus(DaldadexType.A2500, _client)).UnlockSetup();

        public void UnlockControl() => ((A2500Main)new TamperedModbus(DaldadexType.A2500, _client)).UnlockControl();

        public List<StuffCustomEventSetup> GetCustomEventSetup()
            => _client.GetData(i => new BizCustomEventSetup(i), 0, CountOfCustomEvent - 1);

        public void SetCustomEventSetup(List<StuffCustomEventSetup> list)
            => _client.SetData(i => new BizCustomEventSetup(i.Index), list);
    }
}
