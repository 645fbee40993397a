using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// The plain form of a peak panel that no designer lays out (main unit AC and DC, CM1P DC,
    /// TEMP): a title bar with a close button over Max and Min groups laid out like
    /// MeasMcuAcSubviewPeak1P2W's, each a header line with the column names and one row per value,
    /// the value above and its timestamp under it. It has no summary strip, so Shrinking changes
    /// nothing, as on MeasGwSubviewPeak.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class MeasSubviewPeakPlain : UserControl, IMeasSubviewPeak
    {
        private static readonly Color Blue = Color.FromArgb(2, 101, 180);

        private readonly UserMenuTitle usTopMax = new UserMenuTitle();
        private readonly FlowLayoutPanel flpGroups = new FlowLayoutPanel();

        public ushort ModuleID { get; set; }
        public abstract MeasModuleType ModuleType { get; }
        public abstract VoltageType ModuleVoltage { get; }
        public bool Shrinking { get; set; }
        public event EventHandler ShrinkingChanged { add { } remove { } }
        public bool IsConnected { get; private set; } = true;

        protected MeasSubviewPeakPlain()
        {
            var ubClose = new UserButtonSide
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right, BorderCorner = 0, BorderWidth = 0,
                Font = new Font("Marlett", 9F), ForeColor = Color.FromArgb(197, 210, 229), Location = new Point(906, 7),
                Offset = new Point(1, 0), Shape = UserButtonSide.ShapeType.ButtonExtra, Size = new Size(16, 16), TabStop = false, Text = "r",
            };
            ubClose.Click += (s, e) => Visible = false;
            usTopMax.Alignment = StringAlignment.Near;
            usTopMax.BackColor = usTopMax.BorderColor = usTopMax.BorderColorAlternative = Color.White;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Blue;
            usTopMax.Offset = new Point(13, 0);
            usTopMax.SetBounds(6, 6, 890, 17);
            flpGroups.SetBounds(6, 30, 912, 0);
            flpGroups.Padding = new Padding(5, 0, 0, 0);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ForeColor = Color.FromArgb(34, 41, 59);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Padding = new Padding(1);
            Size = new Size(924, 42);
            Controls.AddRange(new Control[] { ubClose, usTopMax, flpGroups });
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// Adds a Max (plain band) or Min (darker band) group with one column per name, and returns
        /// its rows, one per caption, for binding. The control grows to hold it.
        /// </summary>
        protected UserLabelQuintupleMulti[] AddGroup(string title, bool isMax, string[] columns, params string[] captions)
        {
            int width = columns.Length > 1 ? 428 : 200, header = width - ((columns.Length > 1 ? 79 : 77) * columns.Length);
            var group = new UserGroupPanel
            {
                Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, Title = title,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold), Margin = new Padding(5), Padding = new Padding(9, 7, 5, 0),
                Size = new Size(width + 18, 53 + (captions.Length * 30)),
            };
            if (!isMax) { group.BandColor = Color.FromArgb(162, 183, 213); group.ForeColorTitle = Color.White; }

            var head = new UserLabelQuintuple
            {
                AllowNarrowSetWidth = true, ColCount = columns.Length, ColHeaderWidth = header, Font = new Font("Segoe UI", 8F),
                BackColorAlternative = Color.FromArgb(235, 240, 247), PaddingText = new Padding(0, 0, 0, 2), PaddingTextAlter = new Padding(0, 0, 0, 2),
                Location = new Point(9, 33), Size = new Size(width, 11), Text1 = columns.ElementAtOrDefault(0), Text2 = columns.ElementAtOrDefault(1), Text3 = columns.ElementAtOrDefault(2), Text4 = columns.ElementAtOrDefault(3),
            };
            group.Controls.Add(head);

            var rows = captions.Select((caption, i) => new UserLabelQuintupleMulti
            {
                Alignment = StringAlignment.Far, AllowNarrowSetWidth = true, BackColor = Color.White, BackColorAlternative = Color.FromArgb(235, 240, 247),
                ColCount = columns.Length, ColHeaderWidth = header, Font = new Font("Segoe UI", 9F), FontSubUnder = new Font("Segoe UI", 8F),
                MaxRatio = 0.9F, Padding = new Padding(0, 0, 0, 3), Location = new Point(9, 44 + (i * 30)), Size = new Size(width, 30), Text = caption,
            }).ToArray();
            group.Controls.AddRange(rows);

            flpGroups.Controls.Add(group);
            flpGroups.Height = flpGroups.GetPreferredSize(new Size(flpGroups.Width, 0)).Height;
            Height = flpGroups.Bottom + 5 + Padding.Vertical;
            return rows;
        }

        /// <summary>
        /// Binds each row's columns to values (upper line) and their timestamps (lower line); a null
        /// timestamp list binds none.
        /// </summary>
        protected static void Bind(UserLabelQuintupleMulti row, XObject[] values, XObject[] stamps = null)
        {
            _MethodsMeas.BindUpper(row, values.ElementAtOrDefault(0), values.ElementAtOrDefault(1), values.ElementAtOrDefault(2), values.ElementAtOrDefault(3));
            if (stamps != null) _MethodsMeas.BindLower(row, stamps.ElementAtOrDefault(0), stamps.ElementAtOrDefault(1), stamps.ElementAtOrDefault(2), stamps.ElementAtOrDefault(3));
        }

        /// <summary>
        /// data must not be null. The title turns crimson with ", Disconnected" while the module is
        /// disconnected, as on the other peak panels; the values go to the panel's watch.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            ModuleID = data.ModuleID;
            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = data.IsConnected ? title : title + ", Disconnected";
                usTopMax.ForeColor = data.IsConnected ? Blue : Color.Crimson;
            }
            ApplyValues(data);
        }

        protected abstract void ApplyValues(StuffMeasPeak data);
    }
}
