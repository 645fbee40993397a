using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300.Measured;
using Xunit;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The measured-data reader's module entries against the stand-in.
    /// </summary>
    public class A2300MeasuredTests
    {
        [Fact]
        public void VdcChannelValuesReachTheModuleEntryAndItsWatchable()
        {
            // Base aggregation; slot 2 is a VDC module (5005), its block at 11201 + 2 * 150 = 11501;
            // channel 1 holds 230.0 and channel 8 holds 2.0.
            using (var slave = new ModbusSlaveProcess("11048=5005", "11502=0x4366", "11516=0x4000"))
            using (var client = slave.Connect())
            {
                var vdc = ((A2300Device)client).GetMeasuredData_Func102().Subunits.OfType<MeasuredDataVDC>().Single();
                Assert.Equal(new[] { 2f, 5005f, 230f, 2f }, new[] { vdc.SubunitID, (float)vdc.SubunitType, vdc.Channel_1_Port, vdc.Channel_8_Port });

                var watch = new WatchSubA2300VDC();
                watch.ApplyChanges(vdc);
                Assert.Equal(230f, watch.Channel_1_Port.Parameter);
            }
        }
    }
}
