using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    /// <summary>
    /// The port list of an RTU window (serial ports and RTU over TCP). "Setup Port" edits it in
    /// the PanelSetupConnection popup.
    /// </summary>
    public class PanelPortList : UserControl
    {
        private readonly Button _header;
        private readonly Panel _body;
        private readonly ListBox _list;
        private List<PortEntry> _ports = new List<PortEntry>();

        public event EventHandler PortsChanged;

        public PanelPortList()
        {
            Dock = DockStyle.Top;
            Font = new Font("Segoe UI", 9F);

            _header = new Button { Dock = DockStyle.Top, Height = 24, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Text = "Port" };
            _header.Click += (s, e) => Collapsed = !Collapsed;

            var setup = new Button { Dock = DockStyle.Top, Height = 24, Text = "Setup Port" };
            setup.Click += (s, e) => SetupPorts();

            _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

            _body = new Panel { Dock = DockStyle.Fill };
            _body.Controls.Add(_list);
            _body.Controls.Add(setup);

            Controls.Add(_body);
            Controls.Add(_header);
            Height = 120;
        }

        public bool Collapsed
        {
            get { return !_body.Visible; }
            set
            {
                _body.Visible = !value;
                Height = value ? _header.Height : 120;
            }
        }

        public List<PortEntry> Ports
        {
            get { return _ports; }
            set
            {
                _ports = value ?? new List<PortEntry>();
                _list.Items.Clear();
                foreach (var p in _ports)
                {
                    _list.Items.Add(p.PortType == PortType.RtuOverTcp
                        ? $"{p.PortName} ({p.IPAddress}:{p.PortNumber})"
                        : $"{p.PortName} ({p.BaudRate}, {p.DataBits}, {p.Parity}, {p.StopBits})");
                }
                PortsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SetupPorts()
        {
            var panel = new PanelSetupConnection { PortList = _ports.ToList() };
            var frm = new FormPopupBox { Ctrl = panel, StartPosition = FormStartPosition.CenterParent };
            if (frm.ShowDialog() != DialogResult.OK) return;
            Ports = panel.PortList;
        }
    }
}
