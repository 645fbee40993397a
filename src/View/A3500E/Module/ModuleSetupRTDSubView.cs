/*
 * A WinForms control that edits one RTD module's setup: a grid of per-channel wire types and a
 * combo box for the sense type. Apply stores the setup, and FillData wraps each channel in a watch
 * object, sorted by channel ID, and binds the list to the grid; the sense watch stays bound to the
 * combo box from construction. A right-click or double-click on a cell opens a popup, and the
 * popup's Closing handler writes the chosen value into the XObjects of the selected cells.
 * GetChangesLambda compares the watches with a given setup to build change records stamped with
 * ModuleID, and LastConfig writes the edits back into the stored setup. Until Apply runs, both
 * work against a default setup and an empty channel list.
 */
namespace LanvoNix.View.A3500E.Module {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Windows.Forms;
  using System.Windows.Forms.DataVisualization.Charting;

  using CX = LanvoNix.View.Handler.XChangesCore;
  using LanvoNix.Modbus;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Modbus.A3500E.Module;
  using LanvoNix.Presentation;
  using LanvoNix.View.A3700N;
  using LanvoNix.View.A3700N.Popups;
  using LanvoNix.View.Handler;
  using LanvoNix.View.Parsers;
  using LanvoNix.View.A3700N.Module;

  using _DataSrcRTDWatch = System.ComponentModel.BindingList<StuffChannelRTDWatch>;

  [ToolboxItem( false )]
  public class ModuleSetupRTDSubView :UserControl, IModuleSetupSubView, IRenewableTempUnit {
    /// <summary>
    /// Apply sets this to ushort.MaxValue when the applied setup is not an RTD setup.
    /// GetChangesLambda copies it into every change record it returns.
    /// </summary>
    public ushort ModuleID { get; set; }

    public ModuleType ModuleType => ModuleType.RTD;

    /// <summary>
    /// Writes each grid row's edits into the channel of _lastConfigItem that has the same ID, then
    /// writes the sense edits, and returns that same instance. The cast is an unboxing cast, so
    /// ChannelID.Parameter must hold a boxed Int32 or it throws InvalidCastException.
    /// </summary>
    public StuffModuleSetup LastConfig {
      get {
        foreach ( var item in this._configsRTD ) {
          Int32 id = ( Int32 )item.ChannelID.Parameter;
          StuffChannelRTD config = this._lastConfigItem.Channels.Find( f => f.ChannelID == id );
          item.WriteChangesTo( config );
        }
        StuffSenseRTD sense = this._lastConfigItem.Sense;
        this._configSense.WriteChangesTo( sense );
        return this._lastConfigItem;
      }
    }

    /// <summary>
    /// Explicit interface member that forwards to Control.Visible, so callers holding the interface
    /// can show or hide the control.
    /// </summary>
    bool IModuleSetupSubView.Visible {
      get => this.Visible;
      set => this.Visible = value;
    }
    

    /// <summary>
    /// Creates a new instance of ModuleSetupRTD.
    /// </summary>
    public ModuleSetupRTDSubView () {
      // Both watch containers must exist before InitializeBindings runs, because it binds the grid
      // to _configsRTD and the combo box to _configSense.Type. InitializeBindings also needs the
      // controls that InitializeComponent creates, so these three steps must stay in this order.
      this._configsRTD = new _DataSrcRTDWatch();
      this._configSense = new StuffSenseRTDWatch();
      InitializeComponent();
      InitializeBindings();
      InitializePopups();
      _Extensions.SetStyleRoundedBorder( this,_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid );
    }
    
    /// <summary>
    /// Applies a new setup instance to the view.
    /// </summary>
    /// <param name="src">The new setup instance to apply.</param>
    public void Apply ( StuffModuleSetup src,DaldadexType alias ) {
      // A null src, or a setup that is not an RTD setup, gives null here and takes the reset
      // branch below.
      StuffModuleSetupRTD data = src as StuffModuleSetupRTD;
      this.ModuleID = ( data == null ) ? ushort.MaxValue : data.ModuleID;
      string title = _ConstantsModule.GetTitle( src, alias );
      // A blank title leaves the previous header text in place instead of clearing it.
      if ( !string.IsNullOrWhiteSpace( title ) )
        this.usTop.Text = title;
      if ( data == null ) {
        // Resets to an empty default setup so LastConfig and RenewTempUnit still have an object to
        // work on.
        this._lastConfigItem = new StuffModuleSetupRTD(); 
        this._configSense.ResetChanges();
        this._configsRTD.Clear();
        this.dvRTD.Rows.Clear();
      }
      else {
        // The caller's instance is kept by reference, so LastConfig later writes the edits
        // straight into it.
        this._lastConfigItem = data;
        FillData( data );
      }
    }

    public void ShowCloseButton ( Boolean isVisible ) {
      this.ubClose.Visible = isVisible;
    }

    /// <summary>
    /// Pairs each channel of data with the grid row whose ChannelID.Parameter matches its
    /// ChannelID, and drops channels with no row. For example, if data has channels 1, 2 and 3 but
    /// the grid holds only 1 and 2, channel 3 yields no changes. Returns an empty list when data is
    /// not an RTD setup.
    /// </summary>
    public List<CX> GetChangesLambda ( StuffModuleSetup data, List<IParseProvider> provider ) {
      List<CX> changes = new List<CX>();
      StuffModuleSetupRTD sRTD = data as StuffModuleSetupRTD;
      if ( sRTD != null ) {
        List<StuffChannelRTDWatch> vList = this._configsRTD.ToList();

        // The match uses Equals against the boxed Parameter, so for numeric IDs the boxed type
        // must match as well as the value.
        var cfgRtd = sRTD.Channels
          .Select( f => new { Config = f, View = vList.FirstOrDefault( g => f.ChannelID.Equals( g.ChannelID.Parameter ) ) } )
          .Where( f => f.View != null ).ToList();

        // Each row is compared against a one-element array holding its own channel. ToList fixes
        // the change objects, so the ModuleID stamping below changes the same objects that are
        // returned.
        var crRtd = cfgRtd
          .Select( f => new { f.Config, f.View, Changes = f.View.GetChangesFrom( new[] { f.Config }, provider, false ).ToList() } ).ToList();

        var cSense = this._configSense.GetChangesFrom( new[] { sRTD.Sense }, provider, false );

        foreach ( var item in crRtd ) {
          foreach ( var cx in item.Changes )
            cx.ModuleID = this.ModuleID;
        }

        foreach ( var item in cSense ) {
          item.ModuleID = this.ModuleID;
        }

        // Channel changes come first, in the order of data.Channels, followed by the sense
        // changes.
        changes = crRtd.SelectMany( f => f.Changes ).ToList();
        changes.AddRange( cSense );
      }
      return changes;
    }

    /// <summary>
    /// A null unit never equals the stored unit, so it passes the check and stores
    /// default(TempUnit). Only the stored setup changes, and the grid is invalidated so its cells
    /// repaint. The watch objects keep the unit they were built with in FillData.
    /// </summary>
    public void RenewTempUnit ( TempUnit? unit ) {
      TempUnit old = this._lastConfigItem.TemperatureUnit;
      if ( old == unit )
        return;
      this._lastConfigItem.TemperatureUnit = unit.GetValueOrDefault();
      this.dvRTD.Invalidate();
    }

    private void InitializeBindings () {
      // Fills the sense combo box with the SenseType values, using their ToString names as display
      // text.
      _ExtensionsView.InitializeEnums<SenseType>( this.cboSenseType, f => f.ToString(), null, StringAlignment.Center );
      // Add events for the grid
      _ExtensionsView.InitializeSpreadForSetup( this.dvRTD );
      // Adds the shared formatting and parsing handlers that display and parse cells holding
      // XObject values.
      BizBinding.AddEventCellFormatting_XObject( this.dvRTD );
      BizBinding.AddEventCellParsing_XObject( this.dvRTD );
      // Initialize the grid
      this.dvRTD.AutoGenerateColumns = false;
      // The grid uses the explicit DataPropertyName links below, not generated columns. FillData
      // must rebind the grid whenever it replaces this list.
      this.dvRTD.DataSource = this._configsRTD;
      this.dvRTD.DefaultCellStyle.ApplyStyle( ViewConstant.StyleDefault );
      // Link the columns
      this.colChannel.DataPropertyName = "ChannelID";
      this.colWireType.DataPropertyName = "WireType";
      Font bold = new Font( this.dvRTD.Font.FontFamily, 9f );
      var boldCol = new[] { colChannel };
      // Every column is made read-only, so values change only through the popups and not by
      // typing. colChannel gets a 9-point font of the grid's family, and the other columns get the
      // editable style.
      foreach ( DataGridViewColumn item in this.dvRTD.Columns ) {
        item.ReadOnly = true;
        if ( boldCol.Contains( item ) )
          item.DefaultCellStyle.Font = bold;
        else
          item.DefaultCellStyle.ApplyStyle( ViewConstant.StyleEditable );
      }
      // The first pair ties the combo box's SelectedValue to the Parameter of _configSense.Type.
      // The second ties the combo box's BackColor to the item's BackColor.
      List<ExpressionPair<ComboBox>> exprs = new List<ExpressionPair<ComboBox>>();
      exprs.Add( new ExpressionPair<ComboBox>( c => c.SelectedValue, i => i.Parameter, true, true ) );
      exprs.Add( new ExpressionPair<ComboBox>( c => c.BackColor, i => i.BackColor ) );
      BizBinding.AddBindings<ComboBox>(
        this._configSense.Type, exprs, this.cboSenseType, this.uslSenseType, usTitle2.Text, new ProviderEnum<SenseType>()
      );
    }

    /// <summary>
    /// Each popup is created once and reused; HandleCellMouseClick sets its source, value and
    /// position before each Show.
    /// </summary>
    private void InitializePopups () {
      // initialize the combobox popup
      this._cmWireType = new ContextMenu<PopupWireType>();
      this._cmWireType.Closing += ( ss, ee ) => HandlePopupCloseWithRow<WiringRTD>( this._cmWireType.InnerControl, ee );
      // initialize the ditto popup
      this._cmDitto = new ContextMenu<PopupDitto>();
      this._cmDitto.Closing += ( ss, ee ) => {
        // Acts only when a menu item was clicked, so closing the popup any other way leaves every
        // cell unchanged.
        if ( ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked )
          return;
        // HandleCellMouseClick sets Source to the list of chosen cells; any other Source is
        // ignored.
        var cells = this._cmDitto.InnerControl.Source as List<DataGridViewCell>;
        if ( cells == null )
          return;
        // update the values only
        foreach ( DataGridViewCell cell in cells ) {
          // Read-only cells and cells without an XObject are skipped even when they are part of
          // the selection.
          if ( cell.ReadOnly )
            continue;
          XObject src = cell.Value as XObject;
          if ( src == null )
            continue;
          if ( src.Converter != null ) {
            // The popup value is parsed with each cell's own converter, and the result is kept
            // only if its type matches the current parameter. For example, if the current
            // Parameter is Int32 5 and the text parses to Int32 7, the cell becomes 7; a null
            // result, or one of another type, leaves it at 5.
            Object raw = src.Converter.ParseHandler( this._cmDitto.InnerControl.Value );
            if ( raw != null && raw.GetType() == src.Parameter.GetType() )
              src.Parameter = raw;
          }
          // Assigning the XObject back through the cell makes the grid push the value to the bound
          // row.
          cell.Value = src;
        }
        // change the backcolor
        List<DataGridViewRow> updates = cells.Select( f => f.OwningRow ).Distinct().ToList();
        foreach ( var row in updates ) {
          row.DataGridView.InvalidateRow( row.Index );
        }
      };
    }

    /// <summary>
    /// Builds one watch per channel, in ascending channel ID order, each created with the setup's
    /// temperature unit and loaded from its channel.
    /// </summary>
    private void FillData ( StuffModuleSetupRTD data ) {
      TempUnit unit = data.TemperatureUnit;
      List<StuffChannelRTDWatch> setups = data.Channels
        .OrderBy( f => f.ChannelID )
        .Select( f => {
          StuffChannelRTDWatch watch = new StuffChannelRTDWatch(unit);
          watch.ApplyChanges( f );
          return watch;
        } ).ToList();
      // A new list replaces the old one rather than reusing it. The grid still points at the old
      // list until DataSource is set again below.
      this._configsRTD = new _DataSrcRTDWatch( setups );
      this._configsRTD.ToList().ForEach( f => {
        // Labels each row's wire type by its channel; for example, channel ID 3 gives the alias
        // "RTD Channel 3".
        String title = string.Format( "RTD Channel {0}", f.ChannelID.Parameter.ToString() );
        f.WireType.Alias = title;
      } );
      this.dvRTD.DataSource = this._configsRTD;
      // Clears the selection so no cell looks selected after a reload.
      this.dvRTD.ClearSelection();
      // The sense watch keeps the same instance and only takes new values, because the combo box
      // binding made in InitializeBindings points at it.
      this._configSense.ApplyChanges( data.Sense );
    }

    /// <summary>
    /// Shared by right-click (isDoubleClick false) and left double-click (true). It narrows the
    /// selection to the cells that can share a value, then opens either the ditto popup or the
    /// wire-type popup over the clicked cell.
    /// </summary>
    private void HandleCellMouseClick ( DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick ) {
      DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
      // A cell being edited keeps its editor, and no popup opens.
      if ( cell.IsInEditMode )
        return;
      // do not popup if it is not hypertext
      if ( object.Equals( cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag ) )
        return;
      // parameter
      XObject xo = cell.Value as XObject;
      if ( xo == null )
        return;
      DataGridViewColumn column = dv.Columns[e.ColumnIndex];
      // Both operands are always evaluated here. A double-click on an editable column returns and
      // is left to the grid's own handling.
      if ( !column.ReadOnly & isDoubleClick )
        return;
      // Screen rectangle of the clicked cell. For example, with the mouse at (500, 300) and the
      // click 12 by 5 pixels inside the cell, the origin is (488, 295); the size is the column
      // width by the row height.
      Rectangle loc = new Rectangle( Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height );

      string prop = column.DataPropertyName;
      // Clicking outside the current selection selects only the clicked cell. Clicking inside it
      // keeps only the cells in the same column whose XObject is equivalent to the clicked one.
      if ( !dv.SelectedCells.Contains( cell ) ) {
        dv.ClearSelection();
        dv.CurrentCell = cell;
        cell.Selected = true;
      }
      else {
        // The selection is read before ClearSelection so it can be walked afterwards and partly
        // reselected.
        DataGridViewSelectedCellCollection cache = dv.SelectedCells;
        dv.ClearSelection();
        foreach ( DataGridViewCell item in cache ) {
          Boolean sameCol = ( item.ColumnIndex == cell.ColumnIndex );
          Boolean isEquiv = IsEquivalent(xo, item.Value as XObject );
          item.Selected = ( sameCol & isEquiv );
        }
      }

      // Not-used cells still update the selection but get no popup.
      if ( object.Equals( xo.Converter, StuffChannelRTDWatch.ConvNotUsed ) )
        return;

      // prepare the data
      List<DataGridViewCell> chosen = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
      // Editable columns get the ditto popup on a right-click only, and never for cells whose
      // converter is a fixed provider.
      if ( !dv.Columns[e.ColumnIndex].ReadOnly ) {
        if ( isDoubleClick )
          return;
        if ( StuffChannelRTDWatch.IsFixedProvider( xo.Converter ) )
          return;
        this._cmDitto.InnerControl.Source = chosen;
        this._cmDitto.InnerControl.Value = cell.FormattedValue;
        this._cmDitto.InnerControl.ValueTitle = column.HeaderText;
        this._cmDitto.Show( loc );
      }
      else if ( prop == BizBinding.GetPropertyName<StuffChannelRTDWatch>( f => f.WireType ) ) {
        if ( !( xo.Parameter is WiringRTD ) )
          return;
        this._cmWireType.InnerControl.Source = chosen;
        this._cmWireType.InnerControl.Value = (WiringRTD)xo.Parameter;
        this._cmWireType.Show( loc );
      }
    }

    /// <summary>
    /// Writes the popup's value into the Parameter of every chosen cell that holds an XObject.
    /// Unlike the ditto handler, it skips no read-only cells and makes no type check. Each affected
    /// row is then repainted once.
    /// </summary>
    private void HandlePopupCloseWithRow<T> ( IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee ) {
      if ( ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked )
        return;
      var cells = inner.Source as List<DataGridViewCell>;
      if ( cells == null )
        return;

      // update the values only
      foreach ( DataGridViewCell cell in cells ) {
        XObject src = cell.Value as XObject;
        if ( src != null )
          src.Parameter = inner.Value;
      }
      // change the backcolor
      List<DataGridViewRow> updates = cells.Select( f => f.OwningRow ).Distinct().ToList();
      foreach ( var row in updates )
        UpdateRowStyle( row.DataGridView, row.Index );
    }

    /// <summary>
    /// Converters that GetProviders returns must be the very same instance to count as equal. When
    /// neither converter is one of those, two converters of the same class count as equal even if
    /// they are different instances. Two null converters also count as equal, because both type
    /// lookups give null.
    /// </summary>
    private Boolean IsEquivalent (XObject xoSrc, XObject xoDst ) {
      // invalid
      if ( xoSrc == null || xoDst == null )
        return false;
      IEnumerable<IParseProvider> emptyList = StuffChannelRTDWatch.GetProviders();
      if ( emptyList.All( f => !object.Equals( f, xoSrc.Converter ) ) && emptyList.All( f => !object.Equals( f, xoDst.Converter ) ) ) {
        return object.Equals( xoSrc.Converter?.GetType(), xoDst.Converter?.GetType() );
      }
      return object.Equals( xoSrc.Converter, xoDst.Converter );
    }

    private void UpdateRowStyle ( DataGridView dv, Int32 rowIndex ) {
      // The grid may be null (a failed cast from an event sender) or already disposed when a popup
      // closes late. Nothing is repainted in either case.
      if ( dv == null || dv.IsDisposed )
        return;
      dv.InvalidateRow( rowIndex );
    }

    #region ui handlers
    
    private void ubClose_Click ( object sender, EventArgs e ) {
      // Only hides the control; nothing is disposed or reset.
      this.Visible = false;
    }

    /// <summary>
    /// Shows a range tooltip only when exactly one cell is selected and that cell holds an XObject
    /// whose converter is a range provider and not a fixed provider. Every early return, inside or
    /// outside those checks, passes through the finally block, which hides any tooltip left
    /// showing.
    /// </summary>
    private void dvRTD_CellEnter ( object sender, DataGridViewCellEventArgs e ) {
      DataGridView dv = sender as DataGridView;
      if ( dv == null )
        return;
      Boolean hide = true;
      try {
        if ( e.RowIndex < 0 || e.ColumnIndex < 0 )
          return;
        if ( dv.SelectedCells.Count != 1 )
          return;
        XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
        if ( xo == null )
          return;
        if ( StuffChannelRTDWatch.IsFixedProvider( xo.Converter ) )
          return;
        IParseProviderRange range = xo.Converter as IParseProviderRange;
        if ( range == null )
          return;
        hide = false;
        Rectangle bounds = dv.GetCellDisplayRectangle( e.ColumnIndex, e.RowIndex, false );
        // The cell rectangle is relative to the grid; adding the grid's position makes it relative
        // to usTitle1, its container. For example, a cell at (10, 20) in a grid at (9, 33) maps to
        // (19, 53).
        bounds.Offset( dv.Left, dv.Top );
        BizBinding.ShowToolTipWithRangeManual( this.usTitle1, bounds, range );
      }
      finally {
        if ( hide )
          BizBinding.HideToolTip();
      }
    }

    private void dvRTD_CellBeginEdit ( object sender, DataGridViewCellCancelEventArgs e ) {
      if ( e.RowIndex < 0 )
        return;
      DataGridView dv = sender as DataGridView;
      if ( dv == null )
        return;
      XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
      // Cells marked not used cannot enter edit mode. Both here and in dvRTD_CellFormatting, the
      // converter is compared by reference.
      if ( xo != null && xo.Converter == StuffChannelRTDWatch.ConvNotUsed )
        e.Cancel = true;
    }

    private void dvRTD_CellEndEdit ( object sender, DataGridViewCellEventArgs e ) {
      // Repainting the row runs CellFormatting again, so the cell colors reflect the committed
      // value.
      this.UpdateRowStyle( sender as DataGridView, e.RowIndex );
    }

    private void dvRTD_CellFormatting ( object sender, DataGridViewCellFormattingEventArgs e ) {
      XObject xo = e.Value as XObject;
      if ( xo == null )
        return;

      // Cells with no converter get the default style, cells with a fixed provider get the
      // read-only style, and all others get the editable style.
      if ( xo.Converter == null ) {
        e.CellStyle.ApplyStyle( ViewConstant.StyleDefault );
      }
      else if ( StuffChannelRTDWatch.IsFixedProvider( xo.Converter ) ) {
        e.CellStyle.ApplyStyle( ViewConstant.StyleReadOnly );
      }
      else {
        e.CellStyle.ApplyStyle( ViewConstant.StyleEditable );
        // The selection color is a 50 blend of the normal selection color and the item's own back
        // color, so a selected cell still shows its state color.
        if ( e.CellStyle.BackColor != xo.BackColor ) {
          e.CellStyle.BackColor = xo.BackColor;
          e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith( e.CellStyle.SelectionBackColor, xo.BackColor, 50 );
        }
      }
    }

    private void dvRTD_CellLeave ( object sender, DataGridViewCellEventArgs e ) {
      BizBinding.HideToolTip();
    }

    private void dvRTD_CellMouseClick ( object sender, DataGridViewCellMouseEventArgs e ) {
      if ( e.ColumnIndex < 0 || e.RowIndex < 0 )
        return;
      // Only right-clicks are passed on, as single clicks.
      if ( e.Button != MouseButtons.Right )
        return;
      var dv = sender as DataGridView;
      if ( dv == null )
        return;
      HandleCellMouseClick( dv, e, false );
    }

    private void dvRTD_CellMouseDoubleClick ( object sender, DataGridViewCellMouseEventArgs e ) {
      if ( e.ColumnIndex < 0 || e.RowIndex < 0 )
        return;
      // Only left double-clicks are passed on, flagged as double clicks.
      if ( e.Button != MouseButtons.Left )
        return;
      var dv = sender as DataGridView;
      if ( dv == null )
        return;
      HandleCellMouseClick( dv, e, true );
    }

    private void dvRTD_CellPainting ( object sender, DataGridViewCellPaintingEventArgs e ) {
      DataGridView dv = sender as DataGridView;
      if ( dv == null || e.ColumnIndex < 0 )
        return;
      // Paints the standard cell first and marks it handled. Column headers stop after this step,
      // and row-header cells never reach here because the check above returns first.
      e.Paint( e.ClipBounds, e.PaintParts );
      e.Handled = true;

      if ( e.RowIndex < 0 )
        return;
      DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
      XObject xo = cell.Value as XObject;
      if ( xo == null )
        return;
      // Cells whose converter is an enum parser get a combo marker drawn on top, showing that they
      // open a choice popup.
      if ( xo.Converter is IParseEnum )
        ViewConstant.DrawComboMarker( e.Graphics, e.CellBounds, cell.Selected );
    }

    #endregion

    // fields
    private BindingList<StuffChannelRTDWatch> _configsRTD;
    /// <summary>
    /// Bound once to the combo box in InitializeBindings, so it must never be replaced; FillData
    /// and Apply only load or reset its values.
    /// </summary>
    private StuffSenseRTDWatch _configSense;
    /// <summary>
    /// Starts as a default setup so LastConfig and RenewTempUnit have an object to work on before
    /// the first Apply.
    /// </summary>
    private StuffModuleSetupRTD _lastConfigItem = new StuffModuleSetupRTD();
    private ContextMenu<PopupDitto> _cmDitto;
    private ContextMenu<PopupWireType> _cmWireType;

    #region designer
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose ( bool disposing ) {
      // Disposes components only when it is non-null.
      if ( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    /// <summary>
    /// Builds and lays out the controls. Every grid event handler is attached here, so a handler
    /// removed from this method stops running.
    /// </summary>
    private void InitializeComponent () {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pMain = new System.Windows.Forms.Panel();
      this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
      this.cboSenseType = new System.Windows.Forms.ComboBox();
      this.uslSenseType = new LanvoNix.Presentation.UserLabel();
      this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
      this.dvRTD = new System.Windows.Forms.DataGridView();
      this.ubClose = new LanvoNix.Presentation.UserButtonSide();
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colWireType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      // Layout is suspended while properties are set and resumed at the end, so the controls lay
      // out once.
      this.pMain.SuspendLayout();
      this.usTitle2.SuspendLayout();
      this.usTitle1.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.dvRTD ) ).BeginInit();
      this.SuspendLayout();
      this.pMain.BackColor = System.Drawing.Color.White;
      this.pMain.Controls.Add( this.usTitle2 );
      this.pMain.Controls.Add( this.usTitle1 );
      this.pMain.Controls.Add( this.ubClose );
      this.pMain.Controls.Add( this.usTop );
      this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pMain.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 34 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 59 ) ) ) ) );
      this.pMain.Location = new System.Drawing.Point( 1, 1 );
      this.pMain.Name = "pMain";
      this.pMain.Padding = new System.Windows.Forms.Padding( 5 );
      this.pMain.Size = new System.Drawing.Size( 1109, 186 );
      this.pMain.TabIndex = 0;
      this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitle2.Controls.Add( this.cboSenseType );
      this.usTitle2.Controls.Add( this.uslSenseType );
      this.usTitle2.FontTitle = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
      this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitle2.Location = new System.Drawing.Point( 170, 30 );
      this.usTitle2.Margin = new System.Windows.Forms.Padding( 5 );
      this.usTitle2.Name = "usTitle2";
      this.usTitle2.Padding = new System.Windows.Forms.Padding( 9, 7, 5, 0 );
      this.usTitle2.Size = new System.Drawing.Size( 220, 64 );
      this.usTitle2.TabIndex = 3;
      this.usTitle2.Title = "RTD Sense Type";
      this.cboSenseType.BackColor = System.Drawing.SystemColors.Window;
      this.cboSenseType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cboSenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSenseType.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cboSenseType.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 34 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 59 ) ) ) ) );
      this.cboSenseType.FormattingEnabled = true;
      this.cboSenseType.ItemHeight = 16;
      this.cboSenseType.Location = new System.Drawing.Point( 119, 33 );
      this.cboSenseType.Margin = new System.Windows.Forms.Padding( 0 );
      this.cboSenseType.Name = "cboSenseType";
      this.cboSenseType.Size = new System.Drawing.Size( 92, 22 );
      this.cboSenseType.TabIndex = 1;
      this.uslSenseType.Alignment = System.Drawing.StringAlignment.Near;
      this.uslSenseType.AllowNarrowSetWidth = true;
      this.uslSenseType.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 240 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
      this.uslSenseType.BackColorAlternative = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 240 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
      this.uslSenseType.Font = new System.Drawing.Font( "Segoe UI", 9F );
      this.uslSenseType.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 34 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 59 ) ) ) ) );
      this.uslSenseType.Location = new System.Drawing.Point( 9, 33 );
      this.uslSenseType.Margin = new System.Windows.Forms.Padding( 0 );
      this.uslSenseType.MaximumRatio = 0.95F;
      this.uslSenseType.Name = "uslSenseType";
      this.uslSenseType.Padding = new System.Windows.Forms.Padding( 1, 0, 0, 0 );
      this.uslSenseType.Size = new System.Drawing.Size( 199, 22 );
      this.uslSenseType.TabIndex = 0;
      this.uslSenseType.Text = "Sense Type";
      this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
      this.usTitle1.Controls.Add( this.dvRTD );
      this.usTitle1.Font = new System.Drawing.Font( "Segoe UI", 8F );
      this.usTitle1.FontTitle = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
      this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
      this.usTitle1.Location = new System.Drawing.Point( 10, 30 );
      this.usTitle1.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 8 );
      this.usTitle1.Name = "usTitle1";
      this.usTitle1.Padding = new System.Windows.Forms.Padding( 9, 7, 5, 0 );
      this.usTitle1.Size = new System.Drawing.Size( 150, 146 );
      this.usTitle1.TabIndex = 2;
      this.usTitle1.Title = "RTD Channel Setup";
      this.dvRTD.AllowUserToAddRows = false;
      this.dvRTD.AllowUserToDeleteRows = false;
      // Anchored to the top, bottom and left, so the grid grows taller with the group panel but
      // keeps its width.
      this.dvRTD.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                  | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.dvRTD.BackgroundColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 240 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
      this.dvRTD.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvRTD.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 214 ) ) ) ), ( ( int )( ( ( byte )( 223 ) ) ) ), ( ( int )( ( ( byte )( 236 ) ) ) ) );
      dataGridViewCellStyle1.Font = new System.Drawing.Font( "Segoe UI", 8F );
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 214 ) ) ) ), ( ( int )( ( ( byte )( 223 ) ) ) ), ( ( int )( ( ( byte )( 236 ) ) ) ) );
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvRTD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dvRTD.ColumnHeadersHeight = 35;
      this.dvRTD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvRTD.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWireType} );
      this.dvRTD.EnableHeadersVisualStyles = false;
      this.dvRTD.GridColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 240 ) ) ) ), ( ( int )( ( ( byte )( 247 ) ) ) ) );
      this.dvRTD.Location = new System.Drawing.Point( 9, 33 );
      this.dvRTD.Name = "dvRTD";
      this.dvRTD.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.dvRTD.RowHeadersVisible = false;
      this.dvRTD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dvRTD.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      // Cell selection lets several cells in one column be selected together, which the popups
      // then update as a group.
      this.dvRTD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dvRTD.Size = new System.Drawing.Size( 130, 104 );
      this.dvRTD.TabIndex = 0;
      this.dvRTD.TabStop = false;
      // These eight handlers attach the editing, formatting, tooltip, click and painting logic to
      // the grid.
      this.dvRTD.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler( this.dvRTD_CellBeginEdit );
      this.dvRTD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvRTD_CellEndEdit );
      this.dvRTD.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvRTD_CellEnter );
      this.dvRTD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dvRTD_CellFormatting );
      this.dvRTD.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler( this.dvRTD_CellLeave );
      this.dvRTD.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dvRTD_CellMouseClick );
      this.dvRTD.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.dvRTD_CellMouseDoubleClick );
      this.dvRTD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler( this.dvRTD_CellPainting );
      this.ubClose.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.ubClose.BorderCorner = 0;
      this.ubClose.BorderWidth = 0;
      this.ubClose.Font = new System.Drawing.Font( "Marlett", 9F );
      this.ubClose.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 197 ) ) ) ), ( ( int )( ( ( byte )( 210 ) ) ) ), ( ( int )( ( ( byte )( 229 ) ) ) ) );
      this.ubClose.Location = new System.Drawing.Point( 1087, 6 );
      this.ubClose.Name = "ubClose";
      this.ubClose.Offset = new System.Drawing.Point( 1, 0 );
      this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      this.ubClose.Size = new System.Drawing.Size( 16, 16 );
      this.ubClose.TabIndex = 1;
      this.ubClose.TabStop = false;
      this.ubClose.Text = "r";
      this.ubClose.Click += new System.EventHandler( this.ubClose_Click );
      this.usTop.Alignment = System.Drawing.StringAlignment.Near;
      this.usTop.BackColor = System.Drawing.Color.White;
      this.usTop.BorderColor = System.Drawing.Color.White;
      this.usTop.BorderColorAlternative = System.Drawing.Color.White;
      this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTop.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
      this.usTop.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 2 ) ) ) ), ( ( int )( ( ( byte )( 101 ) ) ) ), ( ( int )( ( ( byte )( 180 ) ) ) ) );
      this.usTop.Location = new System.Drawing.Point( 5, 5 );
      this.usTop.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point( 13, 0 );
      this.usTop.Size = new System.Drawing.Size( 1099, 17 );
      this.usTop.TabIndex = 0;
      // Designer placeholder; Apply replaces it whenever the computed title is not blank.
      this.usTop.Text = "[00] Accura 3700-RTD";
      this.colChannel.Frozen = true;
      this.colChannel.HeaderText = "Channel ID";
      this.colChannel.Name = "colChannel";
      this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colChannel.Width = 60;
      // Both columns are frozen, so they stay in place during horizontal scrolling.
      this.colWireType.Frozen = true;
      this.colWireType.HeaderText = "Wire Type";
      this.colWireType.Name = "colWireType";
      this.colWireType.ReadOnly = true;
      this.colWireType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colWireType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colWireType.Width = 70;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add( this.pMain );
      this.Font = new System.Drawing.Font( "Segoe UI", 9F );
      this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 10 );
      this.Name = "ModuleSetupRTDSubView";
      this.Padding = new System.Windows.Forms.Padding( 1 );
      this.Size = new System.Drawing.Size( 1111, 188 );
      this.pMain.ResumeLayout( false );
      this.usTitle2.ResumeLayout( false );
      this.usTitle1.ResumeLayout( false );
      ( ( System.ComponentModel.ISupportInitialize )( this.dvRTD ) ).EndInit();
      this.ResumeLayout( false );

    }
    #endregion

    private System.Windows.Forms.Panel pMain;
    private UserMenuTitle usTop;
    private UserButtonSide ubClose;
    private UserGroupPanel usTitle1;
    private System.Windows.Forms.DataGridView dvRTD;
    private UserGroupPanel usTitle2;
    private UserLabel uslSenseType;
    private System.Windows.Forms.ComboBox cboSenseType;
    private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
    private System.Windows.Forms.DataGridViewTextBoxColumn colWireType;
  }
}
