using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Measure;
using LanvoNix.View.A2500.Measure.Peak;
using LanvoNix.Tests.Modbus;
using Xunit;

namespace LanvoNix.Tests.A2500
{
    public class A2500ModelTests
    {
        private static TamperedModbus Connect(ModbusSlaveProcess slave)
        {
            var client = slave.Connect();
            return new TamperedModbus(DaldadexType.A2500, client);
        }

        // The measured-data header from 9901 (index at word 3, MCU type at 5, module types from 14).
        private static readonly string[] Header = { "9904=7", "9906=1", "9915=0x0302" };

        // Measured Data: the header names module 0 a CM1P, whose current (offset 4 of its window at
        // 10501) is read; the same index again gives nothing new.
        [Fact]
        public void MeasuredDataReadsTheModulesTheHeaderNames()
        {
            using (var slave = new ModbusSlaveProcess(Header.Concat(new[] { "133=3", "149=3", "10505=0x3FC0" }).ToArray()))
            {
                A2500Measure measure = Connect(slave);

                var whole = measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None);
                Assert.Equal(7, whole.Info.FetchedIndex);
                Assert.Equal(MeasModuleType.MCU, whole.Modules[0].ModuleType);
                var cm = Assert.IsType<StuffMeasCm1PAc>(whole.Modules.Single(f => f.ModuleID == 0));
                Assert.Equal(1.5f, cm.I);

                Assert.Null(measure.GetMeasuredData(AggregationType.Aggregation1, 7, IndexUpdateType.Newest, CancellationToken.None));
            }
        }

        // Measured Data [Peak]: module 0's peak window starts at 32501.
        [Fact]
        public void MeasuredPeakReadsTheCm1PPeaks()
        {
            using (var slave = new ModbusSlaveProcess(Header.Concat(new[] { "133=3", "149=3", "32505=0x4010" }).ToArray()))
            {
                A2500Measure measure = Connect(slave);

                var whole = measure.GetMeasuredPeak(AggregationType.Aggregation1, null, CancellationToken.None);
                var cm = Assert.IsType<StuffMeasCm1PAcPeak>(whole.Modules.Single(f => f.ModuleID == 0));
                Assert.Equal(2.25f, cm.I1_Max);
            }
        }

        // Measured Data and its peak form: the CM1P panels (whose colour bindings start on DBNull)
        // build and show the current read for module 0.
        [Fact]
        public void Cm1PPanelsShowTheCurrentRead()
        {
            using (var slave = new ModbusSlaveProcess(Header.Concat(new[] { "133=3", "149=3", "10505=0x3FC0", "32505=0x4010" }).ToArray()))
            using (var panel = new MeasCm1PAcSubview())
            using (var peak = new MeasCm1PAcSubviewPeak())
            {
                A2500Measure measure = Connect(slave);

                panel.Apply(measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None).Modules.Single(f => f.ModuleID == 0));
                Assert.Equal("1.500", ((UserLabelQuintuple)panel.Controls.Find("ulI", true).Single()).Text1);

                peak.Apply((StuffMeasPeak)measure.GetMeasuredPeak(AggregationType.Aggregation1, null, CancellationToken.None).Modules.Single(f => f.ModuleID == 0));
                Assert.Equal("2.250", ((UserLabelQuintupleMulti)peak.Controls.Find("ulI_Max", true).Single()).Text1);
            }
        }

        // Measured Data: the DCM panel's voltage summary board (shown when the panel is shrunk)
        // shows the DC voltage read for module 0 (offset 2 of its window at 10501) from the start.
        [Fact]
        public void DcmPanelSummaryShowsTheVoltageRead()
        {
            using (var slave = new ModbusSlaveProcess("9904=7", "9906=1", "9915=0x0D00", "10503=0x4366"))
            using (var panel = new MeasDcmSubview())
            {
                A2500Measure measure = Connect(slave);

                panel.Apply(measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None).Modules.Single(f => f.ModuleID == 0));
                var board = (UserBoardAlter)panel.Controls.Find("usbV1", true).Single();
                Assert.Equal(new[] { "230.0", "V" }, new[] { board.Text, board.Text3rd });
            }
        }

        // Measured Data, AC 3P4W (4503 = 0): the screen's panel factory gives the main unit its
        // three-phase panel, which shows the phase and line voltages read from 10001.
        [Fact]
        public void MainUnit3P4WPanelShowsTheVoltagesRead()
        {
            using (var slave = new ModbusSlaveProcess("4503=0", "9906=1", "10001=0x4366", "10005=0x4367", "10011=0x43C8"))
            {
                A2500Measure measure = Connect(slave);

                var mcu = measure.GetMeasuredData(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None).Modules[0];
                var create = typeof(IMeasSubviewEx).GetMethod("CreateControl", BindingFlags.Static | BindingFlags.NonPublic);
                using (var panel = Assert.IsType<MeasMcuAcSubview>(create.Invoke(null, new object[] { mcu })))
                {
                    var vln = (UserLabelQuintuple)panel.Controls.Find("ulVLN", true).Single();
                    Assert.Equal(new[] { "230.0", "231.0" }, new[] { vln.Text1, vln.Text3 });
                    Assert.Equal("400.0", ((UserLabelQuintuple)panel.Controls.Find("ulVLL", true).Single()).Text1);
                }
            }
        }

        // Phasor Data: the main unit's line-to-neutral phasors are read from 10251.
        [Fact]
        public void PhasorDataReadsTheMainUnitVoltages()
        {
            using (var slave = new ModbusSlaveProcess("10251=0x4366"))
            {
                A2500Measure measure = Connect(slave);

                var phasor = measure.GetPhasorData(AggregationType.Aggregation1, 100, null);
                Assert.Equal(230f, phasor.VFundPhasorLNAX);
            }
        }

        // Module Status: port 1 of the chain (60002, enabled) lists one module, in conflict, with its
        // ID in the high byte.
        [Fact]
        public void ModuleStatusListsTheChainModules()
        {
            using (var slave = new ModbusSlaveProcess("60502=1", "60002=1", "60004=1", "60007=3", "60008=1029", "60009=0x0500"))
            {
                A2500Status status = Connect(slave);

                StuffModuleStatusMerged merged = null;
                status.UpdateModuleStatus(ref merged);
                var module = Assert.Single(merged.Status);
                Assert.Equal(ShapeConnect.Conflict, module.Connection);
                Assert.Equal(5, module.ModuleID);
            }
        }

        // Module Status: a module on port 2 (60246) whose ID high byte is 0xFF takes its ID from the
        // low byte of its own word, not from port 1's word at the same offset.
        [Fact]
        public void ModuleStatusTakesPort2IdsFromPort2()
        {
            using (var slave = new ModbusSlaveProcess("60502=1", "60002=1", "60004=1", "60007=3", "60008=1029", "60009=0xFF03",
                "60246=1", "60248=1", "60251=3", "60252=1029", "60253=0xFF07"))
            {
                A2500Status status = Connect(slave);

                StuffModuleStatusMerged merged = null;
                status.UpdateModuleStatus(ref merged);
                Assert.Equal(new[] { 3, 7 }, merged.Status.Select(f => (int)f.ModuleID));
            }
        }

        // Time data (3001 summer time, 3021 timezone): summer time from the first Sunday of October
        // to the last Sunday of December ends on 27 December 2026, not in January of the next year.
        [Fact]
        public void SummerTimeEndingInDecemberEndsThatYear()
        {
            using (var slave = new ModbusSlaveProcess("3001=1", "3002=10", "3003=1", "3004=0", "3005=120",
                "3006=12", "3007=5", "3008=0", "3009=120", "3010=60", "3021=0"))
            {
                A2500Main main = Connect(slave);

                var time = main.GetMainTimeData();
                Assert.Equal(60, time.GetTimeOffset(new DateTime(2026, 12, 26, 12, 0, 0, DateTimeKind.Utc)));
                Assert.Equal(0, time.GetTimeOffset(new DateTime(2026, 12, 30, 12, 0, 0, DateTimeKind.Utc)));
            }
        }

        // TEMP Digital I/O Setup apply path: only the module the info table shows as a working TEMP
        // module is set, and the values come back.
        [Fact]
        public void TempDigitalIOSetupIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess("133=3", "149=11"))
            {
                A2500Module module = Connect(slave);

                var setup = new StuffUnitTempDigitalIOSetup { ModuleID = 0, DOPolarity = ModuleDOPolarity.Reverse, DOPeriod = 500, DOControl = ModuleDOControl.Operate };
                module.SetUnitTempDigitalIOSetup(new List<Applicable<StuffUnitTempDigitalIOSetup>>
                {
                    Applicable.From(setup, new List<SectionType> { SectionType.ModuleTemp_DIOSetup }),
                });

                var read = Assert.Single(module.GetUnitTempDigitalIOSetup());
                Assert.Equal(ModuleDOPolarity.Reverse, read.DOPolarity);
                Assert.Equal(500, read.DOPeriod);
                // The control section was not chosen, so it was not written.
                Assert.Equal(ModuleDOControl.None, read.DOControl);
            }
        }

        // Custom Event Setup apply path: an event comes back as written; a voltage event always
        // belongs to the main unit, whatever module it was given.
        [Fact]
        public void CustomEventIsWrittenAndReadBack()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                var client = slave.Connect();
                var events = new A2500Event(client);

                var current = new StuffCustomEventSetup { Index = 3, SourceType = CustomEventSourceType.Current, ModuleID = 4, ModuleType = CustomEventModuleType.CM1P, DataPhase = CustomEventPhaseType.B, ValueStart = 12.5f, Description = new byte[20] };
                events.SetCustomEventSetup(new List<StuffCustomEventSetup> { current });
                var read = events.GetCustomEventSetup();
                Assert.Equal(16, read.Count);
                Assert.Equal((ushort)4, read[3].ModuleID);
                Assert.Equal(CustomEventPhaseType.B, read[3].DataPhase);
                Assert.Equal(12.5f, read[3].ValueStart);

                current.SourceType = CustomEventSourceType.Voltage;
                events.SetCustomEventSetup(new List<StuffCustomEventSetup> { current });
                var voltage = events.GetCustomEventSetup()[3];
                Assert.Equal(_MyConstants.MCU, voltage.ModuleID);
                Assert.Equal(CustomEventModuleType.MCU, voltage.ModuleType);
            }
        }
    }
}
