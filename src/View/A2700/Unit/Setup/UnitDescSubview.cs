/*
 * Shows and edits one unit's descriptive setup by binding each text box and its label to a field
 * of a UnitDescWatch. Apply loads received setup records into the watch. LastConfig returns the
 * kept list after writing the watch's edits into it. The bindings are made once, from the
 * constructor, to the watch that exists at that moment, so they must follow InitializeComponent.
 */
#pragma warning disable 4014, RECS0029

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;


using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
	[ToolboxItem(false)]
	public partial class UnitDescSubview : UserControl, IView<StuffUnitDescSetup, UnitDescWatch>
	{
		/// <summary>
		/// Created at field initialization so the constructor's binding step has a watch to bind
		/// to.
		/// </summary>
		private UnitDescWatch	_viewSource		= new UnitDescWatch();
		/// <summary>
		/// Replaced by each Apply (the list is not copied), and read back through LastConfig.
		/// </summary>
		private List<StuffUnitDescSetup>	_lastConfigItem;


		#region << IView Member >>
		public List<StuffUnitDescSetup> LastConfig
		{
			// Each read first writes the watch's current changes into the kept list, then returns
			// that same list.
			get { _viewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
			set { _lastConfigItem = value; }
		}

		public UnitDescWatch ViewSource
		{
			get { return _viewSource; }
			set { _viewSource = value; }
		}

		public ushort SubunitID
		{
			get;
			set;
		}
		#endregion


		public UnitDescSubview()
		{
			InitializeComponent();

			InitializeBinding();
		}

		protected void InitializeBinding()
		{
			// The title label shows the unit ID through a format provider instead of the two-way
			// text binding used for the fields.
			BizBinding.AddBindingsAlter(usTop, _viewSource.SubunitID,
					c => c.Text, i => i.Parameter,
					SkipCompare.From(new ProviderViaFormat(_ConstantsSetup.FORMAT_A2750, _ConstantsSetup.TEXT_ALL)),
					false, _ConstantsSetup.TEXT_UNIT_ID
				);

			// One pair list serves every text box: text, passed with the flag true, and back
			// color, both taken from the watched item.
			var utbbind = new List<ExpressionPair<UserTextBox>>() {
					new ExpressionPair<UserTextBox>(c => c.Text,		i => i.Parameter,	true),
					new ExpressionPair<UserTextBox>(c => c.BackColor,	i => i.BackColor),
				};

			BizBinding.AddBindings(utbPanelName,	_viewSource.PanelName,	utbbind);
			BizBinding.AddBindings(utbMotorName,	_viewSource.MotorName,	utbbind);
			BizBinding.AddBindings(utbLocation,		_viewSource.Location,	utbbind);

			// Date parts are read as ushort within fixed ranges: year 0–9999, month 0–12, day
			// 0–31. Zero falls inside each range.
			BizBinding.AddBindings(utbYear,		_viewSource.Year,	utbbind, new ProviderUshort(0, 9999));
			BizBinding.AddBindings(utbMonth,	_viewSource.Month,	utbbind, new ProviderUshort(0, 12));
			BizBinding.AddBindings(utbDay,		_viewSource.Day,	utbbind, new ProviderUshort(0, 31));

			BizBinding.AddBindings(utbUserArea, _viewSource.UserArea, utbbind);

			var usbind = new List<ExpressionPair<UserLabel>>() {
					new ExpressionPair<UserLabel>(c => c.BackColor,	i => i.BackColor),
				};

			// Labels bind only the back color of their field, so each label follows the same color
			// as its text box.
			BizBinding.AddBindings(usPanelName,	_viewSource.PanelName,	usbind, null, true);
			BizBinding.AddBindings(usMotorName,	_viewSource.MotorName,	usbind, null, true);
			BizBinding.AddBindings(usLocation,	_viewSource.Location,	usbind, null, true);

			// Each date-part label also receives the Install label's text as an extra argument.
			BizBinding.AddBindings(usYear,	_viewSource.Year,	usbind, null, true, usInstallDate.Text);
			BizBinding.AddBindings(usMonth,	_viewSource.Month,	usbind, null, true, usInstallDate.Text);
			BizBinding.AddBindings(usDay,	_viewSource.Day,	usbind, null, true, usInstallDate.Text);

			BizBinding.AddBindings(usUserArea,	_viewSource.UserArea,	usbind, null, true);
		}

		public void Apply(List<StuffUnitDescSetup> data)
		{
			// Null or empty input clears the watch and starts an empty kept list.
			if (data == null || data.Count <= 0)
			{
				_viewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitDescSetup>();
			}
			else
			{
				// SubunitID is taken only when exactly one record arrives. When several arrive,
				// the earlier value stays.
				if (data.Count == 1)
					SubunitID = data[0].SubunitID;

				_viewSource.MergeChanges(data, null);
				_lastConfigItem = data;
			}
		}

		public void Apply(StuffUnitDescSetup src, StuffUnitDescSetup prev)
		{
			if (src == null)
			{
				_viewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitDescSetup>();
			}
			else
			{
				SubunitID = src.SubunitID;

				// src is merged first, and only then is prev applied with color on top of it.
				_viewSource.MergeChanges(src.YieldItem(), null);
				if (prev != null)
					_viewSource.ApplyChangesWithColor(prev);

				// The kept list holds prev when it is given, else src. For example, Apply(a, b)
				// keeps [b] and Apply(a, null) keeps [a].
				_lastConfigItem = (prev ?? src).YieldItem().ToList();
			}
		}

		public void ShowCloseButton(bool isVisible)
		{
			this.ubClose.Visible = isVisible;
		}

		/// <summary>
		/// Close only sets Visible to false, so the control stays in its parent and can be shown
		/// again.
		/// </summary>
		private void ubClose_Click(object sender, EventArgs e)
		{
			this.Visible = false;
		}
	}
}
