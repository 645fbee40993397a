/*
 * Turns a single-column DataGridView into a checkable category list. Initialize builds one row per
 * CategoryConfig and stores that config object in the row's Tag. The event handlers then read and
 * change those same objects: clicks flip Checked, mouse enter and leave set IsOver, and painting
 * draws a marker image or a bold title from them. Because all state lives in the configs, each
 * change is followed by an invalidate so the grid repaints. GetItemsChecked reads the result back,
 * and ShowItemsChecked and ShowItemsAll filter which rows are visible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Properties;

namespace LanvoNix.View.A2300.Measured.Recorder
{
    public class CategoryInitializer<TMenu, TTitle>
    {
        internal static readonly int MENU_LEFT_MARGIN = 0;
        /// <summary>
        /// Pixel width reserved to the left of item text, where CellPainting centres the check
        /// marker.
        /// </summary>
        internal static readonly int MARKER_WIDTH = 10;
        internal static readonly Color MainForeColor = Color.FromArgb(34, 41, 59);
        internal static readonly Color MainBackColor = Color.White;
        internal static readonly Color MainBackColorAlter = Color.FromArgb(216, 225, 238);
        internal static readonly Color MinimapMakerChecked = Color.FromArgb(56, 146, 199);

        /// <summary>
        /// Fixed row height in pixels, also used to centre the marker vertically in CellPainting.
        /// </summary>
        public int MenuHeight
        {
            get { return 19; }
        }

        /// <summary>
        /// Each call subscribes every handler once more, so calling it twice on one grid runs each
        /// handler twice per event. Rows added later by Initialize set their own Resizable flag.
        /// </summary>
        public void InitializeEvents(DataGridView dv)
        {
            foreach (DataGridViewRow f in dv.Rows) f.Resizable = DataGridViewTriState.False;
            dv.InitializeForMain(DataGridViewContentAlignment.MiddleCenter);
            dv.GridColor = dv.BackgroundColor = MainBackColor;

            dv.CellMouseClick += dvCommon_CellMouseClick;
            dv.CellMouseEnter += dvCommon_CellMouseEnter;
            dv.CellMouseLeave += dvCommon_CellMouseLeave;
            dv.CellPainting += dvCommon_CellPainting;
            dv.EnabledChanged += dvCommon_EnabledChanged;
            dv.MouseWheel += dvCommon_MouseWheel;
            dv.SizeChanged += dvCommon_SizeChanged;
        }

        private void dvCommon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var row = dv.Rows[e.RowIndex];
            var o = row.Tag;
            var config = o as CategoryConfig<TMenu, TTitle>;
            if (config == null) return;
            // A title click flips the title and sets every non-title row with an equal ParentMenu
            // to the title's new state. For example, with the title unchecked and its two children
            // checked and unchecked, both children end up checked.
            if (config.IsTitle)
            {
                var isChecked = config.Checked;
                config.Checked = !isChecked;
                var configs = dv.Rows.OfType<DataGridViewRow>().Select(f => new { Row = f, Config = f.Tag as CategoryConfig<TMenu, TTitle> }).Where(f => f.Config != null && !f.Config.IsTitle && object.Equals(f.Config.ParentMenu, config.ParentMenu)).ToList();
                foreach (var o1 in configs) o1.Config.Checked = !isChecked;
            }
            else
            {
                // An item click flips only that item. The title's own Checked is not recalculated
                // from its children.
                config.Checked = !config.Checked;
            }
            // The whole grid is repainted because a title click can change many rows.
            dv.Invalidate();
        }
        /// <summary>
        /// Clears the grid and rebuilds it from listMenu in order. The config objects are the
        /// caller's own instances, and their Checked flags are overwritten here and later by
        /// clicks.
        /// </summary>
        public void Initialize(DataGridView dv, List<CategoryConfig<TMenu, TTitle>> listMenu, List<TMenu> listChecked)
        {
            dv.Rows.Clear();
            foreach (var menu in listMenu)
            {
                if (menu.IsTitle)
                {
                    // Titles always start unchecked, whatever listChecked holds.
                    menu.Checked = false;
                    var row = new DataGridViewRow();
                    row.CreateCells(dv);
                    row.SetValues(new object[] { menu.Title });
                    row.Resizable = DataGridViewTriState.False;

                    row.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    row.DefaultCellStyle.Padding = new Padding(MENU_LEFT_MARGIN, 0, 0, 0);

                    row.DefaultCellStyle.ForeColor = MainForeColor;
                    row.DefaultCellStyle.BackColor = MainBackColorAlter;
                    // Selection colours match the normal colours, so selecting a row shows no
                    // highlight.
                    row.DefaultCellStyle.SelectionForeColor = MainForeColor;
                    row.DefaultCellStyle.SelectionBackColor = MainBackColorAlter;

                    row.Height = MenuHeight;
                    row.Tag = menu;
                    dv.Rows.Add(row);
                }
                else
                {
                    // Contains uses default equality on TMenu to decide the initial state of each
                    // item.
                    var check = listChecked.Contains(menu.Menu);
                    menu.Checked = check;
                    var row = new DataGridViewRow();
                    row.CreateCells(dv);
                    row.SetValues(new object[] { menu.Title });
                    row.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    row.DefaultCellStyle.ForeColor = MainForeColor;
                    row.DefaultCellStyle.BackColor = MainBackColor;
                    row.DefaultCellStyle.SelectionForeColor = MainForeColor;
                    row.DefaultCellStyle.SelectionBackColor = MainBackColor;

                    // The left padding of 0 + 10 = 10 px keeps the item text clear of the marker
                    // drawn in that strip.
                    row.DefaultCellStyle.Padding = new Padding(MENU_LEFT_MARGIN + MARKER_WIDTH, 0, 0, 0);

                    row.Height = MenuHeight;
                    row.Resizable = DataGridViewTriState.False;
                    row.Tag = menu;
                    dv.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Returns the Menu values of checked non-title rows. Duplicates across titles appear once,
        /// and the list is sorted by the default comparer of TMenu.
        /// </summary>
        public List<TMenu> GetItemsChecked(DataGridView dv)
        {
            var l = dv.Rows.OfType<DataGridViewRow>().Select(f => f.Tag)
                .OfType<CategoryConfig<TMenu, TTitle>>().Where(f => f.Checked && !f.IsTitle).Select(f => f.Menu)
                .Distinct().OrderBy(f => f).ToList();
            return l;
        }
        private void dvCommon_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var row = dv.Rows[e.RowIndex];

            var o = row.Tag;
            var config = o as CategoryConfig<TMenu, TTitle>;
            if (config == null) return;
            config.IsOver = false;
            // Only this row is repainted so its marker can switch between the hover and unchecked
            // images.
            dv.InvalidateRow(e.RowIndex);
        }
        private void dvCommon_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var row = dv.Rows[e.RowIndex];

            var o = row.Tag;
            var config = o as CategoryConfig<TMenu, TTitle>;
            if (config == null) return;
            config.IsOver = true;
            dv.InvalidateRow(e.RowIndex);
        }
        private void dvCommon_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            var row = dv.Rows[e.RowIndex];
            var o = row.Tag;
            var config = o as CategoryConfig<TMenu, TTitle>;
            if (config == null) return;
            if (!config.IsTitle)
            {
                // Items get the default paint first, so the text and background come from the row
                // style. The marker is then drawn on top.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // Checked takes priority over hover, so a checked row keeps its checked image
                // while the mouse is over it.
                var img = config.Checked ? Resources.Contents_Checked : (config.IsOver ? Resources.Contents_Hover : Resources.Contents_Unchecked);
                // Integer centring inside the marker strip: an 8 px image gives X + 0 + (10 - 8) /
                // 2 = X + 1. Vertically, a 9 px image gives Y + (19 - 9) / 2 = Y + 5.
                var imgX = e.CellBounds.X + MENU_LEFT_MARGIN + (MARKER_WIDTH - img.Width) / 2;
                var imgY = e.CellBounds.Y + (MenuHeight - img.Height) / 2;
                // Saving and restoring the graphics state keeps the interpolation and smoothing
                // settings from reaching later cells.
                var state = e.Graphics.Save();
                e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                var rcImage = new Rectangle(imgX, imgY, img.Width, img.Height);
                e.Graphics.DrawImage(img, rcImage);
                e.Graphics.Restore(state);
            }
            else //titlebar
            {
                // Titles skip the border and the default text. The label is drawn below in bold
                // with the grid's ForeColor, not the row style, so EnabledChanged does not change
                // title text colour.
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Border & ~DataGridViewPaintParts.ContentForeground);
                e.Handled = true;

                var state = e.Graphics.Save();

                e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                var str = string.Format("{0}", dv[e.ColumnIndex, e.RowIndex].Value);
                var area = e.CellBounds;
                // Leaves a 2 px margin on each side. NoWrap and NoClip let a long title run past
                // the cell instead of wrapping.
                area.Inflate(-2, 0);
                using (var ah = new SolidBrush(dv.ForeColor))
                using (var f = new Font(dv.Font, FontStyle.Bold))
                using (var sf =
                    new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                    {
                        LineAlignment = StringAlignment.Center,
                        Alignment = StringAlignment.Near,
                    })
                    e.Graphics.DrawString(str, f, ah, area, sf, false, 1.0f);

                e.Graphics.Restore(state);
            }
        }
        private void dvCommon_EnabledChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // Disabled rows turn DimGray. Enabled rows take the parent's ForeColor, or White
            // without a parent, which replaces the MainForeColor set by Initialize.
            var color = (!dv.Enabled) ? Color.DimGray : (dv.Parent == null) ? Color.White : dv.Parent.ForeColor;

            foreach (DataGridViewRow dgvr in dv.Rows)
            {
                dgvr.DefaultCellStyle.ForeColor = color;
                dgvr.DefaultCellStyle.SelectionForeColor = color;
            }
        }
        private void dvCommon_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta == 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Numbers only visible rows that carry a config from 0, so scrolling steps over rows
            // hidden by ShowItemsChecked.
            var rows = dv.Rows.OfType<DataGridViewRow>().Where(f => f.Visible)
                .Select(f => new { Row = f, Config = f.Tag as CategoryConfig<TMenu, TTitle> })
                .Where(f => f.Config != null).Select((f, i) => new { f.Row, f.Config, Index = i }).ToList();
            if (dv.FirstDisplayedScrollingRowIndex < 0) return;
            var row = dv.Rows[dv.FirstDisplayedScrollingRowIndex];
            // First throws if the top displayed row is not in that list, so every visible row must
            // carry a config.
            var now = rows.First(f => f.Row == row).Index;
            var maxcount = dv.DisplayedRowCount(false);

            // Moves one row per wheel event, whatever the size of Delta.
            var k = e.Delta > 0 ? -1 : +1;
            var curr = now + k;
            // Clamps so the last page stays full: with 10 rows and 4 displayed, index 6 plus 1
            // becomes 6. With fewer rows than fit, the bound turns negative and the next check
            // sets it to 0.
            if (curr > rows.Count - maxcount) curr = rows.Count - maxcount;
            if (curr < 0) curr = 0;
            var t = rows.First(f => f.Index == curr);
            dv.FirstDisplayedScrollingRowIndex = t.Row.Index;
            // Focus keeps later wheel events going to this grid.
            dv.Focus();
        }
        private void dvCommon_SizeChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            // After a resize, the current top row is written back when it lies between 1 and
            // RowCount - 1.
            var r = dv.FirstDisplayedScrollingRowIndex;
            var maxcount = dv.DisplayedRowCount(false);
            if (0 < r && r < dv.RowCount)
            {
                dv.FirstDisplayedScrollingRowIndex = r;
                dv.Focus();
            }
        }
        /// <summary>
        /// Shows only checked items and hides all titles. Rows without a config keep their
        /// visibility.
        /// </summary>
        internal void ShowItemsChecked(DataGridView dv)
        {
            if (dv == null) return;
            foreach (DataGridViewRow f in dv.Rows)
            {
                var config = f.Tag as CategoryConfig<TMenu, TTitle>;
                if (config != null)
                    f.Visible = config.Checked && !config.IsTitle;
            }
        }
        internal void ShowItemsAll(DataGridView dv)
        {
            if (dv == null) return;
            foreach (DataGridViewRow f in dv.Rows)
                f.Visible = true;
        }
    }
}
