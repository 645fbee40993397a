/*
 * A WinForms panel for editing one unit's measurement setup, which binds each text box and combo
 * box to a parameter of a UnitMeterWatch and pairs each with a label bound as its reference
 * control. Apply and ApplyAnother first bind the header, then ApplyInner merges the incoming list
 * into the view source and keeps that list; reading LastConfig writes pending edits back into it.
 * When the rating current changes, a handler enables or greys out the current fields and resets
 * the ranges of the shared full-load and minimum-current providers. Choosing a load type refills
 * the phase combo from a dictionary built during binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
	// Keeps the control out of the designer toolbox.
	[ToolboxItem(false)]
	#region Class UnitMeterSubview
	public class UnitMeterSubview : UserControl, IViewRating<StuffUnitMeasurementSetup, UnitMeterWatch>
	{
		#region Field

		/// <summary>
		/// The list last given to ApplyInner, or a new empty list when that call had no data.
		/// </summary>
		private List<StuffUnitMeasurementSetup> _lastConfigItem;
		public List<StuffUnitMeasurementSetup> LastConfig
		{
			get
			{
				// Reading the property has a side effect: edits held in the view source are
				// written into the stored list before it is returned.
				_viewSource.WriteChangesTo(_lastConfigItem);
				return _lastConfigItem;
			}
			set { _lastConfigItem = value; }
		}

		/// <summary>
		/// Maps every PhaseType and PhaseType3P value to its display text. Boxed enums of different
		/// types never compare equal, so the two sets cannot collide as keys even when their
		/// numbers match.
		/// </summary>
		private Dictionary<object, string> _parameters;

		/// <summary>
		/// The parameters of this instance are the ones bound in InitializeBinding and the ones
		/// whose rating-current event is subscribed there.
		/// </summary>
		private UnitMeterWatch _viewSource = new UnitMeterWatch();
		public UnitMeterWatch ViewSource
		{
			get { return _viewSource; }
			set { _viewSource = value; }
		}

		/// <summary>
		/// Set from the data only when ApplyInner receives exactly one item; with several items the
		/// previous value stays.
		/// </summary>
		public ushort SubunitID { get; set; }

		/// <summary>
		/// Shared by both full-load text boxes, so when the rating handler rewrites its Minimum,
		/// Maximum and Exponent, both boxes follow the same range.
		/// </summary>
		private readonly ProviderUshortExponent _ppFullLoad = new ProviderUshortExponent(0, 65535, 1);
		/// <summary>
		/// Starts at the full ushort range; the rating handler narrows it to 1 through rating times
		/// 20.
		/// </summary>
		private readonly ProviderUshortExponent _ppMinCurrent = new ProviderUshortExponent(0, ushort.MaxValue, 0);
		/// <summary>
		/// Header format used by ApplyAnother, where the header shows the rating current instead of
		/// the unit ID.
		/// </summary>
		private static readonly string FORMAT_A2750_RATING = "Accura 2750[ Rating Current:{0}A ]";
		/// <summary>
		/// The default labels are used when the rating is unknown or above 5 A; the secondary
		/// labels are used when the clamped rating is exactly 5.
		/// </summary>
		private static readonly string TEXT_FLC1_DEFAULT = "Full Load Current 1st [A]";
		private static readonly string TEXT_FLC2_DEFAULT = "Full Load Current 2nd [A]";
		private static readonly string TEXT_FLC1_FOR_5A = "Secondary Full Load Current 1st [A]";
		private static readonly string TEXT_FLC2_FOR_5A = "Secondary Full Load Current 2nd [A]";

		#endregion

		/// <summary>
		/// InitializeComponent must run first because binding uses the controls it creates, and
		/// Transform runs last because it changes the phase parameter that binding has just
		/// attached.
		/// </summary>
		public UnitMeterSubview()
		{
			InitializeComponent();
			InitializeBinding();
			Transform(UserAuthority.Level == AuthorityLevel.Developer);
		}

		#region Method Private

		/// <summary>
		/// Fills the phase dictionary, sets up the combos, then binds each input and its reference
		/// label to the matching view-source parameter.
		/// </summary>
		private void InitializeBinding()
		{
			_parameters = new Dictionary<object, string>();
			Enum.GetValues(typeof(PhaseType)).OfType<PhaseType>().ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));
			Enum.GetValues(typeof(PhaseType3P)).OfType<PhaseType3P>().ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));

			cboPhaseSelection.InitializeNormal(flags: TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

			// These names match the Display and Value properties of the anonymous items built in
			// CboMotorType_SelectedIndexChanged.
			cboPhaseSelection.DisplayMember = "Display";
			cboPhaseSelection.ValueMember = "Value";

			cboMotorType.InitializeEnums<MotorType>(f => f.ToDisplayString());
			cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToString());

			usTop.AddBindingsAlter(_viewSource.SubunitID,
				c => c.Text,
				i => i.Parameter,
				SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
				false, _ConstantsSetup.TEXT_UNIT_ID);

			_viewSource.RatingCurrent.PropertyChanged += ViewSource_RatingCurrent_PropertyChanged;

			cboMotorType.AddBindings(_viewSource.MotorType, _ConstantsSetup.ExprComboBox);
			// The phase value may belong to either enum type, so FormatVoltagePhase chooses the
			// matching display text.
			cboPhaseSelection.AddBindings(_viewSource.VoltagePhaseSelection, _ConstantsSetup.ExprComboBox, Provider.From<object>(FormatVoltagePhase));

			utbRatingCurrent.AddBindings(_viewSource.RatingCurrent, _ConstantsSetup.ExprTextBox);
			utbCtPrimary.AddBindings(_viewSource.CtPrimary, _ConstantsSetup.ExprTextBox, new ProviderUintExponent(10, 99999, 1));
			utbCtSecondary.AddBindings(_viewSource.CtSecondary, _ConstantsSetup.ExprTextBox, new ProviderUshortExponent(10, 50, 1));
			cboCurrentDirection.AddBindings(_viewSource.CurrentDirection, _ConstantsSetup.ExprComboBox);
			utbFullLoadCurrent1.AddBindings(_viewSource.FullLoadCurrent1st, _ConstantsSetup.ExprTextBox, _ppFullLoad);
			utbFullLoadCurrent2.AddBindings(_viewSource.FullLoadCurrent2nd, _ConstantsSetup.ExprTextBox, _ppFullLoad);
			utbMinimumMeasuredCurrent.AddBindings(_viewSource.MinimumMeasuredCurrent, _ConstantsSetup.ExprTextBox, _ppMinCurrent);
			utbMinimumMeasuredZcurrent.AddBindings(_viewSource.MinimumMeasuredZctCurrent, _ConstantsSetup.ExprTextBox, new ProviderUshort(1, 100));
			utbStartToRunConditionThreshold.AddBindings(_viewSource.StartToRunConditionThreshold, _ConstantsSetup.ExprTextBox, new ProviderUshort(100, 800));
			utbStartToRunConditionTimeDelay.AddBindings(_viewSource.StartToRunConditionTime, _ConstantsSetup.ExprTextBox, new ProviderUshort(1, 500));

			// Reference labels bind the same parameters as the inputs above. The two start-to-run
			// labels also pass the group title as an alias.
			usMotorType.AddBindings(_viewSource.MotorType, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usPhaseSelection.AddBindings(_viewSource.VoltagePhaseSelection, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usRatingCurrent.AddBindings(_viewSource.RatingCurrent, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usCtPrimary.AddBindings(_viewSource.CtPrimary, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usCtSecondary.AddBindings(_viewSource.CtSecondary, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usCurrentDirection.AddBindings(_viewSource.CurrentDirection, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usFullLoadCurrent1.AddBindings(_viewSource.FullLoadCurrent1st, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usFullLoadCurrent2.AddBindings(_viewSource.FullLoadCurrent2nd, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usMinimumMeasuredCurrent.AddBindings(_viewSource.MinimumMeasuredCurrent, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usMinimumMeasuredZcurrent.AddBindings(_viewSource.MinimumMeasuredZctCurrent, _ConstantsSetup.ExprLabel, isReferenceControl: true);
			usStartToRunConditionThreshold.AddBindings(_viewSource.StartToRunConditionThreshold, _ConstantsSetup.ExprLabel, isReferenceControl: true, alias: usTitleCondition.Text);
			usStartToRunConditionTimeDelay.AddBindings(_viewSource.StartToRunConditionTime, _ConstantsSetup.ExprLabel, isReferenceControl: true, alias: usTitleCondition.Text);

		}

		/// <summary>
		/// Binds the header back to the subunit ID on each call, since ApplyAnother may have bound
		/// it to the rating current.
		/// </summary>
		public void Apply(List<StuffUnitMeasurementSetup> data)
		{
			usTop.AddBindingsAlter(_viewSource.SubunitID,
				c => c.Text,
				i => i.Parameter,
				SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
				false, _ConstantsSetup.TEXT_UNIT_ID);

			ApplyInner(data);
		}

		public void Apply(StuffUnitMeasurementSetup src, StuffUnitMeasurementSetup prev)
		{

		}

		public void ShowCloseButton(bool isVisible)
		{
			ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Same as Apply, except that the header shows the rating current through
		/// FORMAT_A2750_RATING.
		/// </summary>
		public void ApplyAnother(List<StuffUnitMeasurementSetup> data)
		{
			usTop.AddBindingsAlter(_viewSource.RatingCurrent,
				c => c.Text,
				i => i.Parameter,
				SkipCompare.From(new ProviderViaFormat(FORMAT_A2750_RATING, _ConstantsSetup.TEXT_ALL)),
				false, _ConstantsSetup.TEXT_UNIT_ID);
			ApplyInner(data);
		}

		/// <summary>
		/// Null or empty input resets the view source and stores an empty list. Otherwise the list
		/// is merged into the view source and kept by reference, so LastConfig later writes edits
		/// into the caller's objects.
		/// </summary>
		private void ApplyInner(List<StuffUnitMeasurementSetup> data)
		{
			if (data == null || data.Count <= 0)
			{
				_viewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitMeasurementSetup>();
			}
			else
			{
				if (data.Count == 1) SubunitID = data[0].SubunitID;
				_viewSource.MergeChanges(data, null);
				_lastConfigItem = data;
			}
		}

		/// <summary>
		/// Visibility changes come before the null checks, so the phase row is shown or hidden even
		/// without a phase parameter.
		/// </summary>
		public void Transform(bool authDeveloper)
		{
			usPhaseSelection.Visible = authDeveloper;
			cboPhaseSelection.Visible = authDeveloper;

			if (_viewSource == null) return;
			if (_viewSource.VoltagePhaseSelection == null) return;
			_viewSource.VoltagePhaseSelection.ShowComparison = authDeveloper;
			_viewSource.VoltagePhaseSelection.DisplayOnly = !authDeveloper;
		}

		#region Convert

		/// <summary>
		/// Falls back to string.Format, which gives an empty string for null.
		/// </summary>
		private string FormatVoltagePhase(object value)
		{
			if (value is PhaseType) return ((PhaseType)value).ToDisplayString();
			if (value is PhaseType3P) return ((PhaseType3P)value).ToDisplayString();
			return string.Format("{0}", value);
		}

		#endregion

		#endregion
		#region Event Handler

		/// <summary>
		/// Only hides the control; it is not disposed.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			Visible = false;
		}

		private void ViewSource_RatingCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Gives null when the parameter is not a boxed ushort, which selects the greyed-out
			// branch.
			var ratingcurrent = _viewSource.RatingCurrent.Parameter as ushort?;

			// The dark colour matches the panel's designer foreground, and the grey matches the
			// disabled rating box.
			var blackenColor = Color.FromArgb(34, 41, 59);
			var grayColor = Color.FromArgb(162, 172, 184);

			if (ratingcurrent == null)
			{
				usFullLoadCurrent1.IsSplit = false; usFullLoadCurrent2.IsSplit = false;
				usFullLoadCurrent1.Text = TEXT_FLC1_DEFAULT; usFullLoadCurrent2.Text = TEXT_FLC2_DEFAULT;
				usMinimumMeasuredCurrent.ForeColor = usFullLoadCurrent2.ForeColor = usFullLoadCurrent1.ForeColor = grayColor;
				utbFullLoadCurrent1.Enabled = false; utbFullLoadCurrent2.Enabled = false; utbMinimumMeasuredCurrent.Enabled = false;
				usCtPrimary.ForeColor = usCtSecondary.ForeColor = utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = grayColor;
				utbCtPrimary.Enabled = false; utbCtSecondary.Enabled = false;
				_viewSource.CtPrimary.ShowComparison = false;
				_viewSource.CtSecondary.ShowComparison = false;
				return;
			}
			usFullLoadCurrent1.ForeColor = usFullLoadCurrent2.ForeColor = usMinimumMeasuredCurrent.ForeColor = blackenColor;
			utbFullLoadCurrent1.Enabled = true; utbFullLoadCurrent2.Enabled = true; utbMinimumMeasuredCurrent.Enabled = true;

			var ratingtemp = (ushort)ratingcurrent;
			if (ratingtemp < 5) ratingtemp = 5;
			// The clamp keeps the ushort casts below from overflowing: 3276 × 20 = 65520 fits,
			// while 3277 × 20 = 65540 would not. Values under 5 are raised to 5, so 3 A behaves
			// like 5 A.
			if (ratingtemp > 3276) ratingtemp = 3276;

			// Example: a rating of 100 gives a full-load range of 100 to 1000 with exponent 1 and
			// greys out the CT fields. A rating of 5 gives 50 to 500 with exponent 2, switches to
			// the secondary labels and enables the CT fields.
			if (ratingtemp > 5)
			{
				usFullLoadCurrent1.IsSplit = false; usFullLoadCurrent2.IsSplit = false;
				usFullLoadCurrent1.Text = TEXT_FLC1_DEFAULT; usFullLoadCurrent2.Text = TEXT_FLC2_DEFAULT;
				_ppFullLoad.Minimum = ratingtemp; _ppFullLoad.Maximum = (ushort)(ratingtemp * 10); _ppFullLoad.Exponent = 1;

				usCtPrimary.ForeColor = usCtSecondary.ForeColor = utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = grayColor;
				utbCtPrimary.Enabled = false; utbCtSecondary.Enabled = false;
				_viewSource.CtPrimary.ShowComparison = false;
				_viewSource.CtSecondary.ShowComparison = false;
			}
			else
			{
				usFullLoadCurrent1.IsSplit = true; usFullLoadCurrent2.IsSplit = true;
				usFullLoadCurrent1.Text = TEXT_FLC1_FOR_5A; usFullLoadCurrent2.Text = TEXT_FLC2_FOR_5A;
				_ppFullLoad.Minimum = (ushort)(ratingtemp * 10); _ppFullLoad.Maximum = (ushort)(ratingtemp * 100); _ppFullLoad.Exponent = 2;

				usCtPrimary.ForeColor = usCtSecondary.ForeColor = utbCtPrimary.ForeColor = utbCtSecondary.ForeColor = blackenColor;
				utbCtPrimary.Enabled = true; utbCtSecondary.Enabled = true;
				_viewSource.CtPrimary.ShowComparison = true;
				_viewSource.CtSecondary.ShowComparison = true;
			}
			// Example: a rating of 100 allows a minimum current of 1 to 2000.
			_ppMinCurrent.Minimum = 1; _ppMinCurrent.Maximum = (ushort)(ratingtemp * 20);
		}

		/// <summary>
		/// With no load type selected, Take(0) binds an empty list. A three-phase motor lists only
		/// PhaseType3P values; any other type lists only PhaseType values.
		/// </summary>
		private void CboMotorType_SelectedIndexChanged(object sender, EventArgs e)
		{
			var selectedMotorType = cboMotorType.SelectedValue as MotorType?;

			if (!selectedMotorType.HasValue)
			{
				cboPhaseSelection.DataSource = _parameters.Take(0).Select(f => new { Display = f.Value, Value = f.Key }).ToList();
				return;
			}
			if(selectedMotorType.Value == MotorType.ThreePhaseMotor)
				cboPhaseSelection.DataSource = _parameters.Where(f => f.Key is PhaseType3P).Select(f => new { Display = f.Value, Value = f.Key }).ToList();
			else
				cboPhaseSelection.DataSource = _parameters.Where(f => f.Key is PhaseType).Select(f => new { Display = f.Value, Value = f.Key }).ToList();
		}

		#endregion

		#region IView

		/// <summary>
		/// Forwards the interface's Visible to the control's own Visible.
		/// </summary>
		bool IView<StuffUnitMeasurementSetup>.Visible
		{
			get { return this.Visible; }
			set { this.Visible = value; }
		}

		#endregion

		#region Component Designer

		/// <summary>
		/// Owns the tooltip created in InitializeComponent and is disposed with the control.
		/// </summary>
		private IContainer components = null;

		private UserButtonExit ubClose;
		private UserMenuTitle usTop;
		private UserTextBox utbMinimumMeasuredZcurrent;
		private UserTextBox utbMinimumMeasuredCurrent;
		private UserLabel usMotorType;
		private UserLabel usCtSecondary;
		private UserTextBox utbCtSecondary;
		private UserLabel usCtPrimary;
		private UserTextBox utbCtPrimary;
		private UserTextBox utbFullLoadCurrent1;
		private UserTextBox utbFullLoadCurrent2;
		private Panel panel1;
		private ComboBox cboMotorType;
		private UserTextBox utbRatingCurrent;
		private UserLabel usRatingCurrent;
		private UserGroupLabel usTitleMotor;
		private UserGroupLabel usTitleCurrent;
		private UserTextBox utbStartToRunConditionThreshold;
		private UserLabel usStartToRunConditionThreshold;
		private UserGroupLabel usTitleCondition;
		private UserTextBox utbStartToRunConditionTimeDelay;
		private UserLabel usStartToRunConditionTimeDelay;
		private UserLabel usFullLoadCurrent2;
		private UserLabel usFullLoadCurrent1;
		private ComboBox cboCurrentDirection;
		private UserLabel usCurrentDirection;
		private UserLabel usMinimumMeasuredZcurrent;
		private UserLabel usMinimumMeasuredCurrent;
		private ToolTip ttRange;
		private UserLabel usPhaseSelection;
		private ComboBox cboPhaseSelection;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: the rating-current box is created read-only and disabled, and the
		/// load-type combo's selection handler and the close button's click handler are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.usMinimumMeasuredZcurrent = new LanvoNix.Presentation.UserLabel();
			this.usPhaseSelection = new LanvoNix.Presentation.UserLabel();
			this.usMinimumMeasuredCurrent = new LanvoNix.Presentation.UserLabel();
			this.usFullLoadCurrent2 = new LanvoNix.Presentation.UserLabel();
			this.usFullLoadCurrent1 = new LanvoNix.Presentation.UserLabel();
			this.cboCurrentDirection = new System.Windows.Forms.ComboBox();
			this.cboPhaseSelection = new System.Windows.Forms.ComboBox();
			this.cboMotorType = new System.Windows.Forms.ComboBox();
			this.utbFullLoadCurrent2 = new LanvoNix.Presentation.UserTextBox();
			this.utbStartToRunConditionTimeDelay = new LanvoNix.Presentation.UserTextBox();
			this.utbStartToRunConditionThreshold = new LanvoNix.Presentation.UserTextBox();
			this.utbRatingCurrent = new LanvoNix.Presentation.UserTextBox();
			this.utbFullLoadCurrent1 = new LanvoNix.Presentation.UserTextBox();
			this.usRatingCurrent = new LanvoNix.Presentation.UserLabel();
			this.utbCtPrimary = new LanvoNix.Presentation.UserTextBox();
			this.usCtPrimary = new LanvoNix.Presentation.UserLabel();
			this.utbCtSecondary = new LanvoNix.Presentation.UserTextBox();
			this.usCurrentDirection = new LanvoNix.Presentation.UserLabel();
			this.usCtSecondary = new LanvoNix.Presentation.UserLabel();
			this.usStartToRunConditionTimeDelay = new LanvoNix.Presentation.UserLabel();
			this.usStartToRunConditionThreshold = new LanvoNix.Presentation.UserLabel();
			this.usMotorType = new LanvoNix.Presentation.UserLabel();
			this.utbMinimumMeasuredCurrent = new LanvoNix.Presentation.UserTextBox();
			this.utbMinimumMeasuredZcurrent = new LanvoNix.Presentation.UserTextBox();
			this.usTitleCurrent = new LanvoNix.Presentation.UserGroupLabel();
			this.usTitleCondition = new LanvoNix.Presentation.UserGroupLabel();
			this.usTitleMotor = new LanvoNix.Presentation.UserGroupLabel();
			this.ttRange = new System.Windows.Forms.ToolTip(this.components);
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.usMinimumMeasuredZcurrent);
			this.panel1.Controls.Add(this.usPhaseSelection);
			this.panel1.Controls.Add(this.usMinimumMeasuredCurrent);
			this.panel1.Controls.Add(this.usFullLoadCurrent2);
			this.panel1.Controls.Add(this.usFullLoadCurrent1);
			this.panel1.Controls.Add(this.cboCurrentDirection);
			this.panel1.Controls.Add(this.cboPhaseSelection);
			this.panel1.Controls.Add(this.cboMotorType);
			this.panel1.Controls.Add(this.utbFullLoadCurrent2);
			this.panel1.Controls.Add(this.utbStartToRunConditionTimeDelay);
			this.panel1.Controls.Add(this.utbStartToRunConditionThreshold);
			this.panel1.Controls.Add(this.utbRatingCurrent);
			this.panel1.Controls.Add(this.utbFullLoadCurrent1);
			this.panel1.Controls.Add(this.usRatingCurrent);
			this.panel1.Controls.Add(this.utbCtPrimary);
			this.panel1.Controls.Add(this.usCtPrimary);
			this.panel1.Controls.Add(this.utbCtSecondary);
			this.panel1.Controls.Add(this.usCurrentDirection);
			this.panel1.Controls.Add(this.usCtSecondary);
			this.panel1.Controls.Add(this.usStartToRunConditionTimeDelay);
			this.panel1.Controls.Add(this.usStartToRunConditionThreshold);
			this.panel1.Controls.Add(this.usMotorType);
			this.panel1.Controls.Add(this.utbMinimumMeasuredCurrent);
			this.panel1.Controls.Add(this.utbMinimumMeasuredZcurrent);
			this.panel1.Controls.Add(this.usTitleCurrent);
			this.panel1.Controls.Add(this.usTitleCondition);
			this.panel1.Controls.Add(this.usTitleMotor);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.panel1.Location = new System.Drawing.Point(1, 26);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel1.Size = new System.Drawing.Size(498, 302);
			this.panel1.TabIndex = 2;
			// 
			// usMinimumMeasuredZcurrent
			// 
			this.usMinimumMeasuredZcurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usMinimumMeasuredZcurrent.AllowNarrowSetWidth = true;
			this.usMinimumMeasuredZcurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMinimumMeasuredZcurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMinimumMeasuredZcurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usMinimumMeasuredZcurrent.Location = new System.Drawing.Point(19, 162);
			this.usMinimumMeasuredZcurrent.Margin = new System.Windows.Forms.Padding(0);
			this.usMinimumMeasuredZcurrent.MaximumRatio = 0.95F;
			this.usMinimumMeasuredZcurrent.Name = "usMinimumMeasuredZcurrent";
			this.usMinimumMeasuredZcurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usMinimumMeasuredZcurrent.Size = new System.Drawing.Size(130, 22);
			this.usMinimumMeasuredZcurrent.TabIndex = 14;
			this.usMinimumMeasuredZcurrent.Text = "Min. ZCT Current [mA]";
			// 
			// usPhaseSelection
			// 
			this.usPhaseSelection.Alignment = System.Drawing.StringAlignment.Near;
			this.usPhaseSelection.AllowNarrowSetWidth = true;
			this.usPhaseSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usPhaseSelection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usPhaseSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usPhaseSelection.Location = new System.Drawing.Point(256, 38);
			this.usPhaseSelection.Margin = new System.Windows.Forms.Padding(11, 0, 0, 0);
			this.usPhaseSelection.MaximumRatio = 0.95F;
			this.usPhaseSelection.Name = "usPhaseSelection";
			this.usPhaseSelection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usPhaseSelection.Size = new System.Drawing.Size(130, 22);
			this.usPhaseSelection.TabIndex = 3;
			this.usPhaseSelection.Text = "Voltage Phase Selection";
			// 
			// usMinimumMeasuredCurrent
			// 
			this.usMinimumMeasuredCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usMinimumMeasuredCurrent.AllowNarrowSetWidth = true;
			this.usMinimumMeasuredCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMinimumMeasuredCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMinimumMeasuredCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usMinimumMeasuredCurrent.Location = new System.Drawing.Point(256, 137);
			this.usMinimumMeasuredCurrent.Margin = new System.Windows.Forms.Padding(0);
			this.usMinimumMeasuredCurrent.MaximumRatio = 0.95F;
			this.usMinimumMeasuredCurrent.Name = "usMinimumMeasuredCurrent";
			this.usMinimumMeasuredCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usMinimumMeasuredCurrent.Size = new System.Drawing.Size(130, 22);
			this.usMinimumMeasuredCurrent.TabIndex = 12;
			this.usMinimumMeasuredCurrent.Text = "Min. Current [mA]";
			// 
			// usFullLoadCurrent2
			// 
			this.usFullLoadCurrent2.Alignment = System.Drawing.StringAlignment.Near;
			this.usFullLoadCurrent2.AllowNarrowSetWidth = true;
			this.usFullLoadCurrent2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usFullLoadCurrent2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usFullLoadCurrent2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usFullLoadCurrent2.Location = new System.Drawing.Point(256, 187);
			this.usFullLoadCurrent2.Margin = new System.Windows.Forms.Padding(0);
			this.usFullLoadCurrent2.MaximumRatio = 0.95F;
			this.usFullLoadCurrent2.Name = "usFullLoadCurrent2";
			this.usFullLoadCurrent2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usFullLoadCurrent2.Size = new System.Drawing.Size(128, 22);
			this.usFullLoadCurrent2.TabIndex = 20;
			this.usFullLoadCurrent2.Text = "Full Load Current 2nd [A]";
			// 
			// usFullLoadCurrent1
			// 
			this.usFullLoadCurrent1.Alignment = System.Drawing.StringAlignment.Near;
			this.usFullLoadCurrent1.AllowNarrowSetWidth = true;
			this.usFullLoadCurrent1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usFullLoadCurrent1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usFullLoadCurrent1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usFullLoadCurrent1.Location = new System.Drawing.Point(19, 187);
			this.usFullLoadCurrent1.Margin = new System.Windows.Forms.Padding(0);
			this.usFullLoadCurrent1.MaximumRatio = 0.95F;
			this.usFullLoadCurrent1.Name = "usFullLoadCurrent1";
			this.usFullLoadCurrent1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usFullLoadCurrent1.Size = new System.Drawing.Size(128, 22);
			this.usFullLoadCurrent1.TabIndex = 18;
			this.usFullLoadCurrent1.Text = "Full Load Current 1st [A]";
			// 
			// cboCurrentDirection
			// 
			this.cboCurrentDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCurrentDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCurrentDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboCurrentDirection.FormattingEnabled = true;
			this.cboCurrentDirection.ItemHeight = 16;
			this.cboCurrentDirection.Location = new System.Drawing.Point(389, 162);
			this.cboCurrentDirection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cboCurrentDirection.Name = "cboCurrentDirection";
			this.cboCurrentDirection.Size = new System.Drawing.Size(90, 22);
			this.cboCurrentDirection.TabIndex = 17;
			// 
			// cboPhaseSelection
			// 
			this.cboPhaseSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboPhaseSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPhaseSelection.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboPhaseSelection.FormattingEnabled = true;
			this.cboPhaseSelection.ItemHeight = 16;
			this.cboPhaseSelection.Location = new System.Drawing.Point(389, 38);
			this.cboPhaseSelection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cboPhaseSelection.Name = "cboPhaseSelection";
			this.cboPhaseSelection.Size = new System.Drawing.Size(90, 22);
			this.cboPhaseSelection.TabIndex = 4;
			// 
			// cboMotorType
			// 
			this.cboMotorType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMotorType.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboMotorType.FormattingEnabled = true;
			this.cboMotorType.ItemHeight = 16;
			this.cboMotorType.Location = new System.Drawing.Point(152, 38);
			this.cboMotorType.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.cboMotorType.Name = "cboMotorType";
			this.cboMotorType.Size = new System.Drawing.Size(90, 22);
			this.cboMotorType.TabIndex = 2;
			this.cboMotorType.SelectedIndexChanged += new System.EventHandler(this.CboMotorType_SelectedIndexChanged);
			// 
			// utbFullLoadCurrent2
			// 
			this.utbFullLoadCurrent2.Alignment = System.Drawing.StringAlignment.Far;
			this.utbFullLoadCurrent2.BackColor = System.Drawing.SystemColors.Window;
			this.utbFullLoadCurrent2.DefaultText = "";
			this.utbFullLoadCurrent2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbFullLoadCurrent2.Location = new System.Drawing.Point(389, 187);
			this.utbFullLoadCurrent2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbFullLoadCurrent2.Name = "utbFullLoadCurrent2";
			this.utbFullLoadCurrent2.ReadOnly = false;
			this.utbFullLoadCurrent2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFullLoadCurrent2.Size = new System.Drawing.Size(90, 22);
			this.utbFullLoadCurrent2.TabIndex = 21;
			// 
			// utbStartToRunConditionTimeDelay
			// 
			this.utbStartToRunConditionTimeDelay.Alignment = System.Drawing.StringAlignment.Far;
			this.utbStartToRunConditionTimeDelay.BackColor = System.Drawing.SystemColors.Window;
			this.utbStartToRunConditionTimeDelay.DefaultText = "";
			this.utbStartToRunConditionTimeDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbStartToRunConditionTimeDelay.Location = new System.Drawing.Point(389, 261);
			this.utbStartToRunConditionTimeDelay.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbStartToRunConditionTimeDelay.Name = "utbStartToRunConditionTimeDelay";
			this.utbStartToRunConditionTimeDelay.ReadOnly = false;
			this.utbStartToRunConditionTimeDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbStartToRunConditionTimeDelay.Size = new System.Drawing.Size(90, 22);
			this.utbStartToRunConditionTimeDelay.TabIndex = 26;
			// 
			// utbStartToRunConditionThreshold
			// 
			this.utbStartToRunConditionThreshold.Alignment = System.Drawing.StringAlignment.Far;
			this.utbStartToRunConditionThreshold.BackColor = System.Drawing.SystemColors.Window;
			this.utbStartToRunConditionThreshold.DefaultText = "";
			this.utbStartToRunConditionThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbStartToRunConditionThreshold.Location = new System.Drawing.Point(150, 261);
			this.utbStartToRunConditionThreshold.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbStartToRunConditionThreshold.Name = "utbStartToRunConditionThreshold";
			this.utbStartToRunConditionThreshold.ReadOnly = false;
			this.utbStartToRunConditionThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbStartToRunConditionThreshold.Size = new System.Drawing.Size(90, 22);
			this.utbStartToRunConditionThreshold.TabIndex = 24;
			// 
			// utbRatingCurrent
			// 
			this.utbRatingCurrent.Alignment = System.Drawing.StringAlignment.Far;
			this.utbRatingCurrent.BackColor = System.Drawing.SystemColors.Window;
			this.utbRatingCurrent.DefaultText = "";
			this.utbRatingCurrent.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbRatingCurrent.Enabled = false;
			this.utbRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(172)))), ((int)(((byte)(184)))));
			this.utbRatingCurrent.Location = new System.Drawing.Point(152, 112);
			this.utbRatingCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbRatingCurrent.Name = "utbRatingCurrent";
			this.utbRatingCurrent.ReadOnly = true;
			this.utbRatingCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbRatingCurrent.Size = new System.Drawing.Size(90, 22);
			this.utbRatingCurrent.TabIndex = 7;
			// 
			// utbFullLoadCurrent1
			// 
			this.utbFullLoadCurrent1.Alignment = System.Drawing.StringAlignment.Far;
			this.utbFullLoadCurrent1.BackColor = System.Drawing.SystemColors.Window;
			this.utbFullLoadCurrent1.DefaultText = "";
			this.utbFullLoadCurrent1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbFullLoadCurrent1.Location = new System.Drawing.Point(152, 187);
			this.utbFullLoadCurrent1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbFullLoadCurrent1.Name = "utbFullLoadCurrent1";
			this.utbFullLoadCurrent1.ReadOnly = false;
			this.utbFullLoadCurrent1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFullLoadCurrent1.Size = new System.Drawing.Size(90, 22);
			this.utbFullLoadCurrent1.TabIndex = 19;
			// 
			// usRatingCurrent
			// 
			this.usRatingCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usRatingCurrent.AllowNarrowSetWidth = true;
			this.usRatingCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usRatingCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usRatingCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usRatingCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.usRatingCurrent.Location = new System.Drawing.Point(19, 112);
			this.usRatingCurrent.Margin = new System.Windows.Forms.Padding(0);
			this.usRatingCurrent.MaximumRatio = 0.95F;
			this.usRatingCurrent.Name = "usRatingCurrent";
			this.usRatingCurrent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usRatingCurrent.Size = new System.Drawing.Size(130, 22);
			this.usRatingCurrent.TabIndex = 6;
			this.usRatingCurrent.Text = "Rating Current [A]";
			// 
			// utbCtPrimary
			// 
			this.utbCtPrimary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbCtPrimary.BackColor = System.Drawing.SystemColors.Window;
			this.utbCtPrimary.DefaultText = "";
			this.utbCtPrimary.Location = new System.Drawing.Point(389, 112);
			this.utbCtPrimary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbCtPrimary.Name = "utbCtPrimary";
			this.utbCtPrimary.ReadOnly = false;
			this.utbCtPrimary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbCtPrimary.Size = new System.Drawing.Size(90, 22);
			this.utbCtPrimary.TabIndex = 9;
			// 
			// usCtPrimary
			// 
			this.usCtPrimary.Alignment = System.Drawing.StringAlignment.Near;
			this.usCtPrimary.AllowNarrowSetWidth = true;
			this.usCtPrimary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCtPrimary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCtPrimary.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usCtPrimary.Location = new System.Drawing.Point(256, 112);
			this.usCtPrimary.Margin = new System.Windows.Forms.Padding(0);
			this.usCtPrimary.MaximumRatio = 0.95F;
			this.usCtPrimary.Name = "usCtPrimary";
			this.usCtPrimary.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usCtPrimary.Size = new System.Drawing.Size(130, 22);
			this.usCtPrimary.TabIndex = 8;
			this.usCtPrimary.Text = "CT Primary Current [A]";
			// 
			// utbCtSecondary
			// 
			this.utbCtSecondary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbCtSecondary.BackColor = System.Drawing.SystemColors.Window;
			this.utbCtSecondary.DefaultText = "";
			this.utbCtSecondary.Location = new System.Drawing.Point(152, 137);
			this.utbCtSecondary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbCtSecondary.Name = "utbCtSecondary";
			this.utbCtSecondary.ReadOnly = false;
			this.utbCtSecondary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbCtSecondary.Size = new System.Drawing.Size(90, 22);
			this.utbCtSecondary.TabIndex = 11;
			// 
			// usCurrentDirection
			// 
			this.usCurrentDirection.Alignment = System.Drawing.StringAlignment.Near;
			this.usCurrentDirection.AllowNarrowSetWidth = true;
			this.usCurrentDirection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCurrentDirection.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCurrentDirection.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usCurrentDirection.Location = new System.Drawing.Point(256, 162);
			this.usCurrentDirection.Margin = new System.Windows.Forms.Padding(0);
			this.usCurrentDirection.MaximumRatio = 0.95F;
			this.usCurrentDirection.Name = "usCurrentDirection";
			this.usCurrentDirection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usCurrentDirection.Size = new System.Drawing.Size(130, 22);
			this.usCurrentDirection.TabIndex = 16;
			this.usCurrentDirection.Text = "Current Direction";
			// 
			// usCtSecondary
			// 
			this.usCtSecondary.Alignment = System.Drawing.StringAlignment.Near;
			this.usCtSecondary.AllowNarrowSetWidth = true;
			this.usCtSecondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCtSecondary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usCtSecondary.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usCtSecondary.Location = new System.Drawing.Point(19, 137);
			this.usCtSecondary.Margin = new System.Windows.Forms.Padding(0);
			this.usCtSecondary.MaximumRatio = 0.95F;
			this.usCtSecondary.Name = "usCtSecondary";
			this.usCtSecondary.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usCtSecondary.Size = new System.Drawing.Size(130, 22);
			this.usCtSecondary.TabIndex = 10;
			this.usCtSecondary.Text = "CT Secondary Current [A]";
			// 
			// usStartToRunConditionTimeDelay
			// 
			this.usStartToRunConditionTimeDelay.Alignment = System.Drawing.StringAlignment.Near;
			this.usStartToRunConditionTimeDelay.AllowNarrowSetWidth = true;
			this.usStartToRunConditionTimeDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usStartToRunConditionTimeDelay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usStartToRunConditionTimeDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usStartToRunConditionTimeDelay.Location = new System.Drawing.Point(256, 261);
			this.usStartToRunConditionTimeDelay.Margin = new System.Windows.Forms.Padding(0);
			this.usStartToRunConditionTimeDelay.MaximumRatio = 0.95F;
			this.usStartToRunConditionTimeDelay.Name = "usStartToRunConditionTimeDelay";
			this.usStartToRunConditionTimeDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usStartToRunConditionTimeDelay.Size = new System.Drawing.Size(130, 22);
			this.usStartToRunConditionTimeDelay.TabIndex = 25;
			this.usStartToRunConditionTimeDelay.Text = "Time Delay [sec]";
			// 
			// usStartToRunConditionThreshold
			// 
			this.usStartToRunConditionThreshold.Alignment = System.Drawing.StringAlignment.Near;
			this.usStartToRunConditionThreshold.AllowNarrowSetWidth = true;
			this.usStartToRunConditionThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usStartToRunConditionThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usStartToRunConditionThreshold.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usStartToRunConditionThreshold.Location = new System.Drawing.Point(19, 261);
			this.usStartToRunConditionThreshold.Margin = new System.Windows.Forms.Padding(0);
			this.usStartToRunConditionThreshold.MaximumRatio = 0.95F;
			this.usStartToRunConditionThreshold.Name = "usStartToRunConditionThreshold";
			this.usStartToRunConditionThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usStartToRunConditionThreshold.Size = new System.Drawing.Size(130, 22);
			this.usStartToRunConditionThreshold.TabIndex = 23;
			this.usStartToRunConditionThreshold.Text = "Threshold [%]";
			// 
			// usMotorType
			// 
			this.usMotorType.Alignment = System.Drawing.StringAlignment.Near;
			this.usMotorType.AllowNarrowSetWidth = true;
			this.usMotorType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMotorType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMotorType.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usMotorType.Location = new System.Drawing.Point(19, 38);
			this.usMotorType.Margin = new System.Windows.Forms.Padding(0);
			this.usMotorType.MaximumRatio = 0.95F;
			this.usMotorType.Name = "usMotorType";
			this.usMotorType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usMotorType.Size = new System.Drawing.Size(130, 22);
			this.usMotorType.TabIndex = 1;
			this.usMotorType.Text = "Load type";
			// 
			// utbMinimumMeasuredCurrent
			// 
			this.utbMinimumMeasuredCurrent.Alignment = System.Drawing.StringAlignment.Far;
			this.utbMinimumMeasuredCurrent.BackColor = System.Drawing.SystemColors.Window;
			this.utbMinimumMeasuredCurrent.DefaultText = "";
			this.utbMinimumMeasuredCurrent.Location = new System.Drawing.Point(389, 137);
			this.utbMinimumMeasuredCurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbMinimumMeasuredCurrent.Name = "utbMinimumMeasuredCurrent";
			this.utbMinimumMeasuredCurrent.ReadOnly = false;
			this.utbMinimumMeasuredCurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMinimumMeasuredCurrent.Size = new System.Drawing.Size(90, 22);
			this.utbMinimumMeasuredCurrent.TabIndex = 13;
			// 
			// utbMinimumMeasuredZcurrent
			// 
			this.utbMinimumMeasuredZcurrent.Alignment = System.Drawing.StringAlignment.Far;
			this.utbMinimumMeasuredZcurrent.BackColor = System.Drawing.SystemColors.Window;
			this.utbMinimumMeasuredZcurrent.DefaultText = "";
			this.utbMinimumMeasuredZcurrent.Location = new System.Drawing.Point(152, 162);
			this.utbMinimumMeasuredZcurrent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbMinimumMeasuredZcurrent.Name = "utbMinimumMeasuredZcurrent";
			this.utbMinimumMeasuredZcurrent.ReadOnly = false;
			this.utbMinimumMeasuredZcurrent.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbMinimumMeasuredZcurrent.Size = new System.Drawing.Size(90, 22);
			this.utbMinimumMeasuredZcurrent.TabIndex = 15;
			// 
			// usTitleCurrent
			// 
			this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Location = new System.Drawing.Point(10, 79);
			this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCurrent.Name = "usTitleCurrent";
			this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCurrent.Size = new System.Drawing.Size(478, 139);
			this.usTitleCurrent.TabIndex = 5;
			this.usTitleCurrent.Text = "Current";
			// 
			// usTitleCondition
			// 
			this.usTitleCondition.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCondition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCondition.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCondition.Location = new System.Drawing.Point(10, 228);
			this.usTitleCondition.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCondition.Name = "usTitleCondition";
			this.usTitleCondition.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCondition.Size = new System.Drawing.Size(478, 64);
			this.usTitleCondition.TabIndex = 22;
			this.usTitleCondition.Text = "Start-to-Run Condition";
			// 
			// usTitleMotor
			// 
			this.usTitleMotor.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleMotor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleMotor.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleMotor.Location = new System.Drawing.Point(10, 5);
			this.usTitleMotor.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleMotor.Name = "usTitleMotor";
			this.usTitleMotor.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleMotor.Size = new System.Drawing.Size(478, 64);
			this.usTitleMotor.TabIndex = 0;
			this.usTitleMotor.Text = "Voltage";
			// 
			// ttRange
			// 
			this.ttRange.AutoPopDelay = 500000;
			this.ttRange.InitialDelay = 500;
			this.ttRange.ReshowDelay = 500;
			this.ttRange.ShowAlways = true;
			this.ttRange.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ttRange.ToolTipTitle = "Value Range";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(479, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(18, 1);
			this.usTop.Size = new System.Drawing.Size(498, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Accura 2750 Meter";
			// 
			// UnitMeterSubview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "UnitMeterSubview";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(500, 329);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
	#endregion
}
