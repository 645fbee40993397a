/*
 * Presents and edits a unit's digital I/O setup: the function mapped to each of ten digital inputs
 * and four digital outputs, each input's polarity, and the DCAO settings (source type, range type,
 * high and low values). The constructor fills every combo box with its choices and binds each
 * control and its label to a field of one shared UnitDIOWatch. Apply merges incoming setups into
 * that watch, and reading LastConfig writes the watch's changes back into the list last applied.
 * Property-change handlers on the watch cap the DCAO values by the rating current, and resize the
 * control when the DCAO group is shown or hidden.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitDIOSubviewPC :
        UserControl, IView<StuffUnitDIOSetup, UnitDIOWatch>, IView<StuffUnitDIOSetup>
    {
        /// <summary>
        /// Holds the list last given to Apply, or a new empty list after an empty Apply; LastConfig
        /// hands this same list object to WriteChangesTo before returning it.
        /// </summary>
        private List<StuffUnitDIOSetup> _lastConfigItem;
        /// <summary>
        /// Built at field initialisation so the constructor can bind controls to its fields; every
        /// binding and both property-change handlers attach to this instance.
        /// </summary>
        private UnitDIOWatch _viewSource = new UnitDIOWatch();
        /// <summary>
        /// Supply the choice lists for the DI and DO use combo boxes; UpdateBindingDIOName
        /// refreshes them from the names carried by a single applied setup.
        /// </summary>
        private UnitDIODataManager<DigitalInputUse> _managerDI;
        private UnitDIODataManager<DigitalOutputUse> _managerDO;
        /// <summary>
        /// One value range shared by both DCAO value text boxes; its Maximum starts at
        /// ushort.MaxValue and is rewritten by the rating-current handler, so one change limits
        /// both boxes at once.
        /// </summary>
        private readonly ProviderUshort _ppMaxValue = new ProviderUshort(0, ushort.MaxValue);

        public List<StuffUnitDIOSetup> LastConfig
        {
            get
            {
                // Edits made in the controls stay in the watch until this getter copies them into
                // the list kept from Apply.
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                // Replaces the kept list without merging it into the watch; only Apply pushes
                // values into the controls.
                _lastConfigItem = value;
            }
        }

        public UnitDIOWatch ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        /// <summary>
        /// Set from the item when Apply receives exactly one setup; left unchanged by every other
        /// Apply.
        /// </summary>
        public ushort SubunitID { get; set; }

        public UnitDIOSubviewPC()
        {
            // The designer controls must exist before either binding step touches them.
            InitializeComponent();
            InitializeBinding();
            InitializeBindingDCAO();
        }

        private void InitializeBinding()
        {
            // The two functions passed in give each enum value its display text and tell whether
            // it is a general input or output.
            _managerDI = new UnitDIODataManager<DigitalInputUse>(
                StuffUnitDISetupEx.ToDisplayString,
                StuffUnitDISetupEx.IsGeneralInput);

            _managerDO = new UnitDIODataManager<DigitalOutputUse>(
                StuffUnitDOSetupEx.ToDisplayString,
                StuffUnitDOSetupEx.IsGeneralOutput);

            // Called with null, the same call UpdateBindingDIOName makes when no names are
            // present, so both managers are in that state before the combo boxes are filled from
            // them.
            _managerDI.TryUpdate(null);
            _managerDO.TryUpdate(null);

            cboDI_Use_01.InitializeEnums(_managerDI);
            cboDI_Use_02.InitializeEnums(_managerDI);
            cboDI_Use_03.InitializeEnums(_managerDI);
            cboDI_Use_04.InitializeEnums(_managerDI);
            cboDI_Use_05.InitializeEnums(_managerDI);
            cboDI_Use_06.InitializeEnums(_managerDI);
            cboDI_Use_07.InitializeEnums(_managerDI);
            cboDI_Use_08.InitializeEnums(_managerDI);
            cboDI_Use_09.InitializeEnums(_managerDI);
            cboDI_Use_10.InitializeEnums(_managerDI);

            cboDO_Use_01.InitializeEnums(_managerDO);
            cboDO_Use_02.InitializeEnums(_managerDO);
            cboDO_Use_03.InitializeEnums(_managerDO);
            cboDO_Use_04.InitializeEnums(_managerDO);

            // Polarity choices come straight from the DigitalInputPolarity enum, with no manager,
            // and nothing in this control replaces them later.
            cboDI_Polarity_01.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_02.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_03.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_04.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_05.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_06.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_07.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_08.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_09.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());
            cboDI_Polarity_10.InitializeEnums<DigitalInputPolarity>(f => f.ToDisplayString());

            // The title bar's text follows the watch's SubunitID Parameter, passed through this
            // format provider together with TEXT_UNIT_ID.
            SkipCompare<ProviderViaFormat> SkipFormat = SkipCompare.From(
                new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750PC, _ConstantsSetup.TEXT_ALL));

            usTop.AddBindingsAlter<UserMenuTitle>(
                _viewSource.SubunitID, c => c.Text, f => f.Parameter,
                SkipFormat, false, _ConstantsSetup.TEXT_UNIT_ID);

            // Each combo box binds to the watch field with its own number; designer names and
            // watch field names must stay paired when controls are added or moved.
            cboDI_Use_01.AddBindings<ComboBox>(_viewSource.DI_Use_01, _ConstantsSetup.ExprComboBox);
            cboDI_Use_02.AddBindings<ComboBox>(_viewSource.DI_Use_02, _ConstantsSetup.ExprComboBox);
            cboDI_Use_03.AddBindings<ComboBox>(_viewSource.DI_Use_03, _ConstantsSetup.ExprComboBox);
            cboDI_Use_04.AddBindings<ComboBox>(_viewSource.DI_Use_04, _ConstantsSetup.ExprComboBox);
            cboDI_Use_05.AddBindings<ComboBox>(_viewSource.DI_Use_05, _ConstantsSetup.ExprComboBox);
            cboDI_Use_06.AddBindings<ComboBox>(_viewSource.DI_Use_06, _ConstantsSetup.ExprComboBox);
            cboDI_Use_07.AddBindings<ComboBox>(_viewSource.DI_Use_07, _ConstantsSetup.ExprComboBox);
            cboDI_Use_08.AddBindings<ComboBox>(_viewSource.DI_Use_08, _ConstantsSetup.ExprComboBox);
            cboDI_Use_09.AddBindings<ComboBox>(_viewSource.DI_Use_09, _ConstantsSetup.ExprComboBox);
            cboDI_Use_10.AddBindings<ComboBox>(_viewSource.DI_Use_10, _ConstantsSetup.ExprComboBox);

            cboDO_Use_01.AddBindings<ComboBox>(_viewSource.DO_Use_01, _ConstantsSetup.ExprComboBox);
            cboDO_Use_02.AddBindings<ComboBox>(_viewSource.DO_Use_02, _ConstantsSetup.ExprComboBox);
            cboDO_Use_03.AddBindings<ComboBox>(_viewSource.DO_Use_03, _ConstantsSetup.ExprComboBox);
            cboDO_Use_04.AddBindings<ComboBox>(_viewSource.DO_Use_04, _ConstantsSetup.ExprComboBox);

            cboDI_Polarity_01.AddBindings<ComboBox>(_viewSource.DI_Polarity_01, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_02.AddBindings<ComboBox>(_viewSource.DI_Polarity_02, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_03.AddBindings<ComboBox>(_viewSource.DI_Polarity_03, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_04.AddBindings<ComboBox>(_viewSource.DI_Polarity_04, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_05.AddBindings<ComboBox>(_viewSource.DI_Polarity_05, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_06.AddBindings<ComboBox>(_viewSource.DI_Polarity_06, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_07.AddBindings<ComboBox>(_viewSource.DI_Polarity_07, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_08.AddBindings<ComboBox>(_viewSource.DI_Polarity_08, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_09.AddBindings<ComboBox>(_viewSource.DI_Polarity_09, _ConstantsSetup.ExprComboBox);
            cboDI_Polarity_10.AddBindings<ComboBox>(_viewSource.DI_Polarity_10, _ConstantsSetup.ExprComboBox);

            // Each label binds to the same watch field as its combo box, with its group box title
            // passed in, so every shown field has two bound controls.
            usDI_Use_01.AddBindings<UserLabel>(_viewSource.DI_Use_01, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_02.AddBindings<UserLabel>(_viewSource.DI_Use_02, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_03.AddBindings<UserLabel>(_viewSource.DI_Use_03, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_04.AddBindings<UserLabel>(_viewSource.DI_Use_04, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_05.AddBindings<UserLabel>(_viewSource.DI_Use_05, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_06.AddBindings<UserLabel>(_viewSource.DI_Use_06, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_07.AddBindings<UserLabel>(_viewSource.DI_Use_07, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_08.AddBindings<UserLabel>(_viewSource.DI_Use_08, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_09.AddBindings<UserLabel>(_viewSource.DI_Use_09, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
            usDI_Use_10.AddBindings<UserLabel>(_viewSource.DI_Use_10, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);

            usDO_Use_01.AddBindings<UserLabel>(_viewSource.DO_Use_01, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
            usDO_Use_02.AddBindings<UserLabel>(_viewSource.DO_Use_02, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
            usDO_Use_03.AddBindings<UserLabel>(_viewSource.DO_Use_03, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
            usDO_Use_04.AddBindings<UserLabel>(_viewSource.DO_Use_04, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);

            usDI_Polarity_01.AddBindings<UserLabel>(_viewSource.DI_Polarity_01, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_02.AddBindings<UserLabel>(_viewSource.DI_Polarity_02, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_03.AddBindings<UserLabel>(_viewSource.DI_Polarity_03, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_04.AddBindings<UserLabel>(_viewSource.DI_Polarity_04, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_05.AddBindings<UserLabel>(_viewSource.DI_Polarity_05, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_06.AddBindings<UserLabel>(_viewSource.DI_Polarity_06, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_07.AddBindings<UserLabel>(_viewSource.DI_Polarity_07, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_08.AddBindings<UserLabel>(_viewSource.DI_Polarity_08, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_09.AddBindings<UserLabel>(_viewSource.DI_Polarity_09, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);
            usDI_Polarity_10.AddBindings<UserLabel>(_viewSource.DI_Polarity_10, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);

            // The watch has DI use fields up to 15, DO use fields up to 13 and polarity fields up
            // to 15, but this view has controls only for DI 1 to 10, DO 1 to 4 and polarity 1 to
            // 10; comparison display is turned off for the fields that have no control here.
            _viewSource.DI_Use_11.ShowComparison = false;
            _viewSource.DI_Use_12.ShowComparison = false;
            _viewSource.DI_Use_13.ShowComparison = false;
            _viewSource.DI_Use_14.ShowComparison = false;
            _viewSource.DI_Use_15.ShowComparison = false;

            _viewSource.DO_Use_05.ShowComparison = false;
            _viewSource.DO_Use_06.ShowComparison = false;
            _viewSource.DO_Use_07.ShowComparison = false;
            _viewSource.DO_Use_08.ShowComparison = false;
            _viewSource.DO_Use_09.ShowComparison = false;
            _viewSource.DO_Use_10.ShowComparison = false;
            _viewSource.DO_Use_11.ShowComparison = false;
            _viewSource.DO_Use_12.ShowComparison = false;
            _viewSource.DO_Use_13.ShowComparison = false;

            _viewSource.DI_Polarity_11.ShowComparison = false;
            _viewSource.DI_Polarity_12.ShowComparison = false;
            _viewSource.DI_Polarity_13.ShowComparison = false;
            _viewSource.DI_Polarity_14.ShowComparison = false;
            _viewSource.DI_Polarity_15.ShowComparison = false;
        }

        private void InitializeBindingDCAO()
        {
            // Source and range choices come from the AnalogInput enums; these combo boxes and the
            // text boxes below bind to the AO_ fields of the same watch.
            cboDCAOSourceType.InitializeEnums<AnalogInputSourceType>(f => f.ToDisplayString());
            cboDCAORangeType.InitializeEnums<AnalogInputRangeType>(f => f.ToDisplayString());

            cboDCAOSourceType.AddBindings<ComboBox>(_viewSource.AO_SourceType, _ConstantsSetup.ExprComboBox);
            cboDCAORangeType.AddBindings<ComboBox>(_viewSource.AO_RangeType, _ConstantsSetup.ExprComboBox);

            usDCAOSourceType.AddBindings<UserLabel>(_viewSource.AO_SourceType, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);
            usDCAORangeType.AddBindings<UserLabel>(_viewSource.AO_RangeType, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);

            // Both text boxes share _ppMaxValue, so a change in rating current moves the upper
            // limit of the high and low values together.
            utbDCAOHighValue.AddBindings<UserTextBox>(_viewSource.AO_HighValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);
            utbDCAOLowValue.AddBindings<UserTextBox>(_viewSource.AO_LowValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);

            usDCAOHighValue.AddBindings<UserLabel>(_viewSource.AO_HighValue, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);
            usDCAOLowValue.AddBindings<UserLabel>(_viewSource.AO_LowValue, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);

            // Subscribing does not run the handlers, so _ppMaxValue keeps ushort.MaxValue and the
            // control keeps its designer height until each field first raises PropertyChanged.
            _viewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;
            _viewSource.HasDCAO.PropertyChanged += ViewSource_HasDCAO_PropertyChanged;

            // Every DCAO label, combo box and text box, and the group box itself, follow HasDCAO
            // through ConvVisible, so the whole group is shown or hidden as one; the resize in the
            // HasDCAO handler relies on this.
            usTitleDCAO.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            usDCAOSourceType.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            usDCAORangeType.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            usDCAOHighValue.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            usDCAOLowValue.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);

            cboDCAOSourceType.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            cboDCAORangeType.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            utbDCAOHighValue.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
            utbDCAOLowValue.AddBindings<Control>(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
        }

        /// <summary>
        /// stuff is null when Apply has no data or more than one setup, and null is then passed on
        /// to both managers.
        /// </summary>
        private void UpdateBindingDIOName(ItemUnitDIOName stuff)
        {
            // Combo boxes get new data sources only when TryUpdate returns true; otherwise their
            // current data sources stay in place.
            if (_managerDI.TryUpdate(stuff == null ? null : stuff.ListDI))
            {
                foreach (ComboBox control in new ComboBox[]
                {
                    cboDI_Use_01, cboDI_Use_02, cboDI_Use_03, cboDI_Use_04, cboDI_Use_05,
                    cboDI_Use_06, cboDI_Use_07, cboDI_Use_08, cboDI_Use_09, cboDI_Use_10,
                })
                {
                    // UpdateDataSource is called once per combo box, not once for the whole group.
                    control.DataSource = _managerDI.UpdateDataSource();
                }
            }

            if (_managerDO.TryUpdate(stuff == null ? null : stuff.ListDO))
            {
                foreach (ComboBox control in new ComboBox[]
                {
                    cboDO_Use_01, cboDO_Use_02, cboDO_Use_03, cboDO_Use_04,
                })
                {
                    control.DataSource = _managerDO.UpdateDataSource();
                }
            }
        }

        public void Apply(List<StuffUnitDIOSetup> data)
        {
            // Null and empty lists are treated alike: watch changes are reset, the kept list
            // becomes a new empty list, and the managers return to the no-names state.
            if (data == null || data.Count <= 0)
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitDIOSetup>();
                UpdateBindingDIOName(null);
            }
            else
            {
                // Only a single setup supplies the subunit ID and the DIO names; with several, the
                // managers get null and SubunitID keeps its old value.
                if (data.Count == 1)
                {
                    StuffUnitDIOSetup stuff = data.First();
                    SubunitID = stuff.SubunitID;
                    UpdateBindingDIOName(stuff.GeneralDIOName);
                }
                else
                {
                    UpdateBindingDIOName(null);
                }

                // The whole list is merged into the watch whatever its count, and the same list
                // object is kept, so a later LastConfig read writes into the caller's list.
                _viewSource.MergeChanges(data);
                _lastConfigItem = data;
            }
        }

        /// <summary>
        /// This overload takes no action; data reaches the view through the list overload.
        /// </summary>
        public void Apply(StuffUnitDIOSetup src, StuffUnitDIOSetup prev) { }

        /// <summary>
        /// Explicit interface member forwarding to Control.Visible, so hiding through the interface
        /// and through the close button have the same effect.
        /// </summary>
        bool IView<StuffUnitDIOSetup>.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        /// <summary>
        /// Lets the host choose whether the close button is shown; it is visible by default.
        /// </summary>
        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it stays in place with its bindings and data.
            this.Visible = false;
        }

        #region

        /// <summary>
        /// Recomputes the ceiling for both DCAO values whenever the watch's rating current changes.
        /// </summary>
        private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ushort? ratingCurrent = _viewSource.RatingCurrent.Parameter as ushort?;

            // Without a ushort rating the limit falls back to the full ushort range.
            if (ratingCurrent == null)
            {
                _ppMaxValue.Maximum = ushort.MaxValue;
                return;
            }

            // A rating of 5 or less is scaled by the CT ratio: rating 5 with primary 100 and
            // secondary 5 gives 5 × 100 / 5 = 100. A CtPrimary or CtSecondary value not of the
            // expected type defaults to 50, so two missing values give a ratio of 1.
            if (ratingCurrent.Value <= 5)
            {
                uint primary = _viewSource.CtPrimary.Parameter as uint? ?? 50;
                ushort secondary = _viewSource.CtSecondary.Parameter as ushort? ?? 50;
                // A zero secondary would divide by zero, so the full range is used instead.
                if (secondary == 0)
                {
                    _ppMaxValue.Maximum = ushort.MaxValue;
                    return;
                }

                // The product is computed in ulong, so rating times a large uint primary cannot
                // overflow, then clamped to ushort.MaxValue: rating 5, primary 20000, secondary 1
                // gives 100000, stored as 65535.
                _ppMaxValue.Maximum = (ushort)Math.Min(((ulong)ratingCurrent.Value * primary) / secondary, ushort.MaxValue);
            }
            else
            {
                // Ratings above 5 use eight times the rating: a rating of 100 gives a limit of
                // 800.
                _ppMaxValue.Maximum = (ushort)(ratingCurrent.Value * 8);
            }
        }

        /// <summary>
        /// Resizes the control so it ends just below its lowest visible group box, and switches
        /// comparison display for the DCAO fields.
        /// </summary>
        private void ViewSource_HasDCAO_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is not a bool counts as no DCAO.
            bool hasDCAO = (_viewSource.HasDCAO.Parameter as bool?).GetValueOrDefault();

            // The lowest shown group box decides where the content ends. With every box shown,
            // the analog box reaches 179 + 139 + 5 = 323.
            int maxBottom = new UserGroupLabel[]
            {
                usTitleDI,
                usTitleDIPolar,
                usTitleDO,
                usTitleDCAO,
            }
            .Where(f => f != usTitleDCAO || hasDCAO).Max(f => f.Bottom + f.Margin.Bottom);

            // cut is the gap between that bottom and the panel's usable height; panel1 is docked
            // to fill the control, so changing the control's height changes the panel's by the
            // same amount. Hiding the DCAO box at designer size: the DO box ends at 179 + 89 + 5 =
            // 273, the panel is 328 with 5 bottom padding, so cut = 50 and the control shrinks
            // from 355 to 305; showing it again gives cut = -50 and restores 355.
            int cut = panel1.Height - panel1.Padding.Bottom - maxBottom;
            if (cut != 0) this.Height -= cut;

            // Comparison display for the four AO fields follows HasDCAO, just as it is turned off
            // in InitializeBinding for the DI and DO fields that have no controls.
            _viewSource.AO_SourceType.ShowComparison = hasDCAO;
            _viewSource.AO_RangeType.ShowComparison = hasDCAO;
            _viewSource.AO_HighValue.ShowComparison = hasDCAO;
            _viewSource.AO_LowValue.ShowComparison = hasDCAO;
        }

        #endregion

    }
}
