/*
 * Shows read-only information for an Accura 2750 unit in labeled text boxes. OnLoad binds each box
 * and label to a property of the UnitInfoWatchLC held in _viewSource. Apply then merges incoming
 * records into that source and retitles the panel. LastConfig hands the stored list back to
 * callers after writing the source's pending changes into it.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;




using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;

using LanvoNix.View;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;

#endregion

namespace LanvoNix.View.A2700.Unit.Info {
	[ToolboxItem(false)]
	public partial class UnitInfoSubviewLC : UserControl, IView<StuffUnitInfoLC, UnitInfoWatchLC> {

		/// <summary>
		/// Used with TEXT_ALL by the header binding to display the unit ID.
		/// </summary>
		private static readonly string				FORMAT_A2750				= "Accura 2750[ ID:{0} ]";
		private static readonly string				TEXT_ALL					= "All";

		private List<StuffUnitInfoLC>				_lastConfigItem;
		private UnitInfoWatchLC						_viewSource					= new UnitInfoWatchLC();

		public List<StuffUnitInfoLC>				LastConfig {
			get {
				// Pending changes in the view source are written into the stored list on every
				// read, so callers always receive it with those changes applied.
				_viewSource.WriteChangesTo( _lastConfigItem );
				return _lastConfigItem;
			}
			set {
				_lastConfigItem = value;
			}
		}	// public List<StuffUnitInfoLC> LastConfig

		public UnitInfoWatchLC						ViewSource {
			get {
				return _viewSource;
			}
			set {
				_viewSource = value;
			}
		}	// public UnitInfoWatchLC ViewSource

		public ushort								SubunitID { get; set; } = 0;

		/// <summary>
		/// Explicit interface member that forwards to the control's own Visible property.
		/// </summary>
		bool IView<StuffUnitInfoLC>.Visible { get => Visible; set => Visible = value; }


		public UnitInfoSubviewLC() {
			InitializeComponent();
		}


		protected override void OnLoad(EventArgs e) {
			// Captured before any Apply rewrites the group title, so the labels are always bound
			// with the designer text.
			var strTitle						= usTitleLC.Text;

			{
				// Binds the top header's Text to the subunit ID rather than to a fixed caption.
				usTop.AddBindingsAlter( _viewSource.SubunitID, c => c.Text, i => i.Parameter
					, SkipCompare.From(new ProviderViaFormat( FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false );
			}
			{
				// Under .NET custom numeric formatting the escaped dots are literal, so 10203
				// renders as 1.0.203, because the leftmost 0 takes any extra digits.
				var provider_ver						= new ProviderViaFormat("{0:0\\.0\\.000}");
				var provider_hex						= new ProviderUshort(0x0000, 0xFFFF);

				// A single list shared by every text box; each box binds both Text and BackColor
				// to its property.
				var ipGroup1							= new List<ExpressionPair<UserTextBox>>() {
					new ExpressionPair<UserTextBox>(c => c.Text			, i => i.Parameter	, true ,true),
					new ExpressionPair<UserTextBox>(c => c.BackColor	, i => i.BackColor	),
				};
				// Labels bind only BackColor, so their captions stay fixed while their color
				// follows the bound property.
				var ipGroup2							= new List<ExpressionPair<UserLabel>>() {
					new ExpressionPair<UserLabel>(c => c.BackColor		, i => i.BackColor	),
				};
				utbOperationState.AddBindings			(_viewSource.OperationState			, ipGroup1, Provider.From<OperationStateLC>(f => f.ToDisplayString()));
				utbMatchingState.AddBindings			(_viewSource.MatchingState			, ipGroup1, Provider.From<MatchingStateLC>(f => f.ToDisplayString()));
				utbSerialNumber.AddBindings				(_viewSource.SerialNumber			, ipGroup1);
				utbPowerModuleStateConnectionFlag.AddBindings(_viewSource.PowerModuleStateFlag, ipGroup1, Provider.From<PowerModuleStateLC>());
				utbPowerModuleStateVoltage.AddBindings	(_viewSource.PowerModuleStateVoltage, ipGroup1, new ProviderUshortExponent(1));
				utbFirmwareVersion.AddBindings			(_viewSource.FirmwareVersion		, ipGroup1, provider_ver);
				utbBootloaderVersion.AddBindings		(_viewSource.BootloaderVersion		, ipGroup1, provider_ver);
				utbEepromMapVersion.AddBindings			(_viewSource.EepromMapVersion		, ipGroup1, provider_ver);
				utbMainBoardHwRevisionNumber.AddBindings(_viewSource.MainBoardHwRevisionNumber, ipGroup1, provider_hex);
				utbMainBoardPcbVersion.AddBindings	(_viewSource.MainBoardPcbVersion, ipGroup1, provider_ver);
				utbModuleType.AddBindings				(_viewSource.ModuleType				, ipGroup1, Provider.From<ModuleTypeLC>(f => f.ToDisplayString()));

				usOperationState.AddBindings			(_viewSource.OperationState			, ipGroup2, null, true, strTitle);
				usMatchingState.AddBindings				(_viewSource.MatchingState			, ipGroup2, null, true, strTitle);
				usSerialNumber.AddBindings				(_viewSource.SerialNumber			, ipGroup2, null, true, strTitle);
				usPowerModuleStateConnectionFlag.AddBindings(_viewSource.PowerModuleStateFlag	, ipGroup2, null, true, strTitle);
				usPowerModuleStateVoltage.AddBindings	(_viewSource.PowerModuleStateVoltage, ipGroup2, null, true, strTitle);
				usFirmwareVersion.AddBindings			(_viewSource.FirmwareVersion		, ipGroup2, null, true, strTitle);
				usBootloaderVersion.AddBindings			(_viewSource.BootloaderVersion		, ipGroup2, null, true, strTitle);
				usEepromMapVersion.AddBindings			(_viewSource.EepromMapVersion		, ipGroup2, null, true, strTitle);
				usMainBoardHwRevisionNumber.AddBindings	(_viewSource.MainBoardHwRevisionNumber, ipGroup2, null, true, strTitle);
				usMainBoardPcbVersion.AddBindings	(_viewSource.MainBoardPcbVersion, ipGroup2, null, true, strTitle);
				usModuleType.AddBindings				(_viewSource.ModuleType				, ipGroup2, null, true, strTitle);
			}
			
			// The base OnLoad runs after the bindings exist, so Load handlers already see bound
			// controls.
			base.OnLoad( e );
		}	// protected override void OnLoad( e )


		/// <summary>
		/// Null or empty input resets the view source and stores a new empty list, so LastConfig
		/// never returns null after this call.
		/// </summary>
		public void Apply(List<StuffUnitInfoLC> data) {
			var									refType				= ModuleTypeLC.A2750LC;
			if ( data == null || data.Count <= 0 ) {
				_viewSource.ResetChanges();
				_lastConfigItem						= new List<StuffUnitInfoLC>();
			}
			else {
				// SubunitID and the module type come from a record only when exactly one is given;
				// with several, the title keeps the A2750LC default.
				if ( data.Count == 1 ) {
					SubunitID						= data[0].SubunitID;
					refType							= data[0].ModuleType;
				}

				_viewSource.MergeChanges( data, null );
				_lastConfigItem						= data;
			}
			// The title is rebuilt on every call, so an empty Apply returns it to the A2750LC
			// form.
			this.InvokeLocal( ()=> usTitleLC.Text = $"Accura 2750{refType.ToDisplayString()} Information" );
		}	// public void Apply(List<StuffUnitInfoLC> data)

		public void Apply(StuffUnitInfoLC src, StuffUnitInfoLC prev) {

		}	// public void Apply( src, prev )


		public void ShowCloseButton(bool isVisible) {
			ubClose.Visible = isVisible;
		}

		private void ubClose_Click(object sender, EventArgs e) {
			// Only hides the subview; it stays in its parent and can be shown again.
			Visible = false;
		}
	}	// public partial class UnitInfoSubviewLC : UserControl
}	// namespace LanvoNix.View.A2700.Unit.Info
