using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2700;
using Xunit;

namespace LanvoNix.Tests.A2700
{
    public class A2700UnitTests
    {
        private static ModbusTcpClient Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return client;
        }

        [Fact]
        public void InfoIsReadForTheConnectedUnitsOnly()
        {
            // Units 1 and 3 connected; unit 3 (at 10081) has a power module and a display module.
            using (var slave = new ModbusSlaveProcess("9002=5", "10081=4", "10086=1", "10087=100", "10095=4", "10099=2"))
            using (var client = Connect(slave))
            {
                var list = ((A2700Unit)client).GetUnitInfoPDP2ListConnected();
                Assert.Equal(new ushort[] { 1, 3 }, list.Select(f => f.SubunitID).ToArray());
                var u3 = list[1];
                Assert.Equal(ModuleOperationState.Stable, u3.OperationStateP);
                Assert.Equal(ModuleTypeP.A2750PC, u3.ModuleTypeP);
                Assert.Equal(100, u3.RatingCurrentP);
                Assert.True(u3.IsValidPD);
                Assert.Equal(ModuleTypeD.A2750DCH, u3.ModuleTypeD);
                Assert.False(u3.IsValidP2);
                Assert.False(list[0].IsValidPD);
            }
        }

        [Fact]
        public void MotorControlAlterationsAreWrittenToTheirUnitAndReadBack()
        {
            // Units 1 and 2; unit 1 has timer 1 (slot 0) "T" with range 0..100, value 30.
            using (var slave = new ModbusSlaveProcess("9002=3", "20001=2", "20032=0x0001", "20041=0x13", "24001=1", "24003=100", "24004=30", "24005=0x5400"))
            using (var client = Connect(slave))
            {
                var unit = new A2700Unit(client);
                var list = unit.GetUnitMotorControlSetupList();
                Assert.Equal(StarterType.ReverseStarter, list[0].StarterFunc);
                Assert.Equal(EnableState.Enable, list[0].LoRe_StartDI);
                Assert.Equal((ushort?)30, list[0].Variable_0);
                Assert.Null(list[0].Variable_1);
                Assert.Equal("T", list[0].ListStarterTimer.Single().ValueName);

                var alterations = new List<YAlteration>
                {
                    new YAlteration("StarterFunc", StarterType._2ndTwoStep) { ListSubunits = new List<ushort> { 1 } },
                    new YAlteration("ReRe_StopNET", EnableState.Enable) { ListSubunits = new List<ushort> { 1, 2 } },
                    new YAlteration("Variable_0", (ushort)55) { ListSubunits = new List<ushort> { 1 } },
                };
                var changed = list.Select(f => f.Update(alterations)).ToList();
                Assert.Equal(StarterType.ReverseStarter, list[0].StarterFunc);

                unit.UnlockControl();
                unit.UnlockSetup();
                unit.SetUnitMotorControlSetupList(changed);
                unit.SetUnitUserDefinedVariable(changed);

                var read = unit.GetUnitMotorControlSetupList();
                Assert.Equal(StarterType._2ndTwoStep, read[0].StarterFunc);
                Assert.Equal(StarterType.TwoStepStarter, read[0].StarterFunc.ToGeneralStarterType());
                Assert.Equal(StarterType.DirectStarter, read[1].StarterFunc.ToGeneralStarterType());
                Assert.Equal(EnableState.Enable, read[0].LoRe_StartDI);
                Assert.Equal(new[] { EnableState.Enable, EnableState.Enable }, read.Select(f => f.ReRe_StopNET).ToArray());
                Assert.Equal((ushort?)55, read[0].Variable_0);
            }
        }
    }
}
