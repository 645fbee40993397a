using System.Collections.Generic;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A3500E
{
    /// <summary>
    /// Register access for the A3500E main unit, in the same form as A3700NMain.
    /// </summary>
    public class A3500EMain
    {
        private readonly IModbus _client;

        private A3500EMain(IModbus iModbus)
        {
            _client = iModbus;
        }

        public static implicit operator A3500EMain(TamperedModbus device)
        {
            return device == null ? null : new A3500EMain(device);
        }

        /// <summary>
        /// The same unlock sequence as A3700NMain: nothing is written when register 2901 already
        /// reads 0.
        /// </summary>
        public void UnlockSetup()
        {
            Unlock(2901, 700);
        }

        /// <summary>
        /// As UnlockSetup, on register 2902 with 1600 as the third value.
        /// </summary>
        public void UnlockControl()
        {
            Unlock(2902, 1600);
        }

        private void Unlock(ushort address, ushort third)
        {
            ushort[] values = _client.ReadExpanded(0, address, 1);
            if (values[0] == 0)
                return;

            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, address, new ushort[]{2300}),
                new ModbusBlockWrite(0, address, new ushort[]{0}),
                new ModbusBlockWrite(0, address, new ushort[]{third}),
                new ModbusBlockWrite(0, address, new ushort[]{1}),
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        public StuffMainEventSetup GetMainEventSetup()
        {
            return _client.GetData(new BizMainEventSetup());
        }

        public void SetMainEventSetup4(StuffMainEventSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainEventSetup(), data, sections);
        }

        public StuffMainSystemSetup GetMainSystemSetup()
        {
            return _client.GetData(new BizMainSystemSetup());
        }

        public void SetMainSystemSetup(StuffMainSystemSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainSystemSetup(), data, sections);
        }

        public StuffMainUserInterfaceSetup GetMainUserInterfaceSetup()
        {
            return _client.GetData(new BizMainUserInterfaceSetup());
        }

        public void SetMainUserInterfaceSetup(StuffMainUserInterfaceSetup data, List<SectionType> sections)
        {
            _client.SetData(new BizMainUserInterfaceSetup(), data, sections);
        }
    }
}
