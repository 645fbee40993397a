using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Main.Biz;
using LanvoNix.Modbus;
using LanvoNix.Util;

namespace LanvoNix.Main
{
    /// <summary>
    /// The connection check tool (-tools): the device addresses and the RTU ports of
    /// SettingsDaldadexTools, and the connection state of every address on every port.
    /// </summary>
    public class FormDaldadexTools : Form
    {
        private readonly PanelAddressList _addrList;
        private readonly PanelPortList _portList;
        private readonly DataGridView _grid;
        private readonly Button _btnCheck;
        private readonly CheckBox _cbSaveAlways;
        private bool _loading;

        public FormDaldadexTools()
        {
            Font = new Font("Segoe UI", 9F);
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;

            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            _grid.Columns.Add("colPort", "Port");
            _grid.Columns.Add("colAddr", "Device Address");
            _grid.Columns.Add("colState", "State");

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(2) };
            _btnCheck = new Button { Text = "Check", AutoSize = true };
            _btnCheck.Click += (s, e) => CheckAll();
            _cbSaveAlways = new CheckBox { Text = "Save Settings on Exit", AutoSize = true, Margin = new Padding(8, 6, 3, 3) };
            _cbSaveAlways.CheckedChanged += (s, e) =>
            {
                if (_loading) return;
                if (_cbSaveAlways.Checked) WriteSettings();
                else
                {
                    SettingsDaldadexTools.Data.UseSaveAlways = false;
                    SettingsDaldadexTools.SaveSettings();
                }
            };
            bar.Controls.Add(_btnCheck);
            bar.Controls.Add(_cbSaveAlways);

            var side = new Panel { Dock = DockStyle.Left, Width = 230, AutoScroll = true };
            _addrList = new PanelAddressList(true);
            _addrList.AddressesChanged += (s, e) => FillRows();
            _portList = new PanelPortList();
            _portList.PortsChanged += (s, e) =>
            {
                PortManager2.UpdatePorts(_portList.Ports);
                FillRows();
            };
            side.Controls.Add(_portList);
            side.Controls.Add(_addrList);

            Controls.Add(_grid);
            Controls.Add(side);
            Controls.Add(bar);
        }

        /// <summary>
        /// One row per checked device address on every port, each starting Undetermined.
        /// </summary>
        private void FillRows()
        {
            var keys = _portList.Ports.SelectMany(p => _addrList.CheckedAddresses.Select(a => p.PortName + "/" + a)).ToList();
            var shown = _grid.Rows.OfType<DataGridViewRow>().Select(f => f.Cells[0].Value + "/" + f.Cells[1].Value).ToList();
            // A change of the selection alone keeps the states shown.
            if (keys.SequenceEqual(shown)) return;
            _grid.Rows.Clear();
            foreach (var port in _portList.Ports)
            {
                foreach (var addr in _addrList.CheckedAddresses)
                {
                    var i = _grid.Rows.Add(port.PortName, addr, CheckerConnState.Undetermined);
                    _grid.Rows[i].Tag = new DeviceState();
                }
            }
        }

        /// <summary>
        /// Tries each row's device once (off the UI thread) and shows its state: a device that
        /// answers a read of its identity registers is connected.
        /// </summary>
        private void CheckAll()
        {
            _grid.Rows.Clear();
            FillRows();
            var rows = _grid.Rows.OfType<DataGridViewRow>()
                .Select(f => new { Row = f, Port = (string)f.Cells[0].Value, Addr = byte.Parse((string)f.Cells[1].Value), State = (DeviceState)f.Tag })
                .ToList();
            _btnCheck.Enabled = false;
            Task.Run(() =>
            {
                foreach (var r in rows)
                {
                    var client = AResult.Try(() => PortManager2.GetDevice(r.Port, r.Addr), false).Data;
                    r.State.IsConnected = client != null && AResult.Try(() =>
                    {
                        client.ReadHoldingRegisters(1, 1, new ushort[1]);
                        return true;
                    }, false).IsValid;
                    if (IsDisposed) return;
                    BeginInvoke((Action)(() =>
                    {
                        if (!r.Row.IsNewRow && r.Row.DataGridView != null)
                            r.Row.Cells[2].Value = r.State.GetConnState(DaldadexType.None);
                    }));
                }
                if (!IsDisposed) BeginInvoke((Action)(() => _btnCheck.Enabled = true));
            });
        }

        #region Settings

        private void ReadSettings()
        {
            var d = SettingsDaldadexTools.Data;
            _addrList.Collapsed = d.AddrCollapsed;
            _portList.Collapsed = d.PortCollapsed;
            _cbSaveAlways.Checked = d.UseSaveAlways;
            _addrList.Addresses = (d.DeviceAddressList ?? new List<uint>()).Select(f => f.ToString()).ToList();
            _portList.Ports = d.ConnectionList;
        }

        private void WriteSettings()
        {
            var d = SettingsDaldadexTools.Data;
            d.AddrCollapsed = _addrList.Collapsed;
            d.PortCollapsed = _portList.Collapsed;
            d.UseSaveAlways = _cbSaveAlways.Checked;
            d.DeviceAddressList = _addrList.Addresses.Select(uint.Parse).ToList();
            d.ConnectionList = _portList.Ports;
            SettingsDaldadexTools.SaveSettings();
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _loading = true;
            try
            {
                AResult.Try(() => ReadSettings());
            }
            finally
            {
                _loading = false;
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_cbSaveAlways.Checked) AResult.Try(() => WriteSettings());
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            PortManager2.Close();
        }
    }
}
