using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Ring
{
    /// <summary>
    /// Popup with the RSTP state of one device of the ring: its address, and per port the role,
    /// state and the partner seen on it.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelStateRstp : UserControl, IPopupSupport
    {
        private readonly ListView _lvState;

        public StateRstp Data { get; set; }

        public string Title { get { return "RSTP State"; } }
        public bool Resizable { get { return true; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelStateRstp()
        {
            _lvState = new ListView
            {
                Dock = DockStyle.Fill,
                View = System.Windows.Forms.View.Details,
                FullRowSelect = true,
                GridLines = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable,
            };
            _lvState.Columns.Add("Item", 140);
            _lvState.Columns.Add("Port 1", 140);
            _lvState.Columns.Add("Port 2", 140);
            Controls.Add(_lvState);
            Font = new Font("Segoe UI", 9F);
            Size = new Size(430, 300);
        }

        public void DoPrerequisites()
        {
            _lvState.Items.Clear();
            if (Data == null) return;

            Add("IP Address", ToIPAddress(Data.IPAddress), null);
            Add("MAC Address", ToMacAddress(Data.MacAddress), null);
            Add("Model", Data.Model, null);
            Add("User Area", Data.UserArea, null);

            var p1 = Data.Partner1 ?? new StateRstpPort();
            var p2 = Data.Partner2 ?? new StateRstpPort();
            Add("Role", p1.Role, p2.Role);
            Add("Port State", p1.State, p2.State);
            Add("Partner", p1.Partner, p2.Partner);
            Add("Partner Validity", p1.Validity, p2.Validity);
            Add("Bridge Detection", p1.BridgeDetection, p2.BridgeDetection);
            Add("Partner Port", p1.Port, p2.Port);
            Add("Partner IP Address", ToIPAddress(p1.IPAddress), ToIPAddress(p2.IPAddress));
            Add("Partner MAC Address", ToMacAddress(p1.MacAddress), ToMacAddress(p2.MacAddress));
        }

        private void Add(string name, object port1, object port2)
        {
            _lvState.Items.Add(new ListViewItem(new[] { name, Convert.ToString(port1), Convert.ToString(port2) }));
        }

        private static string ToIPAddress(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return string.Empty;
            return string.Join(".", bytes.Select(f => f.ToString()));
        }

        private static string ToMacAddress(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return string.Empty;
            return string.Join(":", bytes.Select(f => f.ToString("X2")));
        }
    }
}
