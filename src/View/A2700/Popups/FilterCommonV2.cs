/*
 * Shows a set of filter values as checkboxes in a flow panel, with a Select All box above them
 * that sets every item box at once. InitializeControls builds one checkbox per item, tags it with
 * the raw item, sizes the boxes into columns and resizes the control to fit them. The item list
 * and the selection are kept in two lists. WorkOnOpening copies the stored selection onto the
 * checkboxes and WorkOnClosing reads it back, so clicks made while open reach SelectedItems only
 * after closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Popups
{
    [ToolboxItem(false)]
    public partial class FilterCommonV2 : UserControl, IMenuControlAdvanced, IMenuControl
    {
        private string _suffix = null;
        /// <summary>
        /// Holds raw item values as stored in checkbox Tags, never the display text with the
        /// suffix.
        /// </summary>
        private List<string> _selectedItems = new List<string>();
        private List<string> _items = new List<string>();

        public string Suffix
        {
            get
            {
                return _suffix;
            }

            set
            {
                _suffix = value;
            }
        }

        /// <summary>
        /// Wraps the list current at call time; WorkOnClosing and UpdateCheckedItem replace the
        /// list, so a wrapper taken earlier keeps showing the old one.
        /// </summary>
        public ReadOnlyCollection<string> SelectedItems
        {
            get
            {
                return new ReadOnlyCollection<string>(_selectedItems);
            }
        }

        public ReadOnlyCollection<string> Items
        {
            get
            {
                return new ReadOnlyCollection<string>(_items);
            }
        }

        public bool IsFiltered
        {
            get
            {
                // Compares counts only, not contents: for example, 5 items with 5 selected reads
                // as not filtered.
                return Items.Count != SelectedItems.Count;
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing
        {
            // The accessors store nothing, so handlers added here are never raised by this
            // control.
            add
            {
            }

            remove
            {
            }
        }

        public FilterCommonV2()
        {
            InitializeComponent();
        }

        public void WorkOnOpening()
        {
            flpItems.Controls
                .OfType<UserDropCheckbox>()
                .ToList()
                .ForEach(f => f.Checked = _selectedItems.Contains(f.Tag as string));
        }

        public void WorkOnClosing()
        {
            _selectedItems = flpItems.Controls
                .OfType<UserDropCheckbox>()
                .Where(f => f.Checked)
                .Select(f => f.Tag as string)
                .ToList();
        }

        public void InitializeControls(int columnCount, IEnumerable<string> items, IEnumerable<string> itemsChecked = null)
        {
            // Zero or negative column counts fall back to a single column.
            if (columnCount <= 0)
                columnCount = 1;
            // Without a checked list, every item starts checked.
            itemsChecked = itemsChecked ?? items;

            // For example, a 300px panel with no horizontal padding and 3 columns gives each box a
            // width of 100px.
            int totalWidth = flpItems.Width - flpItems.Padding.Horizontal;

            var checkboxes = items
                .Select((item) =>
                {
                    string text = item ?? string.Empty;
                    // The suffix changes only the shown text; a null item is shown as empty, and
                    // the Tag keeps the raw item.
                    if (!string.IsNullOrWhiteSpace(_suffix))
                        text = string.Format("{0} {1}", text, _suffix.Trim());

                    UserDropCheckbox cb = new UserDropCheckbox()
                    {
                        Alignment = StringAlignment.Near,
                        BackColor = Color.FromArgb(88, 115, 144),
                        BackColorHover = Color.FromArgb(55, 82, 110),
                        Checked = itemsChecked.Contains(item),
                        ForeColor = Color.White,
                        Margin = new Padding(0),
                        Padding = new Padding(6, 0, 6, 0),
                        Size = new Size(totalWidth / columnCount, 20),
                        Text = text,
                        Tag = item
                    };

                    return cb;
                })
                .ToArray();

            flpItems.Controls.Clear();
            flpItems.Controls.AddRange(checkboxes);

            if (checkboxes.Length > 0)
            {
                // Panel height minus its bottom padding minus the lowest box bottom; with 202, 6
                // and 60 the control shrinks by 136. A negative value makes it grow, and the
                // Fill-docked panel follows.
                int heightDifference = flpItems.Height - flpItems.Padding.Bottom - checkboxes.Max(f => f.Bottom + f.Margin.Bottom);
                this.Height -= heightDifference;

                int widthDifference = flpItems.Width - flpItems.Padding.Right - checkboxes.Max(f => f.Right + f.Margin.Right);
                this.Width -= widthDifference;
            }

            // Both sequences are enumerated again here, after the lookups above.
            _items = items.ToList();
            _selectedItems = itemsChecked.ToList();
        }

        public void UpdateCheckedItem(IEnumerable<string> itemsChecked = null)
        {
            // A null argument clears the selection, so every box ends up unchecked.
            _selectedItems = (itemsChecked ?? new string[0]).ToList();

            flpItems.Controls
                .OfType<UserDropCheckbox>()
                .ToList()
                .ForEach(f => f.Checked = SelectedItems.Contains(f.Tag as string));
        }

        public UserDropCheckbox GetControlFrom(string name)
        {
            // Matches on the Tag, the raw item, not the shown text; returns null when no box
            // matches.
            var control = flpItems.Controls
                .OfType<UserDropCheckbox>()
                .Where(f => f.Tag as string == name)
                .FirstOrDefault();

            return control;
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Every item box follows Select All, while the stored selection changes only at
            // WorkOnClosing.
            flpItems.Controls
                .OfType<UserDropCheckbox>()
                .ToList()
                .ForEach(f => f.Checked = cbSelectAll.Checked);
        }
    }
}
