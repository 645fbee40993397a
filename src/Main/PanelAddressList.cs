using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    /// <summary>
    /// The address list of a model window: IP addresses ("a.b.c.d[:port]"), or device addresses
    /// 1-247 for the RTU windows. Checked entries are the addresses the screens poll; the
    /// selected one is the single address of a SingleIPAddr screen.
    /// </summary>
    public class PanelAddressList : UserControl
    {
        private readonly bool _isDeviceAddress;
        private readonly Button _header;
        private readonly Panel _body;
        private readonly TextBox _input;
        private readonly CheckedListBox _list;
        private bool _updating;

        public event EventHandler AddressesChanged;

        public PanelAddressList(bool isDeviceAddress)
        {
            _isDeviceAddress = isDeviceAddress;
            Dock = DockStyle.Top;
            Font = new Font("Segoe UI", 9F);

            _header = new Button { Dock = DockStyle.Top, Height = 24, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Text = isDeviceAddress ? "Device Address" : "IP Address" };
            _header.Click += (s, e) => Collapsed = !Collapsed;

            _input = new TextBox { Dock = DockStyle.Fill };
            var add = new Button { Dock = DockStyle.Right, Width = 40, Text = "Add" };
            var remove = new Button { Dock = DockStyle.Right, Width = 40, Text = "Del" };
            add.Click += (s, e) => AddAddress(_input.Text);
            remove.Click += (s, e) => RemoveSelected();
            _input.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AddAddress(_input.Text); };
            var row = new Panel { Dock = DockStyle.Top, Height = 24 };
            row.Controls.Add(_input);
            row.Controls.Add(add);
            row.Controls.Add(remove);

            _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            _list.ItemCheck += (s, e) => BeginInvokeChanged();
            // The selected address is the one a single-address screen shows.
            _list.SelectedIndexChanged += (s, e) => { if (!_updating) OnAddressesChanged(); };

            _body = new Panel { Dock = DockStyle.Fill };
            _body.Controls.Add(_list);
            _body.Controls.Add(row);

            Controls.Add(_body);
            Controls.Add(_header);
            Height = 180;
        }

        public bool Collapsed
        {
            get { return !_body.Visible; }
            set
            {
                _body.Visible = !value;
                Height = value ? _header.Height : 180;
            }
        }

        /// <summary>
        /// Every address in the list, in list order. Setting it checks every entry.
        /// </summary>
        public List<string> Addresses
        {
            get { return _list.Items.OfType<string>().ToList(); }
            set
            {
                _updating = true;
                try
                {
                    _list.Items.Clear();
                    foreach (var a in value ?? new List<string>())
                    {
                        var text = Normalize(a);
                        if (text != null && !_list.Items.Contains(text)) _list.Items.Add(text, true);
                    }
                }
                finally
                {
                    _updating = false;
                }
                OnAddressesChanged();
            }
        }

        public List<string> CheckedAddresses
        {
            get { return _list.CheckedItems.OfType<string>().ToList(); }
        }

        /// <summary>
        /// The selected address, else the first checked one, else null.
        /// </summary>
        public string SelectedAddress
        {
            get { return (_list.SelectedItem as string) ?? CheckedAddresses.FirstOrDefault(); }
        }

        /// <summary>
        /// Returns the text as stored in the list, or null when it is not an address of this list.
        /// </summary>
        public string Normalize(string text)
        {
            text = text?.Trim();
            if (string.IsNullOrEmpty(text)) return null;
            if (_isDeviceAddress)
            {
                byte b;
                return byte.TryParse(text, out b) && b >= 1 && b <= 247 ? b.ToString() : null;
            }
            var pair = (AddressPair)text;
            return pair == null ? null : pair.Display;
        }

        public bool AddAddress(string text)
        {
            var a = Normalize(text);
            if (a == null || _list.Items.Contains(a)) return false;
            _updating = true;
            try
            {
                _list.Items.Add(a, true);
            }
            finally
            {
                _updating = false;
            }
            _input.Clear();
            OnAddressesChanged();
            return true;
        }

        private void RemoveSelected()
        {
            if (_list.SelectedIndex < 0) return;
            _list.Items.RemoveAt(_list.SelectedIndex);
            OnAddressesChanged();
        }

        private void BeginInvokeChanged()
        {
            // ItemCheck fires before the check state changes; it also fires for the items added
            // here, which report their change themselves.
            if (!_updating && IsHandleCreated) BeginInvoke((Action)OnAddressesChanged);
        }

        private void OnAddressesChanged()
        {
            AddressesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
