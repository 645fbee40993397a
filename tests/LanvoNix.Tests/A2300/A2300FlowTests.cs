using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300.Wide.GWSetup;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The GW setup flow: expressions and the GW channels they name, one grid row per channel; and
    /// the GW setup of the channels themselves.
    /// </summary>
    public class A2300FlowTests
    {

        [Fact]
        public void FlowScreenGroupsChannelsPerExpressionAndAppliesThem()
        {
            // Result of every expression at 32001: valid, DOUBLE64, 2.5.
            using (var slave = new ModbusSlaveProcess("32001=0x0100", "32002=0x4004"))
            {
                string address = "127.0.0.1:" + slave.TcpPort;
                try
                {
                    using (var client = slave.Connect())
                    {
                        var device = (A2300Device)client;
                        byte[] expr;
                        Assert.True(ItemA2300UserExpr.TrySetExpression_Alter("G2.T5 + G2.T6", out expr));
                        device.SetUserExprAlter(new ItemA2300UserExprAlter
                        {
                            Index = 1, Validity = EnableState.Enable, GWModuleID = 2, FlowType = UserExprFlowType.CDA,
                            UniqueNumber = 7, BytesExpression = expr, BytesFinalScale = new byte[0],
                        });
                        var channels = Enumerable.Range(1, 60).Select(f => new ConfigGWChannel { SubunitID = 2, ChannelID = (ushort)f }).ToList();
                        channels[4] = new ConfigGWChannel { SubunitID = 2, ChannelID = 5, DeviceID = 9, FuncCode = GatewayFuncCode.Func03, RequestAddress = 100, Validity = EnableState.Enable };
                        device.SetConfigGWChannel(2, channels);
                        // The meter marks its channel and port blocks valid (bit 15); the stand-in only stores.
                        client.WriteSingleRegister(0x0ED9, 0x8000);
                        client.WriteSingleRegister(0x04ee, 0x8000);

                        using (var form = new Form())
                        using (var view = new ViewA2300GWSetupFlow())
                        {
                            form.Controls.Add(view);
                            form.Show();
                            view.AssignMany(address, new List<string> { address });
                            view.RefreshMany();
                            var bottom = Field<Control>(view, "usBottom");
                            WaitFor(() => bottom.Text.StartsWith("Refresh"));

                            // The stand-in keeps one register set for all 60 slots, so each slot reads
                            // the same expression: rows come two per slot, T5 on top of T6.
                            var grid = Field<DataGridView>(view, "dvSetup");
                            Assert.Equal(120, grid.Rows.Count);
                            var top = (InnerDisplayFlow)grid.Rows[0].DataBoundItem;
                            var below = (InnerDisplayFlow)grid.Rows[1].DataBoundItem;
                            Assert.True(top.IsTop() && !top.IsBottom() && below.IsBottom());
                            Assert.Equal(new ushort[] { 1, 1 }, new[] { top.ExprIndex, below.ExprIndex });
                            Assert.Equal("T5", grid.Rows[0].Cells[Field<DataGridViewColumn>(view, "colTag").Index].FormattedValue);
                            Assert.Equal("T6", grid.Rows[1].Cells[Field<DataGridViewColumn>(view, "colTag").Index].FormattedValue);
                            Assert.Equal("T5 + T6", grid.Rows[0].Cells[Field<DataGridViewColumn>(view, "colExprRaw").Index].FormattedValue);
                            Assert.Equal(UserExprFlowType.CDA, top.FlowType);
                            Assert.Equal((ushort)9, top.ModbusDevID);
                            Assert.Equal(2.5, top.ResultIntegrate);
                            Assert.Equal(1, Field<DataGridView>(view, "dvBase").Rows.Count);

                            // Apply behind the password gate. The last slot is written last, so its
                            // edits are what the stand-in keeps.
                            var last = (InnerDisplayFlow)grid.Rows[118].DataBoundItem;
                            last.UniqueNumber = 8;
                            last.ModbusDevID = 11;
                            last.ExpressionLastText = "T5 * 2";
                            // Formatting the cell parses the kept text into the row's bytes.
                            Assert.Equal("T5 * 2", grid.Rows[118].Cells[Field<DataGridViewColumn>(view, "colExprRaw").Index].FormattedValue);
                            typeof(ViewA2300GWSetupFlow).GetMethod("SetLambda", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(view, new object[] { client });
                        }

                        var written = device.GetUserExprAlterList()[0];
                        Assert.Equal((ushort)8, written.UniqueNumber);
                        Assert.Equal("G2.T5 * 2", new ItemA2300UserExpr { BytesExpression = written.BytesExpression }.GetExpression_Alter());
                        client.WriteSingleRegister(0x0ED9, 0x8000);
                        Assert.Equal((byte)11, device.GetConfigGWChannelList(2)[4].DeviceID);
                        // The next CDA number moves past the highest one in use.
                        Assert.Equal((ushort)9, device.GetAnnotationGlobal().NextNumber_CDA);
                    }
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        [Fact]
        public void GWSetupShowsEachMetersOwnValuesAndWritesAddressZero()
        {
            // GW module 2 is connected and managed, its port and channel blocks valid; channel 1
            // asks device 9 (FC03) for address 100 and measures an INT16 (slot 2 at 11048, channel
            // 1 at 11501, its value at 11521).
            var registers = new[] { "972=1", "974=3", "1014=2", "1112=1", "1114=2", "1154=3", "1262=0x8000", "3801=0x8000", "3803=0x0903", "3804=100", "3805=0x0100", "11048=3", "11501=8" };
            using (var a = new ModbusSlaveProcess(registers.Concat(new[] { "11521=111" }).ToArray()))
            using (var b = new ModbusSlaveProcess(registers.Concat(new[] { "11521=222" }).ToArray()))
            using (var form = new FormA2300())
            {
                try
                {
                    form.SubstituteAddresses(new List<string> { "127.0.0.1:" + a.TcpPort, "127.0.0.1:" + b.TcpPort });
                    form.Show();
                    var view = form.OpenView(MenuConfigA2300.GetA2300Menu().Single(f => f.Menu == MenuTypeA2300.GWSetup));
                    var grid = Field<DataGridView>(view, "dvSetup");
                    WaitFor(() => grid.Rows.Count == 120);
                    var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => ((ConfigGWChannelInterim)r.DataBoundItem).ChannelID == 1).ToList();
                    var rowA = rows.Single(r => ((ConfigGWChannelInterim)r.DataBoundItem).IPAddress == form.Addresses[0]);
                    var channelA = (ConfigGWChannelInterim)rowA.DataBoundItem;
                    var channelB = (ConfigGWChannelInterim)rows.Single(r => r != rowA).DataBoundItem;

                    // The measurement poll shows each meter's own new value.
                    using (var client = a.Connect()) client.WriteSingleRegister(11521, 112);
                    using (var client = b.Connect()) client.WriteSingleRegister(11521, 223);
                    WaitFor(() => Equals(channelA.Result, (short)112) && Equals(channelB.Result, (short)223));
                    Assert.Equal(new object[] { (short)112, (short)223 }, new[] { channelA.Result, channelB.Result });

                    // Addresses show base-0 on load, where a typed 0 is address 0; apply behind the
                    // password gate.
                    grid.CurrentCell = rowA.Cells[Field<DataGridViewColumn>(view, "colReqAddr").Index];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "0";
                    grid.EndEdit();
                    using (var client = a.Connect())
                    {
                        typeof(ViewA2300GWSetup).GetMethod("SetLambda", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { client });
                        Assert.Equal(0, client.ReadHoldingRegisters(3804, 1)[0]);
                    }
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        [Fact]
        public void FlowExpressionsNameChannelsOfTheirOwnModule()
        {
            var linked = new Dictionary<ushort, UserExprDataType> { { 5, UserExprDataType.DOUBLE64 }, { 6, UserExprDataType.DOUBLE64 } };
            byte[] bytes;
            string error;
            Assert.True("(T5 - T6) / 2".TryConvertExpressionToBytes(3, linked, out bytes, out error));
            Assert.Null(error);
            Assert.Equal("(G3.T5 - G3.T6) / 2", new ItemA2300UserExpr { BytesExpression = bytes }.GetExpression_Alter());
            Assert.Equal("(T5 - T6) / 2", bytes.ToExpressionString(3));
            Assert.Equal("(G3.T5 - G3.T6) / 2", bytes.ToExpressionString(4));

            // A channel not linked to the expression, or of another module, is refused.
            Assert.False("T5 + T7".TryConvertExpressionToBytes(3, linked, out bytes, out error));
            Assert.Equal("T7 is not a channel of this expression", error);
            Assert.Empty(bytes);
            Assert.False("T5 + G4.T6".TryConvertExpressionToBytes(3, linked, out bytes, out error));
            Assert.False("T5 +".TryConvertExpressionToBytes(3, linked, out bytes, out error));
            Assert.Equal("Invalid expression", error);
        }
    }
}
