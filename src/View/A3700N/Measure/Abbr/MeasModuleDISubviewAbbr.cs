/*
 * Shows a twelve-channel digital-input module as a collapsible card with four rows per channel:
 * contact status, duality error, rising hold and falling hold. Each label is bound to a value on a
 * watch object, and Apply pushes every new data snapshot into that watch so the bound labels
 * refresh their text and colour. The card switches between a full panel and a one-line summary
 * through Shrinking, which re-docks the two panels, resizes the card and raises ShrinkingChanged.
 * Clicking a rising- or falling-hold cell opens a confirm popup; when it closes with OK, the
 * cell's channel number and ModuleID go to the SendClear delegate. The constructor must build the
 * designer layout before reading panel heights, and must read them before the first Shrinking
 * assignment re-docks the panels.
 */
namespace LanvoNix.View.A3700N.Measure.Abbr {
	using System;
	using System.ComponentModel;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using LanvoNix.Modbus;
	using LanvoNix.Modbus.A3700N;
	using LanvoNix.Modbus.A3700N.Measure;
	using LanvoNix.Modbus.A3700N.Measure.Abbr;
	using LanvoNix.Presentation;
	using LanvoNix.View.A3700N.Popups;
	using Color = System.Drawing.Color;

	[ToolboxItem(false)]
	public partial class MeasModuleDISubviewAbbr : UserControl, IMeasSubviewAbbr {
		/// <summary>
		/// Holds the per-channel values that every binding in InitializeBindings reads; Apply is
		/// the only place here that feeds it new data.
		/// </summary>
		private readonly MeasModuleDIWatchAbbr _watch = new MeasModuleDIWatchAbbr();

		/// <summary>
		/// Set by Apply, and passed as the first argument of SendClear so a clear request names the
		/// module it came from.
		/// </summary>
		public ushort ModuleID { get; set; }
		/// <summary>
		/// Always DI, whatever data is applied.
		/// </summary>
		public ModuleType ModuleType { get { return ModuleType.DI; } }

		//===========================================================================================

		private readonly int _hMain;
		/// <summary>
		/// Designer heights captured once in the constructor, 182 for the full panel and 40 for the
		/// summary, so DoShrink can size the card to whichever panel is shown.
		/// </summary>
		private readonly int _hSummary;

		/// <summary>
		/// Backing field for Shrinking; true means only the summary strip is visible.
		/// </summary>
		private bool _shrinking;
		/// <summary>
		/// Every assignment runs DoShrink and raises ShrinkingChanged, even when the new value
		/// equals the old one.
		/// </summary>
		public bool Shrinking {
			get { return _shrinking; }
			set {
				_shrinking = value;
				DoShrink();
			}
		}

		/// <summary>
		/// Raised at the end of every DoShrink, including the call made from the constructor,
		/// before any handler can be attached.
		/// </summary>
		public event EventHandler ShrinkingChanged;

		/// <summary>
		/// Confirm popup shared by all 24 hold cells; its inner control carries the clicked cell in
		/// Source and the user's answer in Value.
		/// </summary>
		private readonly ContextMenu<PopupClear> _menuClear;

		//---------------------------------------------------------------------------------------//

		public MeasModuleDISubviewAbbr() {
			// Creates the designer controls; InitializeBindings and the height reads below use
			// them, so this call comes first.
			InitializeComponent();

			// Binds the labels to _watch and hooks the hold cells to _menuClear, which is not
			// created until later in the constructor; the click handlers read the field only when
			// they run.
			InitializeBindings();

			// Read before Shrinking is first set: once pMain is docked Fill its height follows the
			// card, so reading it later would return whatever size DoShrink had given.
			_hMain = pMain.Height;
			_hSummary = pSummary.Height;

			// Applies the expanded layout: with one pixel of padding on each side the card becomes
			// 182 + 2 = 184 pixels high, down from the designer's 224.
			Shrinking = false;
			this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

			_menuClear = new ContextMenu<PopupClear>();
			// Clear requests are sent only from this handler, after the popup has closed.
			_menuClear.Closing += MenuClear_Closing;
		}

		/// <summary>
		/// Accepts any abbreviated measurement, but only a StuffMeasAbbrDI gives a real ModuleID;
		/// any other type, or null, leaves data1 null and sets ModuleID to 65535.
		/// </summary>
		public void Apply(StuffMeasAbbr data) {
			var data1 = data as StuffMeasAbbrDI;
			this.ModuleID = data1 == null ? (ushort)65535 : data1.ModuleID;

			// A blank or whitespace title leaves both headers unchanged, so the last good title,
			// or the designer text, stays on screen.
			var title = _ConstantsMeas.GetTitle(data);
			if (!string.IsNullOrWhiteSpace(title)) {
				usTopMax.Text = title;
				usTopMin.Text = title;
			}

			// Runs even when data1 is null, so how a missing snapshot affects the bound labels is
			// decided by the watch.
			_watch.ApplyChanges(data1);
		}

		/// <summary>
		/// Does nothing; this card keeps no connection address.
		/// </summary>
		public void Assign(string ipAddr) { }

		/// <summary>
		/// Add data bindings.
		/// </summary>
		private void InitializeBindings() {
			#region COMMON

			// Red marks the active state of each value type (contact closed, holding, duality
			// error), green the inactive state, and gray a value of any other type.
			var COLOR_POSITIVE = Color.Red;
			var COLOR_NEGATIVE = Color.Green;
			var COLOR_UNKNOWN = Color.Gray;

			// One converter serves every colour binding. For example, a HoldingStatus of Holding
			// gives red, any other HoldingStatus gives green, and a value that matches no case,
			// such as null, falls through to gray.
			var cvtBoolForeColor = new Parsers.ProviderViaMethod {
				MethodFormat = src => {
					switch (src) {
						case ContactStatus status:
							return (status == ContactStatus.Closed) ? COLOR_POSITIVE : COLOR_NEGATIVE;

						case HoldingStatus status:
							return (status == HoldingStatus.Holding) ? COLOR_POSITIVE : COLOR_NEGATIVE;

						case DualityError status:
							return (status == DualityError.Error) ? COLOR_POSITIVE : COLOR_NEGATIVE;
					}

					return COLOR_UNKNOWN;
				}
			};

			#endregion COMMON

			#region status

			// Each channel gets two bindings per row: this first group drives ForeColor through
			// the converter, and the second group below drives Text with no converter.
			BizBinding.AddBindingWithEvents(this.usStatusDI1, c => c.ForeColor, _watch.LogicalValue1, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI2, c => c.ForeColor, _watch.LogicalValue2, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI3, c => c.ForeColor, _watch.LogicalValue3, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI4, c => c.ForeColor, _watch.LogicalValue4, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI5, c => c.ForeColor, _watch.LogicalValue5, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI6, c => c.ForeColor, _watch.LogicalValue6, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI7, c => c.ForeColor, _watch.LogicalValue7, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI8, c => c.ForeColor, _watch.LogicalValue8, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI9, c => c.ForeColor, _watch.LogicalValue9, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI10, c => c.ForeColor, _watch.LogicalValue10, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI11, c => c.ForeColor, _watch.LogicalValue11, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI12, c => c.ForeColor, _watch.LogicalValue12, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usDualityErrorDI1, c => c.ForeColor, _watch.DualityError1, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI2, c => c.ForeColor, _watch.DualityError2, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI3, c => c.ForeColor, _watch.DualityError3, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI4, c => c.ForeColor, _watch.DualityError4, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI5, c => c.ForeColor, _watch.DualityError5, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI6, c => c.ForeColor, _watch.DualityError6, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI7, c => c.ForeColor, _watch.DualityError7, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI8, c => c.ForeColor, _watch.DualityError8, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI9, c => c.ForeColor, _watch.DualityError9, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI10, c => c.ForeColor, _watch.DualityError10, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI11, c => c.ForeColor, _watch.DualityError11, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI12, c => c.ForeColor, _watch.DualityError12, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usRisingHoldDI1, c => c.ForeColor, _watch.RisingHold1, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI2, c => c.ForeColor, _watch.RisingHold2, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI3, c => c.ForeColor, _watch.RisingHold3, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI4, c => c.ForeColor, _watch.RisingHold4, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI5, c => c.ForeColor, _watch.RisingHold5, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI6, c => c.ForeColor, _watch.RisingHold6, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI7, c => c.ForeColor, _watch.RisingHold7, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI8, c => c.ForeColor, _watch.RisingHold8, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI9, c => c.ForeColor, _watch.RisingHold9, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI10, c => c.ForeColor, _watch.RisingHold10, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI11, c => c.ForeColor, _watch.RisingHold11, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI12, c => c.ForeColor, _watch.RisingHold12, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usFallingHoldDI1, c => c.ForeColor, _watch.FallingHold1, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI2, c => c.ForeColor, _watch.FallingHold2, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI3, c => c.ForeColor, _watch.FallingHold3, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI4, c => c.ForeColor, _watch.FallingHold4, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI5, c => c.ForeColor, _watch.FallingHold5, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI6, c => c.ForeColor, _watch.FallingHold6, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI7, c => c.ForeColor, _watch.FallingHold7, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI8, c => c.ForeColor, _watch.FallingHold8, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI9, c => c.ForeColor, _watch.FallingHold9, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI10, c => c.ForeColor, _watch.FallingHold10, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI11, c => c.ForeColor, _watch.FallingHold11, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI12, c => c.ForeColor, _watch.FallingHold12, src => src.Parameter, cvtBoolForeColor, false, null, -1, false);

			// Text bindings pass null as the converter, so the label shows the parameter value
			// without the colour mapping.
			BizBinding.AddBindingWithEvents(this.usStatusDI1, c => c.Text, _watch.LogicalValue1, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI2, c => c.Text, _watch.LogicalValue2, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI3, c => c.Text, _watch.LogicalValue3, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI4, c => c.Text, _watch.LogicalValue4, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI5, c => c.Text, _watch.LogicalValue5, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI6, c => c.Text, _watch.LogicalValue6, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI7, c => c.Text, _watch.LogicalValue7, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI8, c => c.Text, _watch.LogicalValue8, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI9, c => c.Text, _watch.LogicalValue9, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI10, c => c.Text, _watch.LogicalValue10, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI11, c => c.Text, _watch.LogicalValue11, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usStatusDI12, c => c.Text, _watch.LogicalValue12, src => src.Parameter, null, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usDualityErrorDI1, c => c.Text, _watch.DualityError1, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI2, c => c.Text, _watch.DualityError2, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI3, c => c.Text, _watch.DualityError3, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI4, c => c.Text, _watch.DualityError4, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI5, c => c.Text, _watch.DualityError5, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI6, c => c.Text, _watch.DualityError6, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI7, c => c.Text, _watch.DualityError7, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI8, c => c.Text, _watch.DualityError8, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI9, c => c.Text, _watch.DualityError9, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI10, c => c.Text, _watch.DualityError10, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI11, c => c.Text, _watch.DualityError11, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usDualityErrorDI12, c => c.Text, _watch.DualityError12, src => src.Parameter, null, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usRisingHoldDI1, c => c.Text, _watch.RisingHold1, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI2, c => c.Text, _watch.RisingHold2, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI3, c => c.Text, _watch.RisingHold3, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI4, c => c.Text, _watch.RisingHold4, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI5, c => c.Text, _watch.RisingHold5, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI6, c => c.Text, _watch.RisingHold6, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI7, c => c.Text, _watch.RisingHold7, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI8, c => c.Text, _watch.RisingHold8, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI9, c => c.Text, _watch.RisingHold9, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI10, c => c.Text, _watch.RisingHold10, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI11, c => c.Text, _watch.RisingHold11, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usRisingHoldDI12, c => c.Text, _watch.RisingHold12, src => src.Parameter, null, false, null, -1, false);

			BizBinding.AddBindingWithEvents(this.usFallingHoldDI1, c => c.Text, _watch.FallingHold1, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI2, c => c.Text, _watch.FallingHold2, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI3, c => c.Text, _watch.FallingHold3, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI4, c => c.Text, _watch.FallingHold4, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI5, c => c.Text, _watch.FallingHold5, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI6, c => c.Text, _watch.FallingHold6, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI7, c => c.Text, _watch.FallingHold7, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI8, c => c.Text, _watch.FallingHold8, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI9, c => c.Text, _watch.FallingHold9, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI10, c => c.Text, _watch.FallingHold10, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI11, c => c.Text, _watch.FallingHold11, src => src.Parameter, null, false, null, -1, false);
			BizBinding.AddBindingWithEvents(this.usFallingHoldDI12, c => c.Text, _watch.FallingHold12, src => src.Parameter, null, false, null, -1, false);

			#endregion status

			#region clear menu

			// Only the hold cells can be cleared; the status and duality-error cells get no click
			// handler. The list holds rising holds for channels 1 to 12, then falling holds for
			// channels 1 to 12.
			var col = new System.Collections.Generic.List<UserShape> {
				this.usRisingHoldDI1, this.usRisingHoldDI2, this.usRisingHoldDI3, this.usRisingHoldDI4, this.usRisingHoldDI5, this.usRisingHoldDI6,
				this.usRisingHoldDI7, this.usRisingHoldDI8, this.usRisingHoldDI9, this.usRisingHoldDI10, this.usRisingHoldDI11, this.usRisingHoldDI12,
				this.usFallingHoldDI1, this.usFallingHoldDI2, this.usFallingHoldDI3, this.usFallingHoldDI4, this.usFallingHoldDI5, this.usFallingHoldDI6,
				this.usFallingHoldDI7, this.usFallingHoldDI8, this.usFallingHoldDI9, this.usFallingHoldDI10, this.usFallingHoldDI11, this.usFallingHoldDI12
			};

			for (int i = 0; i < col.Count; ++i) {
				var ctrl = col[i];

				// Stores the channel number: i % 12 + 1 maps index 0 to 1, 11 to 12, 12 back to 1
				// and 23 to 12, so a rising cell and a falling cell on the same channel carry the
				// same number.
				ctrl.Tag = 0 == i ? 1 : (i % 12 + 1);

				// ctrl is declared inside the loop body, so each handler captures its own cell
				// rather than the last one in the list.
				ctrl.MouseClick += (ee, ss) => {
					if (!(ee is UserShape shape)) return;

					// MousePosition is in screen coordinates and ss.X, ss.Y are the click point
					// inside the cell, so subtracting them gives the cell's screen top-left; with
					// the cell's size this anchors the popup to the whole cell. For example, a
					// click 10 pixels into a cell whose left edge is at screen x 400 reads
					// MousePosition.X 410, giving 400.
					var rc = new System.Drawing.Rectangle(MousePosition.X - ss.X, MousePosition.Y - ss.Y, ctrl.Width, ctrl.Height);
					// Reset to No before each show, so a popup dismissed without confirming never
					// carries an earlier OK into MenuClear_Closing.
					_menuClear.InnerControl.Value = DialogResult.No;
					_menuClear.InnerControl.Source = ctrl;
					_menuClear.Show(rc);
				};
			}

			#endregion clear menu
		}

		/// <summary>
		/// Only the visible panel is docked Fill; the hidden one is moved to Bottom so it cannot
		/// claim space. The height is the kept panel height plus vertical padding: 42 collapsed,
		/// 184 expanded.
		/// </summary>
		private void DoShrink() {
			if (_shrinking) {
				pMain.Visible = false;
				pMain.Dock = DockStyle.Bottom;
				pSummary.Dock = DockStyle.Fill;
				pSummary.Visible = true;
				Height = _hSummary + this.Padding.Vertical;
				// Both branches set the same five-pixel bottom margin, replacing the designer's
				// ten.
				this.Margin = new Padding(0, 0, 0, 5);
			} else {
				pSummary.Visible = false;
				pSummary.Dock = DockStyle.Bottom;
				pMain.Dock = DockStyle.Fill;
				pMain.Visible = true;
				Height = _hMain + this.Padding.Vertical;
				this.Margin = new Padding(0, 0, 0, 5);
			}

			// Lets the host react to the height change, for example by re-laying out a list of
			// cards.
			ShrinkingChanged?.Invoke(this, EventArgs.Empty);
		}

		//===========================================================================================//

		private void UbMaximize_Click(object sender, EventArgs e) {
			// Summary-strip button: restores the full panel.
			Shrinking = false;
		}

		/// <summary>
		/// Full-panel button: collapses to the summary strip.
		/// </summary>
		private void UbMinimize_Click(object sender, EventArgs e) {
			Shrinking = true;
		}

		/// <summary>
		/// Double-clicking the full title with the left button collapses the card; other buttons
		/// are ignored.
		/// </summary>
		private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) Shrinking = true;
		}

		/// <summary>
		/// Double-clicking the summary title with the left button expands the card again.
		/// </summary>
		private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) Shrinking = false;
		}

		//---------------------------------------------------------------------------------------//

		private void UbClose_Click(object sender, EventArgs e) {
			// Only hides the card; it is not disposed and can be shown again by setting Visible.
			this.Visible = false;
		}

		private void UbCloseAlter_Click(object sender, EventArgs e) {
			// Same as UbClose_Click, for the close button shown in the summary strip.
			this.Visible = false;
		}

		//===========================================================================================//

		public Action<ushort, ushort> SendClear;

		/// <summary>
		/// Sends a clear only when all three checks pass: the popup closed because an item was
		/// clicked, its answer is OK, and its source is a UserShape.
		/// </summary>
		private void MenuClear_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
			if (!(e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)) return;
			if (!(_menuClear.InnerControl.Value == DialogResult.OK)) return;
			if (!(_menuClear.InnerControl.Source is UserShape shape)) return;

			// The Tag holds the channel number 1 to 12 set in InitializeBindings; a Tag that does
			// not parse as a ushort sends nothing.
			if (ushort.TryParse(shape.Tag.ToString(), out ushort contactNo)) {
				// The request carries only the module and the channel number, so clearing a
				// rising-hold cell and a falling-hold cell on the same channel sends the same
				// arguments; if SendClear is null nothing is sent.
				SendClear?.Invoke(this.ModuleID, contactNo);
			}
		}
	}
}
