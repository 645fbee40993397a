using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.View;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.Tests.Windows
{
    /// <summary>
    /// What the screen tests share: a screen's private member by name, a click on a grid cell, waiting, with the message
    /// loop running, until the screen has done what it was asked, and confirming the change list
    /// a screen shows before it writes.
    /// </summary>
    internal static class Screens
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary> A plain left click in the middle of a grid's cell, as the mouse gives it. </summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
                Application.DoEvents();
        }

        /// <summary>
        /// Answers the next change list popup with Yes; the returned list gets the changes it showed.
        /// </summary>
        public static List<XChangesCore> ConfirmNextChanges()
        {
            var shown = new List<XChangesCore>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var popup = Application.OpenForms.OfType<FormPopupBox>().FirstOrDefault(f => f.Ctrl is PanelChangesForList);
                if (popup == null) return;
                timer.Dispose();
                shown.AddRange(((PanelChangesForList)popup.Ctrl).Changes);
                popup.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            return shown;
        }
    }
}
