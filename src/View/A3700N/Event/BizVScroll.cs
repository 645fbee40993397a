using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using _ConstantsEvent = LanvoNix.View.A2500.Event._ConstantsEvent;

namespace LanvoNix.View.A3700N.Event
{
    /// <summary>
    /// Maps the rows of a grid onto a UserVScroll strip: each visible row whose key has a colour
    /// is drawn as a mark at its place in the strip, and a pick in the strip scrolls the grid to
    /// the row at that place. Keys take the event colours in list order.
    /// </summary>
    public class BizVScroll<T>
    {
        private readonly List<T> _keys;
        private readonly HashSet<UserVScroll> _hooked = new HashSet<UserVScroll>();
        private List<Color?> _marks = new List<Color?>();

        public Func<DataGridViewRow, T> MakeKey { get; set; }

        public BizVScroll(List<T> keys)
        {
            _keys = keys;
        }

        /// <summary>
        /// Null for a key not in the list (or a null key).
        /// </summary>
        public Color? GetColor(T key)
        {
            if (key == null) return null;
            var i = _keys.IndexOf(key);
            if (i < 0) return null;
            return _ConstantsEvent.ColorListAll[i % _ConstantsEvent.ColorListAll.Length];
        }

        /// <summary>
        /// Takes the marks from the grid's visible rows; the strip is repainted only when they
        /// changed.
        /// </summary>
        public void UpdateFrom(UserVScroll mm, DataGridView dv)
        {
            if (_hooked.Add(mm))
                mm.Paint += (ss, ee) => PaintMarks(mm, ee.Graphics);

            var marks = dv.Rows.OfType<DataGridViewRow>()
                .Where(f => f.Visible)
                .Select(f => MakeKey == null ? null : GetColor(MakeKey(f)))
                .ToList();
            if (marks.SequenceEqual(_marks)) return;

            _marks = marks;
            mm.Invalidate();
        }

        /// <summary>
        /// Scrolls the grid so that the visible row at the picked place of the strip comes first.
        /// </summary>
        public void UpdateTo(UserVScroll mm, DataGridView dv, int index)
        {
            var rows = dv.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).ToList();
            var track = mm.Height - mm.BottomMargin;
            if (rows.Count == 0 || track <= 0) return;

            var i = Math.Min(rows.Count - 1, index * rows.Count / track);
            dv.FirstDisplayedScrollingRowIndex = rows[i].Index;
        }

        private void PaintMarks(UserVScroll mm, Graphics g)
        {
            var track = mm.Height - mm.BottomMargin;
            if (_marks.Count == 0 || track <= 0) return;

            var height = Math.Max(1, track / _marks.Count);
            for (int i = 0; i < _marks.Count; i++)
            {
                if (!_marks[i].HasValue) continue;
                using (var brush = new SolidBrush(_marks[i].Value))
                    g.FillRectangle(brush, 2, i * track / _marks.Count, mm.Width - 4, height);
            }
        }
    }
}
