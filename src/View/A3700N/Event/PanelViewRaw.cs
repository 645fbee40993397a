using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700N.Event
{
    /// <summary>
    /// Popup body listing the charted RMS trend of an event point by point: the point number and
    /// the voltage and current of each phase, block after block (invalid blocks left empty).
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
            _dvRaw.Columns.Add("colIndex", "#");
            foreach (var f in new[] { "V A", "V B", "V C", "I A", "I B", "I C" })
                _dvRaw.Columns.Add("col" + f.Replace(" ", string.Empty), f);
            Controls.Add(_dvRaw);
            Size = new Size(480, 400);
        }

        public void DoPrerequisites()
        {
        }

        /// <summary>
        /// Shows the event's RMS trend; null, or an event without one, clears the list.
        /// </summary>
        public void Fill(StuffEvent data)
        {
            _dvRaw.Rows.Clear();
            if (data == null || !data.RmsValidity || data.Rms?.VoltageRms == null || data.Rms.CurrentRms == null) return;

            int n = 0;
            foreach (var (v, i) in data.Rms.VoltageRms.Zip(data.Rms.CurrentRms, (v, i) => (v, i)))
            {
                for (int j = 0; j < v.ValidCount; j++)
                {
                    _dvRaw.Rows.Add(++n,
                        v.Validity ? (object)v.PhaseA[j] : null, v.Validity ? (object)v.PhaseB[j] : null, v.Validity ? (object)v.PhaseC[j] : null,
                        i.Validity ? (object)i.PhaseA[j] : null, i.Validity ? (object)i.PhaseB[j] : null, i.Validity ? (object)i.PhaseC[j] : null);
                }
            }
        }
    }
}
