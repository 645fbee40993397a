using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
    /// <summary>
    /// Module panel of the measured-data screen for the module types that have no panel of their
    /// own: a title bar (double-click collapses or expands it) over one row per value, name and
    /// value. A module that has a watch shows the watch's values through its converters; the
    /// others show the values of their record as they are.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasModuleSubviewPlain : UserControl, IMeasSubview, IMeasStuff
    {
        private readonly ModuleType _moduleType;
        private readonly object _watch;
        private readonly Label _title;
        private readonly ListView _values;
        private bool _shrinking;

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get { return _moduleType; } }

        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                _values.Visible = !value;
                Height = value ? _title.Height : _title.Height + _values.Height;
                ShrinkingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ShrinkingChanged;

        public MeasModuleSubviewPlain(ModuleType moduleType, object watch = null)
        {
            _moduleType = moduleType;
            _watch = watch;

            _values = new ListView
            {
                Dock = DockStyle.Top,
                View = System.Windows.Forms.View.Details,
                HeaderStyle = ColumnHeaderStyle.None,
                FullRowSelect = true,
                Font = new Font("Segoe UI", 8f),
            };
            _values.Columns.Add("Name", 220);
            _values.Columns.Add("Value", 160);

            _title = new Label
            {
                Dock = DockStyle.Top,
                Height = 24,
                Font = new Font("Segoe UI", 9f, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleLeft,
                Text = moduleType.ToString(),
            };
            _title.MouseDoubleClick += (s, e) => { if (e.Button == MouseButtons.Left) Shrinking = !Shrinking; };

            Controls.Add(_values);
            Controls.Add(_title);
            Width = 400;
            Margin = new Padding(0, 0, 0, 5);
            Shrinking = false;
        }

        public void Apply(StuffMeas data, DaldadexType alias = DaldadexType.A3700N)
        {
            ModuleID = (data == null || data.ModuleType != _moduleType) ? ushort.MaxValue : data.ModuleID;

            var title = _ConstantsMeas.GetTitle(data, alias);
            if (!string.IsNullOrWhiteSpace(title))
                _title.Text = title;

            if (data == null)
                return;

            var rows = (_watch == null ? RowsOf(data) : RowsOf(_watch, data)).ToList();

            _values.BeginUpdate();
            while (_values.Items.Count > rows.Count) _values.Items.RemoveAt(_values.Items.Count - 1);
            for (int i = 0; i < rows.Count; i++)
            {
                if (i < _values.Items.Count)
                {
                    _values.Items[i].Text = rows[i].Name;
                    _values.Items[i].SubItems[1].Text = rows[i].Value;
                }
                else
                    _values.Items.Add(new ListViewItem(new[] { rows[i].Name, rows[i].Value }));
            }
            _values.EndUpdate();

            _values.Height = (rows.Count + 1) * (_values.Font.Height + 4);
            if (!_shrinking) Height = _title.Height + _values.Height;
        }

        public void Assign(string ipAddr)
        {
        }

        private static IEnumerable<(string Name, string Value)> RowsOf(StuffMeas data)
        {
            return data.GetType().GetProperties()
                .Where(f => f.DeclaringType != typeof(StuffMeas))
                .Select(f => (f.Name, Format(f.GetValue(data, null))));
        }

        /// <summary>
        /// The watch takes the record through its own ApplyChanges; each XObject but the module
        /// ID is shown through its converter.
        /// </summary>
        private static IEnumerable<(string Name, string Value)> RowsOf(object watch, StuffMeas data)
        {
            watch.GetType().GetMethod("ApplyChanges", new[] { data.GetType() }).Invoke(watch, new object[] { data });

            return watch.GetType().GetProperties()
                .Where(f => f.PropertyType == typeof(XObject) && f.Name != nameof(ModuleID))
                .Select(f =>
                {
                    var x = (XObject)f.GetValue(watch, null);
                    return (f.Name, Format(x.Converter == null ? x.Parameter : x.Converter.FormatHandler(x.Parameter)));
                });
        }

        /// <summary>
        /// Floats with up to three decimals, other values as they print.
        /// </summary>
        private static string Format(object value)
        {
            if (value is float f) return f.ToString("0.###", CultureInfo.InvariantCulture);
            return value?.ToString() ?? string.Empty;
        }
    }
}
