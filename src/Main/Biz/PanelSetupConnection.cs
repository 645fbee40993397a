/*
 * Lets the user edit a list of connection ports in two read-only grids, one for serial entries and
 * one for RTU-over-TCP entries. DoPrerequisites clones the caller's PortList into a private
 * working list and fills both grids. Add, edit and delete (buttons or double-click) open
 * PanelAddSerialPort or PanelAddEthernetPort in a FormPopupBox and change only the working list;
 * afterwards the matching grid is rebuilt, or its rows are removed. Each grid row's Tag holds its
 * entry, which is how edit and delete map a row back to the list. OK publishes the working list
 * through PortList, while Cancel leaves PortList as the caller set it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;

#endregion

namespace LanvoNix.Main.Biz {
    public class PanelSetupConnection : UserControl, IPopupSupport {

        /// <summary>
        /// Working copy, holding copies of the caller's entries, that every add, edit and delete
        /// changes; PortList gets it only on OK, so Cancel leaves the caller's list as it was.
        /// </summary>
        private readonly List<PortEntry> _portList;

        private Panel pCom;
        private DataGridView dvCom;
        private Panel pRtu;
        private DataGridView dvEthernet;
        private UserButton ubtnAddCom;
        private UserButton ubtnDeleteCom;
        private UserButton ubDeleteRtu;
        private UserButton ubAddRtu;
        private UserButton ubEditRtu;
        private UserButton ubEditCom;
        private UserPanelTrail panel1;
        private UserButtonTrail btnCancel;
        private UserButtonTrail btnYes;
        private UserShape usTitle1;
        private Panel panel2;
        private UserShape usTitle2;
        private Panel panel3;
        private Label label1;
        /// <summary>
        /// colEthName, colRtuName and colPortNum show name, IP address and port; colRtuAlias and
        /// colComAlias are hidden and never filled by the fill methods.
        /// </summary>
        private DataGridViewTextBoxColumn colEthName;
        private DataGridViewTextBoxColumn colRtuName;
        private DataGridViewTextBoxColumn colPortNum;
        private DataGridViewTextBoxColumn colRtuAlias;
        private DataGridViewTextBoxColumn colComName;
        private DataGridViewTextBoxColumn colBaudrate;
        private DataGridViewTextBoxColumn colDatabit;
        private DataGridViewTextBoxColumn colParity;
        private DataGridViewTextBoxColumn colStopBit;
        private DataGridViewTextBoxColumn colComAlias;

        /// <summary>
        /// Input before DoPrerequisites runs, which copies its entries, and output after OK, when it
        /// is set to the working list itself, holding those copies.
        /// </summary>
        public List<PortEntry> PortList { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The working list starts empty; it only receives entries in DoPrerequisites or through
        /// the add handlers.
        /// </summary>
        public PanelSetupConnection() {
            InitializeComponent();
            dvCom.InitializeForDefault();
            dvEthernet.InitializeForDefault();
            _portList = new List<PortEntry>();
        }

        /// <summary>
        /// Rebuilds dvCom from the Serial entries in list order, one row per entry, with the entry
        /// kept in Tag. Rows are cleared first, so every call recreates all rows. For example, a
        /// list of Serial, RtuOverTcp, Serial gives two rows, built from the first and third
        /// entries.
        /// </summary>
        private void FillComPort() {
            dvCom.Rows.Clear();
            var pList = _portList.Where(f => f.PortType == PortType.Serial).ToList();
            if (pList.Count > 0) {
                while (dvCom.RowCount > pList.Count) dvCom.Rows.RemoveAt(dvCom.RowCount - 1);
                for (int p = 0; p < pList.Count; p++) {
                    PortEntry item = pList[p];
                    var vals = CreateRowComValues(item);
                    DataGridViewRow row = new DataGridViewRow();
                    if (dvCom.RowCount > p) {
                        row = dvCom.Rows[p];
                        row.SetValues(vals);
                        row.Tag = item;
                    } else {
                        // CreateCells builds cells from each column's CellTemplate, so the
                        // centering set in DoPrerequisites applies to rows made here.
                        row.CreateCells(dvCom);
                        row.SetValues(vals);
                        row.Tag = item;
                        dvCom.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Same rebuild as FillComPort, for RtuOverTcp entries into dvEthernet; a port type other
        /// than these two appears in neither grid.
        /// </summary>
        private void FillEthernetPort() {
            dvEthernet.Rows.Clear();
            var pList = _portList.Where(f => f.PortType == PortType.RtuOverTcp).ToList();
            if (pList.Count > 0) {
                while (dvEthernet.RowCount > pList.Count) dvEthernet.Rows.RemoveAt(dvEthernet.RowCount - 1);
                for (int p = 0; p < pList.Count; p++) {
                    PortEntry item = pList[p];
                    var vals = CreateRowEthernetValues(item);
                    if (dvEthernet.RowCount > p) {
                        dvEthernet.Rows[p].SetValues(vals);
                        dvEthernet.Rows[p].Tag = item;
                    } else {
                        DataGridViewRow row = new DataGridViewRow();
                        row.CreateCells(dvEthernet);
                        row.SetValues(vals);
                        row.Tag = item;
                        dvEthernet.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Values in dvCom column order; there are five values for six columns, so the hidden Tag
        /// column is left empty.
        /// </summary>
        private object[] CreateRowComValues(PortEntry item) {
            return new object[] {
                item.PortName,
                item.BaudRate,
                item.DataBits,
                item.Parity,
                item.StopBits,
            };
        }

        /// <summary>
        /// Name, IP address and port, matching the first three dvEthernet columns; the hidden
        /// fourth column stays empty.
        /// </summary>
        private object[] CreateRowEthernetValues(PortEntry item) {
            return new object[] {
                item.PortName,
                item.IPAddress,
                item.PortNumber,
            };
        }

        private void ubtnAddCom_Click(object sender, EventArgs e) {
            // The add panel receives the names of the serial entries already in the working list;
            // the Ethernet add path passes none.
            var existing = _portList.Where(g => g.PortType == PortType.Serial).Select(g => g.PortName).ToList();
            var addPort = new PanelAddSerialPort {
                ExistPortNames = existing,
            };
            var pf = new FormPopupBox {Ctrl = addPort, StartPosition = FormStartPosition.CenterParent};
            if (pf.ShowDialog() != DialogResult.OK) return;
            // The new entry is appended to the working list and the grid is rebuilt; PortList is
            // not touched until OK.
            _portList.Add(addPort.PortInfo);
            FillComPort();
        }

        private void ubtnDeleteCom_Click(object sender, EventArgs e) {
            // Needs at least one selected row, and only a Yes answer deletes; No and Cancel both
            // leave everything as it was.
            if (!(dvCom.SelectedRows.Count > 0)) return;
            DialogResult dlg = MessageBox2.Show(
                "Are you sure you want to delete?", "Connection",
                MessageBoxButtons.YesNoCancel,
                MessageBoxDefaultButton.Button1, null);
            if (dlg != DialogResult.Yes) return;
            // Rows and their entries are copied into lists before anything is removed, so the
            // removal loops never change a collection they are enumerating. A row whose Tag is not
            // a PortEntry is removed from the grid only.
            var rows = dvCom.Rows.OfType<DataGridViewRow>().Where(g => g.Selected).ToList();
            var tags = rows.Select(g => g.Tag as PortEntry).Where(g => g != null).ToList();
            foreach (var r in rows) dvCom.Rows.Remove(r);
            // List.Remove drops the first equal entry for each tag; no refill is needed because
            // the grid rows are already gone.
            foreach (var p in tags) _portList.Remove(p);
        }

        private void ubAddRtu_Click(object sender, EventArgs e) {
            var addPort = new PanelAddEthernetPort();
            var pf = new FormPopupBox { Ctrl = addPort, StartPosition = FormStartPosition.CenterParent };
            if (pf.ShowDialog() != DialogResult.OK) return;
            _portList.Add(addPort.PortInfo);
            FillEthernetPort();
        }

        /// <summary>
        /// Mirrors ubtnDeleteCom_Click for dvEthernet.
        /// </summary>
        private void ubDeleteRtu_Click(object sender, EventArgs e) {
            if (!(dvEthernet.SelectedRows.Count > 0)) return;
            DialogResult dlg = MessageBox2.Show(
                "Are you sure you want to delete?", "Connection", 
                MessageBoxButtons.YesNoCancel, 
                MessageBoxDefaultButton.Button1, null);
            if (dlg != DialogResult.Yes) return;
            var rows = dvEthernet.Rows.OfType<DataGridViewRow>().Where(g => g.Selected).ToList();
            var tags = rows.Select(g => g.Tag as PortEntry).Where(g => g != null).ToList();
            foreach (var r in rows) dvEthernet.Rows.Remove(r);
            foreach (var p in tags) _portList.Remove(p);
        }

        private void btnYes_Click(object sender, EventArgs e) {
            // Hands out the working list itself rather than a copy. Setting the parent form's
            // DialogResult closes it when it is shown modally; with no parent form, nothing
            // closes.
            PortList = _portList;
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Designer code also sets DialogResult Cancel on this button. PortList keeps the
            // caller's original list.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        private void dvCom_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A negative index means a header cell was double-clicked, and a header holds no
            // entry.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var currItem = dvCom.Rows[e.RowIndex].Tag as  PortEntry;
            // The edit panel receives the row's entry object from the working list, not a copy.
            // After OK the grid is rebuilt from the working list; after Cancel nothing is
            // refilled.
            var addPort = new PanelAddSerialPort { PortInfo = currItem };
            var pf = new FormPopupBox { Ctrl = addPort, StartPosition = FormStartPosition.CenterParent };
            if (pf.ShowDialog() != DialogResult.OK) return;
            FillComPort();
        }

        private void dvEthernet_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var currItem = dvEthernet.Rows[e.RowIndex].Tag as PortEntry;
            var addPort = new PanelAddEthernetPort { PortInfo = currItem };
            var pf = new FormPopupBox { Ctrl = addPort, StartPosition = FormStartPosition.CenterParent };
            if (pf.ShowDialog() != DialogResult.OK) return;
            FillEthernetPort();
        }

        private void ubEditRtu_Click(object sender, EventArgs e) {
            // Edits the current row (the one holding the focus cell), which can differ from the
            // selected rows that delete uses.
            if (!(dvEthernet.RowCount > 0)) return;
            if (dvEthernet.CurrentRow == null || dvEthernet.CurrentRow.Index < 0) return;
            var currItem = dvEthernet.Rows[dvEthernet.CurrentRow.Index].Tag as PortEntry;
            var addPort = new PanelAddEthernetPort { PortInfo = currItem };
            var pf = new FormPopupBox { Ctrl = addPort, StartPosition = FormStartPosition.CenterParent };
            if (pf.ShowDialog() != DialogResult.OK) return;
            FillEthernetPort();
        }

        private void ubEditCom_Click(object sender, EventArgs e) {
            // Mirrors ubEditRtu_Click for dvCom.
            if (!(dvCom.RowCount > 0)) return;
            if (dvCom.CurrentRow == null || dvCom.CurrentRow.Index < 0) return;
            var currItem = dvCom.Rows[dvCom.CurrentRow.Index].Tag as PortEntry;
            var addPort = new PanelAddSerialPort { PortInfo = currItem };
            var pf = new FormPopupBox { Ctrl = addPort, StartPosition = FormStartPosition.CenterParent };
            if (pf.ShowDialog() != DialogResult.OK) return;
            FillComPort();
        }

        #region IPopupSupport Members

        /// <summary>
        /// Fixed popup settings: constant title, not resizable, Escape not ignored.
        /// </summary>
        public string Title {
            get { return "Setup Port"; }
        }

        public bool Resizable {
            get { return false; }
        }

        public bool IgnoreEscape {
            get { return false; }
        }

        /// <summary>
        /// PortList must be set before this runs. It first centres every column's cell template
        /// while no rows exist, then appends a clone of each caller entry and fills both grids. The
        /// working list is not cleared first, so a second call appends the entries again. A null or
        /// empty PortList leaves both grids empty.
        /// </summary>
        public void DoPrerequisites() {
            
            foreach (DataGridViewColumn col in dvCom.Columns) col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn col in dvEthernet.Columns) col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            if (PortList != null && PortList.Count > 0) {
                foreach (var port in PortList) _portList.Add(port.Clone());
            }
            btnYes.Focus();
            FillComPort();
            FillEthernetPort();
        }

        #endregion

        /// <summary>
        /// Disposes the designer components, then lets the base control dispose itself and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the RTU-over-TCP group sits at the left, a one-pixel divider label
        /// follows, then the serial group, with the OK/Cancel strip docked at the bottom. Both
        /// grids are read-only, select full rows and refuse user add or delete, so every change
        /// goes through the button and double-click handlers.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle comNameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle comAliasStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rtuNameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rtuAliasStyle = new DataGridViewCellStyle();
            this.pCom = new Panel();
            this.dvCom = new DataGridView();
            this.colComName = new DataGridViewTextBoxColumn();
            this.colBaudrate = new DataGridViewTextBoxColumn();
            this.colDatabit = new DataGridViewTextBoxColumn();
            this.colParity = new DataGridViewTextBoxColumn();
            this.colStopBit = new DataGridViewTextBoxColumn();
            this.colComAlias = new DataGridViewTextBoxColumn();
            this.pRtu = new Panel();
            this.dvEthernet = new DataGridView();
            this.colEthName = new DataGridViewTextBoxColumn();
            this.colRtuName = new DataGridViewTextBoxColumn();
            this.colPortNum = new DataGridViewTextBoxColumn();
            this.colRtuAlias = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.usTitle2 = new UserShape();
            this.ubEditCom = new UserButton();
            this.ubtnDeleteCom = new UserButton();
            this.ubtnAddCom = new UserButton();
            this.panel3 = new Panel();
            this.usTitle1 = new UserShape();
            this.ubEditRtu = new UserButton();
            this.ubAddRtu = new UserButton();
            this.ubDeleteRtu = new UserButton();
            this.label1 = new Label();
            this.panel1 = new UserPanelTrail();
            this.btnCancel = new UserButtonTrail();
            this.btnYes = new UserButtonTrail();
            this.pCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCom)).BeginInit();
            this.pRtu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvEthernet)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCom
            // 
            this.pCom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pCom.BackColor = SystemColors.AppWorkspace;
            this.pCom.Controls.Add(this.dvCom);
            this.pCom.Location = new Point(10, 32);
            this.pCom.Name = "pCom";
            this.pCom.Padding = new Padding(1);
            this.pCom.Size = new Size(355, 260);
            this.pCom.TabIndex = 1;
            // 
            // dvCom
            // 
            this.dvCom.AllowUserToAddRows = false;
            this.dvCom.AllowUserToDeleteRows = false;
            this.dvCom.AllowUserToResizeColumns = false;
            this.dvCom.AllowUserToResizeRows = false;
            this.dvCom.BackgroundColor = SystemColors.Window;
            this.dvCom.BorderStyle = BorderStyle.None;
            this.dvCom.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dvCom.ColumnHeadersHeight = 35;
            this.dvCom.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvCom.Columns.AddRange(new DataGridViewColumn[] {
                this.colComName,
                this.colBaudrate,
                this.colDatabit,
                this.colParity,
                this.colStopBit,
                this.colComAlias});
            this.dvCom.Dock = DockStyle.Fill;
            this.dvCom.GridColor = SystemColors.AppWorkspace;
            this.dvCom.Location = new Point(1, 1);
            this.dvCom.Name = "dvCom";
            this.dvCom.ReadOnly = true;
            this.dvCom.RowHeadersVisible = false;
            this.dvCom.RowHeadersWidth = 35;
            this.dvCom.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvCom.RowTemplate.Height = 25;
            this.dvCom.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvCom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvCom.Size = new Size(353, 258);
            this.dvCom.TabIndex = 0;
            this.dvCom.CellDoubleClick += new DataGridViewCellEventHandler(this.dvCom_CellDoubleClick);
            // 
            // colComName
            // 
            this.colComName.DataPropertyName = "ComName";
            comNameStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colComName.DefaultCellStyle = comNameStyle;
            this.colComName.Frozen = true;
            this.colComName.HeaderText = "Name";
            this.colComName.Name = "colComName";
            this.colComName.ReadOnly = true;
            this.colComName.Resizable = DataGridViewTriState.False;
            this.colComName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colComName.Width = 75;
            // 
            // colBaudrate
            // 
            this.colBaudrate.Frozen = true;
            this.colBaudrate.HeaderText = "Bit Rate";
            this.colBaudrate.Name = "colBaudrate";
            this.colBaudrate.ReadOnly = true;
            this.colBaudrate.Resizable = DataGridViewTriState.False;
            this.colBaudrate.Width = 70;
            // 
            // colDatabit
            // 
            this.colDatabit.Frozen = true;
            this.colDatabit.HeaderText = "Data Bits";
            this.colDatabit.Name = "colDatabit";
            this.colDatabit.ReadOnly = true;
            this.colDatabit.Resizable = DataGridViewTriState.False;
            this.colDatabit.Width = 60;
            // 
            // colParity
            // 
            this.colParity.Frozen = true;
            this.colParity.HeaderText = "Parity";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = DataGridViewTriState.False;
            this.colParity.Width = 70;
            // 
            // colStopBit
            // 
            this.colStopBit.Frozen = true;
            this.colStopBit.HeaderText = "Stop Bits";
            this.colStopBit.Name = "colStopBit";
            this.colStopBit.ReadOnly = true;
            this.colStopBit.Resizable = DataGridViewTriState.False;
            this.colStopBit.Width = 60;
            // 
            // colComAlias
            // 
            this.colComAlias.DataPropertyName = "ComAlias";
            comAliasStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            comAliasStyle.WrapMode = DataGridViewTriState.True;
            this.colComAlias.DefaultCellStyle = comAliasStyle;
            this.colComAlias.Frozen = true;
            this.colComAlias.HeaderText = "Tag";
            this.colComAlias.Name = "colComAlias";
            this.colComAlias.ReadOnly = true;
            this.colComAlias.Resizable = DataGridViewTriState.False;
            this.colComAlias.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colComAlias.Visible = false;
            this.colComAlias.Width = 70;
            // 
            // pRtu
            // 
            this.pRtu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pRtu.BackColor = SystemColors.AppWorkspace;
            this.pRtu.Controls.Add(this.dvEthernet);
            this.pRtu.Location = new Point(10, 32);
            this.pRtu.Name = "pRtu";
            this.pRtu.Padding = new Padding(1);
            this.pRtu.Size = new Size(265, 260);
            this.pRtu.TabIndex = 1;
            // 
            // dvEthernet
            // 
            this.dvEthernet.AllowUserToAddRows = false;
            this.dvEthernet.AllowUserToDeleteRows = false;
            this.dvEthernet.AllowUserToResizeColumns = false;
            this.dvEthernet.AllowUserToResizeRows = false;
            this.dvEthernet.BackgroundColor = SystemColors.Window;
            this.dvEthernet.BorderStyle = BorderStyle.None;
            this.dvEthernet.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dvEthernet.ColumnHeadersHeight = 35;
            this.dvEthernet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvEthernet.Columns.AddRange(new DataGridViewColumn[] {
                this.colEthName,
                this.colRtuName,
                this.colPortNum,
                this.colRtuAlias});
            this.dvEthernet.Dock = DockStyle.Fill;
            this.dvEthernet.GridColor = SystemColors.AppWorkspace;
            this.dvEthernet.Location = new Point(1, 1);
            this.dvEthernet.Name = "dvEthernet";
            this.dvEthernet.ReadOnly = true;
            this.dvEthernet.RowHeadersVisible = false;
            this.dvEthernet.RowHeadersWidth = 35;
            this.dvEthernet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvEthernet.RowTemplate.Height = 25;
            this.dvEthernet.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvEthernet.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvEthernet.Size = new Size(263, 258);
            this.dvEthernet.TabIndex = 0;
            this.dvEthernet.CellDoubleClick += new DataGridViewCellEventHandler(this.dvEthernet_CellDoubleClick);
            // 
            // colEthName
            // 
            this.colEthName.Frozen = true;
            this.colEthName.HeaderText = "Name";
            this.colEthName.Name = "colEthName";
            this.colEthName.ReadOnly = true;
            this.colEthName.Resizable = DataGridViewTriState.False;
            this.colEthName.Width = 75;
            // 
            // colRtuName
            // 
            this.colRtuName.DataPropertyName = "RtuName";
            rtuNameStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colRtuName.DefaultCellStyle = rtuNameStyle;
            this.colRtuName.Frozen = true;
            this.colRtuName.HeaderText = "IP Address";
            this.colRtuName.Name = "colRtuName";
            this.colRtuName.ReadOnly = true;
            this.colRtuName.Resizable = DataGridViewTriState.False;
            this.colRtuName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colPortNum
            // 
            this.colPortNum.Frozen = true;
            this.colPortNum.HeaderText = "Port";
            this.colPortNum.Name = "colPortNum";
            this.colPortNum.ReadOnly = true;
            this.colPortNum.Width = 70;
            // 
            // colRtuAlias
            // 
            this.colRtuAlias.DataPropertyName = "RtuAlias";
            rtuAliasStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rtuAliasStyle.WrapMode = DataGridViewTriState.True;
            this.colRtuAlias.DefaultCellStyle = rtuAliasStyle;
            this.colRtuAlias.Frozen = true;
            this.colRtuAlias.HeaderText = "Tag";
            this.colRtuAlias.Name = "colRtuAlias";
            this.colRtuAlias.ReadOnly = true;
            this.colRtuAlias.Resizable = DataGridViewTriState.False;
            this.colRtuAlias.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colRtuAlias.Visible = false;
            this.colRtuAlias.Width = 70;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.usTitle2);
            this.panel2.Controls.Add(this.ubEditCom);
            this.panel2.Controls.Add(this.pCom);
            this.panel2.Controls.Add(this.ubtnDeleteCom);
            this.panel2.Controls.Add(this.ubtnAddCom);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(352, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(7);
            this.panel2.Size = new Size(441, 302);
            this.panel2.TabIndex = 3;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.AllowNarrowSetWidth = true;
            this.usTitle2.BackColor = SystemColors.Window;
            this.usTitle2.BorderCorner = 0;
            this.usTitle2.CustomObject = null;
            this.usTitle2.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTitle2.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle2.Location = new Point(10, 10);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Offset = new Point(2, 1);
            this.usTitle2.Padding = new Padding(2);
            this.usTitle2.Shape = UserShape.ShapeType.Label;
            this.usTitle2.Size = new Size(355, 21);
            this.usTitle2.TabIndex = 0;
            this.usTitle2.Text = "Serial Port (COM)";
            this.usTitle2.UseGraphicPath = true;
            // 
            // ubEditCom
            // 
            this.ubEditCom.AllowNarrowSetWidth = true;
            this.ubEditCom.Location = new Point(371, 63);
            this.ubEditCom.Name = "ubEditCom";
            this.ubEditCom.Size = new Size(60, 25);
            this.ubEditCom.TabIndex = 3;
            this.ubEditCom.Text = "Edit";
            this.ubEditCom.UseMnemonic = false;
            this.ubEditCom.Click += new EventHandler(this.ubEditCom_Click);
            // 
            // ubtnDeleteCom
            // 
            this.ubtnDeleteCom.AllowNarrowSetWidth = true;
            this.ubtnDeleteCom.Location = new Point(371, 94);
            this.ubtnDeleteCom.Name = "ubtnDeleteCom";
            this.ubtnDeleteCom.Size = new Size(60, 25);
            this.ubtnDeleteCom.TabIndex = 4;
            this.ubtnDeleteCom.Text = "Delete";
            this.ubtnDeleteCom.UseMnemonic = false;
            this.ubtnDeleteCom.Click += new EventHandler(this.ubtnDeleteCom_Click);
            // 
            // ubtnAddCom
            // 
            this.ubtnAddCom.AllowNarrowSetWidth = true;
            this.ubtnAddCom.Location = new Point(371, 32);
            this.ubtnAddCom.Name = "ubtnAddCom";
            this.ubtnAddCom.Size = new Size(60, 25);
            this.ubtnAddCom.TabIndex = 2;
            this.ubtnAddCom.Text = "Add";
            this.ubtnAddCom.UseMnemonic = false;
            this.ubtnAddCom.Click += new EventHandler(this.ubtnAddCom_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.usTitle1);
            this.panel3.Controls.Add(this.ubEditRtu);
            this.panel3.Controls.Add(this.pRtu);
            this.panel3.Controls.Add(this.ubAddRtu);
            this.panel3.Controls.Add(this.ubDeleteRtu);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(7);
            this.panel3.Size = new Size(351, 302);
            this.panel3.TabIndex = 1;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.AllowNarrowSetWidth = true;
            this.usTitle1.BackColor = SystemColors.Window;
            this.usTitle1.BorderCorner = 0;
            this.usTitle1.CustomObject = null;
            this.usTitle1.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTitle1.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle1.Location = new Point(10, 10);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Offset = new Point(2, 1);
            this.usTitle1.Padding = new Padding(2);
            this.usTitle1.Shape = UserShape.ShapeType.Label;
            this.usTitle1.Size = new Size(265, 21);
            this.usTitle1.TabIndex = 0;
            this.usTitle1.Text = "RTU Over TCP/IP (ETH)";
            this.usTitle1.UseGraphicPath = true;
            // 
            // ubEditRtu
            // 
            this.ubEditRtu.AllowNarrowSetWidth = true;
            this.ubEditRtu.Location = new Point(281, 63);
            this.ubEditRtu.Name = "ubEditRtu";
            this.ubEditRtu.Size = new Size(60, 25);
            this.ubEditRtu.TabIndex = 3;
            this.ubEditRtu.Text = "Edit";
            this.ubEditRtu.UseMnemonic = false;
            this.ubEditRtu.Click += new EventHandler(this.ubEditRtu_Click);
            // 
            // ubAddRtu
            // 
            this.ubAddRtu.AllowNarrowSetWidth = true;
            this.ubAddRtu.Location = new Point(281, 32);
            this.ubAddRtu.Name = "ubAddRtu";
            this.ubAddRtu.Size = new Size(60, 25);
            this.ubAddRtu.TabIndex = 2;
            this.ubAddRtu.Text = "Add";
            this.ubAddRtu.UseMnemonic = false;
            this.ubAddRtu.Click += new EventHandler(this.ubAddRtu_Click);
            // 
            // ubDeleteRtu
            // 
            this.ubDeleteRtu.AllowNarrowSetWidth = true;
            this.ubDeleteRtu.Location = new Point(281, 94);
            this.ubDeleteRtu.Name = "ubDeleteRtu";
            this.ubDeleteRtu.Size = new Size(60, 25);
            this.ubDeleteRtu.TabIndex = 4;
            this.ubDeleteRtu.Text = "Delete";
            this.ubDeleteRtu.UseMnemonic = false;
            this.ubDeleteRtu.Click += new EventHandler(this.ubDeleteRtu_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(195, 210, 231);
            this.label1.Dock = DockStyle.Left;
            this.label1.Location = new Point(351, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1, 302);
            this.label1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 302);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(793, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0);
            this.btnCancel.Location = new Point(705, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0);
            this.btnYes.Location = new Point(624, 11);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&OK";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // PanelSetupConnection
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelSetupConnection";
            this.Size = new Size(793, 350);
            this.pCom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvCom)).EndInit();
            this.pRtu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvEthernet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
