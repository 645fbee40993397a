using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix
{
    public static class _MyExtensions
    {
        /// <summary>
        /// The plain look shared by the grids: no row headers, no user-added or deleted rows, cells
        /// aligned and wrapped as given; the selection mode stays as the designer set it.
        /// </summary>
        public static void InitializeForDefault(this DataGridView dv,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleCenter,
            DataGridViewTriState wrapMode = DataGridViewTriState.NotSet)
        {
            dv.RowHeadersVisible = false;
            dv.AllowUserToAddRows = false;
            dv.AllowUserToDeleteRows = false;
            dv.AllowUserToResizeRows = false;
            dv.BackgroundColor = System.Drawing.SystemColors.Window;
            dv.BorderStyle = BorderStyle.None;
            dv.DefaultCellStyle.Alignment = alignment;
            dv.DefaultCellStyle.WrapMode = wrapMode;
            dv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dv.ColumnHeadersDefaultCellStyle.WrapMode = wrapMode;
        }

        /// <summary>
        /// Every control below parent, at any depth; parent itself comes first when includeSelf
        /// is true.
        /// </summary>
        public static IEnumerable<Control> GetAllControls(Control parent, bool includeSelf)
        {
            if (includeSelf) yield return parent;
            foreach (Control child in parent.Controls)
            {
                foreach (var c in GetAllControls(child, true))
                    yield return c;
            }
        }

        /// <summary>
        /// Runs the action on the control's thread, through Invoke only when that is required.
        /// </summary>
        public static void InvokeLocal(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// An enum value becomes its name; anything else is returned as it is.
        /// </summary>
        public static object ToStringIfEnumType(this object value)
        {
            return value is Enum ? value.ToString() : value;
        }

        /// <summary>
        /// A time stamp for file names, e.g. "20240131.235959".
        /// </summary>
        public static string MakeString(this DateTime time)
        {
            return time.ToString("yyyyMMdd.HHmmss");
        }

        /// <summary>
        /// Formats the value through each provider in order and returns the text.
        /// </summary>
        public static string ToString(object value, IEnumerable<IParseProvider> providers)
        {
            var formatted = value;
            if (providers != null)
            {
                foreach (var provider in providers)
                    formatted = provider.FormatHandler(formatted);
            }
            return formatted?.ToString();
        }
    }
}
