/*
 * A WinForms user control that edits digital input and output function mappings, DI polarity and
 * optional DC analog output settings for one or more setup records. The constructor builds the
 * designer controls and binds combo boxes, text boxes and labels to fields of one shared
 * UnitDIOWatch, then hooks change handlers. Apply merges records into that watch and keeps the
 * list, and LastConfig writes the watch's pending changes back into that same list. Two per-type
 * managers supply the combo box items; they are refreshed from the record's name lists when
 * exactly one record is applied, and with null otherwise. RatingCurrent changes cap the high and
 * low values, and HasDCAO or visibility changes resize the control and switch comparison display
 * on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
	/// <summary>
	/// ToolboxItem(false) keeps the control out of the designer toolbox; it is only created from
	/// code.
	/// </summary>
	[ToolboxItem(false)]
	public class UnitDIOSubviewPCVOL : UserControl, IView<StuffUnitDIOSetup, UnitDIOWatch>, IView<StuffUnitDIOSetup>
	{
		/// <summary>
		/// Holds the list reference last passed to Apply, not a copy, or a new empty list after an
		/// empty Apply; it stays null until Apply or the LastConfig setter runs.
		/// </summary>
		private List<StuffUnitDIOSetup> _lastConfigItem;
		/// <summary>
		/// Every binding made in the constructor references the instance held here at that time, so
		/// assigning a new watch through ViewSource does not rebind the existing controls.
		/// </summary>
		private UnitDIOWatch _viewSource = new UnitDIOWatch();

		/// <summary>
		/// Items for the DI use combo boxes, built with a display-string function and a
		/// general-input predicate; UpdateBindingDIOName refreshes it.
		/// </summary>
		private UnitDIODataManager<DigitalInputUse>  _managerDI;
		private UnitDIODataManager<DigitalOutputUse> _managerDO;

		public List<StuffUnitDIOSetup> LastConfig
		{
			// Reading has a side effect: pending edits in the watch are written into the stored
			// list first, so the caller's own objects from Apply are changed in place.
			get { _viewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
			set { _lastConfigItem = value; }
		}
		public UnitDIOWatch ViewSource { get => _viewSource; set => _viewSource = value; }

		/// <summary>
		/// Set only by Apply when exactly one record is given; other Apply paths leave the previous
		/// value.
		/// </summary>
		public ushort SubunitID { get; set; }

		/// <summary>
		/// Shared by both the high and low value text boxes, so one Maximum change limits both; it
		/// starts at 0..65535 until RatingCurrent changes.
		/// </summary>
		readonly ProviderUshort _ppMaxValue = new ProviderUshort(0, 65535);

		public UnitDIOSubviewPCVOL()
		{
			// Must run first, because every binding below refers to the controls created here.
			InitializeComponent();
			InitializeBinding();
			InitializeBindingDCAO();
			// Reuses the HasDCAO handler, which ignores its arguments, so height and comparison
			// flags are recalculated each time the control is shown or hidden.
			VisibleChanged += (s, e) => ViewSource_HasDCAO_PropertyChanged(s, null);
		}
		private void InitializeBinding()
		{
			_managerDI = new UnitDIODataManager<DigitalInputUse>(StuffUnitDISetupEx.ToDisplayString, StuffUnitDISetupEx.IsGeneralInput);
			_managerDO = new UnitDIODataManager<DigitalOutputUse>(StuffUnitDOSetupEx.ToDisplayString, StuffUnitDOSetupEx.IsGeneralOutput);

			// 데이터 기본값에 대한 표현
			_managerDI.TryUpdate(null);
			_managerDO.TryUpdate(null);

			// Enum 바인딩 설정
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_01, _managerDI);
			// Item lists are set on each combo box before the value bindings further down are
			// added to it.
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_02, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_03, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_04, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_05, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_06, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_07, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_08, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_09, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_10, _managerDI);

			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_01, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_02, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_03, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_04, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_05, _managerDO);

			cboDI_Polarity_01.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_02.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_03.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_04.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_05.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_06.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_07.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_08.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_09.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());
			cboDI_Polarity_10.InitializeEnums((DigitalInputPolarity f) => f.ToDisplayString());

			// The format provider and text wrapped by SkipCompare are used only for the unit ID
			// shown in the top title.
			var demand = SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750PC_VOL, _ConstantsSetup.TEXT_ALL));

			// Binds the watch's SubunitID parameter to the title text through demand, with
			// TEXT_UNIT_ID passed as the last argument.
			usTop.AddBindingsAlter(_viewSource.SubunitID, (c) => c.Text, (i) => i.Parameter, demand, false, _ConstantsSetup.TEXT_UNIT_ID);

			cboDI_Use_01.AddBindings(_viewSource.DI_Use_01, _ConstantsSetup.ExprComboBox);
			cboDI_Use_02.AddBindings(_viewSource.DI_Use_02, _ConstantsSetup.ExprComboBox);
			cboDI_Use_03.AddBindings(_viewSource.DI_Use_03, _ConstantsSetup.ExprComboBox);
			cboDI_Use_04.AddBindings(_viewSource.DI_Use_04, _ConstantsSetup.ExprComboBox);
			cboDI_Use_05.AddBindings(_viewSource.DI_Use_05, _ConstantsSetup.ExprComboBox);
			cboDI_Use_06.AddBindings(_viewSource.DI_Use_06, _ConstantsSetup.ExprComboBox);
			cboDI_Use_07.AddBindings(_viewSource.DI_Use_07, _ConstantsSetup.ExprComboBox);
			cboDI_Use_08.AddBindings(_viewSource.DI_Use_08, _ConstantsSetup.ExprComboBox);
			cboDI_Use_09.AddBindings(_viewSource.DI_Use_09, _ConstantsSetup.ExprComboBox);
			cboDI_Use_10.AddBindings(_viewSource.DI_Use_10, _ConstantsSetup.ExprComboBox);

			cboDO_Use_01.AddBindings(_viewSource.DO_Use_01, _ConstantsSetup.ExprComboBox);
			cboDO_Use_02.AddBindings(_viewSource.DO_Use_02, _ConstantsSetup.ExprComboBox);
			cboDO_Use_03.AddBindings(_viewSource.DO_Use_03, _ConstantsSetup.ExprComboBox);
			cboDO_Use_04.AddBindings(_viewSource.DO_Use_04, _ConstantsSetup.ExprComboBox);
			cboDO_Use_05.AddBindings(_viewSource.DO_Use_05, _ConstantsSetup.ExprComboBox);

			cboDI_Polarity_01.AddBindings(_viewSource.DI_Polarity_01, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_02.AddBindings(_viewSource.DI_Polarity_02, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_03.AddBindings(_viewSource.DI_Polarity_03, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_04.AddBindings(_viewSource.DI_Polarity_04, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_05.AddBindings(_viewSource.DI_Polarity_05, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_06.AddBindings(_viewSource.DI_Polarity_06, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_07.AddBindings(_viewSource.DI_Polarity_07, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_08.AddBindings(_viewSource.DI_Polarity_08, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_09.AddBindings(_viewSource.DI_Polarity_09, _ConstantsSetup.ExprComboBox);
			cboDI_Polarity_10.AddBindings(_viewSource.DI_Polarity_10, _ConstantsSetup.ExprComboBox);

			// Each label binds to the same watch field as its combo box, with comparison shown and
			// the group title's text given as the alternative.
			usDI_Use_01.AddBindings(_viewSource.DI_Use_01, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_02.AddBindings(_viewSource.DI_Use_02, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_03.AddBindings(_viewSource.DI_Use_03, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_04.AddBindings(_viewSource.DI_Use_04, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_05.AddBindings(_viewSource.DI_Use_05, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_06.AddBindings(_viewSource.DI_Use_06, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_07.AddBindings(_viewSource.DI_Use_07, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_08.AddBindings(_viewSource.DI_Use_08, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_09.AddBindings(_viewSource.DI_Use_09, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);
			usDI_Use_10.AddBindings(_viewSource.DI_Use_10, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDI.Text);

			usDO_Use_01.AddBindings(_viewSource.DO_Use_01, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDO.Text);
			usDO_Use_02.AddBindings(_viewSource.DO_Use_02, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDO.Text);
			usDO_Use_03.AddBindings(_viewSource.DO_Use_03, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDO.Text);
			usDO_Use_04.AddBindings(_viewSource.DO_Use_04, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDO.Text);
			usDO_Use_05.AddBindings(_viewSource.DO_Use_05, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDO.Text);

			usDI_Polarity_01.AddBindings(_viewSource.DI_Polarity_01, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_02.AddBindings(_viewSource.DI_Polarity_02, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_03.AddBindings(_viewSource.DI_Polarity_03, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_04.AddBindings(_viewSource.DI_Polarity_04, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_05.AddBindings(_viewSource.DI_Polarity_05, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_06.AddBindings(_viewSource.DI_Polarity_06, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_07.AddBindings(_viewSource.DI_Polarity_07, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_08.AddBindings(_viewSource.DI_Polarity_08, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_09.AddBindings(_viewSource.DI_Polarity_09, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);
			usDI_Polarity_10.AddBindings(_viewSource.DI_Polarity_10, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDIPolar.Text);

			{	// 조건에 따른 표현
				// The watch also has DI 11 to 15, DO 6 to 13 and polarity 11 to 15 fields that
				// this control has no controls for; comparison is turned off for all of them here.
				_viewSource.DI_Use_11.ShowComparison =
				_viewSource.DI_Use_12.ShowComparison =
				_viewSource.DI_Use_13.ShowComparison =
				_viewSource.DI_Use_14.ShowComparison =
				_viewSource.DI_Use_15.ShowComparison = false;
				_viewSource.DO_Use_06.ShowComparison =
				_viewSource.DO_Use_07.ShowComparison =
				_viewSource.DO_Use_08.ShowComparison =
				_viewSource.DO_Use_09.ShowComparison =
				_viewSource.DO_Use_10.ShowComparison =
				_viewSource.DO_Use_11.ShowComparison =
				_viewSource.DO_Use_12.ShowComparison =
				_viewSource.DO_Use_13.ShowComparison = false;
				_viewSource.DI_Polarity_11.ShowComparison =
				_viewSource.DI_Polarity_12.ShowComparison =
				_viewSource.DI_Polarity_13.ShowComparison =
				_viewSource.DI_Polarity_14.ShowComparison =
				_viewSource.DI_Polarity_15.ShowComparison = false;
			}
		}
		private void InitializeBindingDCAO()
		{
			cboDCAOSourceType.InitializeEnums((AnalogInputSourceType f) => f.ToDisplayString());
			cboDCAORangeType.InitializeEnums((AnalogInputRangeType f) => f.ToDisplayString());

			// Value bindings for source and range type; the labels below bind to the same fields.
			cboDCAOSourceType.AddBindings(_viewSource.AO_SourceType, _ConstantsSetup.ExprComboBox);
			cboDCAORangeType.AddBindings(_viewSource.AO_RangeType, _ConstantsSetup.ExprComboBox);

			usDCAOSourceType.AddBindings(_viewSource.AO_SourceType, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDCAO.Text);
			usDCAORangeType.AddBindings(_viewSource.AO_RangeType, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDCAO.Text);
			// Both text boxes validate through _ppMaxValue, whose Maximum
			// ViewSource_RatingCurrent_PropertyChanged keeps up to date.
			utbDCAOHighValue.AddBindings(_viewSource.AO_HighValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);
			utbDCAOLowValue.AddBindings(_viewSource.AO_LowValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);
			usDCAOHighValue.AddBindings(_viewSource.AO_HighValue, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDCAO.Text);
			usDCAOLowValue.AddBindings(_viewSource.AO_LowValue, _ConstantsSetup.ExprLabel, showComparison: true, alternative: usTitleDCAO.Text);

			_viewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;

			// The height and comparison handler is subscribed after the visibility bindings below
			// are added.
			usTitleDCAO.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			usDCAOSourceType.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			usDCAORangeType.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			usDCAOHighValue.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			usDCAOLowValue.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			cboDCAOSourceType.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			cboDCAORangeType.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			utbDCAOHighValue.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			utbDCAOLowValue.AddBindings(_viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			_viewSource.HasDCAO.PropertyChanged += ViewSource_HasDCAO_PropertyChanged;
		}
		/// <summary>
		/// Each manager's TryUpdate decides whether its combo boxes need new items; a null stuff
		/// passes null lists to both managers, and nothing is reassigned when TryUpdate returns
		/// false.
		/// </summary>
		private void UpdateBindingDIOName(ItemUnitDIOName stuff)
		{
			if (_managerDI.TryUpdate(stuff?.ListDI))
			{	// 기본 과 일반 값에 대한 표현
				ComboBox[] dest = { cboDI_Use_01, cboDI_Use_02, cboDI_Use_03, cboDI_Use_04, cboDI_Use_05, cboDI_Use_06, cboDI_Use_07, cboDI_Use_08, cboDI_Use_09, cboDI_Use_10 };
				foreach (var item in dest)
					item.DataSource = _managerDI.UpdateDataSource();
			}
			if (_managerDO.TryUpdate(stuff?.ListDO))
			{	// 기본 과 일반 값에 대한 표현
				ComboBox[] dest = { cboDO_Use_01, cboDO_Use_02, cboDO_Use_03, cboDO_Use_04, cboDO_Use_05 };
				foreach (var item in dest)
					item.DataSource = _managerDO.UpdateDataSource();
			}
		}

		/// <summary>
		/// View에 입력된 StuffUnitDIOSetup 항목을 적용합니다.<br/>
		/// 그리고 값의 차이를 표현합니다.
		/// </summary>
		/// <param name="data"></param>
		public void Apply(List<StuffUnitDIOSetup> data)
		{
			// Null or empty input clears the watch's changes and stores a fresh empty list, so a
			// later LastConfig read returns an empty list; SubunitID keeps its old value.
			if (data == null || data.Count <= 0)
			{
				_viewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitDIOSetup>();

				UpdateBindingDIOName(null);
				return;
			}

			// Only a single record supplies SubunitID and DI/DO names; with two or more records
			// the names are reset, as the comment below says.
			if (data.Count == 1)
			{
				var src = data.First();
				SubunitID = src.SubunitID;
				UpdateBindingDIOName(src.GeneralDIOName);	// 기본(또는 일반) 값에 대한 표현
			}
			else
			{	// 원본의 데이터가 없으면 Merge 과정에서 기본(또는 일반) 값에 대한 표현이 리셋됩니다.
				UpdateBindingDIOName(null);
			}

			// Merging runs after the name lists are refreshed, and the list is then kept by
			// reference so LastConfig writes edits back into these same objects.
			_viewSource.MergeChanges(data, null);
			_lastConfigItem = data;
		}
		public void Apply(StuffUnitDIOSetup src, StuffUnitDIOSetup prev) { }

		/// <summary>
		/// Only toggles the close button; the control itself stays visible.
		/// </summary>
		public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

		/// <summary>
		/// Hides the control without disposing it, so the same instance can be shown again through
		/// Visible.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

		/// <summary>
		/// Recomputes the high/low value maximum each time RatingCurrent raises PropertyChanged,
		/// reading CtPrimary and CtSecondary at that moment. Ratings up to 5 scale by the CT ratio,
		/// with 50 used for a missing side: rating 5, primary 100, secondary 5 gives 5*100/5 = 100,
		/// and with both sides missing the maximum equals the rating. Larger ratings use rating*8,
		/// so 100 gives 800. The ushort cast keeps only the low 16 bits, so 10000*8 = 80000 becomes
		/// 14464, and a CtSecondary of 0 throws on the division.
		/// </summary>
		private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var rating = _viewSource.RatingCurrent.Parameter as ushort?;
			if (!rating.HasValue)
				_ppMaxValue.Maximum = 65535;
			else if (rating.Value <= 5)
				_ppMaxValue.Maximum = (ushort)(rating.Value * ((_viewSource.CtPrimary.Parameter as uint?) ?? 50) / ((_viewSource.CtSecondary.Parameter as ushort?) ?? 50));
			else
				_ppMaxValue.Maximum = (ushort)(rating.Value * 8);
		}
		/// <summary>
		/// Resizes the control so the panel ends just below the lowest visible group box. panel1 is
		/// docked to fill, so its height follows the control's height and a second call finds
		/// nothing to change.
		/// </summary>
		private void ViewSource_HasDCAO_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The panel's inner bottom edge. With the designer sizes this is 328 - 5 = 323.
			int adjust = panel1.Height - panel1.Padding.Bottom;

			// The lowest bottom edge plus bottom margin among visible group titles; when none is
			// visible the default makes adjust zero and the height is left alone.
			int maxBottom = new[] { usTitleDI, usTitleDIPolar, usTitleDO, usTitleDCAO }
				.Where(f => f.Visible).Select(f => f.Bottom + f.Margin.Bottom).DefaultIfEmpty(adjust).Max();

			// Example: with the DCAO group visible its title ends at 179+139+5 = 323, so adjust is
			// 0. With it hidden the DO title ends at 179+114+5 = 298, adjust is 25, and the
			// control shrinks from 355 to 330. A negative adjust grows the control.
			adjust -= maxBottom;
			if (adjust != 0)
				Height -= adjust;

			// A null or non-bool HasDCAO parameter counts as false, which turns off comparison for
			// all four analog output fields.
			bool enabled = (_viewSource.HasDCAO.Parameter as bool?) ?? false;

			_viewSource.AO_SourceType.ShowComparison =
			_viewSource.AO_RangeType.ShowComparison =
			_viewSource.AO_HighValue.ShowComparison =
			_viewSource.AO_LowValue.ShowComparison = enabled;
		}

		/// <summary>
		/// Explicit implementation forwarding to Control.Visible, so hiding through the interface
		/// raises VisibleChanged and the resize handler runs.
		/// </summary>
		bool IView<StuffUnitDIOSetup>.Visible
		{
			get => Visible;
			set => Visible = value;
		}

		private IContainer components = null;

		/// <summary>
		/// Disposes the designer component container, if one was created, before the base control
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-created child controls; each is assigned in InitializeComponent and bound in
		/// InitializeBinding or InitializeBindingDCAO.
		/// </summary>
		private UserLabel usDI_Use_01;
		private UserLabel usDI_Use_02;
		private UserLabel usDI_Use_03;
		private UserLabel usDI_Use_04;
		private UserLabel usDI_Use_05;
		private UserLabel usDI_Use_06;
		private UserLabel usDI_Use_07;
		private UserLabel usDI_Use_08;
		private ComboBox cboDI_Use_01;
		private ComboBox cboDI_Use_02;
		private ComboBox cboDI_Use_03;
		private ComboBox cboDI_Use_04;
		private ComboBox cboDI_Use_05;
		private ComboBox cboDI_Use_06;
		private ComboBox cboDI_Use_07;
		private ComboBox cboDI_Use_08;
		private ComboBox cboDO_Use_04;
		private ComboBox cboDO_Use_03;
		private ComboBox cboDO_Use_02;
		private ComboBox cboDO_Use_01;
		private UserLabel usDO_Use_04;
		private UserLabel usDO_Use_03;
		private UserLabel usDO_Use_02;
		private UserLabel usDO_Use_01;
		private UserLabel usDI_Use_09;
		private ComboBox cboDI_Use_09;
		private UserLabel usDI_Use_10;
		private ComboBox cboDI_Use_10;
		private UserGroupLabel usTitleDI;
		private UserGroupLabel usTitleDO;
		private Panel panel1;
		private UserMenuTitle usTop;
		private UserLabel usDI_Polarity_01;
		private UserLabel usDI_Polarity_02;
		private UserLabel usDI_Polarity_03;
		private UserLabel usDI_Polarity_04;
		private UserLabel usDI_Polarity_05;
		private UserLabel usDI_Polarity_06;
		private UserLabel usDI_Polarity_07;
		private UserLabel usDI_Polarity_08;
		private UserLabel usDI_Polarity_09;
		private UserLabel usDI_Polarity_10;
		private ComboBox cboDI_Polarity_01;
		private ComboBox cboDI_Polarity_02;
		private ComboBox cboDI_Polarity_10;
		private ComboBox cboDI_Polarity_03;
		private ComboBox cboDI_Polarity_09;
		private ComboBox cboDI_Polarity_04;
		private ComboBox cboDI_Polarity_08;
		private ComboBox cboDI_Polarity_05;
		private ComboBox cboDI_Polarity_07;
		private ComboBox cboDI_Polarity_06;
		private UserGroupLabel usTitleDIPolar;
		private UserButtonExit ubClose;
		private ComboBox cboDO_Use_05;
		private UserLabel usDO_Use_05;
		private UserTextBox utbDCAOLowValue;
		private UserTextBox utbDCAOHighValue;
		private ComboBox cboDCAORangeType;
		private ComboBox cboDCAOSourceType;
		private UserLabel usDCAOLowValue;
		private UserLabel usDCAOHighValue;
		private UserLabel usDCAORangeType;
		private UserLabel usDCAOSourceType;
		private UserGroupLabel usTitleDCAO;

		/// <summary>
		/// Creates, positions and sizes every child control inside panel1, which the group titles'
		/// bounds measure against. WinForms docks controls in reverse order of addition, so usTop,
		/// added last, takes the top strip first and panel1 fills the space below it. The group
		/// title sizes here set the bottoms that ViewSource_HasDCAO_PropertyChanged compares.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboDI_Use_01 = new ComboBox();
			this.cboDI_Use_02 = new ComboBox();
			this.cboDI_Use_03 = new ComboBox();
			this.cboDI_Use_04 = new ComboBox();
			this.cboDI_Use_05 = new ComboBox();
			this.cboDI_Use_06 = new ComboBox();
			this.cboDI_Use_07 = new ComboBox();
			this.cboDI_Use_08 = new ComboBox();
			this.cboDO_Use_04 = new ComboBox();
			this.cboDO_Use_03 = new ComboBox();
			this.cboDO_Use_02 = new ComboBox();
			this.cboDO_Use_01 = new ComboBox();
			this.cboDI_Use_09 = new ComboBox();
			this.cboDI_Use_10 = new ComboBox();
			this.panel1 = new Panel();
			this.cboDI_Polarity_01 = new ComboBox();
			this.cboDI_Polarity_02 = new ComboBox();
			this.cboDI_Polarity_10 = new ComboBox();
			this.cboDI_Polarity_03 = new ComboBox();
			this.cboDI_Polarity_09 = new ComboBox();
			this.cboDI_Polarity_04 = new ComboBox();
			this.cboDI_Polarity_08 = new ComboBox();
			this.cboDI_Polarity_05 = new ComboBox();
			this.cboDI_Polarity_07 = new ComboBox();
			this.cboDI_Polarity_06 = new ComboBox();
			this.cboDO_Use_05 = new ComboBox();
			this.usDI_Polarity_01 = new UserLabel();
			this.usDI_Polarity_02 = new UserLabel();
			this.usDI_Polarity_03 = new UserLabel();
			this.usDI_Polarity_04 = new UserLabel();
			this.usDI_Polarity_05 = new UserLabel();
			this.usDI_Polarity_06 = new UserLabel();
			this.usDI_Polarity_07 = new UserLabel();
			this.usDI_Polarity_08 = new UserLabel();
			this.usDI_Polarity_09 = new UserLabel();
			this.usDI_Polarity_10 = new UserLabel();
			this.usDI_Use_01 = new UserLabel();
			this.usDI_Use_02 = new UserLabel();
			this.usDI_Use_03 = new UserLabel();
			this.usDI_Use_04 = new UserLabel();
			this.usDI_Use_05 = new UserLabel();
			this.usDI_Use_06 = new UserLabel();
			this.usDI_Use_07 = new UserLabel();
			this.usDI_Use_08 = new UserLabel();
			this.usDO_Use_04 = new UserLabel();
			this.usDI_Use_09 = new UserLabel();
			this.usDO_Use_03 = new UserLabel();
			this.usDI_Use_10 = new UserLabel();
			this.usDO_Use_02 = new UserLabel();
			this.usDO_Use_05 = new UserLabel();
			this.usDO_Use_01 = new UserLabel();
			this.usTitleDIPolar = new UserGroupLabel();
			this.usTitleDI = new UserGroupLabel();
			this.usTitleDO = new UserGroupLabel();
			this.ubClose = new UserButtonExit();
			this.usTop = new UserMenuTitle();
			this.utbDCAOLowValue = new UserTextBox();
			this.utbDCAOHighValue = new UserTextBox();
			this.cboDCAORangeType = new ComboBox();
			this.cboDCAOSourceType = new ComboBox();
			this.usDCAOLowValue = new UserLabel();
			this.usDCAOHighValue = new UserLabel();
			this.usDCAORangeType = new UserLabel();
			this.usDCAOSourceType = new UserLabel();
			this.usTitleDCAO = new UserGroupLabel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboDI_Use_01
			// 
			this.cboDI_Use_01.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_01.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_01.FlatStyle = FlatStyle.System;
			this.cboDI_Use_01.FormattingEnabled = true;
			this.cboDI_Use_01.ItemHeight = 16;
			this.cboDI_Use_01.Location = new Point(55, 38);
			this.cboDI_Use_01.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_01.Name = "cboDI_Use_01";
			this.cboDI_Use_01.Size = new Size(150, 22);
			this.cboDI_Use_01.TabIndex = 2;
			// 
			// cboDI_Use_02
			// 
			this.cboDI_Use_02.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_02.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_02.FlatStyle = FlatStyle.System;
			this.cboDI_Use_02.FormattingEnabled = true;
			this.cboDI_Use_02.ItemHeight = 16;
			this.cboDI_Use_02.Location = new Point(255, 38);
			this.cboDI_Use_02.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_02.Name = "cboDI_Use_02";
			this.cboDI_Use_02.Size = new Size(150, 22);
			this.cboDI_Use_02.TabIndex = 4;
			// 
			// cboDI_Use_03
			// 
			this.cboDI_Use_03.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_03.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_03.FlatStyle = FlatStyle.System;
			this.cboDI_Use_03.FormattingEnabled = true;
			this.cboDI_Use_03.ItemHeight = 16;
			this.cboDI_Use_03.Location = new Point(55, 63);
			this.cboDI_Use_03.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_03.Name = "cboDI_Use_03";
			this.cboDI_Use_03.Size = new Size(150, 22);
			this.cboDI_Use_03.TabIndex = 6;
			// 
			// cboDI_Use_04
			// 
			this.cboDI_Use_04.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_04.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_04.FlatStyle = FlatStyle.System;
			this.cboDI_Use_04.FormattingEnabled = true;
			this.cboDI_Use_04.ItemHeight = 16;
			this.cboDI_Use_04.Location = new Point(255, 63);
			this.cboDI_Use_04.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_04.Name = "cboDI_Use_04";
			this.cboDI_Use_04.Size = new Size(150, 22);
			this.cboDI_Use_04.TabIndex = 8;
			// 
			// cboDI_Use_05
			// 
			this.cboDI_Use_05.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_05.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_05.FlatStyle = FlatStyle.System;
			this.cboDI_Use_05.FormattingEnabled = true;
			this.cboDI_Use_05.ItemHeight = 16;
			this.cboDI_Use_05.Location = new Point(55, 88);
			this.cboDI_Use_05.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_05.Name = "cboDI_Use_05";
			this.cboDI_Use_05.Size = new Size(150, 22);
			this.cboDI_Use_05.TabIndex = 10;
			// 
			// cboDI_Use_06
			// 
			this.cboDI_Use_06.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_06.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_06.FlatStyle = FlatStyle.System;
			this.cboDI_Use_06.FormattingEnabled = true;
			this.cboDI_Use_06.ItemHeight = 16;
			this.cboDI_Use_06.Location = new Point(255, 88);
			this.cboDI_Use_06.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_06.Name = "cboDI_Use_06";
			this.cboDI_Use_06.Size = new Size(150, 22);
			this.cboDI_Use_06.TabIndex = 12;
			// 
			// cboDI_Use_07
			// 
			this.cboDI_Use_07.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_07.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_07.FlatStyle = FlatStyle.System;
			this.cboDI_Use_07.FormattingEnabled = true;
			this.cboDI_Use_07.ItemHeight = 16;
			this.cboDI_Use_07.Location = new Point(55, 113);
			this.cboDI_Use_07.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_07.Name = "cboDI_Use_07";
			this.cboDI_Use_07.Size = new Size(150, 22);
			this.cboDI_Use_07.TabIndex = 14;
			// 
			// cboDI_Use_08
			// 
			this.cboDI_Use_08.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_08.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_08.FlatStyle = FlatStyle.System;
			this.cboDI_Use_08.FormattingEnabled = true;
			this.cboDI_Use_08.ItemHeight = 16;
			this.cboDI_Use_08.Location = new Point(255, 113);
			this.cboDI_Use_08.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_08.Name = "cboDI_Use_08";
			this.cboDI_Use_08.Size = new Size(150, 22);
			this.cboDI_Use_08.TabIndex = 16;
			// 
			// cboDO_Use_04
			// 
			this.cboDO_Use_04.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDO_Use_04.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDO_Use_04.FlatStyle = FlatStyle.System;
			this.cboDO_Use_04.FormattingEnabled = true;
			this.cboDO_Use_04.ItemHeight = 16;
			this.cboDO_Use_04.Location = new Point(255, 237);
			this.cboDO_Use_04.Margin = new Padding(3, 1, 3, 1);
			this.cboDO_Use_04.Name = "cboDO_Use_04";
			this.cboDO_Use_04.Size = new Size(150, 22);
			this.cboDO_Use_04.TabIndex = 70;
			// 
			// cboDO_Use_03
			// 
			this.cboDO_Use_03.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDO_Use_03.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDO_Use_03.FlatStyle = FlatStyle.System;
			this.cboDO_Use_03.FormattingEnabled = true;
			this.cboDO_Use_03.ItemHeight = 16;
			this.cboDO_Use_03.Location = new Point(55, 237);
			this.cboDO_Use_03.Margin = new Padding(3, 1, 3, 1);
			this.cboDO_Use_03.Name = "cboDO_Use_03";
			this.cboDO_Use_03.Size = new Size(150, 22);
			this.cboDO_Use_03.TabIndex = 68;
			// 
			// cboDO_Use_02
			// 
			this.cboDO_Use_02.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDO_Use_02.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDO_Use_02.FlatStyle = FlatStyle.System;
			this.cboDO_Use_02.FormattingEnabled = true;
			this.cboDO_Use_02.ItemHeight = 16;
			this.cboDO_Use_02.Location = new Point(255, 212);
			this.cboDO_Use_02.Margin = new Padding(3, 1, 3, 1);
			this.cboDO_Use_02.Name = "cboDO_Use_02";
			this.cboDO_Use_02.Size = new Size(150, 22);
			this.cboDO_Use_02.TabIndex = 66;
			// 
			// cboDO_Use_01
			// 
			this.cboDO_Use_01.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDO_Use_01.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDO_Use_01.FlatStyle = FlatStyle.System;
			this.cboDO_Use_01.FormattingEnabled = true;
			this.cboDO_Use_01.ItemHeight = 16;
			this.cboDO_Use_01.Location = new Point(55, 212);
			this.cboDO_Use_01.Margin = new Padding(3, 1, 3, 1);
			this.cboDO_Use_01.Name = "cboDO_Use_01";
			this.cboDO_Use_01.Size = new Size(150, 22);
			this.cboDO_Use_01.TabIndex = 64;
			// 
			// cboDI_Use_09
			// 
			this.cboDI_Use_09.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_09.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_09.FlatStyle = FlatStyle.System;
			this.cboDI_Use_09.FormattingEnabled = true;
			this.cboDI_Use_09.ItemHeight = 16;
			this.cboDI_Use_09.Location = new Point(55, 138);
			this.cboDI_Use_09.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_09.Name = "cboDI_Use_09";
			this.cboDI_Use_09.Size = new Size(150, 22);
			this.cboDI_Use_09.TabIndex = 18;
			// 
			// cboDI_Use_10
			// 
			this.cboDI_Use_10.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Use_10.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Use_10.FlatStyle = FlatStyle.System;
			this.cboDI_Use_10.FormattingEnabled = true;
			this.cboDI_Use_10.ItemHeight = 16;
			this.cboDI_Use_10.Location = new Point(255, 138);
			this.cboDI_Use_10.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Use_10.Name = "cboDI_Use_10";
			this.cboDI_Use_10.Size = new Size(150, 22);
			this.cboDI_Use_10.TabIndex = 20;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.White;
			this.panel1.Controls.Add(this.utbDCAOLowValue);
			this.panel1.Controls.Add(this.utbDCAOHighValue);
			this.panel1.Controls.Add(this.cboDCAORangeType);
			this.panel1.Controls.Add(this.cboDCAOSourceType);
			this.panel1.Controls.Add(this.usDCAOLowValue);
			this.panel1.Controls.Add(this.usDCAOHighValue);
			this.panel1.Controls.Add(this.usDCAORangeType);
			this.panel1.Controls.Add(this.usDCAOSourceType);
			this.panel1.Controls.Add(this.usTitleDCAO);
			this.panel1.Controls.Add(this.usDI_Polarity_01);
			this.panel1.Controls.Add(this.usDI_Polarity_02);
			this.panel1.Controls.Add(this.usDI_Polarity_03);
			this.panel1.Controls.Add(this.usDI_Polarity_04);
			this.panel1.Controls.Add(this.usDI_Polarity_05);
			this.panel1.Controls.Add(this.usDI_Polarity_06);
			this.panel1.Controls.Add(this.usDI_Polarity_07);
			this.panel1.Controls.Add(this.usDI_Polarity_08);
			this.panel1.Controls.Add(this.usDI_Polarity_09);
			this.panel1.Controls.Add(this.usDI_Polarity_10);
			this.panel1.Controls.Add(this.cboDI_Polarity_01);
			this.panel1.Controls.Add(this.cboDI_Polarity_02);
			this.panel1.Controls.Add(this.cboDI_Polarity_10);
			this.panel1.Controls.Add(this.cboDI_Polarity_03);
			this.panel1.Controls.Add(this.cboDI_Polarity_09);
			this.panel1.Controls.Add(this.cboDI_Polarity_04);
			this.panel1.Controls.Add(this.cboDI_Polarity_08);
			this.panel1.Controls.Add(this.cboDI_Polarity_05);
			this.panel1.Controls.Add(this.cboDI_Polarity_07);
			this.panel1.Controls.Add(this.cboDI_Polarity_06);
			this.panel1.Controls.Add(this.usDI_Use_01);
			this.panel1.Controls.Add(this.usDI_Use_02);
			this.panel1.Controls.Add(this.usDI_Use_03);
			this.panel1.Controls.Add(this.usDI_Use_04);
			this.panel1.Controls.Add(this.cboDO_Use_04);
			this.panel1.Controls.Add(this.usDI_Use_05);
			this.panel1.Controls.Add(this.cboDO_Use_03);
			this.panel1.Controls.Add(this.usDI_Use_06);
			this.panel1.Controls.Add(this.cboDO_Use_02);
			this.panel1.Controls.Add(this.usDI_Use_07);
			this.panel1.Controls.Add(this.cboDO_Use_05);
			this.panel1.Controls.Add(this.cboDO_Use_01);
			this.panel1.Controls.Add(this.usDI_Use_08);
			this.panel1.Controls.Add(this.usDO_Use_04);
			this.panel1.Controls.Add(this.usDI_Use_09);
			this.panel1.Controls.Add(this.usDO_Use_03);
			this.panel1.Controls.Add(this.usDI_Use_10);
			this.panel1.Controls.Add(this.usDO_Use_02);
			this.panel1.Controls.Add(this.cboDI_Use_01);
			this.panel1.Controls.Add(this.usDO_Use_05);
			this.panel1.Controls.Add(this.usDO_Use_01);
			this.panel1.Controls.Add(this.cboDI_Use_02);
			this.panel1.Controls.Add(this.cboDI_Use_10);
			this.panel1.Controls.Add(this.cboDI_Use_03);
			this.panel1.Controls.Add(this.cboDI_Use_09);
			this.panel1.Controls.Add(this.cboDI_Use_04);
			this.panel1.Controls.Add(this.cboDI_Use_08);
			this.panel1.Controls.Add(this.cboDI_Use_05);
			this.panel1.Controls.Add(this.cboDI_Use_07);
			this.panel1.Controls.Add(this.cboDI_Use_06);
			this.panel1.Controls.Add(this.usTitleDIPolar);
			this.panel1.Controls.Add(this.usTitleDI);
			this.panel1.Controls.Add(this.usTitleDO);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
			this.panel1.Location = new Point(1, 26);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(5, 0, 5, 5);
			this.panel1.Size = new Size(698, 328);
			this.panel1.TabIndex = 2;
			// 
			// cboDI_Polarity_01
			// 
			this.cboDI_Polarity_01.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_01.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_01.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_01.FormattingEnabled = true;
			this.cboDI_Polarity_01.ItemHeight = 16;
			this.cboDI_Polarity_01.Location = new Point(469, 38);
			this.cboDI_Polarity_01.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_01.Name = "cboDI_Polarity_01";
			this.cboDI_Polarity_01.Size = new Size(80, 22);
			this.cboDI_Polarity_01.TabIndex = 33;
			// 
			// cboDI_Polarity_02
			// 
			this.cboDI_Polarity_02.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_02.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_02.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_02.FormattingEnabled = true;
			this.cboDI_Polarity_02.ItemHeight = 16;
			this.cboDI_Polarity_02.Location = new Point(599, 38);
			this.cboDI_Polarity_02.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_02.Name = "cboDI_Polarity_02";
			this.cboDI_Polarity_02.Size = new Size(80, 22);
			this.cboDI_Polarity_02.TabIndex = 34;
			// 
			// cboDI_Polarity_10
			// 
			this.cboDI_Polarity_10.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_10.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_10.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_10.FormattingEnabled = true;
			this.cboDI_Polarity_10.ItemHeight = 16;
			this.cboDI_Polarity_10.Location = new Point(599, 138);
			this.cboDI_Polarity_10.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_10.Name = "cboDI_Polarity_10";
			this.cboDI_Polarity_10.Size = new Size(80, 22);
			this.cboDI_Polarity_10.TabIndex = 51;
			// 
			// cboDI_Polarity_03
			// 
			this.cboDI_Polarity_03.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_03.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_03.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_03.FormattingEnabled = true;
			this.cboDI_Polarity_03.ItemHeight = 16;
			this.cboDI_Polarity_03.Location = new Point(469, 63);
			this.cboDI_Polarity_03.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_03.Name = "cboDI_Polarity_03";
			this.cboDI_Polarity_03.Size = new Size(80, 22);
			this.cboDI_Polarity_03.TabIndex = 37;
			// 
			// cboDI_Polarity_09
			// 
			this.cboDI_Polarity_09.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_09.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_09.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_09.FormattingEnabled = true;
			this.cboDI_Polarity_09.ItemHeight = 16;
			this.cboDI_Polarity_09.Location = new Point(469, 138);
			this.cboDI_Polarity_09.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_09.Name = "cboDI_Polarity_09";
			this.cboDI_Polarity_09.Size = new Size(80, 22);
			this.cboDI_Polarity_09.TabIndex = 49;
			// 
			// cboDI_Polarity_04
			// 
			this.cboDI_Polarity_04.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_04.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_04.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_04.FormattingEnabled = true;
			this.cboDI_Polarity_04.ItemHeight = 16;
			this.cboDI_Polarity_04.Location = new Point(599, 63);
			this.cboDI_Polarity_04.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_04.Name = "cboDI_Polarity_04";
			this.cboDI_Polarity_04.Size = new Size(80, 22);
			this.cboDI_Polarity_04.TabIndex = 39;
			// 
			// cboDI_Polarity_08
			// 
			this.cboDI_Polarity_08.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_08.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_08.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_08.FormattingEnabled = true;
			this.cboDI_Polarity_08.ItemHeight = 16;
			this.cboDI_Polarity_08.Location = new Point(599, 113);
			this.cboDI_Polarity_08.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_08.Name = "cboDI_Polarity_08";
			this.cboDI_Polarity_08.Size = new Size(80, 22);
			this.cboDI_Polarity_08.TabIndex = 47;
			// 
			// cboDI_Polarity_05
			// 
			this.cboDI_Polarity_05.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_05.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_05.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_05.FormattingEnabled = true;
			this.cboDI_Polarity_05.ItemHeight = 16;
			this.cboDI_Polarity_05.Location = new Point(469, 88);
			this.cboDI_Polarity_05.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_05.Name = "cboDI_Polarity_05";
			this.cboDI_Polarity_05.Size = new Size(80, 22);
			this.cboDI_Polarity_05.TabIndex = 41;
			// 
			// cboDI_Polarity_07
			// 
			this.cboDI_Polarity_07.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_07.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_07.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_07.FormattingEnabled = true;
			this.cboDI_Polarity_07.ItemHeight = 16;
			this.cboDI_Polarity_07.Location = new Point(469, 113);
			this.cboDI_Polarity_07.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_07.Name = "cboDI_Polarity_07";
			this.cboDI_Polarity_07.Size = new Size(80, 22);
			this.cboDI_Polarity_07.TabIndex = 45;
			// 
			// cboDI_Polarity_06
			// 
			this.cboDI_Polarity_06.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDI_Polarity_06.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDI_Polarity_06.FlatStyle = FlatStyle.System;
			this.cboDI_Polarity_06.FormattingEnabled = true;
			this.cboDI_Polarity_06.ItemHeight = 16;
			this.cboDI_Polarity_06.Location = new Point(599, 88);
			this.cboDI_Polarity_06.Margin = new Padding(3, 1, 3, 1);
			this.cboDI_Polarity_06.Name = "cboDI_Polarity_06";
			this.cboDI_Polarity_06.Size = new Size(80, 22);
			this.cboDI_Polarity_06.TabIndex = 43;
			// 
			// cboDO_Use_05
			// 
			this.cboDO_Use_05.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDO_Use_05.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDO_Use_05.FlatStyle = FlatStyle.System;
			this.cboDO_Use_05.FormattingEnabled = true;
			this.cboDO_Use_05.ItemHeight = 16;
			this.cboDO_Use_05.Location = new Point(55, 262);
			this.cboDO_Use_05.Margin = new Padding(3, 1, 3, 1);
			this.cboDO_Use_05.Name = "cboDO_Use_05";
			this.cboDO_Use_05.Size = new Size(150, 22);
			this.cboDO_Use_05.TabIndex = 72;
			// 
			// usDI_Polarity_01
			// 
			this.usDI_Polarity_01.Alignment = StringAlignment.Near;
			this.usDI_Polarity_01.AllowNarrowSetWidth = true;
			this.usDI_Polarity_01.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_01.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_01.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_01.Location = new Point(433, 38);
			this.usDI_Polarity_01.Margin = new Padding(0);
			this.usDI_Polarity_01.MaximumRatio = 0.95F;
			this.usDI_Polarity_01.Name = "usDI_Polarity_01";
			this.usDI_Polarity_01.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_01.Size = new Size(33, 22);
			this.usDI_Polarity_01.TabIndex = 32;
			this.usDI_Polarity_01.Text = "DI 1";
			// 
			// usDI_Polarity_02
			// 
			this.usDI_Polarity_02.Alignment = StringAlignment.Near;
			this.usDI_Polarity_02.AllowNarrowSetWidth = true;
			this.usDI_Polarity_02.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_02.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_02.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_02.Location = new Point(563, 38);
			this.usDI_Polarity_02.Margin = new Padding(11, 0, 0, 0);
			this.usDI_Polarity_02.MaximumRatio = 0.95F;
			this.usDI_Polarity_02.Name = "usDI_Polarity_02";
			this.usDI_Polarity_02.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_02.Size = new Size(33, 22);
			this.usDI_Polarity_02.TabIndex = 35;
			this.usDI_Polarity_02.Text = "DI 2";
			// 
			// usDI_Polarity_03
			// 
			this.usDI_Polarity_03.Alignment = StringAlignment.Near;
			this.usDI_Polarity_03.AllowNarrowSetWidth = true;
			this.usDI_Polarity_03.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_03.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_03.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_03.Location = new Point(433, 63);
			this.usDI_Polarity_03.Margin = new Padding(0);
			this.usDI_Polarity_03.MaximumRatio = 0.95F;
			this.usDI_Polarity_03.Name = "usDI_Polarity_03";
			this.usDI_Polarity_03.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_03.Size = new Size(33, 22);
			this.usDI_Polarity_03.TabIndex = 36;
			this.usDI_Polarity_03.Text = "DI 3";
			// 
			// usDI_Polarity_04
			// 
			this.usDI_Polarity_04.Alignment = StringAlignment.Near;
			this.usDI_Polarity_04.AllowNarrowSetWidth = true;
			this.usDI_Polarity_04.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_04.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_04.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_04.Location = new Point(563, 63);
			this.usDI_Polarity_04.Margin = new Padding(0);
			this.usDI_Polarity_04.MaximumRatio = 0.95F;
			this.usDI_Polarity_04.Name = "usDI_Polarity_04";
			this.usDI_Polarity_04.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_04.Size = new Size(33, 22);
			this.usDI_Polarity_04.TabIndex = 38;
			this.usDI_Polarity_04.Text = "DI 4";
			// 
			// usDI_Polarity_05
			// 
			this.usDI_Polarity_05.Alignment = StringAlignment.Near;
			this.usDI_Polarity_05.AllowNarrowSetWidth = true;
			this.usDI_Polarity_05.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_05.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_05.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_05.Location = new Point(433, 88);
			this.usDI_Polarity_05.Margin = new Padding(0);
			this.usDI_Polarity_05.MaximumRatio = 0.95F;
			this.usDI_Polarity_05.Name = "usDI_Polarity_05";
			this.usDI_Polarity_05.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_05.Size = new Size(33, 22);
			this.usDI_Polarity_05.TabIndex = 40;
			this.usDI_Polarity_05.Text = "DI 5";
			// 
			// usDI_Polarity_06
			// 
			this.usDI_Polarity_06.Alignment = StringAlignment.Near;
			this.usDI_Polarity_06.AllowNarrowSetWidth = true;
			this.usDI_Polarity_06.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_06.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_06.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_06.Location = new Point(563, 88);
			this.usDI_Polarity_06.Margin = new Padding(0);
			this.usDI_Polarity_06.MaximumRatio = 0.95F;
			this.usDI_Polarity_06.Name = "usDI_Polarity_06";
			this.usDI_Polarity_06.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_06.Size = new Size(33, 22);
			this.usDI_Polarity_06.TabIndex = 42;
			this.usDI_Polarity_06.Text = "DI 6";
			// 
			// usDI_Polarity_07
			// 
			this.usDI_Polarity_07.Alignment = StringAlignment.Near;
			this.usDI_Polarity_07.AllowNarrowSetWidth = true;
			this.usDI_Polarity_07.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_07.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_07.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_07.Location = new Point(433, 113);
			this.usDI_Polarity_07.Margin = new Padding(0);
			this.usDI_Polarity_07.MaximumRatio = 0.95F;
			this.usDI_Polarity_07.Name = "usDI_Polarity_07";
			this.usDI_Polarity_07.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_07.Size = new Size(33, 22);
			this.usDI_Polarity_07.TabIndex = 44;
			this.usDI_Polarity_07.Text = "DI 7";
			// 
			// usDI_Polarity_08
			// 
			this.usDI_Polarity_08.Alignment = StringAlignment.Near;
			this.usDI_Polarity_08.AllowNarrowSetWidth = true;
			this.usDI_Polarity_08.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_08.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_08.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_08.Location = new Point(563, 113);
			this.usDI_Polarity_08.Margin = new Padding(0);
			this.usDI_Polarity_08.MaximumRatio = 0.95F;
			this.usDI_Polarity_08.Name = "usDI_Polarity_08";
			this.usDI_Polarity_08.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_08.Size = new Size(33, 22);
			this.usDI_Polarity_08.TabIndex = 46;
			this.usDI_Polarity_08.Text = "DI 8";
			// 
			// usDI_Polarity_09
			// 
			this.usDI_Polarity_09.Alignment = StringAlignment.Near;
			this.usDI_Polarity_09.AllowNarrowSetWidth = true;
			this.usDI_Polarity_09.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_09.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_09.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_09.Location = new Point(433, 138);
			this.usDI_Polarity_09.Margin = new Padding(0);
			this.usDI_Polarity_09.MaximumRatio = 0.95F;
			this.usDI_Polarity_09.Name = "usDI_Polarity_09";
			this.usDI_Polarity_09.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_09.Size = new Size(33, 22);
			this.usDI_Polarity_09.TabIndex = 48;
			this.usDI_Polarity_09.Text = "DI 9";
			// 
			// usDI_Polarity_10
			// 
			this.usDI_Polarity_10.Alignment = StringAlignment.Near;
			this.usDI_Polarity_10.AllowNarrowSetWidth = true;
			this.usDI_Polarity_10.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_10.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Polarity_10.Font = new Font("Segoe UI", 9F);
			this.usDI_Polarity_10.Location = new Point(563, 138);
			this.usDI_Polarity_10.Margin = new Padding(0);
			this.usDI_Polarity_10.MaximumRatio = 0.95F;
			this.usDI_Polarity_10.Name = "usDI_Polarity_10";
			this.usDI_Polarity_10.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Polarity_10.Size = new Size(33, 22);
			this.usDI_Polarity_10.TabIndex = 50;
			this.usDI_Polarity_10.Text = "DI 10";
			// 
			// usDI_Use_01
			// 
			this.usDI_Use_01.Alignment = StringAlignment.Near;
			this.usDI_Use_01.AllowNarrowSetWidth = true;
			this.usDI_Use_01.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_01.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_01.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_01.Location = new Point(19, 38);
			this.usDI_Use_01.Margin = new Padding(0);
			this.usDI_Use_01.MaximumRatio = 0.95F;
			this.usDI_Use_01.Name = "usDI_Use_01";
			this.usDI_Use_01.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_01.Size = new Size(33, 22);
			this.usDI_Use_01.TabIndex = 1;
			this.usDI_Use_01.Text = "DI 1";
			// 
			// usDI_Use_02
			// 
			this.usDI_Use_02.Alignment = StringAlignment.Near;
			this.usDI_Use_02.AllowNarrowSetWidth = true;
			this.usDI_Use_02.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_02.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_02.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_02.Location = new Point(219, 38);
			this.usDI_Use_02.Margin = new Padding(11, 0, 0, 0);
			this.usDI_Use_02.MaximumRatio = 0.95F;
			this.usDI_Use_02.Name = "usDI_Use_02";
			this.usDI_Use_02.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_02.Size = new Size(33, 22);
			this.usDI_Use_02.TabIndex = 3;
			this.usDI_Use_02.Text = "DI 2";
			// 
			// usDI_Use_03
			// 
			this.usDI_Use_03.Alignment = StringAlignment.Near;
			this.usDI_Use_03.AllowNarrowSetWidth = true;
			this.usDI_Use_03.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_03.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_03.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_03.Location = new Point(19, 63);
			this.usDI_Use_03.Margin = new Padding(0);
			this.usDI_Use_03.MaximumRatio = 0.95F;
			this.usDI_Use_03.Name = "usDI_Use_03";
			this.usDI_Use_03.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_03.Size = new Size(33, 22);
			this.usDI_Use_03.TabIndex = 5;
			this.usDI_Use_03.Text = "DI 3";
			// 
			// usDI_Use_04
			// 
			this.usDI_Use_04.Alignment = StringAlignment.Near;
			this.usDI_Use_04.AllowNarrowSetWidth = true;
			this.usDI_Use_04.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_04.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_04.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_04.Location = new Point(219, 63);
			this.usDI_Use_04.Margin = new Padding(0);
			this.usDI_Use_04.MaximumRatio = 0.95F;
			this.usDI_Use_04.Name = "usDI_Use_04";
			this.usDI_Use_04.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_04.Size = new Size(33, 22);
			this.usDI_Use_04.TabIndex = 7;
			this.usDI_Use_04.Text = "DI 4";
			// 
			// usDI_Use_05
			// 
			this.usDI_Use_05.Alignment = StringAlignment.Near;
			this.usDI_Use_05.AllowNarrowSetWidth = true;
			this.usDI_Use_05.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_05.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_05.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_05.Location = new Point(19, 88);
			this.usDI_Use_05.Margin = new Padding(0);
			this.usDI_Use_05.MaximumRatio = 0.95F;
			this.usDI_Use_05.Name = "usDI_Use_05";
			this.usDI_Use_05.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_05.Size = new Size(33, 22);
			this.usDI_Use_05.TabIndex = 9;
			this.usDI_Use_05.Text = "DI 5";
			// 
			// usDI_Use_06
			// 
			this.usDI_Use_06.Alignment = StringAlignment.Near;
			this.usDI_Use_06.AllowNarrowSetWidth = true;
			this.usDI_Use_06.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_06.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_06.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_06.Location = new Point(219, 88);
			this.usDI_Use_06.Margin = new Padding(0);
			this.usDI_Use_06.MaximumRatio = 0.95F;
			this.usDI_Use_06.Name = "usDI_Use_06";
			this.usDI_Use_06.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_06.Size = new Size(33, 22);
			this.usDI_Use_06.TabIndex = 11;
			this.usDI_Use_06.Text = "DI 6";
			// 
			// usDI_Use_07
			// 
			this.usDI_Use_07.Alignment = StringAlignment.Near;
			this.usDI_Use_07.AllowNarrowSetWidth = true;
			this.usDI_Use_07.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_07.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_07.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_07.Location = new Point(19, 113);
			this.usDI_Use_07.Margin = new Padding(0);
			this.usDI_Use_07.MaximumRatio = 0.95F;
			this.usDI_Use_07.Name = "usDI_Use_07";
			this.usDI_Use_07.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_07.Size = new Size(33, 22);
			this.usDI_Use_07.TabIndex = 13;
			this.usDI_Use_07.Text = "DI 7";
			// 
			// usDI_Use_08
			// 
			this.usDI_Use_08.Alignment = StringAlignment.Near;
			this.usDI_Use_08.AllowNarrowSetWidth = true;
			this.usDI_Use_08.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_08.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_08.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_08.Location = new Point(219, 113);
			this.usDI_Use_08.Margin = new Padding(0);
			this.usDI_Use_08.MaximumRatio = 0.95F;
			this.usDI_Use_08.Name = "usDI_Use_08";
			this.usDI_Use_08.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_08.Size = new Size(33, 22);
			this.usDI_Use_08.TabIndex = 15;
			this.usDI_Use_08.Text = "DI 8";
			// 
			// usDO_Use_04
			// 
			this.usDO_Use_04.Alignment = StringAlignment.Near;
			this.usDO_Use_04.AllowNarrowSetWidth = true;
			this.usDO_Use_04.BackColor = Color.FromArgb(235, 240, 247);
			this.usDO_Use_04.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDO_Use_04.Font = new Font("Segoe UI", 9F);
			this.usDO_Use_04.Location = new Point(219, 237);
			this.usDO_Use_04.Margin = new Padding(0);
			this.usDO_Use_04.MaximumRatio = 0.95F;
			this.usDO_Use_04.Name = "usDO_Use_04";
			this.usDO_Use_04.Padding = new Padding(1, 0, 0, 0);
			this.usDO_Use_04.Size = new Size(33, 22);
			this.usDO_Use_04.TabIndex = 69;
			this.usDO_Use_04.Text = "DO 4";
			// 
			// usDI_Use_09
			// 
			this.usDI_Use_09.Alignment = StringAlignment.Near;
			this.usDI_Use_09.AllowNarrowSetWidth = true;
			this.usDI_Use_09.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_09.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_09.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_09.Location = new Point(19, 138);
			this.usDI_Use_09.Margin = new Padding(0);
			this.usDI_Use_09.MaximumRatio = 0.95F;
			this.usDI_Use_09.Name = "usDI_Use_09";
			this.usDI_Use_09.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_09.Size = new Size(33, 22);
			this.usDI_Use_09.TabIndex = 17;
			this.usDI_Use_09.Text = "DI 9";
			// 
			// usDO_Use_03
			// 
			this.usDO_Use_03.Alignment = StringAlignment.Near;
			this.usDO_Use_03.AllowNarrowSetWidth = true;
			this.usDO_Use_03.BackColor = Color.FromArgb(235, 240, 247);
			this.usDO_Use_03.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDO_Use_03.Font = new Font("Segoe UI", 9F);
			this.usDO_Use_03.Location = new Point(19, 237);
			this.usDO_Use_03.Margin = new Padding(0);
			this.usDO_Use_03.MaximumRatio = 0.95F;
			this.usDO_Use_03.Name = "usDO_Use_03";
			this.usDO_Use_03.Padding = new Padding(1, 0, 0, 0);
			this.usDO_Use_03.Size = new Size(33, 22);
			this.usDO_Use_03.TabIndex = 67;
			this.usDO_Use_03.Text = "DO 3";
			// 
			// usDI_Use_10
			// 
			this.usDI_Use_10.Alignment = StringAlignment.Near;
			this.usDI_Use_10.AllowNarrowSetWidth = true;
			this.usDI_Use_10.BackColor = Color.FromArgb(235, 240, 247);
			this.usDI_Use_10.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDI_Use_10.Font = new Font("Segoe UI", 9F);
			this.usDI_Use_10.Location = new Point(219, 138);
			this.usDI_Use_10.Margin = new Padding(0);
			this.usDI_Use_10.MaximumRatio = 0.95F;
			this.usDI_Use_10.Name = "usDI_Use_10";
			this.usDI_Use_10.Padding = new Padding(1, 0, 0, 0);
			this.usDI_Use_10.Size = new Size(33, 22);
			this.usDI_Use_10.TabIndex = 19;
			this.usDI_Use_10.Text = "DI 10";
			// 
			// usDO_Use_02
			// 
			this.usDO_Use_02.Alignment = StringAlignment.Near;
			this.usDO_Use_02.AllowNarrowSetWidth = true;
			this.usDO_Use_02.BackColor = Color.FromArgb(235, 240, 247);
			this.usDO_Use_02.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDO_Use_02.Font = new Font("Segoe UI", 9F);
			this.usDO_Use_02.Location = new Point(219, 212);
			this.usDO_Use_02.Margin = new Padding(11, 0, 0, 0);
			this.usDO_Use_02.MaximumRatio = 0.95F;
			this.usDO_Use_02.Name = "usDO_Use_02";
			this.usDO_Use_02.Padding = new Padding(1, 0, 0, 0);
			this.usDO_Use_02.Size = new Size(33, 22);
			this.usDO_Use_02.TabIndex = 65;
			this.usDO_Use_02.Text = "DO 2";
			// 
			// usDO_Use_05
			// 
			this.usDO_Use_05.Alignment = StringAlignment.Near;
			this.usDO_Use_05.AllowNarrowSetWidth = true;
			this.usDO_Use_05.BackColor = Color.FromArgb(235, 240, 247);
			this.usDO_Use_05.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDO_Use_05.Font = new Font("Segoe UI", 9F);
			this.usDO_Use_05.Location = new Point(19, 262);
			this.usDO_Use_05.Margin = new Padding(0);
			this.usDO_Use_05.MaximumRatio = 0.95F;
			this.usDO_Use_05.Name = "usDO_Use_05";
			this.usDO_Use_05.Padding = new Padding(1, 0, 0, 0);
			this.usDO_Use_05.Size = new Size(33, 22);
			this.usDO_Use_05.TabIndex = 71;
			this.usDO_Use_05.Text = "DO 5";
			// 
			// usDO_Use_01
			// 
			this.usDO_Use_01.Alignment = StringAlignment.Near;
			this.usDO_Use_01.AllowNarrowSetWidth = true;
			this.usDO_Use_01.BackColor = Color.FromArgb(235, 240, 247);
			this.usDO_Use_01.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDO_Use_01.Font = new Font("Segoe UI", 9F);
			this.usDO_Use_01.Location = new Point(19, 212);
			this.usDO_Use_01.Margin = new Padding(0);
			this.usDO_Use_01.MaximumRatio = 0.95F;
			this.usDO_Use_01.Name = "usDO_Use_01";
			this.usDO_Use_01.Padding = new Padding(1, 0, 0, 0);
			this.usDO_Use_01.Size = new Size(33, 22);
			this.usDO_Use_01.TabIndex = 63;
			this.usDO_Use_01.Text = "DO 1";
			// 
			// usTitleDIPolar
			// 
			this.usTitleDIPolar.Alignment = StringAlignment.Near;
			this.usTitleDIPolar.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitleDIPolar.LineAlignment = StringAlignment.Near;
			this.usTitleDIPolar.Location = new Point(424, 5);
			this.usTitleDIPolar.Margin = new Padding(5);
			this.usTitleDIPolar.Name = "usTitleDIPolar";
			this.usTitleDIPolar.Padding = new Padding(9, 7, 5, 0);
			this.usTitleDIPolar.Size = new Size(264, 164);
			this.usTitleDIPolar.TabIndex = 31;
			this.usTitleDIPolar.Text = "DI Polarity";
			// 
			// usTitleDI
			// 
			this.usTitleDI.Alignment = StringAlignment.Near;
			this.usTitleDI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitleDI.LineAlignment = StringAlignment.Near;
			this.usTitleDI.Location = new Point(10, 5);
			this.usTitleDI.Margin = new Padding(5);
			this.usTitleDI.Name = "usTitleDI";
			this.usTitleDI.Padding = new Padding(9, 7, 5, 0);
			this.usTitleDI.Size = new Size(404, 164);
			this.usTitleDI.TabIndex = 0;
			this.usTitleDI.Text = "DI Function Mapping";
			// 
			// usTitleDO
			// 
			this.usTitleDO.Alignment = StringAlignment.Near;
			this.usTitleDO.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitleDO.LineAlignment = StringAlignment.Near;
			this.usTitleDO.Location = new Point(10, 179);
			this.usTitleDO.Margin = new Padding(5);
			this.usTitleDO.Name = "usTitleDO";
			this.usTitleDO.Padding = new Padding(9, 7, 5, 0);
			this.usTitleDO.Size = new Size(404, 114);
			this.usTitleDO.TabIndex = 62;
			this.usTitleDO.Text = "DO Function Mapping";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(679, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.BorderColor = Color.White;
			this.usTop.BorderColorAlternative = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
			this.usTop.Location = new Point(1, 1);
			this.usTop.Margin = new Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(18, 1);
			this.usTop.Size = new Size(698, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Accura 2750PC & VOL, Digital IO, Inverter Support";
			// 
			// utbDCAOLowValue
			// 
			this.utbDCAOLowValue.Alignment = StringAlignment.Far;
			this.utbDCAOLowValue.BackColor = SystemColors.Window;
			this.utbDCAOLowValue.DefaultText = "";
			this.utbDCAOLowValue.EditingTextBoxOffset = new Point(0, 1);
			this.utbDCAOLowValue.Location = new Point(563, 287);
			this.utbDCAOLowValue.Margin = new Padding(0);
			this.utbDCAOLowValue.Name = "utbDCAOLowValue";
			this.utbDCAOLowValue.ReadOnly = false;
			this.utbDCAOLowValue.Shape = UserTextBox.ShapeType.Solid;
			this.utbDCAOLowValue.Size = new Size(116, 22);
			this.utbDCAOLowValue.TabIndex = 107;
			// 
			// utbDCAOHighValue
			// 
			this.utbDCAOHighValue.Alignment = StringAlignment.Far;
			this.utbDCAOHighValue.BackColor = SystemColors.Window;
			this.utbDCAOHighValue.DefaultText = "";
			this.utbDCAOHighValue.EditingTextBoxOffset = new Point(0, 1);
			this.utbDCAOHighValue.Location = new Point(563, 262);
			this.utbDCAOHighValue.Margin = new Padding(0);
			this.utbDCAOHighValue.Name = "utbDCAOHighValue";
			this.utbDCAOHighValue.ReadOnly = false;
			this.utbDCAOHighValue.Shape = UserTextBox.ShapeType.Solid;
			this.utbDCAOHighValue.Size = new Size(116, 22);
			this.utbDCAOHighValue.TabIndex = 105;
			// 
			// cboDCAORangeType
			// 
			this.cboDCAORangeType.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDCAORangeType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDCAORangeType.FlatStyle = FlatStyle.System;
			this.cboDCAORangeType.FormattingEnabled = true;
			this.cboDCAORangeType.ItemHeight = 16;
			this.cboDCAORangeType.Location = new Point(563, 237);
			this.cboDCAORangeType.Margin = new Padding(3, 1, 3, 1);
			this.cboDCAORangeType.Name = "cboDCAORangeType";
			this.cboDCAORangeType.Size = new Size(116, 22);
			this.cboDCAORangeType.TabIndex = 103;
			// 
			// cboDCAOSourceType
			// 
			this.cboDCAOSourceType.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboDCAOSourceType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDCAOSourceType.FlatStyle = FlatStyle.System;
			this.cboDCAOSourceType.FormattingEnabled = true;
			this.cboDCAOSourceType.ItemHeight = 16;
			this.cboDCAOSourceType.Location = new Point(563, 212);
			this.cboDCAOSourceType.Margin = new Padding(3, 1, 3, 1);
			this.cboDCAOSourceType.Name = "cboDCAOSourceType";
			this.cboDCAOSourceType.Size = new Size(116, 22);
			this.cboDCAOSourceType.TabIndex = 101;
			// 
			// usDCAOLowValue
			// 
			this.usDCAOLowValue.Alignment = StringAlignment.Near;
			this.usDCAOLowValue.AllowNarrowSetWidth = true;
			this.usDCAOLowValue.BackColor = Color.FromArgb(235, 240, 247);
			this.usDCAOLowValue.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDCAOLowValue.Font = new Font("Segoe UI", 9F);
			this.usDCAOLowValue.Location = new Point(433, 287);
			this.usDCAOLowValue.Margin = new Padding(0);
			this.usDCAOLowValue.MaximumRatio = 0.95F;
			this.usDCAOLowValue.Name = "usDCAOLowValue";
			this.usDCAOLowValue.Padding = new Padding(1, 0, 0, 0);
			this.usDCAOLowValue.Size = new Size(127, 22);
			this.usDCAOLowValue.TabIndex = 106;
			this.usDCAOLowValue.Text = "Low Value [A]";
			// 
			// usDCAOHighValue
			// 
			this.usDCAOHighValue.Alignment = StringAlignment.Near;
			this.usDCAOHighValue.AllowNarrowSetWidth = true;
			this.usDCAOHighValue.BackColor = Color.FromArgb(235, 240, 247);
			this.usDCAOHighValue.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDCAOHighValue.Font = new Font("Segoe UI", 9F);
			this.usDCAOHighValue.Location = new Point(433, 262);
			this.usDCAOHighValue.Margin = new Padding(0);
			this.usDCAOHighValue.MaximumRatio = 0.95F;
			this.usDCAOHighValue.Name = "usDCAOHighValue";
			this.usDCAOHighValue.Padding = new Padding(1, 0, 0, 0);
			this.usDCAOHighValue.Size = new Size(127, 22);
			this.usDCAOHighValue.TabIndex = 104;
			this.usDCAOHighValue.Text = "High Value [A]";
			// 
			// usDCAORangeType
			// 
			this.usDCAORangeType.Alignment = StringAlignment.Near;
			this.usDCAORangeType.AllowNarrowSetWidth = true;
			this.usDCAORangeType.BackColor = Color.FromArgb(235, 240, 247);
			this.usDCAORangeType.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDCAORangeType.Font = new Font("Segoe UI", 9F);
			this.usDCAORangeType.Location = new Point(433, 237);
			this.usDCAORangeType.Margin = new Padding(0);
			this.usDCAORangeType.MaximumRatio = 0.95F;
			this.usDCAORangeType.Name = "usDCAORangeType";
			this.usDCAORangeType.Padding = new Padding(1, 0, 0, 0);
			this.usDCAORangeType.Size = new Size(127, 22);
			this.usDCAORangeType.TabIndex = 102;
			this.usDCAORangeType.Text = "Range Type";
			// 
			// usDCAOSourceType
			// 
			this.usDCAOSourceType.Alignment = StringAlignment.Near;
			this.usDCAOSourceType.AllowNarrowSetWidth = true;
			this.usDCAOSourceType.BackColor = Color.FromArgb(235, 240, 247);
			this.usDCAOSourceType.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usDCAOSourceType.Font = new Font("Segoe UI", 9F);
			this.usDCAOSourceType.Location = new Point(433, 212);
			this.usDCAOSourceType.Margin = new Padding(0);
			this.usDCAOSourceType.MaximumRatio = 0.95F;
			this.usDCAOSourceType.Name = "usDCAOSourceType";
			this.usDCAOSourceType.Padding = new Padding(1, 0, 0, 0);
			this.usDCAOSourceType.Size = new Size(127, 22);
			this.usDCAOSourceType.TabIndex = 100;
			this.usDCAOSourceType.Text = "Source Type";
			// 
			// usTitleDCAO
			// 
			this.usTitleDCAO.Alignment = StringAlignment.Near;
			this.usTitleDCAO.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitleDCAO.LineAlignment = StringAlignment.Near;
			this.usTitleDCAO.Location = new Point(424, 179);
			this.usTitleDCAO.Margin = new Padding(5);
			this.usTitleDCAO.Name = "usTitleDCAO";
			this.usTitleDCAO.Padding = new Padding(9, 7, 5, 0);
			this.usTitleDCAO.Size = new Size(264, 139);
			this.usTitleDCAO.TabIndex = 99;
			this.usTitleDCAO.Text = "A2750DC-AO";
			// 
			// UnitDIOSubviewPCVOL
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(213, 222, 235);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0, 0, 0, 10);
			this.Name = "UnitDIOSubviewPCVOL";
			this.Padding = new Padding(1);
			this.Size = new Size(700, 355);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
