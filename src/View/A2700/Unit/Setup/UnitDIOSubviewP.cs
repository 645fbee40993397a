/*
 * Lets the user edit a unit's digital I/O setup (DI 1 use and polarity, DO 1, 2 and 4 use) and its
 * DC analog output block. The constructor builds the designer controls, then binds combo boxes,
 * labels and text boxes to fields of the UnitDIOWatch held in _viewSource. Apply merges incoming
 * setups into that watch object and keeps the list, and LastConfig writes the edits back into that
 * kept list before returning it. A RatingCurrent change recomputes the upper bound of the AO value
 * boxes. A HasDCAO change, or the control being shown or hidden, resizes the control to fit the
 * visible group titles and switches comparison display for the AO fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
	/// <summary>
	/// A2700 DIO 사용자 인터페이스를 제공합니다.
	/// </summary>
	/// <remarks><list type='bullet'>
	/// <item><description>
	/// DIO 설정 관련 서비스 제공
	/// <code language="cs">
	/// UnitDIOSubviewP.LastConfig / UnitDIOSubviewP.ViewSource
	/// UnitDIOSubviewP.Apply(...) / UnitDIOSubviewP.ShowCloseButton(...)
	/// </code>
	/// 입력 데이터의 수정사항에 대한 변경 내역 보관 및 값 표시
	/// <code language="cs">
	/// ViewSource.MergeChanges()
	/// </code>
	/// </description></item>
	/// </list></remarks>
	[ToolboxItem(false)]
	public partial class UnitDIOSubviewP : UserControl, IView<StuffUnitDIOSetup, UnitDIOWatch>
	{
		/// <summary>
		/// Holds the list last given to Apply, or a fresh empty list after an empty Apply; it stays
		/// null until Apply or the setter runs.
		/// </summary>
		List<StuffUnitDIOSetup> _lastConfigItem;									// 마지막 DIO Sttuff
		/// <summary>
		/// Supply the selectable DI and DO use choices; DI feeds one combo and DO feeds three, and
		/// each is rebuilt when unit DIO names change.
		/// </summary>
		UnitDIODataManager<DigitalInputUse> _managerDI;
		UnitDIODataManager<DigitalOutputUse> _managerDO;
		/// <summary>
		/// One provider is shared by both AO text boxes, so the High and Low values always have the
		/// same bound, which the RatingCurrent handler adjusts.
		/// </summary>
		readonly ProviderUshort _ppMaxValue = new ProviderUshort(0, ushort.MaxValue);

		bool IView<StuffUnitDIOSetup>.Visible { get { return this.Visible; } set { this.Visible = value; } }
		/// <summary>
		/// 최근에 입력받은 담당 DIO 정보 저장본을 보관하거나 정보를 가져옵니다.
		/// </summary>
		public List<StuffUnitDIOSetup> LastConfig
		{
			// Pending edits in _viewSource are written into the stored list first, so callers get
			// the edited values in the list that Apply received.
			get
			{
				_viewSource.WriteChangesTo(_lastConfigItem);
				return _lastConfigItem;
			}
			// Replaces the stored list only; _viewSource is not touched.
			set { _lastConfigItem = value; }
		}
		/// <summary>
		/// Every binding is made in the constructor against the objects this instance holds at that
		/// time.
		/// </summary>
		UnitDIOWatch _viewSource = new UnitDIOWatch();
		public UnitDIOWatch ViewSource
		{
			get { return _viewSource; }
			set { _viewSource = value; }
		}
		/// <summary>
		/// 현재 디바이스의 Subunit ID입니다.
		/// </summary>
		/// <remarks>
		/// 이 값은 통신 요청에 의해 자동 설정됩니다.
		/// </remarks>
		public ushort SubunitID { get; set; }

		/// <summary>
		/// A2700 DIO 사용자 인터페이스(을)를 초기화합니다. 
		/// </summary>
		public UnitDIOSubviewP()
		{
			// Controls must exist before the binding steps reference them.
			InitializeComponent();
			InitializeBinding();
			InitializeBindingDCAO();
			// Reuses the HasDCAO handler, which ignores its arguments, so the height is re-fitted
			// whenever the control is shown or hidden.
			VisibleChanged += (s, e) => ViewSource_HasDCAO_PropertyChanged(s, null);
		}

		void InitializeBinding()
		{
			_managerDI = new UnitDIODataManager<DigitalInputUse>(StuffUnitDISetupEx.ToDisplayString, StuffUnitDISetupEx.IsGeneralInput);
			_managerDO = new UnitDIODataManager<DigitalOutputUse>(StuffUnitDOSetupEx.ToDisplayString, StuffUnitDOSetupEx.IsGeneralOutput);
			// Seeds each manager with its default choice list before the combos are filled from
			// it.
			_managerDI.TryUpdate(null);
			_managerDO.TryUpdate(null);

			UnitDIODataManagerEx.InitializeEnums(cboDI_Use_01, _managerDI);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_01, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_02, _managerDO);
			UnitDIODataManagerEx.InitializeEnums(cboDO_Use_04, _managerDO);
			// Polarity has no manager; its combo is filled directly from the enum values.
			cboDI_Polarity_01.InitializeEnums<DigitalInputPolarity>((f) => StuffUnitDISetupEx.ToDisplayString(f));

			var formatModel = SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750P, _ConstantsSetup.TEXT_ALL));
			// The title text is built from the SubunitID parameter through the A2750P format, with
			// TEXT_ALL as a further argument.
			BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter, formatModel, false, _ConstantsSetup.TEXT_UNIT_ID);

			BizBinding.AddBindings(cboDI_Use_01, _viewSource.DI_Use_01, _ConstantsSetup.ExprComboBox);
			BizBinding.AddBindings(cboDO_Use_01, _viewSource.DO_Use_01, _ConstantsSetup.ExprComboBox);
			BizBinding.AddBindings(cboDO_Use_02, _viewSource.DO_Use_02, _ConstantsSetup.ExprComboBox);
			BizBinding.AddBindings(cboDO_Use_04, _viewSource.DO_Use_04, _ConstantsSetup.ExprComboBox);
			BizBinding.AddBindings(cboDI_Polarity_01, _viewSource.DI_Polarity_01, _ConstantsSetup.ExprComboBox);

			// Each label is bound to the same watch field as its combo, and its group title text
			// is passed along.
			BizBinding.AddBindings(usDI_Use_01, _viewSource.DI_Use_01, _ConstantsSetup.ExprLabel, null, true, usTitleDI.Text);
			BizBinding.AddBindings(usDO_Use_01, _viewSource.DO_Use_01, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
			BizBinding.AddBindings(usDO_Use_02, _viewSource.DO_Use_02, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
			BizBinding.AddBindings(usDO_Use_04, _viewSource.DO_Use_04, _ConstantsSetup.ExprLabel, null, true, usTitleDO.Text);
			BizBinding.AddBindings(usDI_Polarity_01, _viewSource.DI_Polarity_01, _ConstantsSetup.ExprLabel, null, true, usTitleDIPolar.Text);

			// These DI, DO and polarity channels have no control on this view, so comparison
			// display is switched off for them.
			_viewSource.DI_Use_02.ShowComparison = false; _viewSource.DI_Use_03.ShowComparison = false; _viewSource.DI_Use_04.ShowComparison = false; _viewSource.DI_Use_05.ShowComparison = false;
			_viewSource.DI_Use_06.ShowComparison = false; _viewSource.DI_Use_07.ShowComparison = false; _viewSource.DI_Use_08.ShowComparison = false; _viewSource.DI_Use_09.ShowComparison = false;
			_viewSource.DI_Use_10.ShowComparison = false; _viewSource.DI_Use_11.ShowComparison = false; _viewSource.DI_Use_12.ShowComparison = false; _viewSource.DI_Use_13.ShowComparison = false;
			_viewSource.DI_Use_14.ShowComparison = false; _viewSource.DI_Use_15.ShowComparison = false;

			_viewSource.DO_Use_03.ShowComparison = false; _viewSource.DO_Use_05.ShowComparison = false; _viewSource.DO_Use_06.ShowComparison = false; _viewSource.DO_Use_07.ShowComparison = false;
			_viewSource.DO_Use_08.ShowComparison = false; _viewSource.DO_Use_09.ShowComparison = false; _viewSource.DO_Use_10.ShowComparison = false; _viewSource.DO_Use_11.ShowComparison = false;
			_viewSource.DO_Use_12.ShowComparison = false; _viewSource.DO_Use_13.ShowComparison = false;

			_viewSource.DI_Polarity_02.ShowComparison = false; _viewSource.DI_Polarity_03.ShowComparison = false; _viewSource.DI_Polarity_04.ShowComparison = false; _viewSource.DI_Polarity_05.ShowComparison = false;
			_viewSource.DI_Polarity_06.ShowComparison = false; _viewSource.DI_Polarity_07.ShowComparison = false; _viewSource.DI_Polarity_08.ShowComparison = false; _viewSource.DI_Polarity_09.ShowComparison = false;
			_viewSource.DI_Polarity_10.ShowComparison = false; _viewSource.DI_Polarity_11.ShowComparison = false; _viewSource.DI_Polarity_12.ShowComparison = false; _viewSource.DI_Polarity_13.ShowComparison = false;
			_viewSource.DI_Polarity_14.ShowComparison = false; _viewSource.DI_Polarity_15.ShowComparison = false;
		}

		void InitializeBindingDCAO()
		{
			// Fills the source and range combos from their enums before they are bound.
			cboDCAOSourceType.InitializeEnums<AnalogInputSourceType>((f) => StuffUnitDCAOSetupEx.ToDisplayString(f));
			cboDCAORangeType.InitializeEnums<AnalogInputRangeType>((f) => StuffUnitDCAOSetupEx.ToDisplayString(f));

			BizBinding.AddBindings(cboDCAOSourceType, _viewSource.AO_SourceType, _ConstantsSetup.ExprComboBox);
			BizBinding.AddBindings(cboDCAORangeType, _viewSource.AO_RangeType, _ConstantsSetup.ExprComboBox);

			BizBinding.AddBindings(usDCAOSourceType, _viewSource.AO_SourceType, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);
			BizBinding.AddBindings(usDCAORangeType, _viewSource.AO_RangeType, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);

			// Both boxes are limited by _ppMaxValue, which starts at 0 to ushort.MaxValue.
			BizBinding.AddBindings(utbDCAOHighValue, _viewSource.AO_HighValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);
			BizBinding.AddBindings(utbDCAOLowValue, _viewSource.AO_LowValue, _ConstantsSetup.ExprTextBox, _ppMaxValue);

			BizBinding.AddBindings(usDCAOHighValue, _viewSource.AO_HighValue, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);
			BizBinding.AddBindings(usDCAOLowValue, _viewSource.AO_LowValue, _ConstantsSetup.ExprLabel, null, true, usTitleDCAO.Text);

			_viewSource.RatingCurrent.PropertyChanged += new PropertyChangedEventHandler(ViewSource_RatingCurrent_PropertyChanged);

			// The nine DCAO controls are bound to HasDCAO through ConvVisible, so the whole AO
			// block shows or hides together.
			BizBinding.AddBindings<Control>(usTitleDCAO, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(usDCAOSourceType, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(usDCAORangeType, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(usDCAOHighValue, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(usDCAOLowValue, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(cboDCAOSourceType, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(cboDCAORangeType, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(utbDCAOHighValue, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			BizBinding.AddBindings<Control>(utbDCAOLowValue, _viewSource.HasDCAO, _ConstantsSetup.ExprControl, _ConstantsSetup.ConvVisible);
			// Re-fits the height and comparison flags whenever HasDCAO changes.
			_viewSource.HasDCAO.PropertyChanged += new PropertyChangedEventHandler(ViewSource_HasDCAO_PropertyChanged);
		}

		/// <summary>
		/// A data source is replaced only when TryUpdate reports true; UpdateDataSource is called
		/// once per combo, so each combo gets its own result.
		/// </summary>
		void UpdateBindingDIOName(ItemUnitDIOName stuff)
		{
			if (_managerDI.TryUpdate(stuff?.ListDI))
				foreach (var f in new[] { cboDI_Use_01 })
					f.DataSource = _managerDI.UpdateDataSource();
			if (_managerDO.TryUpdate(stuff?.ListDO))
				foreach (var f in new[] { cboDO_Use_01, cboDO_Use_02, cboDO_Use_04 })
					f.DataSource = _managerDO.UpdateDataSource();
		}

		#region IView<StuffUnitDIOSetup>
		/// <summary>
		/// <see cref="_lastConfigItem"/>새 DIO Stuff 값을 시스템에 적용합니다.
		/// </summary>
		/// <param name='data'>
		/// DIO 설정 레이어로, DIO 정보가 들어있는 컬렉션 값입니다.
		/// </param>
		public void Apply(List<StuffUnitDIOSetup> data)
		{
			// A null or empty list clears the edits, keeps an empty list and restores default DIO
			// names.
			if (data == null || !(data.Count > 0))
			{
				_viewSource.ResetChanges();

				_lastConfigItem = new List<StuffUnitDIOSetup>();
				UpdateBindingDIOName(null);
			}
			else
			{
				// Only a single setup supplies a Subunit ID and names; with several setups the
				// default names are used, since no single name set applies.
				if (data.Count == 1)
				{
					var d = data.First();
					this.SubunitID = d.SubunitID;
					UpdateBindingDIOName(d.GeneralDIOName);
				}
				else
				{
					UpdateBindingDIOName(null);
				}
				// All setups are merged, not only the first.
				_viewSource.MergeChanges(data, null);
				// Kept by reference, so LastConfig later writes edits into this same list.
				_lastConfigItem = data;
			}
		}

		/// <summary>
		/// 새 DIO Stuff 값을 시스템에 적용합니다.
		/// </summary>
		/// <param name='src'>
		/// DIO 설정 레이어로, 유닛 DIO의 설정 정보입니다.
		/// </param>
		/// <param name='prev'>
		/// 유닛 DIO의 이전 설정 정보입니다.
		/// </param>
		public void Apply(StuffUnitDIOSetup src, StuffUnitDIOSetup prev) { }
		#endregion

		/// <summary>
		/// 뷰를 닫을 수 있는 기능을 설정합니다.
		/// </summary>
		/// <param name='isVisible'>
		/// 화면 내 닫기 버튼의 가시성 여부입니다
		/// </param>
		public void ShowCloseButton(bool isVisible) { ubClose.Visible = isVisible; }

		/// <summary>
		/// Hiding raises VisibleChanged, which re-runs the height fit.
		/// </summary>
		void UbClose_Click(object sender, EventArgs e) { this.Visible = false; }

		void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A missing or non-ushort rating removes the limit and sets the maximum back to
			// ushort.MaxValue.
			var rating = (_viewSource.RatingCurrent.Parameter as ushort?);
			if (rating == null)
				_ppMaxValue.Maximum = ushort.MaxValue;
			else if (rating <= 5)
			{
				// Missing CT values default to 50, so the ratio is 1 and the maximum equals the
				// rating. With CtPrimary 75 and CtSecondary 50, rating 3 gives 3 * 75 / 50 = 225 /
				// 50 = 4 after integer division. A rating above 5 uses rating * 8, so 10 gives 80.
				var nupm = (_viewSource.CtPrimary.Parameter as uint?) ?? 50; var dupm = (_viewSource.CtSecondary.Parameter as ushort?) ?? 50;
				_ppMaxValue.Maximum = (ushort)(rating * nupm / dupm);
			}
			else
				_ppMaxValue.Maximum = (ushort)(rating * 8);
		}

		void ViewSource_HasDCAO_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Finds the lowest edge, including bottom margin, among visible group titles; with
			// none visible the result is null. With all four visible it is the DCAO title, 79 +
			// 139 + 5 = 223, and the gap is 228 - 5 - 223 = 0. With DCAO hidden it is the DO
			// title, 79 + 89 + 5 = 173, so the gap is 50 and the control shrinks from 255 to 205.
			var max = new[] { usTitleDI, usTitleDIPolar, usTitleDO, usTitleDCAO }.Where(f => f.Visible).Select(f => (int?)(f.Bottom + f.Margin.Bottom)).Max();
			// A positive gap shrinks the control and a negative one grows it. With no gap, or no
			// visible title, the height is left as is.
			var gap = panel1.Height - panel1.Padding.Bottom - max ?? 0;

			if (gap != 0)
				this.Height -= gap;

			// A null or non-bool parameter counts as no DCAO, which also turns off comparison
			// display for all four AO fields.
			var hasValue = (_viewSource.HasDCAO.Parameter as bool?) ?? false;
			_viewSource.AO_SourceType.ShowComparison = hasValue;
			_viewSource.AO_RangeType.ShowComparison = hasValue;
			_viewSource.AO_HighValue.ShowComparison = hasValue;
			_viewSource.AO_LowValue.ShowComparison = hasValue;
		}
	}
}
