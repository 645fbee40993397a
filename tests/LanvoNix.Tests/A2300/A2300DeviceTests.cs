using System;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Event;
using LanvoNix.Tests.Modbus;
using Xunit;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The A2300 screens' device calls against the stand-in. Floats are two registers, high word
    /// first: 230.0 is 0x4366 0x0000, 2.0 is 0x4000 0x0000.
    /// </summary>
    public class A2300DeviceTests
    {
        private static A2300Device Connect(ModbusSlaveProcess slave, out ModbusTcpClient client)
        {
            client = ModbusTcpClient.Create("127.0.0.1", slave.TcpPort);
            client.Open(2000);
            return client;
        }

        [Fact]
        public void DiDoControlReadsTheMainUnitState()
        {
            using (var slave = new ModbusSlaveProcess("1631=1", "1632=1", "1633=2"))
            {
                ModbusTcpClient client;
                var state = Connect(slave, out client).GetDIDOControlState();
                using (client)
                {
                    Assert.Equal(new ushort[] { 1, 1, 0, 1 }, new[] { state.DOState, state.DOPinState, state.DI1State, state.DI2State });
                }
            }
        }

        [Fact]
        public void DevModeIsWrittenThenRead()
        {
            using (var slave = new ModbusSlaveProcess())
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    device.SetDevelopmentMode(3);
                    Assert.Equal(3, device.GetDevelopmentMode());
                }
            }
        }

        [Fact]
        public void TempModuleSetupIsAppliedAndReadBack()
        {
            // Module 7 (TEMPV2, type 6002) is connected on port A (971..) and managed (1111..).
            using (var slave = new ModbusSlaveProcess("972=1", "974=6002", "1014=7", "1112=1", "1114=7", "1154=6002"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    var config = new ConfigTEMPV2()
                    {
                        TempUnitType = TempUnit.Fahrenheit,
                        EventTsen1 = new ConfigTEMPV2EventThr { Function = EnableState.Enable, Threshold = -50, TimeDelay = 3 },
                        EventDiff = new ConfigTEMPV2EventDiff { TsenIDSelectA = SelectionTEMPV2.TSEN_02, Threshold = 120 },
                        BuzzerOnTime = 9,
                    };
                    device.SetConfigTEMPV2(7, config);

                    var read = device.GetConfigTEMPV2List().Single();
                    Assert.Equal(7, read.SubunitID);
                    Assert.Equal(TempUnit.Fahrenheit, read.EventTsen1.TempUnitType);
                    Assert.Equal(new object[] { EnableState.Enable, (short)-50, (ushort)3 }, new object[] { read.EventTsen1.Function, read.EventTsen1.Threshold, read.EventTsen1.TimeDelay });
                    Assert.Equal(SelectionTEMPV2.TSEN_02, read.EventDiff.TsenIDSelectA);
                    Assert.Equal(120, read.EventDiff.Threshold);
                    Assert.Equal(9, read.BuzzerOnTime);
                }
            }
        }

        [Fact]
        public void WaveformOfTheVoltageInputNeedsItsReadyBit()
        {
            using (var slave = new ModbusSlaveProcess("8402=0x4000", "8408=100", "8472=0xFFFF"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    Assert.Null(device.GetWaveformDataPT());
                    client.WriteSingleRegister(8401, 0x8000);
                    var wave = device.GetWaveformDataPT();
                    Assert.Equal(2.0f, wave.PhaseA_ScaleFactor);
                    Assert.Equal(new short[] { 100, -1 }, new[] { wave.PhaseA_Waveform[0], wave.PhaseB_Waveform[0] });
                }
            }
        }

        [Fact]
        public void TrendRmsReadsThePtOnceForEachIndex()
        {
            using (var slave = new ModbusSlaveProcess("11044=5", "11045=1", "11101=0x4366", "11105=0x4366"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    var trend = device.GetTrendDataRms();
                    Assert.Equal(new[] { 230f, 0f, 230f }, new[] { trend.PT.A, trend.PT.B, trend.PT.C });
                    Assert.Null(device.GetTrendDataRms(5));
                }
            }
        }

        [Fact]
        public void EventListDecodesADipStart()
        {
            // Newest index 10 at 4002; the entry at 4003: index, type (8), UTC seconds (9-10),
            // then the payload from 28: start voltage and phase.
            using (var slave = new ModbusSlaveProcess("4002=10", "4003=10", "4011=0", "4013=60", "4031=0x4334", "4033=4"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    ushort last = 9;
                    var dip = (EventDataDipSwellStart)device.GetEventList(ref last, CancellationToken.None).Single();
                    Assert.Equal(10, last);
                    Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 0, DateTimeKind.Utc), dip.EventTimeUtc);
                    Assert.Equal(180f, dip.StartVoltage);
                    Assert.Equal(EventPhaseType.BC, dip.Phase);
                }
            }
        }

        [Fact]
        public void EventListDecodesThePhaseMissingEndDuration()
        {
            // Type 5 (phase missing end) at 4011; phase BN at 4031 (28), duration 1500 at 4032-4033.
            using (var slave = new ModbusSlaveProcess("4002=10", "4003=10", "4011=5", "4031=1", "4033=1500"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    ushort last = 9;
                    var end = (EventDataPhaseEnd)device.GetEventList(ref last, CancellationToken.None).Single();
                    Assert.Equal(EventPhaseType.BN, end.Phase);
                    Assert.Equal(1500u, end.Duration);
                }
            }
        }

        [Fact]
        public void DcmTrendIsScaledAndOnlyForDcmSlots()
        {
            // Slot 2 is a DCM (5006): voltage scale 10, two valid samples, 2300 -> 230 V and
            // 150 -> 1.5 A, detect mode 3.
            using (var slave = new ModbusSlaveProcess("11048=5006", "11538=10", "11539=2", "11540=2300", "11588=150", "11636=3"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    var trend = device.GetMeasuredTrendDcm(2);
                    Assert.Equal(new[] { 230f, 1.5f }, new[] { trend.DataVolt[0], trend.DataCurr[0] });
                    Assert.Equal(2, trend.NumuberOfValidPoints);
                    Assert.Equal(EventDetectModeDCM.VI_20ms, trend.DetectMode);
                    Assert.Null(device.GetMeasuredTrendDcm(3));
                }
            }
        }

        [Fact]
        public void HarmonicRecorderJoinsTheExtensionAndComputesThd()
        {
            // Base block: fundamental (index 1) 100 and index 3 at 5; extension's first order 2.
            using (var slave = new ModbusSlaveProcess("8001=0x8000", "8004=0x42C8", "8008=0x40A0", "8801=0x8000", "8802=0x4000"))
            {
                ModbusTcpClient client;
                var device = Connect(slave, out client);
                using (client)
                {
                    var data = device.GetHarmonicDataPT_Extended();
                    Assert.Equal(41, data.PhaseA_Harmonics.Length);
                    Assert.Equal(2f, data.PhaseA_Harmonics[32]);
                    Assert.Equal((float)Math.Sqrt(25 + 4), data.PhaseA_Thd, 3);
                }
            }
        }

        [Fact]
        public void ModeAndPhaseWordIsSplit()
        {
            var it = ModeAndPhaseCT3P.Mode_1P2F_CB;
            Assert.Equal(ModeCT3P._1P2F, it.GetMode());
            Assert.Equal(PhaseCT3P.C, it.GetPhase());
            Assert.Equal(PhaseCT3P.B, it.GetPhase2nd());
            Assert.Equal("CA", PhaseCT3P.C.ToDisplayString(ModeAndPhaseCT3P.Mode_1Load_CA.GetMode()));
        }
    }
}
