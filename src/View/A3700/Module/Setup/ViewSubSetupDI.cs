/*
 * Shows and edits the digital-input channel settings of one module in a grid bound to a list of
 * ChannelDI items. RefreshData loads a SetupDI into the grid sorted by channel, ubApply_Click
 * packs the edited list back into a SetupDI and hands it to the ApplyModuleData callback, and
 * ubRefresh_Click asks the owner to reload through RefreshModuleData. Active width and hold time
 * are edited in place or through a popup that copies one value to several selected cells, while
 * polarity and input event are changed only through their own popups. Each cell's CellValueTag
 * tracks whether the cell is enabled and whether its value has changed, and SetStyleColumns
 * colours each cell from that tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using LanvoNix.View.A3700.Popups;
using PopupSameValue = LanvoNix.View.A2300.Popups.PopupSameValue;
using LanvoNix.Modbus.A3700.Module.Setup;
using System.Linq.Expressions;

namespace LanvoNix.View.A3700.Module.Setup
{
    using LanvoNix.Modbus.A3700.Measured;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;
    using LanvoNix.Util;

    [ToolboxItem(false)]
    public partial class ViewSubSetupDI : UserControl, IModuleSetup, IPropertyDictionary
    {
        /// <summary>
        /// Positions of the grid columns as added in InitializeComponent; SetStyleColumns casts a
        /// column index straight to this enum, so its order must follow the column order.
        /// </summary>
        enum DvColumnIndexDI : ushort
        {
            Channel, Polarity, ActiveWidth, InputEvent, HoldTime
        }

        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        private DataGridViewCellStyle _styleReadOnly;

        /// <summary>
        /// Popups opened by Common_CellMouseClick; each one's Closing handler writes the chosen
        /// value back into every enabled cell it was given.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalInputEvent> _menuDigitalInputEvent;

        /// <summary>
        /// The grid's data source, replaced on each FillGridView; rows are matched to it by index
        /// in SetStyleColumns and read back whole in MakeData.
        /// </summary>
        private BindingList<Modbus.A3700.Module.Setup.ChannelDI> _setup;
        public ModuleTypeInfo ModuleType { get { return ModuleTypeInfo.DI; } }
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Callbacks supplied by the owner; when either is null, the matching button does nothing.
        /// </summary>
        public Action<Modbus.A3700.Module.Setup.SetupModule> ApplyModuleData { get; set; }
        public Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        private object _syncObject = new object();

        public ViewSubSetupDI()
        {
            InitializeComponent();

            // Must run before GetDictionary, which reads the expression built here.
            InitializeExpressions();

            // Stays 0xFFFF until RefreshData receives a SetupDI carrying a module ID.
            ModuleID = 0xFFFF;

            Color clrBorder = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
            LanvoNix.Presentation._Extensions.SetStyleRoundedBorder( this, clrBorder, 0, System.Drawing.Drawing2D.DashStyle.Solid );

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _styleReadOnly = ViewConstant.StyleReadOnly;

            _MyExtensions.InitializeForDefault( dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True );
            dvSetup.DefaultCellStyle.ApplyStyle( _styleDefault );
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            Font fontCommon = new Font( dvSetup.Font.FontFamily, 8 );
            // Channel, polarity and input event are left aligned and made read-only at column
            // level, so the user cannot type into them; polarity and input event change only
            // through their popups.
            DataGridViewTextBoxColumn[] _alignLeftColumns = new DataGridViewTextBoxColumn[]
                {
                    colChannel, colPolarity, colDigitalInputEvent
                };

            foreach( DataGridViewColumn column in dvSetup.Columns )
            {
                column.HeaderCell.Style.Font = fontCommon;

                column.DefaultCellStyle.Alignment = ( _alignLeftColumns.Contains( column ) ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight );
                column.ReadOnly = _alignLeftColumns.Contains( column );
                column.DefaultCellStyle.ApplyStyle( _styleEditable );
            }

            _menuSameValue = new ContextMenu<PopupSameValue>();
            this._menuSameValue.Closing += _menuSameValue_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            this._menuPolarity.Closing += _menuPolarity_Closing;

            _menuDigitalInputEvent = new ContextMenu<PopupDigitalInputEvent>();
            this._menuDigitalInputEvent.Closing += _menuDigitalInputEvent_Closing;

            // Binds each column to its ChannelDI property; the formatter and range lookups below
            // take these property names to pick the field.
            colChannel.DataPropertyName = BizBinding.GetPropertyName<ChannelDI>( f => f.ChannelID );
            colPolarity.DataPropertyName = BizBinding.GetPropertyName<ChannelDI>( f => f.InputPolarity );
            colActiveWidth.DataPropertyName = BizBinding.GetPropertyName<ChannelDI>( f => f.ActiveWidth );
            colDigitalInputEvent.DataPropertyName = BizBinding.GetPropertyName<ChannelDI>( f => f.DigitalInputEvent );
            colHoldTime.DataPropertyName = BizBinding.GetPropertyName<ChannelDI>( f => f.DigitalInputChangeHoldTime );
        }

        protected override void OnLoad( EventArgs e )
        {
            // Gives the grid an empty source before any module data arrives.
            _setup = new BindingList<ChannelDI>( );
            dvSetup.DataSource = _setup;

            base.OnLoad( e );
        }

        protected override void OnHandleDestroyed( EventArgs e )
        {
            // 핸들이 없어지기 전에 툴팁을 숨김
            BizBinding.HideToolTip( );
            base.OnHandleDestroyed( e );
        }

        /// <summary>
        /// Pairs each property read by _exprGetValueDI with the header text of the column at the
        /// same position, so the expression's element order must follow the column order. Zip stops
        /// at the shorter list, and a property that appears twice keeps its first header.
        /// </summary>
        public Dictionary<System.Reflection.PropertyInfo, string> GetDictionary( )
        {
            Dictionary<System.Reflection.PropertyInfo, string> result = new Dictionary<System.Reflection.PropertyInfo, string>();

            System.Collections.Generic.List<System.Reflection.PropertyInfo> prop_infos = IModuleSetupEx.GetPropertyInfoFromArray(_exprGetValueDI);
            System.Collections.Generic.List<string> names = this.dvSetup.Columns.OfType<DataGridViewColumn>().Select(f => f.HeaderText).ToList();

            var pairs = prop_infos.Zip(names, (f, g) => new KeyValue<System.Reflection.PropertyInfo, string>(f, g));

            foreach (var pair in pairs)
            {
                if (result.ContainsKey(pair.Key) == false)
                    result.Add(pair.Key, pair.Value);
            }

            return result;
        }

        Expression<Func<ChannelDI, object[]>> _exprGetValueDI = null;
        void InitializeExpressions()
        {
            // The properties are listed in the same order as the grid columns, for the positional
            // pairing in GetDictionary.
            _exprGetValueDI = item => new object[] 
            {
                item.ChannelID
                , item.InputPolarity
                , item.ActiveWidth
                , item.DigitalInputEvent
                , item.DigitalInputChangeHoldTime
            };
        }

        /// <summary>
        /// Data of any other type keeps the previous ModuleID and only changes the title and clears
        /// the rows.
        /// </summary>
        public void RefreshData( Modbus.A3700.Module.Setup.SetupModule data )
        {
            if( data is Modbus.A3700.Module.Setup.SetupDI )
            {
                Modbus.A3700.Module.Setup.SetupDI di = (Modbus.A3700.Module.Setup.SetupDI)data;

                ModuleID = di.ModuleID;
                usTop.Text = string.Format( "DI Module [{0}]", ModuleID );

                this.FillGridView( di.Channels );
            }
            else
            {
                usTop.Text = string.Format( "DI Module [{0}] - Unable to display", ModuleID );
                dvSetup.Rows.Clear( );
            }
        }

        /// <summary>
        /// Rows are sorted by ChannelID before binding, so row index and list index agree, which
        /// SetStyleColumns relies on; a fresh list gives fresh rows, whose tags start empty.
        /// </summary>
        private void FillGridView( List<Modbus.A3700.Module.Setup.ChannelDI> data )
        {
            dvSetup.Rows.Clear( );

            List<Modbus.A3700.Module.Setup.ChannelDI> lst = data.OrderBy( f => f.ChannelID ).ToList( );

            _setup = new BindingList<ChannelDI>( lst );
            dvSetup.DataSource = _setup;

            foreach( DataGridViewRow row in dvSetup.Rows )
            {
                row.Frozen = true;
                SetStyleColumns( dvSetup, row );
            }
            dvSetup.ClearSelection( );
        }

        /// <summary>
        /// The list is copied, but its ChannelDI items are the same objects the grid edits through
        /// binding, so they carry the user's changes.
        /// </summary>
        private SetupDI MakeData( )
        {
            SetupDI data = new SetupDI( );
            List<ChannelDI> lst = _setup.ToList( );

            data.ModuleID = this.ModuleID;
            data.Channels = lst;

            return data;
        }

        /// <summary>
        /// If the clicked cell is not already selected, selection becomes just that cell. If it is,
        /// selection narrows to the selected cells in the clicked column: with cells selected in
        /// columns 2 and 4, a click on a selected column-2 cell keeps only the column-2 cells.
        /// </summary>
        private static void ReselectRow( DataGridView dv, int rowIndex, int columnIndex )
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];

            bool isSelectedThis = dv.SelectedCells.Contains( cell );

            if( !isSelectedThis )
            {
                dv.ClearSelection( );
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection refCells = dv.SelectedCells;
                dv.ClearSelection( );

                foreach( DataGridViewCell item in refCells )
                    item.Selected = ( item.ColumnIndex == columnIndex );
            }
        }

        /// <summary>
        /// Rebuilds each cell's read-only flag, style and tag for one row. The tag is disabled
        /// while the cell is restyled and enabled at the end, and its changed flag is carried over,
        /// so a cell that was once marked changed keeps the changed style.
        /// </summary>
        private void SetStyleColumns( DataGridView dv, DataGridViewRow row )
        {
            ChannelDI data = this._setup.ElementAt( row.Index );

            if( data == null )
                return;

            DvColumnIndexDI[] editableColumns = new DvColumnIndexDI[]{
                    DvColumnIndexDI.ActiveWidth
                ,   DvColumnIndexDI.HoldTime
            };

            foreach( DataGridViewCell cell in row.Cells )
            {
                cell.Style.ApplyStyle( _styleReadOnly );
                cell.ReadOnly = true;

                // Rows created by binding have no tag yet; they start enabled-false and unchanged.
                if( cell.Tag == null ) cell.Tag = new CellValueTag( false, false );

                CellValueTag tag = cell.Tag as CellValueTag;
                cell.Tag = new CellValueTag( false, tag.Chanaged );

                DvColumnIndexDI col = (DvColumnIndexDI)(ushort)cell.OwningColumn.Index;
                // Only active width and hold time accept typing; the other cells stay read-only.
                if( editableColumns.Contains( col ) ) cell.ReadOnly = false;

                cell.Style.ApplyStyle( tag.Chanaged ? _styleChanged : _styleEditable );

                cell.Tag = new CellValueTag( true, tag.Chanaged );
            }
        }

        /// <summary>
        /// Shared by right click and left double click. Editable columns open the same-value popup
        /// on right click only, leaving double click to the grid's normal editing; enum columns
        /// open the polarity or input event popup on either click. Other cells get no popup.
        /// </summary>
        private void Common_CellMouseClick( DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick )
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if( cell.IsInEditMode ) return;

            // A read-only cell is still accepted when it holds an enum, since enum values are
            // changed through popups rather than typing.
            if( (cell.Value == null) || (!cell.Value.GetType( ).IsEnum && cell.ReadOnly) ) return;

            CellValueTag tag = cell.Tag as CellValueTag;

            if( tag == null || !tag.Enable ) return;

            object refValue = cell.Value;

            // Screen rectangle of the clicked cell: the mouse's screen position minus the click
            // offset inside the cell gives its top-left corner. With the mouse at (500, 300) and e
            // at (10, 5), the popup is placed against (490, 295) with the column width and row
            // height.
            Rectangle rc = new Rectangle( Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height );

            ReselectRow( dv, e.RowIndex, e.ColumnIndex );
            Type type = cell.Value.GetType( );

            // Taken after ReselectRow, so the popup gets only the selected cells in the clicked
            // column.
            List<DataGridViewCell> refCells = dv.SelectedCells.OfType<DataGridViewCell>( ).ToList( );


            if( !dv.Columns[e.ColumnIndex].ReadOnly )
            {
                if( isDoubleClick ) return;

                _menuSameValue.InnerControl.Source = refCells;
                // FormattedValue is the text shown in the cell, which the Closing handler parses
                // back through the formatter.
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show( rc );
            }
            else if( type == typeof( Polarity ) )
            {
                _menuPolarity.InnerControl.Source = refCells;
                _menuPolarity.InnerControl.Value = (Polarity)refValue;
                _menuPolarity.Show( rc );
            }
            else if( type == typeof( DigitalInputEvent ) )
            {
                _menuDigitalInputEvent.InnerControl.Source = refCells;
                _menuDigitalInputEvent.InnerControl.Value = (DigitalInputEvent)refValue;
                _menuDigitalInputEvent.Show( rc );
            }
            else
            {
                return;
            }
        }
        #region UI Events

        private void ubClose_Click( object sender, EventArgs e )
        {
            // Only hides the control; its data and state stay for the next RefreshData.
            this.Visible = false;
        }

        private void ubRefresh_Click( object sender, EventArgs e )
        {
            if( RefreshModuleData != null )
                RefreshModuleData( ModuleID, ModuleType, true );
        }

        private void ubApply_Click( object sender, EventArgs e )
        {
            if( ApplyModuleData == null ) return;

            // The user must confirm the warning and then pass the password check before anything
            // is sent.
            if( MessageBox2.ShowWarning( false ) != DialogResult.Yes ) return;

            if( UserAuthority.CheckPassword( ) != System.Windows.Forms.DialogResult.OK ) return;

            SetupDI data = MakeData( );
            this.ApplyModuleData( data );
        }

        /// <summary>
        /// Display text comes from ModuleSetupFormatter by property name; when the returned flag is
        /// true, the grid shows e.Value as given and skips its own formatting.
        /// </summary>
        private void dvSetup_CellFormatting( object sender, DataGridViewCellFormattingEventArgs e )
        {
            if( e.RowIndex < 0 || e.ColumnIndex < 0 )
                return;

            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            var data = dataGridView.Rows[e.RowIndex].DataBoundItem as ChannelDI;
            if( data == null )
                return;

            object newValue = null;
            bool canceled = ModuleSetupFormatter.TryFormat( data, dataGridView.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue );

            e.Value = newValue;
            e.FormattingApplied = canceled;
        }

        private void dvSetup_CellMouseClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            if( e.ColumnIndex < 0 || e.RowIndex < 0 )
                return;

            // Only right click opens popups here; the double-click handler takes left button only.
            if( e.Button != System.Windows.Forms.MouseButtons.Right )
                return;

            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            Common_CellMouseClick( dataGridView, e, false );
        }

        private void dvSetup_CellMouseDoubleClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            if( e.ColumnIndex < 0 || e.RowIndex < 0 )
                return;

            if( e.Button != System.Windows.Forms.MouseButtons.Left )
                return;

            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            Common_CellMouseClick( dataGridView, e, true );
        }

        /// <summary>
        /// Column headers get their background, then the custom header drawing, then text and
        /// borders on top. Body cells paint normally and then get a combo marker when they hold an
        /// enum and their tag is enabled, which marks the cells with a popup.
        /// </summary>
        private void dvSetup_CellPainting( object sender, DataGridViewCellPaintingEventArgs e )
        {
            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            if( e.RowIndex < 0 )
            {
                e.Paint( e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background );
                ViewConstant.DrawHeader( e.Graphics, e.CellBounds );
                e.Paint( e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background );

                e.Handled = true;
            }
            else
            {
                e.Paint( e.ClipBounds, e.PaintParts );
                e.Handled = true;

                DataGridViewCell cell = dataGridView[e.ColumnIndex, e.RowIndex];

                if( cell.Value == null ) return;

                CellValueTag tag = cell.Tag as CellValueTag;

                if( cell.Value.GetType( ).IsEnum && tag != null && tag.Enable )
                {
                    ViewConstant.DrawComboMarker( e.Graphics, e.CellBounds, cell.Selected );
                }
            }
        }

        /// <summary>
        /// Typed text goes through the same formatter as display, keyed by property name; when the
        /// returned flag is true, the grid stores e.Value as given instead of converting it itself.
        /// </summary>
        private void dvSetup_CellParsing( object sender, DataGridViewCellParsingEventArgs e )
        {
            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( e.RowIndex < 0 || e.ColumnIndex < 0 )
                return;

            if( dataGridView == null )
                return;

            var data = dataGridView.Rows[e.RowIndex].DataBoundItem as ChannelDI;
            if( data == null )
                return;

            object newValue = null;
            bool canceled = ModuleSetupFormatter.TryParse( data, dataGridView.Columns[e.ColumnIndex].DataPropertyName, e.Value, out newValue );
            e.Value = newValue;
            e.ParsingApplied = canceled;
        }

        /// <summary>
        /// Any value change, typed or set by a popup, marks the cell as changed, and the row is
        /// then restyled so the changed style survives SetStyleColumns' reset of the other cells.
        /// </summary>
        private void dvSetup_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            if( e.ColumnIndex < 0 || e.RowIndex < 0 )
                return;

            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            DataGridViewCell cell = dataGridView[e.ColumnIndex, e.RowIndex];

            cell.Style.ApplyStyle( _styleChanged );
            CellValueTag tag = cell.Tag as CellValueTag;

            if( tag != null )
                cell.Tag = new CellValueTag( tag.Enable, true );

            // Test logic for Resting other cell style.
            var row = dataGridView.Rows[e.RowIndex];

            SetStyleColumns(dvSetup, row);
        }
          
        private void dvSetup_EditingControlShowing( object sender, DataGridViewEditingControlShowingEventArgs e )
        {
            // An empty menu takes the place of the editing text box's own right-click menu, so
            // right clicks during editing show no menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Shows the allowed range of the field as a tooltip when exactly one editable, bound cell
        /// with a known range is entered; every early return leaves the flag true, so the finally
        /// block hides any old tooltip.
        /// </summary>
        private void dvSetup_CellEnter( object sender, DataGridViewCellEventArgs e )
        {
            // IMPROTANT : NEVER REFACTORING CODE WITH CODE ANLAYSIS TOOL
            var dataGridView = sender as DataGridView;

            if( dataGridView == null )
                return;

            bool hideTiptoolWhenOut = true;

            try
            {
                if( e.RowIndex < 0 || e.ColumnIndex < 0 )
                    return;

                if( dataGridView.SelectedCells.Count != 1 )
                    return;

                DataGridViewCell cell = dataGridView[e.ColumnIndex, e.RowIndex];

                if( cell.ReadOnly )
                    return;

                ChannelDI data = cell.OwningRow.DataBoundItem as ChannelDI;

                if( data == null )
                    return;

                IParseProviderRange meta = ModuleSetupFormatter.GetRange( data, cell.OwningColumn.DataPropertyName );

                if( meta == null )
                    return;

                hideTiptoolWhenOut = false;

                Rectangle rcAbsoluteCell = dataGridView.GetCellDisplayRectangle( e.ColumnIndex, e.RowIndex, false );
                // The display rectangle is relative to the grid, and the grid's Left and Top shift
                // it into panel1's coordinates, where the tooltip is placed.
                rcAbsoluteCell.Offset( dataGridView.Left, dataGridView.Top );

                BizBinding.ShowToolTipWithRangeManual( panel1, rcAbsoluteCell, meta );
            }
            finally
            {
                if( hideTiptoolWhenOut )
                    BizBinding.HideToolTip( );
            }
        }
        private void dvSetup_CellEndEdit( object sender, DataGridViewCellEventArgs e )
        {
            BizBinding.HideToolTip( );
        }
        #endregion

        #region Menu Events
        /// <summary>
        /// Acts only when an item in the popup was clicked; other closes leave the cells unchanged.
        /// </summary>
        private void _menuSameValue_Closing( object sender, ToolStripDropDownClosingEventArgs e )
        {
            if( e.CloseReason != ToolStripDropDownCloseReason.ItemClicked ) return;

            List<DataGridViewCell> refCells = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if( refCells == null ) return;

            foreach( DataGridViewCell cell in refCells )
            {
                // The popup may hold cells that became read-only or disabled after it opened;
                // those are skipped.
                if( cell.ReadOnly ) continue;

                CellValueTag tag = cell.Tag as CellValueTag;

                if( tag == null || !tag.Enable ) continue;

                ChannelDI data = cell.OwningRow.DataBoundItem as ChannelDI;

                if( data == null ) continue;

                object newValue = null;
                // The popup's value is parsed for each cell's own property, so one entered text
                // can become the right value type for each column; setting cell.Value raises
                // CellValueChanged, which marks the cell changed.
                ModuleSetupFormatter.TryParse( data, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out newValue );
                cell.Value = newValue;
            }
        }

        /// <summary>
        /// No ReadOnly check here, since polarity cells are read-only by design; a read-only flag
        /// blocks only typing, not setting Value in code.
        /// </summary>
        private void _menuPolarity_Closing( object sender, ToolStripDropDownClosingEventArgs e )
        {
            if( e.CloseReason != ToolStripDropDownCloseReason.ItemClicked ) return;

            List<DataGridViewCell> refCells = this._menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if( refCells == null ) return;

            foreach( DataGridViewCell cell in refCells )
            {
                CellValueTag tag = cell.Tag as CellValueTag;
                if( tag == null || !tag.Enable ) continue;

                cell.Value = _menuPolarity.InnerControl.Value;
            }
        }

        /// <summary>
        /// Same flow as the polarity popup, for input event cells.
        /// </summary>
        private void _menuDigitalInputEvent_Closing( object sender, ToolStripDropDownClosingEventArgs e )
        {
            if( e.CloseReason != ToolStripDropDownCloseReason.ItemClicked ) return;

            List<DataGridViewCell> refCells = this._menuDigitalInputEvent.InnerControl.Source as List<DataGridViewCell>;
            if( refCells == null ) return;

            foreach( DataGridViewCell cell in refCells )
            {
                CellValueTag tag = cell.Tag as CellValueTag;
                if( tag == null || !tag.Enable ) continue;

                cell.Value = _menuDigitalInputEvent.InnerControl.Value;
            }
        }
        #endregion

    }
}
