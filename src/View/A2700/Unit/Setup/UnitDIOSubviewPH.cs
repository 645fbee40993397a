/*
 * Edits a unit's digital I/O and optional DC analog-output setup by binding combo boxes, text
 * boxes and labels to fields of one UnitDIOWatch view source. Apply merges a list of setup records
 * into that view source and refreshes the DI/DO function choices, and LastConfig writes pending
 * edits back into the stored list. Changes to RatingCurrent recompute the allowed maximum of both
 * analog value boxes. Changes to HasDCAO and to visibility resize the control to its visible
 * groups and switch comparison for the analog fields. InitializeComponent must run before the
 * binding methods, because they attach to the controls it creates.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup {
  [ToolboxItem(false)]
  public partial class UnitDIOSubviewPH : UserControl, IView<StuffUnitDIOSetup, UnitDIOWatch>, IView<StuffUnitDIOSetup> {
    
    # region : Fields.

    /// <summary>
    /// List from the last Apply, or an empty list after an empty Apply; LastConfig writes
    /// view-source edits into this same list.
    /// </summary>
    private List<StuffUnitDIOSetup> _lastConfigItem = null;

    /// <summary>
    /// Each manager is shared by every combo box of its kind: three DI combo boxes and two DO combo
    /// boxes.
    /// </summary>
    private UnitDIODataManager<DigitalInputUse> _managerDI = null;
    private UnitDIODataManager<DigitalOutputUse> _managerDO = null;

    /// <summary>
    /// Created inline so the constructor can bind to its fields; bindings and handlers stay
    /// attached to the instance that exists during construction.
    /// </summary>
    private UnitDIOWatch _viewSource = new();
    /// <summary>
    /// Reading has a side effect: each get first copies the view source's changes into the stored
    /// list, then returns that list.
    /// </summary>
    public List<StuffUnitDIOSetup> LastConfig {
      get {
        this._viewSource.WriteChangesTo(this._lastConfigItem);
        return this._lastConfigItem;
      }
        set {
        this._lastConfigItem = value;
      }
    }
    public UnitDIOWatch ViewSource {
      get => this._viewSource; 
      set => this._viewSource = value;
    }

    /// <summary>
    /// Apply sets this only when it receives exactly one record.
    /// </summary>
    public ushort SubunitID { get; set; }

    /// <summary>
    /// One range provider serves both analog value text boxes, so changing Maximum limits both; the
    /// lower bound stays 0.
    /// </summary>
    private readonly ProviderUshort _ppMaxValue = new(0, ushort.MaxValue);

    #endregion

    #region : Constructions

    /// <summary>
    /// The VisibleChanged handler reruns the resize with null arguments, because group title
    /// visibility and panel height can change when the control is shown.
    /// </summary>
    public UnitDIOSubviewPH() {
      this.InitializeComponent();
      this.InitializeBinding();
      this.InitializeBindingDCAO();
      this.VisibleChanged += (s, e) => this.ViewSource_HasDCAO_PropertyChanged(s, null);
    }

    private void InitializeBinding() {

      // Each manager gets a display-text function and a "general" predicate; TryUpdate(null) fills
      // default lists before the combo boxes are initialized from them.
      this._managerDI = new(StuffUnitDISetupEx.ToDisplayString, StuffUnitDISetupEx.IsGeneralInput);
      this._managerDO = new(StuffUnitDOSetupEx.ToDisplayString, StuffUnitDOSetupEx.IsGeneralOutput);

      this._managerDI.TryUpdate(null);
      this._managerDO.TryUpdate(null);

      this.cboDI_Use_01.InitializeEnums<DigitalInputUse>(this._managerDI);
      this.cboDI_Use_02.InitializeEnums<DigitalInputUse>(this._managerDI);
      this.cboDI_Use_03.InitializeEnums<DigitalInputUse>(this._managerDI);

      this.cboDO_Use_01.InitializeEnums<DigitalOutputUse>(this._managerDO);
      this.cboDO_Use_02.InitializeEnums<DigitalOutputUse>(this._managerDO);

      this.cboDI_Polarity_01.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
      this.cboDI_Polarity_02.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
      this.cboDI_Polarity_03.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());

      // Initialize Bindings...

      SkipCompare<ProviderViaFormat> pp = SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750PH, _ConstantsSetup.TEXT_ALL));
      // The header text comes from SubunitID through the format provider, and SkipCompare wraps
      // that provider.
      this.usTop.AddBindingsAlter(this._viewSource.SubunitID, c => c.Text, i => i.Parameter, pp, title: _ConstantsSetup.TEXT_UNIT_ID);

      this.cboDI_Use_01.AddBindings(this._viewSource.DI_Use_01, _ConstantsSetup.ExprComboBox);
      this.cboDI_Use_02.AddBindings(this._viewSource.DI_Use_02, _ConstantsSetup.ExprComboBox);
      this.cboDI_Use_03.AddBindings(this._viewSource.DI_Use_03, _ConstantsSetup.ExprComboBox);

      this.cboDO_Use_01.AddBindings(this._viewSource.DO_Use_01, _ConstantsSetup.ExprComboBox);
      this.cboDO_Use_02.AddBindings(this._viewSource.DO_Use_02, _ConstantsSetup.ExprComboBox);

      this.cboDI_Polarity_01.AddBindings(this._viewSource.DI_Polarity_01, _ConstantsSetup.ExprComboBox);
      this.cboDI_Polarity_02.AddBindings(this._viewSource.DI_Polarity_02, _ConstantsSetup.ExprComboBox);
      this.cboDI_Polarity_03.AddBindings(this._viewSource.DI_Polarity_03, _ConstantsSetup.ExprComboBox);

      // Labels bind to the same fields as their combo boxes and pass the group title text as the
      // title.
      this.usDI_Use_01.AddBindings(this._viewSource.DI_Use_01, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDI.Text);
      this.usDI_Use_02.AddBindings(this._viewSource.DI_Use_02, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDI.Text);
      this.usDI_Use_03.AddBindings(this._viewSource.DI_Use_03, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDI.Text);

      this.usDO_Use_01.AddBindings(this._viewSource.DO_Use_01, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDO.Text);
      this.usDO_Use_02.AddBindings(this._viewSource.DO_Use_02, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDO.Text);

      this.usDI_Polarity_01.AddBindings(this._viewSource.DI_Polarity_01, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDIPolar.Text);
      this.usDI_Polarity_02.AddBindings(this._viewSource.DI_Polarity_02, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDIPolar.Text);
      this.usDI_Polarity_03.AddBindings(this._viewSource.DI_Polarity_03, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDIPolar.Text);

      // Only DI 1-3, DO 1-2 and polarity 1-3 have controls here, so comparison is turned off for
      // the higher-numbered fields the view source also carries.
      this._viewSource.DI_Use_04.ShowComparison = false;
      this._viewSource.DI_Use_05.ShowComparison = false;
      this._viewSource.DI_Use_06.ShowComparison = false;
      this._viewSource.DI_Use_07.ShowComparison = false;
      this._viewSource.DI_Use_08.ShowComparison = false;
      this._viewSource.DI_Use_09.ShowComparison = false;
      this._viewSource.DI_Use_10.ShowComparison = false;
      this._viewSource.DI_Use_11.ShowComparison = false;
      this._viewSource.DI_Use_12.ShowComparison = false;
      this._viewSource.DI_Use_13.ShowComparison = false;
      this._viewSource.DI_Use_14.ShowComparison = false;
      this._viewSource.DI_Use_15.ShowComparison = false;

      this._viewSource.DO_Use_03.ShowComparison = false;
      this._viewSource.DO_Use_04.ShowComparison = false;
      this._viewSource.DO_Use_05.ShowComparison = false;
      this._viewSource.DO_Use_06.ShowComparison = false;
      this._viewSource.DO_Use_07.ShowComparison = false;
      this._viewSource.DO_Use_08.ShowComparison = false;
      this._viewSource.DO_Use_09.ShowComparison = false;
      this._viewSource.DO_Use_10.ShowComparison = false;
      this._viewSource.DO_Use_11.ShowComparison = false;
      this._viewSource.DO_Use_12.ShowComparison = false;
      this._viewSource.DO_Use_13.ShowComparison = false;

      this._viewSource.DI_Polarity_04.ShowComparison = false;
      this._viewSource.DI_Polarity_05.ShowComparison = false;
      this._viewSource.DI_Polarity_06.ShowComparison = false;
      this._viewSource.DI_Polarity_07.ShowComparison = false;
      this._viewSource.DI_Polarity_08.ShowComparison = false;
      this._viewSource.DI_Polarity_09.ShowComparison = false;
      this._viewSource.DI_Polarity_10.ShowComparison = false;
      this._viewSource.DI_Polarity_11.ShowComparison = false;
      this._viewSource.DI_Polarity_12.ShowComparison = false;
      this._viewSource.DI_Polarity_13.ShowComparison = false;
      this._viewSource.DI_Polarity_14.ShowComparison = false;
      this._viewSource.DI_Polarity_15.ShowComparison = false;

    }

    /// <summary>
    /// Value bindings come first; each DCAO control is then also bound to HasDCAO through
    /// ConvVisible, so the whole group shows or hides together.
    /// </summary>
    private void InitializeBindingDCAO() {

      this.cboDCAOSourceType.InitializeEnums((AnalogInputSourceType f) => f.ToDisplayString());
      this.cboDCAORangeType.InitializeEnums((AnalogInputRangeType f) => f.ToDisplayString());
      
      this.cboDCAOSourceType.AddBindings(this._viewSource.AO_SourceType, _ConstantsSetup.ExprComboBox);
      this.cboDCAORangeType.AddBindings(this._viewSource.AO_RangeType, _ConstantsSetup.ExprComboBox);

      this.usDCAOSourceType.AddBindings(this._viewSource.AO_SourceType, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDCAO.Text);
      this.usDCAORangeType.AddBindings(this._viewSource.AO_RangeType, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDCAO.Text);

      this.utbDCAOHighValue.AddBindings(this._viewSource.AO_HighValue, _ConstantsSetup.ExprTextBox, this._ppMaxValue);
      this.utbDCAOLowValue.AddBindings(this._viewSource.AO_LowValue, _ConstantsSetup.ExprTextBox, this._ppMaxValue);

      this.usDCAOHighValue.AddBindings(this._viewSource.AO_HighValue, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDCAO.Text);
      this.usDCAOLowValue.AddBindings(this._viewSource.AO_LowValue, _ConstantsSetup.ExprLabel, null, true, title: this.usTitleDCAO.Text);

      // Subscribed after the value boxes are bound to _ppMaxValue, which this handler adjusts.
      this._viewSource.RatingCurrent.PropertyChanged += this.ViewSource_RatingCurrent_PropertyChanged;

      this.usTitleDCAO.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.usDCAOSourceType.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.usDCAORangeType.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);

      this.usDCAOHighValue.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.usDCAOLowValue.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);

      this.cboDCAOSourceType.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.cboDCAORangeType.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.utbDCAOHighValue.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      this.utbDCAOLowValue.AddBindings(this._viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
      // Resizes the control whenever HasDCAO changes.
      this._viewSource.HasDCAO.PropertyChanged += this.ViewSource_HasDCAO_PropertyChanged;
    }

    #endregion

    # region : Event Handlers.

    /// <summary>
    /// Combo data sources are replaced only when TryUpdate reports a change; each combo box gets
    /// its own UpdateDataSource result. A null argument passes null lists, the same call the
    /// constructor uses for the defaults.
    /// </summary>
    private void UpdateBindingDIOName(ItemUnitDIOName stuff) {

      if (this._managerDI.TryUpdate(stuff?.ListDI)) {
        ComboBox[] svArr = { this.cboDI_Use_01, this.cboDI_Use_02, this.cboDI_Use_03 };
        foreach (ComboBox s in svArr)
          s.DataSource = this._managerDI.UpdateDataSource();
      }

      if (this._managerDO.TryUpdate(stuff?.ListDO)) {
        ComboBox[] svArr = { this.cboDO_Use_01, this.cboDO_Use_02 };
        foreach (ComboBox s in svArr)
          s.DataSource = this._managerDO.UpdateDataSource();
      }
    }

    /// <summary>
    /// Null or empty input resets the view source's changes, stores a new empty list and restores
    /// the default DI/DO names.
    /// </summary>
    public void Apply(List<StuffUnitDIOSetup> data) {
      if (data is null || !(data.Count > 0)) {
        this._viewSource.ResetChanges();
        this._lastConfigItem = new();
        this.UpdateBindingDIOName(null);
        return;
      }

      // Names and SubunitID are taken only from a single record; with several records the default
      // names are used.
      if (data.Count == 1) {
        StuffUnitDIOSetup tmp = data.First();
        this.SubunitID = tmp.SubunitID;
        this.UpdateBindingDIOName(tmp.GeneralDIOName);

      }
      else {
        this.UpdateBindingDIOName(null);
      }

      // The incoming list itself is kept, so a later read of LastConfig writes edits into the
      // caller's list.
      this._viewSource.MergeChanges(data, null);
      this._lastConfigItem = data;
        
    }

    /// <summary>
    /// This overload does nothing; all loading goes through the list overload.
    /// </summary>
    public void Apply(StuffUnitDIOSetup src, StuffUnitDIOSetup prev) {
    }

    public void ShowCloseButton(bool isVisible) {
      this.ubClose.Visible = isVisible;
    }

    private void UbClose_Click(object sender, EventArgs e) {
      this.Visible = false;
    }

    /// <summary>
    /// A rating that is not a ushort removes the limit by restoring ushort.MaxValue.
    /// </summary>
    private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      ushort? ratingCurrent = this._viewSource.RatingCurrent.Parameter as ushort?;
      if (!(ratingCurrent is ushort _ratingCurrent)) {
        this._ppMaxValue.Maximum = ushort.MaxValue;
        return;

      }
      else if (_ratingCurrent <= 5) {
        // CT values fall back to 50 when not set as uint or ushort. The math runs in uint with
        // integer division: rating 5, primary 50, secondary 3 gives 250 / 3 = 83.
        uint _ctPrimary = this._viewSource.CtPrimary.Parameter as uint? ?? 50;
        ushort _ctSecondary = this._viewSource.CtSecondary.Parameter as ushort? ?? 50;
        this._ppMaxValue.Maximum = (ushort)(_ratingCurrent * _ctPrimary / _ctSecondary);

      }
      else this._ppMaxValue.Maximum = (ushort)(_ratingCurrent * 8);
    }

    /// <summary>
    /// Resizes the control to end below the lowest visible group title. With no visible title the
    /// size is left alone and recomputed once the control is shown again.
    /// </summary>
    private void ViewSource_HasDCAO_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      // Bottom edge plus bottom margin of the lowest visible title, or -1 when none is visible.
      // With the designer sizes and DCAO hidden, DO gives 104 + 64 + 5 = 173, DI and DI Polarity
      // give 99, so 173 is used.
      int upped = new UserGroupLabel[] {
        this.usTitleDI, this.usTitleDIPolar, this.usTitleDO, this.usTitleDCAO,
      }
      .Where(f => f.Visible)
      .Select(f => f.Bottom + f.Margin.Bottom).DefaultIfEmpty(-1).Max();

      // Unused panel space below that edge: 253 - 5 - 173 = 75, so Height goes from 280 to 205.
      // Because the panel fills the control, showing DCAO later (bottom 248) gives 178 - 5 - 248 =
      // -75, and the control grows back by 75.
      int height = this.panel1.Height - this.panel1.Padding.Bottom - upped;
      if (upped >= 0 && height != 0) this.Height -= height;

      // Anything other than a bool true counts as hidden, and comparison for the analog fields
      // follows it.
      bool visible = (this._viewSource.HasDCAO.Parameter as bool?).GetValueOrDefault();
      this._viewSource.AO_SourceType.ShowComparison = visible;
      this._viewSource.AO_RangeType.ShowComparison = visible;
      this._viewSource.AO_HighValue.ShowComparison = visible;
      this._viewSource.AO_LowValue.ShowComparison = visible;
    }
    #endregion

    /// <summary>
    /// The interface's Visible is mapped straight to the control's own Visible.
    /// </summary>
    bool IView<StuffUnitDIOSetup>.Visible {
      get => this.Visible;
      set => this.Visible = value;
    }
  
  } // End of class
} // End of namespace
