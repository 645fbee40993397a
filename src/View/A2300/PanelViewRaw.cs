using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// Popup body listing the charted event trend point by point: the point number and the
    /// values of each trend (V A/B/C for a voltage RMS trend, V and I for a DCM trend).
    /// </summary>
    [ToolboxItem(false)]
    public class PanelViewRaw : UserControl, IPopupSupport
    {
        private readonly DataGridView _dvRaw;

        public string Title { get { return "Raw Data"; } }
        public bool Resizable { get { return true; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelViewRaw()
        {
            _dvRaw = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(_dvRaw);
            Size = new Size(360, 400);
        }

        public void DoPrerequisites()
        {
        }

        /// <summary>
        /// Shows the trend; null clears the list.
        /// </summary>
        public void Fill(MeasuredDataIntegrated data)
        {
            _dvRaw.Rows.Clear();
            _dvRaw.Columns.Clear();
            if (data == null) return;

            bool isDcm = data.TrendType == EventTrendType.DcmTrend;
            _dvRaw.Columns.Add("colIndex", "#");
            _dvRaw.Columns.Add("colTrend1", isDcm ? "V" : "V A");
            _dvRaw.Columns.Add("colTrend2", isDcm ? "I" : "V B");
            if (!isDcm) _dvRaw.Columns.Add("colTrend3", "V C");

            int count = System.Math.Max(data.Trend1.Length, System.Math.Max(data.Trend2.Length, data.Trend3.Length));
            for (int i = 0; i < count; i++)
            {
                if (isDcm)
                    _dvRaw.Rows.Add(i + 1, Value(data.Trend1, i), Value(data.Trend2, i));
                else
                    _dvRaw.Rows.Add(i + 1, Value(data.Trend1, i), Value(data.Trend2, i), Value(data.Trend3, i));
            }
        }

        private static object Value(float[] values, int index)
        {
            return index < values.Length ? (object)values[index] : null;
        }
    }
}
