/*
 * Shows and edits the setup of one RTD module in two data-bound grids: dvChannel lists ChannelRTD
 * rows sorted by ChannelID, and dvCommon shows the module's single SenseRTD row. RefreshData fills
 * both grids from a SetupRTD, or clears them when given any other SetupModule. Right-clicking a
 * cell opens a popup that writes one value into every selected cell. The threshold and hysteresis
 * columns get a same-value popup, and enum columns get a wiring-mode, event-enable or sense-type
 * picker. Each value change restyles the cell as changed. Apply asks for confirmation and a
 * password, then builds a SetupRTD with MakeData and hands it to the host through ApplyModuleData,
 * while Refresh asks the host to reload through RefreshModuleData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700.Popups;
using PopupSameValue = LanvoNix.View.A2300.Popups.PopupSameValue;


namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// Module view for Control Module RTD use
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewSubSetupRTD : UserControl, IModuleSetup, IPropertyDictionary
    {
        #region Members
        private object _syncObject = new object();

        /// <summary>
        /// Taken from ViewConstant in the constructor. The SetStyleColumns methods first apply
        /// _styleReadOnly to every cell and then overlay _styleChanged or _styleEditable, depending
        /// on the cell tag's Chanaged flag.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        private DataGridViewCellStyle _styleReadOnly;

        /// <summary>
        /// Lists the channel properties in dvChannel column order. GetDictionary pairs them with
        /// the column headers by position, so adding or reordering a column needs the same change
        /// here.
        /// </summary>
        private Expression<Func<ChannelRTD, object[]>> _exprGetValueRTD = null;

        /// <summary>
        /// Each popup is created once in the constructor. Its Closing handler writes the chosen
        /// value into the cell list that the click handler stored in InnerControl.Source.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupRtdWiringMode> _menuWiringMode;
        private ContextMenu<PopupEventEnable> _menuEventEnable;
        private ContextMenu<PopupSenseType> _menuSenseType;

        /// <summary>
        /// Both lists are replaced on every fill. MakeData reads the bound items from them, so a
        /// cell value only reaches Apply once the grid has committed it to the bound object.
        /// </summary>
        private BindingList<ChannelRTD> _setupRTD;
        private BindingList<SenseRTD> _setupSense;

        #endregion

        #region Enumeration
        /// <summary>
        /// Values follow the dvChannel column order. SetStyleColumnsRTD casts a column index to
        /// this enum, so index 4 becomes Threshold and 5 becomes Hysteresis.
        /// </summary>
        private enum DvColumnIndexRTD : ushort
        {
            Channel, WiringMode, OpenEvent, EventEnable, Threshold, Hysteresis
        }
        #endregion

        #region Constructor
        public ViewSubSetupRTD()
        {
            // Must run first, because every control configured below is created here.
            InitializeComponent();

            // Fills _exprGetValueRTD, which GetDictionary relies on.
            InitializeExpressions();

            // Stays at ushort.MaxValue until RefreshData assigns the module's real ID.
            ModuleID = ushort.MaxValue;

            // The rounded border colour is ActiveBorder blended with this control's BackColor.
            Color alphaColor = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
            this.SetStyleRoundedBorder(alphaColor, 0, DashStyle.Solid);

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _styleReadOnly = ViewConstant.StyleReadOnly;

            // Default
            dvChannel.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvChannel.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvChannel.EnableHeadersVisualStyles = false; // allow custom back color
            dvChannel.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvChannel.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Header cells use an 8 pt font of the grid's own family. Because comboTypeColumns
            // lists all six columns, every column ends up centred.
            var smallestFont = new Font(dvChannel.Font.FontFamily, 8f);
            var comboTypeColumns = new DataGridViewTextBoxColumn[]{
                colChannel, colWiringMode, colOpenEvent, colEventEnable, colThreshold, colHysteresis,
            };
            foreach (var column in dvChannel.Columns.OfType<DataGridViewColumn>())
            {
                column.HeaderCell.Style.Font = smallestFont;
                column.DefaultCellStyle.Alignment = comboTypeColumns.Contains(column) ?
                    DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
                // Every dvChannel column starts read-only, and SetStyleColumnsRTD reopens the
                // threshold and hysteresis columns and their cells.
                column.ReadOnly = comboTypeColumns.Contains(column);
                column.DefaultCellStyle.ApplyStyle(_styleEditable);
            }

            // Default
            dvCommon.InitializeForDefault(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvCommon.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvCommon.EnableHeadersVisualStyles = false; // allow custom back color
            dvCommon.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvCommon.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // dvCommon columns are all centred and read-only, so sense type can only change
            // through its popup.
            var smallestFont2 = new Font(dvCommon.Font.FontFamily, 8f);
            var comboTypeColumns2 = new DataGridViewTextBoxColumn[]{
                colSenseType,
            };
            foreach (var column in dvCommon.Columns.OfType<DataGridViewColumn>())
            {
                column.HeaderCell.Style.Font = smallestFont2;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.ReadOnly = true;
                column.DefaultCellStyle.ApplyStyle(_styleEditable);
            }

            // Each Closing handler acts only when the popup closes because an item was clicked.
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuSenseType = new ContextMenu<PopupSenseType>();
            _menuSenseType.Closing += _menuSenseType_Closing;

            _menuWiringMode = new ContextMenu<PopupRtdWiringMode>();
            _menuWiringMode.Closing += _menuWiringMode_Closing;

            _menuEventEnable = new ContextMenu<PopupEventEnable>();
            _menuEventEnable.Closing += _menuEventEnable_Closing;

            // Set common column property - property names are set here
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.ChannelID);
            colWiringMode.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.Wiring);
            colOpenEvent.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.OpenEvent);
            colEventEnable.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.EventEnableType);
            colThreshold.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.Threshold);
            colHysteresis.DataPropertyName = BizBinding.GetPropertyName<ChannelRTD>(f => f.Hysteresis);

            // colSenseType binds to SenseRTD, while the columns above bind to ChannelRTD, matching
            // the item types each grid's handlers cast to.
            colSenseType.DataPropertyName = BizBinding.GetPropertyName<SenseRTD>(f => f.Type);
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Empty lists give the grids a data source before the first RefreshData. FillGridViewRTD
        /// and FillGridViewCommon then replace them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // set data source here
            _setupRTD = new BindingList<ChannelRTD>();
            dvChannel.DataSource = _setupRTD;

            _setupSense = new BindingList<SenseRTD>();
            dvCommon.DataSource = _setupSense;

            base.OnLoad(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The BizBinding tooltip is hidden so it does not stay on screen after this control's
            // handle is gone.
            BizBinding.HideToolTip();   // hide previous tooltip, if any..

            base.OnHandleDestroyed(e);
        }
        #endregion

        #region Public
        /// <summary>
        /// Maps each bound PropertyInfo to the header text shown for it. Zip pairs expression
        /// elements with dvChannel headers by position and stops at the shorter list, and a
        /// property already present keeps its first label. For example, ChannelID is paired with
        /// "RTD Channel". It then adds the first SetupRTD property of type SenseType, labelled with
        /// the first dvCommon header, and only when both exist.
        /// </summary>
        public Dictionary<PropertyInfo, string> GetDictionary()
        {
            Dictionary<PropertyInfo, string> dic = new Dictionary<PropertyInfo, string>();

            //
            // For Channel RTD
            //
            List<PropertyInfo> propDataRTD = _exprGetValueRTD.GetPropertyInfoFromArray();
            List<string> propLabelDVRTD = dvChannel.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();
            var propListRTD = propDataRTD.Zip(propLabelDVRTD, (f, g) => new { property = f, label = g });
            foreach (var item in propListRTD)
            {
                if (!dic.ContainsKey(item.property))
                    dic.Add(item.property, item.label);
            }

            var prop = typeof(SetupRTD).GetProperties()
                .Where(f => f.PropertyType.Equals(typeof(SenseType))).FirstOrDefault();

            var title = dvCommon.Columns.OfType<DataGridViewColumn>()
                .Select(f => f.HeaderText).FirstOrDefault();

            if (prop != null && title != null)
            {
                if (!dic.ContainsKey(prop))
                    dic.Add(prop, title);
            }

            return dic;
        }
        #endregion

        #region Private - General
        /// <summary>
        /// Runs from the constructor, so _exprGetValueRTD is set before GetDictionary can be
        /// called.
        /// </summary>
        private void InitializeExpressions()
        {
            //
            // For Channel RTD
            //
            _exprGetValueRTD = item => new object[] {
                item.ChannelID,
                item.Wiring.ToDisplayString(),
                item.OpenEvent,
                item.EventEnableType,
                item.Threshold,
                item.Hysteresis,
            };
        }

        #region RefreshData
        /// <summary>
        /// For a SetupRTD it updates ModuleID and the title, then fills both grids. For any other
        /// type the title shows the previous ModuleID with "Unable to display" and both grids are
        /// emptied.
        /// </summary>
        public void RefreshData(SetupModule data)
        {
            if (data is SetupRTD)
            {
                var dataRTD = (SetupRTD)data;
                ModuleID = dataRTD.ModuleID;

                List<SenseRTD> sense = new List<SenseRTD>();
                // The module's single sense setting is wrapped in a one-item list so dvCommon can
                // show it as one row.
                sense.Add(dataRTD.Sense);

                usTop.Text = string.Format("RTD Module [{0}]", ModuleID);
                FillGridViewRTD(dataRTD.Channels_RTD);
                FillGridViewCommon(sense);
            }
            else
            {
                usTop.Text = string.Format("RTD Module [{0}] - Unable to display", ModuleID);

                // clear view
                dvChannel.Rows.Clear();
                dvCommon.Rows.Clear();
            }
        }

        // 강제로 클릭처리가 되게 하여 Row Header 의 selection 상태가 항상 나타내지도록 한다.
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // If the clicked cell is not selected, the selection becomes just that cell and it is
            // made current. If it is already selected, the selection is cleared and the previously
            // selected cells in the clicked column are selected again. Either way, the popup's
            // Source holds cells of one column.
            var selectedCell = dv[columnIndex, rowIndex];

            bool currentCellSelected = dv.SelectedCells.Contains(selectedCell);

            if (!currentCellSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = selectedCell;
                selectedCell.Selected = true;
            }
            else
            {
                var currentCell = dv.SelectedCells;

                dv.ClearSelection();

                foreach (DataGridViewCell cell in currentCell)
                    cell.Selected = (cell.ColumnIndex == columnIndex);
            }
        }
        #endregion

        #region FillGridViewRTD
        /// <summary>
        /// Sorts by ChannelID before binding, so channels arriving as 3, 1, 2 appear as rows 1, 2,
        /// 3. Every row is then frozen and styled, and the selection is cleared so no cell looks
        /// selected after a fill.
        /// </summary>
        private void FillGridViewRTD(List<ChannelRTD> data)
        {
            dvChannel.Rows.Clear();

            var ordered = data.OrderBy(f => f.ChannelID).ToList();
            _setupRTD = new BindingList<ChannelRTD>(ordered);
            dvChannel.DataSource = _setupRTD;       // returns well-sorted data

            foreach (DataGridViewRow row in dvChannel.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsRTD(dvChannel, row);
            }

            dvChannel.ClearSelection();                                
        }

        /// <summary>
        /// Looks up the bound item by row index, which relies on the rows following _setupRTD
        /// order. Every cell is made read-only, then the threshold and hysteresis cells and their
        /// columns are reopened. The tag's Chanaged flag is carried through so a changed cell keeps
        /// _styleChanged.
        /// </summary>
        private void SetStyleColumnsRTD(DataGridView dv, DataGridViewRow row)
        {
            var item = _setupRTD.ElementAt(row.Index);
            if (item == null) return;

            var enableIndices = new DvColumnIndexRTD[]{
                DvColumnIndexRTD.Threshold,
                DvColumnIndexRTD.Hysteresis
            };

            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(_styleReadOnly);
                cell.ReadOnly = true;       // default - read-only

                if (cell.Tag == null) cell.Tag = new CellValueTag(false, false);
                var tag = cell.Tag as CellValueTag;

                // The tag is marked disabled while the cell is restyled and re-enabled at the end
                // of the loop, keeping the same Chanaged flag.
                cell.Tag = new CellValueTag(false, tag.Chanaged);

                // Column index to enum; for example, the cell in column 5 maps to Hysteresis and
                // becomes editable.
                var dvcIndex = (DvColumnIndexRTD)(ushort)cell.OwningColumn.Index;
                if (enableIndices.Contains(dvcIndex))
                {   // for threshold, hysteresis - editable
                    cell.OwningColumn.ReadOnly = false;
                    cell.ReadOnly = false;
                }

                cell.Style.ApplyStyle(tag.Chanaged ? _styleChanged : _styleEditable);
                cell.Tag = new CellValueTag(true, tag.Chanaged);
            }
        }

        /// <summary>
        /// Shared by right-click and left double-click on dvChannel. It ignores cells being edited,
        /// cells with no value, read-only cells whose value is not an enum, and cells whose tag is
        /// missing or disabled.
        /// </summary>
        private void Common_CellMouseClick_RTD(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            var tag = cell.Tag as CellValueTag;
            if (tag == null || !tag.Enable) return;

            object orgValue = cell.Value;

            // MousePosition is in screen coordinates and e.X/e.Y are offsets inside the cell, so
            // subtracting gives the cell's screen origin. For example, mouse (500,300) with offset
            // (20,10) gives a popup rectangle at (480,290), sized to the cell.
            Rectangle rect = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // The raw bound value's type, not the displayed text, decides which popup opens.
            var compareType = cell.Value.GetType();

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // check menu type
            // new cell이 refresh 에 의해 생성된 경우 cell tag가 null로 나오기도 한다.

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // Editable columns (threshold and hysteresis) get the same-value popup on
                // right-click only; a double-click is ignored.
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = selectedCells;
                // The displayed text is passed, and _menuSameValue_Closing parses it back for each
                // cell with ModuleSetupFormatter.TryParse.
                _menuSameValue.InnerControl.Value = cell.FormattedValue;

                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(rect);
            }
            else if (compareType == typeof(RtdWiringMode))
            {
                _menuWiringMode.InnerControl.Source = selectedCells;
                _menuWiringMode.InnerControl.Value = (RtdWiringMode)orgValue;
                _menuWiringMode.Show(rect);
            }
            else if (compareType == typeof(EventEnableType))
            {
                _menuEventEnable.InnerControl.Source = selectedCells;
                _menuEventEnable.InnerControl.Value = (EventEnableType)orgValue;
                _menuEventEnable.Show(rect);
            }
            else
            {
            }
        }
        #endregion

        #region FillGridViewCommon
        /// <summary>
        /// Unlike the channel grid, the sense rows are bound in the order given, which RefreshData
        /// supplies as a single row.
        /// </summary>
        private void FillGridViewCommon(List<SenseRTD> data)
        {
            dvCommon.Rows.Clear();

            _setupSense = new BindingList<SenseRTD>(data);
            dvCommon.DataSource = _setupSense;       // returns well-sorted data

            foreach (DataGridViewRow row in dvCommon.Rows)
            {
                row.Frozen = true;
                SetStyleColumnsCommon(dvCommon, row);
            }

            dvCommon.ClearSelection();
        }

        /// <summary>
        /// Every sense cell stays read-only; only the sense-type popup changes it. The tag is
        /// re-enabled and the Chanaged flag decides between the changed and editable styles.
        /// </summary>
        private void SetStyleColumnsCommon(DataGridView dv, DataGridViewRow row)
        {
            var item = _setupSense.ElementAt(row.Index);
            if (item == null) return;

            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ApplyStyle(_styleReadOnly);
                cell.ReadOnly = true;       // default - read-only

                if (cell.Tag == null) cell.Tag = new CellValueTag(false, false);
                var tag = cell.Tag as CellValueTag;

                cell.Style.ApplyStyle(tag.Chanaged ? _styleChanged : _styleEditable);
                cell.Tag = new CellValueTag(true, tag.Chanaged);                
            }
        }

        /// <summary>
        /// Both right-click and left double-click open the sense-type popup, because no branch here
        /// checks isDoubleClick.
        /// </summary>
        private void Common_CellMouseClick_Common(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;

            var tag = cell.Tag as CellValueTag;
            if (tag == null || !tag.Enable) return;

            object orgValue = cell.Value;

            Rectangle rect = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var compareType = cell.Value.GetType();

            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // check menu type
            // new cell이 refresh 에 의해 생성된 경우 cell tag가 null로 나오기도 한다.
            if (compareType == typeof(SenseType))
            {
                _menuSenseType.InnerControl.Source = selectedCells;
                _menuSenseType.InnerControl.Value = (SenseType)orgValue;
                _menuSenseType.Show(rect);
            }
            else
            {
            }
        }

        #endregion

        #region MakeData
        /// <summary>
        /// Builds the SetupRTD sent on Apply from ModuleID, the channel items in their sorted grid
        /// order, and the type of the first SenseRTD. It returns null when the sense list is empty.
        /// </summary>
        private SetupRTD MakeData()
        {
            SetupRTD data = new SetupRTD();
            var cntRTD = _setupRTD.ToList();
            // RefreshData must have filled the sense grid before this runs; without a SenseRTD row
            // no data is built.
            var senseRTD = _setupSense.ToList().FirstOrDefault();
            if (senseRTD == null) return null;

            data.ModuleID = ModuleID;
            data.Channels_RTD = cntRTD;
            data.Sense.Type = senseRTD.Type;
            return data;

        }
        #endregion




        #endregion

        #region Event Handler

        #region General
        /// <summary>
        /// Set by RefreshData and used in the title, the refresh request and MakeData.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType
        {
            get { return ModuleTypeInfo.RTD; }
        }

        /// <summary>
        /// Both delegates are assigned by the host; while one is null, its button does nothing.
        /// </summary>
        public Action<SetupModule> ApplyModuleData { get; set; }

        public Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        // Control
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; nothing is disposed or reset.
            Visible = false;
        }

        private void ubRefresh_Click(object sender, EventArgs e)
        {
            if (RefreshModuleData != null)
                RefreshModuleData(ModuleID, ModuleType, true);
        }

        /// <summary>
        /// Each step must pass in this order: a handler is present, the warning is answered Yes,
        /// and the password check returns OK. Any refusal stops before MakeData runs.
        /// </summary>
        private void ubApply_Click(object sender, EventArgs e)
        {
            if (ApplyModuleData == null) return;

            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (LanvoNix.Util.UserAuthority.CheckPassword() != DialogResult.OK) return;


            // Convert again coil state to value
            SetupRTD data = MakeData();
            if (data == null) return;

            // fire send event
            ApplyModuleData(data);
        }
        #endregion

        /// <summary>
        /// Applies the popup's text to each selected cell. Read-only cells, cells with a missing or
        /// disabled tag, and rows not bound to ChannelRTD are skipped. The text is parsed per cell
        /// by its bound property, and a cell whose parse fails keeps its value. Setting Value
        /// raises CellValueChanged, which marks the cell as changed.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            // Confirmed
            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;

            if (cells == null) return;

            foreach (var cell in cells)
            {
                if (cell.ReadOnly) continue;

                var tag = cell.Tag as CellValueTag;
                if (tag == null || !tag.Enable) continue;

                var orgData = cell.OwningRow.DataBoundItem as ChannelRTD;
                if (orgData == null) continue;

                object outValue = null;
                if (!ModuleSetupFormatter.TryParse(orgData, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out outValue)) continue;
                cell.Value = outValue;
            }
        }

        /// <summary>
        /// No ReadOnly check is made here; the enum columns are read-only, and setting Value from
        /// code is how they change.
        /// </summary>
        private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            // Confirmed
            var cells = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;

            if (cells == null) return;

            foreach (var cell in cells)
            {
                var tag = cell.Tag as CellValueTag;
                if (tag == null || !tag.Enable) continue;

                cell.Value = _menuEventEnable.InnerControl.Value;
            }
        }

        /// <summary>
        /// Like the event-enable handler, this writes the chosen wiring mode to each enabled cell
        /// in the stored selection.
        /// </summary>
        private void _menuWiringMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            // Confirmed
            var cells = _menuWiringMode.InnerControl.Source as List<DataGridViewCell>;

            if (cells == null) return;

            foreach (var cell in cells)
            {
                var tag = cell.Tag as CellValueTag;
                if (tag == null || !tag.Enable) continue;

                cell.Value = _menuWiringMode.InnerControl.Value;
            }
        }

        /// <summary>
        /// Writes the chosen sense type to each enabled cell; dvCommon_CellValueChanged then marks
        /// it as changed.
        /// </summary>
        private void _menuSenseType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            // Confirmed
            var cells = _menuSenseType.InnerControl.Source as List<DataGridViewCell>;

            if (cells == null) return;

            foreach (var cell in cells)
            {
                var tag = cell.Tag as CellValueTag;
                if (tag == null || !tag.Enable) continue;

                cell.Value = _menuSenseType.InnerControl.Value;
            }          
        }

        #region Event handler for the dvChannel
        #region Event Cell General
        /// <summary>
        /// Display text comes from ModuleSetupFormatter, keyed by the column's DataPropertyName.
        /// FormattingApplied tells the grid whether it still needs to format e.Value itself.
        /// </summary>
        private void dvChannel_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Source of display format
            var data = dv.Rows[e.RowIndex].DataBoundItem as ChannelRTD;
            if (data == null) return;

            object outValue = null;
            bool applied = ModuleSetupFormatter.TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);
            e.Value = outValue;
            e.FormattingApplied = applied;
        }

        private void dvChannel_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only the right button opens a popup on a single click.
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick_RTD(dv, e, false);
        }

        private void dvChannel_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only a left double-click is handled; for editable columns the shared handler then
            // returns without a popup.
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick_RTD(dv, e, true);
        }

        #region Event Cell CellPainting
        /// <summary>
        /// Header cells are painted in two passes, background first and then everything else, so
        /// the custom header drawing sits between them. Body cells are painted fully first, then
        /// enabled enum cells get a combo marker drawn on top.
        /// </summary>
        private void dvChannel_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {   // header columns
                // see DataGridViewPaintParts
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~(DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {   // draw the down arrow for combobox
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                var tag = cell.Tag as CellValueTag;

                if (cell.Value.GetType().IsEnum && tag != null && tag.Enable)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        #endregion

        /// <summary>
        /// Converts edited text back to the bound property's value through ModuleSetupFormatter.
        /// When ParsingApplied is false, the grid falls back to its own parsing.
        /// </summary>
        private void dvChannel_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Source of display format
            var data = dv.Rows[e.RowIndex].DataBoundItem as ChannelRTD;
            if (data == null) return;

            object outValue = null;
            bool applied = ModuleSetupFormatter.TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);
            e.Value = outValue;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the edited cell as changed in both its style and its tag. The whole row is then
        /// restyled, which keeps the Chanaged flag, so the cell still shows _styleChanged.
        /// </summary>
        private void dvChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Convert to new ranges
            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
            var tag = cell.Tag as CellValueTag;
            if (tag != null) cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            SetStyleColumnsRTD(dvChannel, row);
        }
        #endregion

        #region EditingControlShowing
        private void dvChannel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // cmsEmpty has no items, so right-clicking inside an editing control shows an empty
            // menu instead of the standard edit menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region Event Cell Enter/End
        /// <summary>
        /// A range tooltip is shown only when exactly one writable ChannelRTD cell is selected and
        /// the formatter supplies a range. Every early return leaves hide set, so the finally block
        /// hides any earlier tooltip.
        /// </summary>
        private void dvChannel_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;

                // in case of read-only
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.ReadOnly) return;

                var data = cell.OwningRow.DataBoundItem as ChannelRTD;
                if (data == null) return;

                var parser = ModuleSetupFormatter.GetRange(data, cell.OwningColumn.DataPropertyName);
                if (parser == null) return;

                // got to show tooltip..
                hide = false;

                Rectangle rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The tooltip is placed relative to panel1, so the cell rectangle is shifted by
                // the grid's position inside it.
                rect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(panel1, rect, parser);
            }
            finally
            {
                if (hide) BizBinding.HideToolTip();
            }
        }

        private void dvChannel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();   // hide previous tooltip, if any..
        }
        #endregion

        #endregion

        #region Event handler for the dvCommon
        #region Event Cell General
        /// <summary>
        /// Same as the channel grid's formatting, but the bound item is a SenseRTD.
        /// </summary>
        private void dvCommon_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Source of display format
            var data = dv.Rows[e.RowIndex].DataBoundItem as SenseRTD;
            if (data == null) return;

            object outValue = null;
            bool applied = ModuleSetupFormatter.TryFormat(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);
            e.Value = outValue;
            e.FormattingApplied = applied;
        }

        private void dvCommon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Right-click and left double-click both reach the same sense-type popup.
            Common_CellMouseClick_Common(dv, e, false);
        }

        private void dvCommon_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick_Common(dv, e, true);
        }

        #region Event Cell CellPainting
        /// <summary>
        /// Identical to dvChannel_CellPainting, so the sense-type cell also gets a combo marker.
        /// </summary>
        private void dvCommon_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0)
            {   // header columns
                // see DataGridViewPaintParts
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~(DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {   // draw the down arrow for combobox
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                var tag = cell.Tag as CellValueTag;

                if (cell.Value.GetType().IsEnum && tag != null && tag.Enable)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        #endregion

        /// <summary>
        /// Same as the channel grid's parsing, but the bound item is a SenseRTD.
        /// </summary>
        private void dvCommon_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Source of display format
            var data = dv.Rows[e.RowIndex].DataBoundItem as SenseRTD;
            if (data == null) return;

            object outValue = null;
            bool applied = ModuleSetupFormatter.TryParse(data, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out outValue);
            e.Value = outValue;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the sense cell as changed, then restyles its row, keeping the Chanaged flag.
        /// </summary>
        private void dvCommon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            // Convert to new ranges
            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
            var tag = cell.Tag as CellValueTag;
            if (tag != null) cell.Tag = new CellValueTag(tag.Enable, true);

            var row = dv.Rows[e.RowIndex];
            SetStyleColumnsCommon(dvCommon, row);
        }
        #endregion

        #region EditingControlShowing
        private void dvCommon_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same empty context menu as in dvChannel.
            e.Control.ContextMenuStrip = cmsEmpty;
        }
        #endregion

        #region Event Cell Enter/End
        private void dvCommon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // dvCommon has no CellEnter handler, so this only hides whatever tooltip is already
            // showing.
            BizBinding.HideToolTip();   // hide previous tooltip, if any..
        }
        #endregion

        #endregion
        #endregion
    }
}
