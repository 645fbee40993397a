/*
 * Shows a popup control for editing a list of serial port entries. DoPrerequisites adds clones of
 * the caller's PortList to the private working list and then draws the grid. Add, edit and delete
 * change that working list through PanelAddSerialPort dialogs or by removing rows. FillComPort
 * redraws the grid from the list, and each row's Tag holds its PortEntry so that later handlers
 * can find the entry. OK hands the working list back through PortList, while Cancel leaves
 * PortList as the caller set it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main.Biz
{
    public partial class PanelSetupConnectionV2 : UserControl, IPopupSupport
    {
        /// <summary>
        /// Working list that every handler edits; it starts as clones of PortList, so the caller's
        /// own entries are not touched by these edits.
        /// </summary>
        private readonly List<PortEntry> _portList = new List<PortEntry>();

        /// <summary>
        /// Set by the caller before DoPrerequisites runs; after OK it refers to _portList itself
        /// rather than to a copy.
        /// </summary>
        public List<PortEntry> PortList { get; set; }

        public PanelSetupConnectionV2()
        {
            InitializeComponent();
            dvCom.InitializeForDefault();
        }

        private void FillComPort()
        {
            // The grid is rebuilt from scratch on every call, so each row comes from the current
            // _portList.
            dvCom.Rows.Clear();

            // Only serial entries are shown; other entries stay in _portList unseen and pass
            // through unchanged. With no serial entries the grid stays empty.
            var lstPort = _portList.Where(f => f.PortType == PortType.Serial).ToList();
            if (lstPort.Count > 0)
            {
                while (dvCom.RowCount > lstPort.Count)
                    dvCom.Rows.RemoveAt(dvCom.RowCount - 1);

                for (int i = 0; i < lstPort.Count; i++)
                {
                    var pInfo = lstPort[i];
                    var values = CreateRowComValues(pInfo);

                    var row = new DataGridViewRow();

                    if (dvCom.RowCount > i)
                    {
                        row = dvCom.Rows[i];
                        row.SetValues(values);
                        // The Tag ties the row to its entry, which delete and edit read back.
                        row.Tag = pInfo;
                    }
                    else
                    {
                        row.CreateCells(dvCom);
                        row.SetValues(values);
                        row.Tag = pInfo;
                        dvCom.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Values follow the first five column positions in order; the hidden alias column receives
        /// none.
        /// </summary>
        private object[] CreateRowComValues(PortEntry item)
        {
            return new object[]
                {
                    item.PortName,
                    item.BaudRate,
                    item.DataBits,
                    item.Parity,
                    item.StopBits
                };
        }

        private void ubtnAddCom_Click(object sender, EventArgs e)
        {
            // Gives the add panel the names of the serial entries already in the list.
            var portNames = _portList.Where(g => g.PortType == PortType.Serial).Select(g => g.PortName).ToList();
            var panelAddSerial = new PanelAddSerialPort() { ExistPortNames = portNames };
            var frm = new FormPopupBox() { Ctrl = panelAddSerial, StartPosition = FormStartPosition.CenterParent };
            if (frm.ShowDialog() != DialogResult.OK) return;
            // A new entry is appended only when the dialog returns OK.
            _portList.Add(panelAddSerial.PortInfo);

            FillComPort();
        }

        private void ubtnDeleteCom_Click(object sender, EventArgs e)
        {
            if (dvCom.SelectedRows.Count <= 0) return;
            // Only Yes goes on; No and Cancel both leave everything unchanged.
            var result = Util.MessageBox2.Show("Are you sure you want to delete?", "Connection", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes) return;
            var selectedRows = dvCom.Rows.OfType<DataGridViewRow>().Where(g => g.Selected).ToList();
            // Entries are collected from the Tags before their rows are removed, and rows without
            // a PortEntry Tag are skipped.
            var deletePorts = selectedRows.Select(g => g.Tag as PortEntry).Where(g => g != null).ToList();

            foreach (var row in selectedRows)
                dvCom.Rows.Remove(row);

            foreach (var port in deletePorts)
                _portList.Remove(port);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            PortList = _portList;
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        #region IPopupSupport Members

        public string Title { get { return "Setup Port"; } }

        public bool Resizable { get { return false; } }

        public bool IgnoreEscape { get { return false; } }

        /// <summary>
        /// _portList is not cleared here, so each call appends another set of clones from PortList.
        /// </summary>
        public void DoPrerequisites()
        {
            // Centers the cells of every column, including those with no style set in the
            // designer.
            foreach (DataGridViewColumn col in dvCom.Columns)
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (PortList != null && PortList.Count > 0)
            {
                foreach (var port in PortList)
                    _portList.Add(port.Clone());
            }

            btnYes.Focus();

            FillComPort();
        }

        #endregion

        private void dvCom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on a header give an index of -1 and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var sInfo = dvCom.Rows[e.RowIndex].Tag as PortEntry;
            // Hands the row's entry to the panel; after OK the grid is redrawn from _portList.
            var panelAddSerial = new PanelAddSerialPort()
            {
                PortInfo = sInfo,
            };
            var frm = new FormPopupBox() { Ctrl = panelAddSerial, StartPosition = FormStartPosition.CenterParent };
            var result = frm.ShowDialog();
            if (result != DialogResult.OK) return;

            FillComPort();
        }

        private void ubEditCom_Click(object sender, EventArgs e)
        {
            if (dvCom.RowCount <= 0) return;
            // Edits the current row through the same flow as a double-click, with no confirmation
            // step.
            if (dvCom.CurrentRow == null || dvCom.CurrentRow.Index < 0) return;
            var sInfo = dvCom.Rows[dvCom.CurrentRow.Index].Tag as PortEntry;
            var panelAddSerial = new PanelAddSerialPort()
            {
                PortInfo = sInfo,
            };
            var frm = new FormPopupBox() { Ctrl = panelAddSerial, StartPosition = FormStartPosition.CenterParent };
            var result = frm.ShowDialog();
            if (result != DialogResult.OK) return;

            FillComPort();
        }
    }
}
