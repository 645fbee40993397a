using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.Modbus.A3700N.Event
{
    /// <summary>
    /// Register access for the events, in the same form as A3700NMain; setup and control are
    /// unlocked through the main unit.
    /// </summary>
    public class A3700NEvent
    {
        private readonly TamperedModbus _client;

        private A3700NEvent(TamperedModbus iModbus)
        {
            _client = iModbus;
        }

        public static implicit operator A3700NEvent(TamperedModbus device)
        {
            return device == null ? null : new A3700NEvent(device);
        }

        public void UnlockSetup() => ((A3700NMain)_client).UnlockSetup();

        public void UnlockControl() => ((A3700NMain)_client).UnlockControl();

        public List<StuffModuleInfo> GetModuleInfo() => ((A3700NModule)_client).GetModuleInfo();

        public List<StuffCustomEventSetup> GetCustomEventSetup()
        {
            return Enumerable.Range(0, BizCustomEventSetup.Count).Select(i => _client.GetData(new BizCustomEventSetup((ushort)i))).ToList();
        }

        public void SetCustomEventSetup(List<StuffCustomEventSetup> list)
        {
            foreach (var f in list)
                _client.SetData(new BizCustomEventSetup(f.Index), f);
        }
    }
}
