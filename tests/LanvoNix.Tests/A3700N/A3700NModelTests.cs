using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Tests.Modbus;
using Xunit;
using EventSetup3500E = LanvoNix.Modbus.A3500E.Main.StuffMainEventSetup;

namespace LanvoNix.Tests.A3700N
{
    public class A3700NModelTests
    {
        private static TamperedModbus Connect(ModbusSlaveProcess slave, DaldadexType alias)
        {
            var client = slave.Connect();
            return new TamperedModbus(alias, client);
        }

        // Module Information (ModuleInfoTable2) and the Event Setup DO list: the module records
        // from register 61, ten words a module; an empty slot reads as type Main and is left out.
        [Fact]
        public void ModuleInfoListsTheFittedModules()
        {
            using (var slave = new ModbusSlaveProcess("74=3", "104=11"))
            {
                A3700NModule module = Connect(slave, DaldadexType.A3700N);

                List<StuffModuleInfo> info = module.GetModuleInfo();
                Assert.Equal(9, info.Count);

                var fitted = module.GetModuleIdSetup().Select(f => (f.ModuleID, f.ModuleType)).ToList();
                Assert.Equal(new[] { (ModuleID._2, ModuleType.DO), (ModuleID._5, ModuleType.TEMP) }, fitted);
            }
        }

        // Module setup apply path: the channels written come back, and EnergyScale is stored high
        // word first (DO channel 1 at data words 10 and 11, from register 6003).
        [Fact]
        public void DoModuleSetupIsReadBackAsWritten()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                var client = Connect(slave, DaldadexType.A3700N);
                var setup = new StuffModuleSetupDO();
                for (int i = 1; i <= 6; i++)
                    setup.Channels.Add(new StuffChannelDO { ChannelID = i, Type = TypeDO.EnergyPulse, Period = (ushort)(100 * i), EnergyParameter = EnergyParameter.KVARhQ2, EnergyScale = 0x12345, HoldMode = HoldModeDO.DefiniteTime });

                client.SetData(new BizStuffModuleSetup(3, ModuleType.DO), setup);
                var read = (StuffModuleSetupDO)client.GetData(new BizStuffModuleSetup(3, ModuleType.DO));

                Assert.Equal(new ushort[] { 0x0001, 0x2345 }, client.ReadExpanded(0, 6013, 2));
                Assert.Equal(setup.Channels.Select(f => (f.ChannelID, f.Type, f.Period, f.EnergyParameter, f.EnergyScale, f.HoldMode)),
                    read.Channels.Select(f => (f.ChannelID, f.Type, f.Period, f.EnergyParameter, f.EnergyScale, f.HoldMode)));
                Assert.Equal((ushort)3, read.ModuleID);
            }
        }

        // The AI averaging register is snapped to 1..32: 12 gives 8, 0 gives 32, 24 (a tie) gives 16.
        [Fact]
        public void AiAveragingSnapsToTheNearestSize()
        {
            using (var slave = new ModbusSlaveProcess("6009=12", "6047=0", "6085=24", "6123=4"))
            {
                var client = Connect(slave, DaldadexType.A3700N);
                var read = (StuffModuleSetupAI)client.GetData(new BizStuffModuleSetup(1, ModuleType.AI));

                Assert.Equal(new[] { AverageSize._8, AverageSize._32, AverageSize._16, AverageSize._4 },
                    read.Channels.Take(4).Select(f => f.AverageSize).ToArray());
            }
        }

        // A3700N Event Setup apply path: only the Dip section is written; the reference voltage,
        // 380 V line-to-line on a 3P4W meter, is shown line-to-neutral.
        [Fact]
        public void EventSetupWritesTheDipSectionAndShowsTheReferenceLineToNeutral()
        {
            using (var slave = new ModbusSlaveProcess("6003=0", "6005=0", "6006=380", "6011=0"))
            {
                var client = Connect(slave, DaldadexType.A3700N);
                var data = new StuffMainEventSetup { DipDetection = EnableState.Enable, DipDo = NotificationDO.M3C5, SwellDetection = EnableState.Enable };

                client.SetData(new BizMainEventSetup(), data, new List<SectionType> { SectionType.Main_Dip });
                var read = client.GetData(new BizMainEventSetup());

                Assert.Equal((EnableState.Enable, NotificationDO.M3C5, EnableState.Disable), (read.DipDetection, read.DipDo, read.SwellDetection));
                Assert.Equal(RefVoltageMode.LN, read.RefVoltageMode);
                Assert.Equal(219.393f, read.RefVoltage, 3);
            }
        }

        // A3500E Event Setup apply path: unlock, then only the chosen sections are written.
        [Fact]
        public void A3500EEventSetupWritesOnlyTheChosenSections()
        {
            using (var slave = new ModbusSlaveProcess("2901=0xFFFF", "2902=0xFFFF"))
            {
                A3500EMain main = Connect(slave, DaldadexType.A3500E);
                var data = new EventSetup3500E { FuseFailDetection = EnableState.Enable, BlackoutDetection = EnableState.Enable };

                main.UnlockControl();
                main.UnlockSetup();
                main.SetMainEventSetup4(data, new List<SectionType> { SectionType.Main_FuseFail });
                var read = main.GetMainEventSetup();

                Assert.Equal(EnableState.Enable, read.FuseFailDetection);
                Assert.Equal(EnableState.Disable, read.BlackoutDetection);
            }
        }
    }
}
