using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Tests.Modbus;
using LanvoNix.View.A2300;
using LanvoNix.View.A2300.Wide.GWSetup;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A2300
{
    /// <summary>
    /// The user expression setup: expression rows to the register words of slot 6901.. and back.
    /// </summary>
    public class A2300ExprTests
    {

        [Fact]
        public void UserExprSetupShowsWhatWasAppliedAndItsResult()
        {
            // Result of slot 1 at 32001: valid, DOUBLE64, then 2.5 (0x4004 0 0 0).
            using (var slave = new ModbusSlaveProcess("32001=0x0100", "32002=0x4004"))
            {
                byte[] expr;
                Assert.True(ItemA2300UserExpr.TrySetExpression_Alter("(G2.T5 + 0.5) * G2.T6", out expr));
                var item = new ItemA2300UserExpr { Index = 1, Validity = EnableState.Enable, GWModuleID = 2, BytesExpression = expr };
                item.SetFinalScale(UserExprVolumeType.Millilitre.ToUnitRatio() / UserExprVolumeType.Litre.ToUnitRatio());
                using (var client = slave.Connect())
                {
                    ((A2300Device)client).SetUserDefinedExpression(item);
                }

                string address = "127.0.0.1:" + slave.TcpPort;
                try
                {
                    using (var form = new Form())
                    using (var view = new ViewA2300UserExprSetup())
                    {
                        form.Controls.Add(view);
                        form.Show();
                        view.AssignMany(address, new List<string> { address });
                        view.RefreshMany();
                        var bottom = Field<Control>(view, "usBottom");
                        WaitFor(() => bottom.Text.StartsWith("Refresh"));

                        var grid = Field<DataGridView>(view, "dvSetup");
                        var row = grid.Rows[0];
                        Assert.Equal("(G2.T5 + 0.5) * G2.T6", row.Cells[Field<DataGridViewColumn>(view, "colExprAlter").Index].Value);
                        Assert.Equal(1000.0, row.Cells[Field<DataGridViewColumn>(view, "colFinalScale").Index].Value);
                        Assert.Equal(2.5, row.Cells[Field<DataGridViewColumn>(view, "colResultValue").Index].Value);
                    }
                }
                finally
                {
                    ManagerTcpClientWithPort.Stop();
                }
            }
        }

        [Fact]
        public void ExpressionTokensAndTheirTwoTexts()
        {
            byte[] bytes;
            Assert.True(ItemA2300UserExpr.TrySetExpression_Alter("g1.t2/-4-G1.T3", out bytes));
            var item = new ItemA2300UserExpr { BytesExpression = bytes };
            Assert.Equal("01 01 02 2F 02 C0 10 00 00 00 00 00 00 2D 01 01 03", item.GetExpression_Raw());
            Assert.Equal("G1.T2 / -4 - G1.T3", item.GetExpression_Alter());

            // The hex form is accepted back only when it is a whole expression.
            Assert.True(ItemA2300UserExpr.TrySetExpression_Raw("010102 2B 010103", out bytes));
            Assert.Equal("G1.T2 + G1.T3", new ItemA2300UserExpr { BytesExpression = bytes }.GetExpression_Alter());
            Assert.False(ItemA2300UserExpr.TrySetExpression_Raw("010102 2B", out bytes));
            Assert.False(ItemA2300UserExpr.TrySetExpression_Raw("0101", out bytes));
        }

        [Theory]
        [InlineData("G1.T2 +")]
        [InlineData("(G1.T2")]
        [InlineData("G1.T2)")]
        [InlineData("G1.T2 G1.T3")]
        [InlineData("-G1.T2")]
        [InlineData("G1.T61")]
        [InlineData("G1.T2 % 3")]
        public void MalformedExpressionsAreRefused(string text)
        {
            byte[] bytes;
            Assert.False(ItemA2300UserExpr.TrySetExpression_Alter(text, out bytes));
        }

        [Fact]
        public void ExpressionMustFitItsRegisters()
        {
            // Each constant takes 9 bytes and each '+' one: 20 terms are 199 bytes, 21 are 209.
            byte[] bytes;
            Assert.True(ItemA2300UserExpr.TrySetExpression_Alter(string.Join("+", new string('1', 20).ToCharArray()), out bytes));
            Assert.False(ItemA2300UserExpr.TrySetExpression_Alter(string.Join("+", new string('1', 21).ToCharArray()), out bytes));
        }

        [Fact]
        public void ChangeListsCompareTheExpressionBytesByContent()
        {
            byte[] a, b, c;
            ItemA2300UserExpr.TrySetExpression_Alter("G1.T2 + 1", out a);
            ItemA2300UserExpr.TrySetExpression_Alter("G1.T2 + 1", out b);
            ItemA2300UserExpr.TrySetExpression_Alter("G1.T2 + 2", out c);
            var old = new ItemA2300UserExpr { Index = 1, BytesExpression = a };
            Assert.Empty(WatchableExA2300.GetChangesBetween(old, new ItemA2300UserExpr { Index = 1, BytesExpression = b }, null, "01", 0, providers: null, IgnoreComparisonType.BrowsableAttribute));
            var change = Assert.Single(WatchableExA2300.GetChangesBetween(old, new ItemA2300UserExpr { Index = 1, BytesExpression = c }, null, "01", 0, providers: null, IgnoreComparisonType.BrowsableAttribute));
            Assert.Equal("01 Expression", change.Name);
        }
    }
}
