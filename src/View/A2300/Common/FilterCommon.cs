using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.Common
{
    /// <summary>
    /// Drop-down filter: one check box per item in the given number of columns, and a Default
    /// button that checks them all. SelectedItems are the checked items; OnFilterChanged tells
    /// whether any item is unchecked after each change. With CloseOnClick an item click closes the
    /// drop-down.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterCommon : UserControl, IMenuControl
    {
        private const int ItemHeight = 20;
        private readonly FlowLayoutPanel _flpItems;
        private readonly UserButton _ubDefault;
        private List<string> _items = new List<string>();

        public event ToolStripDropDownClosingEventHandler Closing;
        public event EventHandler<FilterCommonEventArgs> OnFilterChanged;

        public ReadOnlyCollection<string> Items
        {
            get { return _items.AsReadOnly(); }
        }

        public ReadOnlyCollection<string> SelectedItems
        {
            get { return CheckBoxes.Where(f => f.Checked).Select(f => f.Tag as string).ToList().AsReadOnly(); }
        }

        public bool IsFiltered
        {
            get { return CheckBoxes.Any(f => !f.Checked); }
        }

        public bool CloseOnClick { get; set; }

        private IEnumerable<UserDropCheckbox> CheckBoxes
        {
            get { return _flpItems.Controls.OfType<UserDropCheckbox>(); }
        }

        public FilterCommon()
        {
            _flpItems = new FlowLayoutPanel { Dock = DockStyle.Fill, BackColor = SystemColors.Window, Padding = new Padding(4) };
            _ubDefault = new UserButton
            {
                Dock = DockStyle.Bottom,
                Height = 23,
                BackColor = SystemColors.ButtonFace,
                BorderColor = SystemColors.ButtonFace,
                Text = "Default",
            };
            _ubDefault.Click += (s, e) => UpdateCheckedItem(_items);
            BackColor = SystemColors.AppWorkspace;
            Font = new Font("Segoe UI", 9F);
            Padding = new Padding(1);
            Controls.Add(_flpItems);
            Controls.Add(_ubDefault);
            Size = new Size(150, 60);
        }

        public void ShowDefaultButton(bool visible)
        {
            _ubDefault.Visible = visible;
        }

        /// <summary>
        /// Replaces the items; itemsChecked null checks them all.
        /// </summary>
        public void InitializeControls(int columnCount, IEnumerable<string> items, IEnumerable<string> itemsChecked = null)
        {
            if (columnCount <= 0) columnCount = 1;
            _items = (items ?? Enumerable.Empty<string>()).ToList();
            var checkedItems = (itemsChecked ?? _items).ToList();
            int width = Math.Max(40, (Width - Padding.Horizontal - _flpItems.Padding.Horizontal) / columnCount);

            _flpItems.Controls.Clear();
            foreach (var item in _items)
            {
                var cb = new UserDropCheckbox
                {
                    Text = item ?? string.Empty,
                    Tag = item,
                    Checked = checkedItems.Contains(item),
                    Size = new Size(width, ItemHeight),
                    Margin = Padding.Empty,
                };
                cb.CheckedChanged += (s, e) => RaiseFilterChanged();
                cb.Click += (s, e) =>
                {
                    if (CloseOnClick) Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
                };
                _flpItems.Controls.Add(cb);
            }
            int rows = (_items.Count + columnCount - 1) / columnCount;
            Height = Padding.Vertical + _flpItems.Padding.Vertical + Math.Max(1, rows) * ItemHeight + (_ubDefault.Visible ? _ubDefault.Height : 0);
            RaiseFilterChanged();
        }

        /// <summary>
        /// Checks exactly the given items (none for null).
        /// </summary>
        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            var checkedItems = (itemsChecked ?? Enumerable.Empty<string>()).ToList();
            foreach (var cb in CheckBoxes)
                cb.Checked = checkedItems.Contains(cb.Tag as string);
            RaiseFilterChanged();
        }

        public UserDropCheckbox GetControlFrom(string name)
        {
            return CheckBoxes.FirstOrDefault(f => f.Tag as string == name);
        }

        private void RaiseFilterChanged()
        {
            OnFilterChanged?.Invoke(this, new FilterCommonEventArgs(IsFiltered));
        }

        public void WorkOnOpening()
        {
        }
    }
}
