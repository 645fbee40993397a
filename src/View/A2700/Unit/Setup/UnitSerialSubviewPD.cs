/*
 * Shows and edits the product code, serial number and PCB version for a paired P and D module. The
 * constructor builds the controls, then InitializeBinding ties each text box and its caption label
 * to a field of the shared _viewSource watch object. Apply merges incoming setup records into that
 * watch object and retitles the two groups from the module types. LastConfig reads edits back by
 * writing _viewSource changes into the list that Apply stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;

namespace LanvoNix.View.A2700.Unit.Setup {
	[ToolboxItem(false)]
	public partial class UnitSerialSubviewPD : UserControl, IView<StuffUnitSerialNumberSetupPD, UnitSerialWatchPD> {
		/// <summary>
		/// Each read pushes the current _viewSource edits into the stored list before returning it;
		/// until Apply or the setter runs, the list is null.
		/// </summary>
		public List<StuffUnitSerialNumberSetupPD> LastConfig {
			get {
				_viewSource.WriteChangesTo(_lastConfigItem);
				return _lastConfigItem;
			} set {
				_lastConfigItem = value;
			}
		} private List<StuffUnitSerialNumberSetupPD> _lastConfigItem;

		public UnitSerialWatchPD ViewSource { get { return _viewSource; } set { _viewSource = value; } } private UnitSerialWatchPD _viewSource = new UnitSerialWatchPD();
		public ushort SubunitID { get; set; }

		bool IView<StuffUnitSerialNumberSetupPD>.Visible {
			get { return this.Visible; }
			set { this.Visible = value; }
		}

		protected void InitializeBinding() {
			BizBinding.AddBindingsAlter
			<UserMenuTitle>(usTop, _viewSource.SubunitID,
			  c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
			  false, _ConstantsSetup.TEXT_UNIT_ID, -1, false);

			List<ExpressionPair<UserTextBox>> textBoxSource = new List<ExpressionPair<UserTextBox>>() {
				new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
				new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
			};
			// Serial numbers use a 0 to 999999 range with "D6", so 42 shows as 000042; product
			// code boxes pass a null format.
			var uintFormat = new ProviderUintFormat(0, 999999, "D6");
			var ushortFormat = new ProviderUshort();
			BizBinding.AddBindings(userTextBox1, _viewSource.ProductCodeP, textBoxSource, null, false, null, -1);
			BizBinding.AddBindings(userTextBox2, _viewSource.SerialNumberP, textBoxSource, uintFormat, false, null, -1);
			BizBinding.AddBindings(userTextBox3, _viewSource.PcbVersionP, textBoxSource, ushortFormat, false, null, -1);
			BizBinding.AddBindings(userTextBox5, _viewSource.ProductCodePD, textBoxSource, null, false, null, -1);
			BizBinding.AddBindings(userTextBox6, _viewSource.SerialNumberPD, textBoxSource, uintFormat, false, null, -1);
			BizBinding.AddBindings(userTextBox7, _viewSource.PcbVersionPD, textBoxSource, ushortFormat, false, null, -1);

			List<ExpressionPair<UserLabel>> labelSource = new List<ExpressionPair<UserLabel>> {
				new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor, false, false),
			};
			// Labels bind only background colour, each to the same field as the box under it, so a
			// caption and its box take their colour from one source.
			BizBinding.AddBindings(userShape1, _viewSource.ProductCodeP, labelSource, null, true, null, -1);
			BizBinding.AddBindings(userShape2, _viewSource.SerialNumberP, labelSource, null, true, null, -1);
			BizBinding.AddBindings(userShape3, _viewSource.PcbVersionP, labelSource, null, true, null, -1);
			BizBinding.AddBindings(userShape5, _viewSource.ProductCodePD, labelSource, null, true, null, -1);
			BizBinding.AddBindings(userShape6, _viewSource.SerialNumberPD, labelSource, null, true, null, -1);
			BizBinding.AddBindings(userShape7, _viewSource.PcbVersionPD, labelSource, null, true, null, -1);
		}

		public void Apply(List<StuffUnitSerialNumberSetupPD> data) {
			ModuleTypeP typeP = ModuleTypeP.A2750PC;
			ModuleTypeD typeD = ModuleTypeD.A2750DC;
			// Null or empty input resets pending changes and stores a new empty list, keeping
			// LastConfig non-null; the titles fall back to the A2750PC and A2750DC defaults.
			if (data == null || data.Count <= 0) {
				_viewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitSerialNumberSetupPD>();
			} else {
				// Only a single record sets SubunitID and the module types; with several records
				// all are merged, but the titles keep the default types.
				if (data.Count == 1) {
					this.SubunitID = data[0].SubunitID;
					typeP = data[0].ModuleTypeP;
					typeD = data[0].ModuleTypePD;
				}
				_viewSource.MergeChanges(data, null);
				_lastConfigItem = data;
			}
			// On every path both titles are rebuilt, with {0} filled from each type's display
			// string.
			this.InvokeLocal(() => {
				usTitleP.Text = string.Format("Accura 2750{0} Serial Number", StuffUnitInfoPEx.ToDisplayString(typeP));
				usTitleD.Text = string.Format("Accura 2750{0} Serial Number", StuffUnitInfoDEx.ToDisplayString(typeD));
			});
		}
		public void Apply(StuffUnitSerialNumberSetupPD src, StuffUnitSerialNumberSetupPD prev) {
			// not nessesary
		}

		/// <summary>
		/// Binding must follow InitializeComponent because it reads the controls that method
		/// creates; before it they are null.
		/// </summary>
		public UnitSerialSubviewPD() {
			InitializeComponent();
			InitializeBinding();
		}

		public void ShowCloseButton(bool isVisible) {
			ubClose.Visible = isVisible;
		}
		/// <summary>
		/// Closing only hides the control, which stays bound; ShowCloseButton decides whether this
		/// button is visible.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e) {
			Visible = false;
		}
	}
}
