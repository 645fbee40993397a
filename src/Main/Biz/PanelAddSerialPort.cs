using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// Popup adding a serial port, or editing the one given in PortInfo (changed in place).
    /// ExistPortNames are the serial names already listed, which a new port may not take.
    /// </summary>
    public class PanelAddSerialPort : UserControl, IPopupSupport
    {
        private readonly ComboBox _cbName;
        private readonly ComboBox _cbBaud;
        private readonly ComboBox _cbDataBits;
        private readonly ComboBox _cbParity;
        private readonly ComboBox _cbStopBits;

        public List<string> ExistPortNames { get; set; }

        public PortEntry PortInfo { get; set; }

        public PanelAddSerialPort()
        {
            Font = new Font("Segoe UI", 9F);
            Size = new Size(280, 200);
            _cbName = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            _cbBaud = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            _cbBaud.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            _cbDataBits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            _cbDataBits.Items.AddRange(new object[] { 7, 8 });
            _cbParity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            _cbParity.Items.AddRange(Enum.GetValues(typeof(Parity)).Cast<object>().ToArray());
            _cbStopBits = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            _cbStopBits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });

            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(grid, "Port", _cbName);
            AddRow(grid, "Bit Rate", _cbBaud);
            AddRow(grid, "Data Bits", _cbDataBits);
            AddRow(grid, "Parity", _cbParity);
            AddRow(grid, "Stop Bits", _cbStopBits);

            var ok = new Button { Text = "OK", Anchor = AnchorStyles.Right };
            var cancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Right };
            ok.Click += (s, e) => Accept();
            cancel.Click += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel; };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(cancel);
            bar.Controls.Add(ok);

            Controls.Add(grid);
            Controls.Add(bar);
        }

        internal static void AddRow(TableLayoutPanel grid, string label, Control control)
        {
            control.Dock = DockStyle.Fill;
            grid.Controls.Add(new Label { Text = label, TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Fill });
            grid.Controls.Add(control);
        }

        private void Accept()
        {
            var name = _cbName.Text.Trim();
            if (string.IsNullOrEmpty(name)) return;
            var isNew = PortInfo == null;
            // A new port, or a renamed one, may not take a name already listed.
            if ((isNew || PortInfo.PortName != name) && ExistPortNames != null && ExistPortNames.Contains(name))
            {
                Util.MessageBox2.Show($"{name} is already listed.", "Connection", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }
            var port = PortInfo ?? new PortEntry { PortType = PortType.Serial };
            port.PortName = name;
            port.BaudRate = (int)_cbBaud.SelectedItem;
            port.DataBits = (int)_cbDataBits.SelectedItem;
            port.Parity = (Parity)_cbParity.SelectedItem;
            port.StopBits = (StopBits)_cbStopBits.SelectedItem;
            PortInfo = port;
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK;
        }

        #region IPopupSupport Members

        public string Title { get { return PortInfo == null ? "Add Serial Port" : "Edit Serial Port"; } }

        public bool Resizable { get { return false; } }

        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
            _cbName.Items.AddRange(SerialPort.GetPortNames().Where(f => ExistPortNames == null || !ExistPortNames.Contains(f)).Cast<object>().ToArray());
            _cbName.Text = PortInfo?.PortName ?? (_cbName.Items.Count > 0 ? (string)_cbName.Items[0] : "");
            _cbBaud.SelectedItem = PortInfo?.BaudRate ?? 9600;
            if (_cbBaud.SelectedIndex < 0) _cbBaud.SelectedItem = 9600;
            _cbDataBits.SelectedItem = PortInfo?.DataBits ?? 8;
            if (_cbDataBits.SelectedIndex < 0) _cbDataBits.SelectedItem = 8;
            _cbParity.SelectedItem = PortInfo?.Parity ?? Parity.None;
            _cbStopBits.SelectedItem = PortInfo?.StopBits ?? StopBits.One;
            if (_cbStopBits.SelectedIndex < 0) _cbStopBits.SelectedItem = StopBits.One;
        }

        #endregion
    }
}
