using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2300
{
    public static class _ExtensionsView
    {
        /// <summary>
        /// A flat drop-down list whose items are drawn centred; the border colours are kept for
        /// the callers' signature and default to the system ones.
        /// </summary>
        public static void InitializeNormal(this ComboBox it, Color? themeBorderColor = null, Color? borderColor = null)
        {
            Initialize(it);
            it.DrawItem += (ss, ee) =>
            {
                ee.DrawBackground();
                if (ee.Index >= 0)
                    TextRenderer.DrawText(ee.Graphics, it.GetItemText(it.Items[ee.Index]), it.Font, ee.Bounds, ee.ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                ee.DrawFocusRectangle();
            };
        }

        /// <summary>
        /// A flat drop-down list whose item text is split at separator: with useColumns the part
        /// before it is drawn in a column firstWidth pixels wide and the rest after it, otherwise
        /// the parts are joined with a space.
        /// </summary>
        public static void InitializeSplit(this ComboBox it, string separator, Color? themeBorderColor, Color? borderColor, bool useColumns, int firstWidth)
        {
            Initialize(it);
            it.DrawItem += (ss, ee) =>
            {
                ee.DrawBackground();
                if (ee.Index >= 0)
                {
                    var text = it.GetItemText(it.Items[ee.Index]) ?? string.Empty;
                    var parts = text.Split(new[] { separator }, 2, StringSplitOptions.None);
                    var flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
                    if (useColumns && parts.Length == 2)
                    {
                        var first = new Rectangle(ee.Bounds.X, ee.Bounds.Y, firstWidth, ee.Bounds.Height);
                        var rest = new Rectangle(ee.Bounds.X + firstWidth, ee.Bounds.Y, Math.Max(0, ee.Bounds.Width - firstWidth), ee.Bounds.Height);
                        TextRenderer.DrawText(ee.Graphics, parts[0], it.Font, first, ee.ForeColor, flags);
                        TextRenderer.DrawText(ee.Graphics, parts[1], it.Font, rest, ee.ForeColor, flags);
                    }
                    else
                    {
                        TextRenderer.DrawText(ee.Graphics, string.Join(" ", parts), it.Font, ee.Bounds, ee.ForeColor, flags);
                    }
                }
                ee.DrawFocusRectangle();
            };
        }

        private static void Initialize(ComboBox it)
        {
            it.DropDownStyle = ComboBoxStyle.DropDownList;
            it.FlatStyle = FlatStyle.Flat;
            it.DrawMode = DrawMode.OwnerDrawFixed;
        }
    }
}
