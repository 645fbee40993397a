using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.View.A3300E;
using LanvoNix.View.A3300E.DataBackup;
using LanvoNix.View.Borderless;
using Xunit;
using static LanvoNix.Tests.Windows.Screens;

namespace LanvoNix.Tests.A3300
{
    public class A3300BackupTests
    {
        [Fact]
        public void ComparisonMarksTheValuesOffTheMajority()
        {
            var rows = new List<XChangesForA3300E>
            {
                new XChangesForA3300E("1", "PT", 100, null) { TabIndex = 1 },
                new XChangesForA3300E("2", "PT", 100, null) { TabIndex = 1 },
                new XChangesForA3300E("3", "PT", 200, null) { TabIndex = 1 },
            };
            var panel = new PanelBackupRestoreComparison { Data = new List<DataA3300EBackup>(), CheckBackupData = d => rows };
            using (var popup = new FormPopupBox { Ctrl = panel })
            {
                popup.Show();
                var grid = (DataGridView)typeof(PanelBackupRestoreComparison).GetField("dvComparison", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                WaitFor(() => grid.Rows.Count > 0);

                // Title and Name come first, then one column per device address.
                var cells = grid.Rows[0].Cells;
                Assert.Equal(new object[] { 100, 100, 200 }, new[] { cells[2].Value, cells[3].Value, cells[4].Value });
                Assert.Equal(new[] { false, false, true }, new[] { cells[2].Style.ForeColor == Color.Red, cells[3].Style.ForeColor == Color.Red, cells[4].Style.ForeColor == Color.Red });
            }
        }
    }
}
