/*
 * Sizes DataGridView columns to their content within 100 to 150 pixels, and keeps each group
 * column as wide as the sum of the columns mapped to it in Relations. Initialize records the
 * Frozen column's width and the space outside all columns. GetWidth builds its total from the
 * visible columns plus those saved amounts, so Initialize must run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Module
{
    class InnerController
    {
        public DataGridView Master { get; set; }
        public DataGridViewColumn Frozen { get; set; }
        public Dictionary<DataGridViewColumn, DataGridViewColumn[]> Relations { get; set; } = new Dictionary<DataGridViewColumn, DataGridViewColumn[]>();

        const int MIN = 100;
        const int MAX = 150;

        private int _widthMargin;
        private int _widthColumn;

        public void Initialize(int width)
        {
            _widthColumn = Frozen.Width;
            // Hidden columns count here, so the margin is measured against the sum of all column
            // widths.
            _widthMargin = width - Master.Columns.OfType<DataGridViewColumn>().Sum(f => f.Width);
        }

        public int GetWidth()
        {
            // Frozen contributes the width saved at Initialize, not its current width.
            int wthOthers = Master.Columns.OfType<DataGridViewColumn>().Except(new DataGridViewColumn[] { Frozen }).Where(f => f.Visible).Sum(f => f.Width);
            return wthOthers + _widthMargin + _widthColumn;
        }

        public void ResizeAll()
        {
            foreach (KeyValuePair<DataGridViewColumn, DataGridViewColumn[]> pair in Relations)
            {
                foreach (DataGridViewColumn col in pair.Value)
                    col.Width = GetPreferredWidth(col);

                pair.Key.Width = pair.Value.Sum(f => f.Width);
            }
        }

        public void Resize(DataGridViewColumn col)
        {
            col.Width = GetPreferredWidth(col);

            List<KeyValuePair<DataGridViewColumn, DataGridViewColumn[]>> targets = Relations.Where(f => f.Value.Contains(col)).ToList();
            foreach (KeyValuePair<DataGridViewColumn, DataGridViewColumn[]> pair in targets)
                pair.Key.Width = pair.Value.Sum(f => f.Width);
        }

        private static int GetPreferredWidth(DataGridViewColumn c)
        {
            // Adds 10, clamps to the range 100 to 150 and rounds down to a multiple of 10: a
            // preferred width of 87 gives 100, 123 gives 130, and 200 gives 150.
            int width = c.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) + 10;
            if (width < MIN) width = MIN;
            if (width > MAX) width = MAX;
            return width / 10 * 10;
        }
    }
}
