using System.Drawing;
using System.Net;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// Popup adding an RTU-over-TCP port, or editing the one given in PortInfo (changed in place).
    /// </summary>
    public class PanelAddEthernetPort : UserControl, IPopupSupport
    {
        private readonly TextBox _tbName;
        private readonly TextBox _tbAddress;
        private readonly NumericUpDown _nudPort;

        public PortEntry PortInfo { get; set; }

        public PanelAddEthernetPort()
        {
            Font = new Font("Segoe UI", 9F);
            Size = new Size(280, 150);
            _tbName = new TextBox();
            _tbAddress = new TextBox();
            _nudPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 502 };

            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            PanelAddSerialPort.AddRow(grid, "Name", _tbName);
            PanelAddSerialPort.AddRow(grid, "IP Address", _tbAddress);
            PanelAddSerialPort.AddRow(grid, "Port", _nudPort);

            var ok = new Button { Text = "OK" };
            var cancel = new Button { Text = "Cancel" };
            ok.Click += (s, e) => Accept();
            cancel.Click += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel; };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(cancel);
            bar.Controls.Add(ok);

            Controls.Add(grid);
            Controls.Add(bar);
        }

        private void Accept()
        {
            IPAddress address;
            if (!IPAddress.TryParse(_tbAddress.Text.Trim(), out address)) return;
            var port = PortInfo ?? new PortEntry { PortType = PortType.RtuOverTcp };
            port.PortName = string.IsNullOrWhiteSpace(_tbName.Text) ? $"{address}:{_nudPort.Value}" : _tbName.Text.Trim();
            port.IPAddress = address.ToString();
            port.PortNumber = (int)_nudPort.Value;
            PortInfo = port;
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK;
        }

        #region IPopupSupport Members

        public string Title { get { return PortInfo == null ? "Add Ethernet Port" : "Edit Ethernet Port"; } }

        public bool Resizable { get { return false; } }

        public bool IgnoreEscape { get { return false; } }

        public void DoPrerequisites()
        {
            if (PortInfo == null) return;
            _tbName.Text = PortInfo.PortName;
            _tbAddress.Text = PortInfo.IPAddress;
            _nudPort.Value = PortInfo.PortNumber;
        }

        #endregion
    }
}
