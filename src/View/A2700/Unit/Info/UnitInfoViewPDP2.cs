/*
 * A control that shows motor-unit information for one IP address, spread over paged subunit
 * panels. AssignMany stores the address and empties the panels. RefreshMany reads every connected
 * subunit through GetLambda via WatchableExA2700.RefreshManually, and RefreshManyOnComplete_Spread
 * fills the page chosen in _currentPage. CompareMany runs a compare against the watch behind the
 * first shown subview, or against a new one. Page radio buttons change _currentPage and start a
 * new refresh; starting a refresh or compare, and closing, all lock the same object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation.A2700;

namespace LanvoNix.View.A2700.Unit.Info
{
	[ToolboxItem(false)]
	public partial class UnitInfoViewPDP2 : UserControl, IPollable
	{
		/// <summary>
		/// Serializes the start of a refresh, the start of a compare and the close handler on this
		/// control.
		/// </summary>
		private object _syncObject = new object();
		/// <summary>
		/// One running number for the status line, raised by both refresh completions and compare
		/// completions, so the two share a single sequence.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// Page index passed by ref into UpdatePanelPaging and set from the tag of a checked page
		/// radio button.
		/// </summary>
		private int _currentPage = 0;

		// –––––––––––––––––––––––––––––––––––––

		private List<string> _lastIPAddress = new List<string>();
		private bool _isUserDisposable = false;
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				// Showing the close button is tied to this flag, so setting it true is what lets
				// the user remove the control.
				ubClose.Visible = value;
			}
		}

		// –––––––––––––––––––––––––––––––––––––

		public UnitInfoViewPDP2()
		{
			InitializeComponent();
		}

		// –––––––––––––––––––––––––––––––––––––

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Assigning the same single address again returns false and keeps the current panels.
			// Only singleAddress is stored, as a one-element list.
			if ((new string[] { singleAddress }.SequenceEqual(this._lastIPAddress)))
				return false;

			this._lastIPAddress = new string[] { singleAddress }.ToList();

			this.usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;
			while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
			while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
			flpSubunits.Controls.Clear();
			flpMinimized.Controls.Clear();

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		// –––––––––––––––––––––––––––––––––––––

		public void RefreshMany()
		{
			// ... List of connected device
			var hostPort = this._lastIPAddress.ToList();

			lock (_syncObject)
			{
				// RunSynchronously runs on the calling thread, so the button is disabled and the
				// spinner shown before the request starts.
				new Task(delegate
				{
					this.usReset.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				// Passing true makes the completion receive a list of per-device result lists.
				// Only the first of them is shown.
				WatchableExA2700.RefreshManually<List<StuffUnitInfoPDP2>>(
					hostPort,
					GetLambda,
					RefreshManyOnComplete_Spread,
					true /*aggregate device result*/);
			}
		}

		public void CompareMany()
		{
			// ... List of connected device
			var hostPort = this._lastIPAddress.ToList();

			UnitInfoWatchPDP2 view = new UnitInfoWatchPDP2();
			var existingWatch = flpSubunits.Controls.OfType<UnitInfoSubviewPDP2>().FirstOrDefault();
			// When a subview already shows data, its ViewSource is reused so the compare runs
			// against what is on screen. Otherwise it runs against an empty new watch.
			if (existingWatch != null) view = existingWatch.ViewSource;

			lock (_syncObject)
			{
				new Task(delegate
				{
					this.ubCompare.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();

				WatchableExA2700.CompareManually<StuffUnitInfoPDP2>(
					hostPort,
					view,
					GetLambda,
					delegate(TimeSpan ts)
					{
						// The pre-increment means the compare gets the next number in the shared
						// sequence.
						this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
						this.ubCompare.Enabled = true;
						this.ubCompare.Focus();
						this.userLoading.Visible = false;
					},
					this.usTop.Text);
			}
		}

		// –––––––––––––––––––––––––––––––––––––

		private void RefreshManyOnComplete_Spread(
			TimeSpan ts,
			List<List<StuffUnitInfoPDP2>> list)
		{
			// Set only when the first device result is null. It suppresses the status text, but
			// the finally block still re-enables Refresh and hides the spinner.
			bool abort = false;
			try
			{
				Application.DoEvents();

				// A null or empty result hides the subunit panels and the minimized strip, then
				// the finally block runs.
				if (list == null || !(list.Count > 0))
				{
					ViewMethods.HidePanel<StuffUnitInfoPDP2, UnitInfoSubviewPDP2>(flpSubunits);
					this.flpMinimized.Visible = false;

					return;
				}

				var wList = list.ElementAtOrDefault(0);
				if (wList == null)
				{
					abort = true;
					return;
				}

				ViewMethods.UpdatePanelPaging<StuffUnitInfoPDP2, UnitInfoSubviewPDP2>(
					this.flpSubunits,
					this.flpMinimized,
					wList,
					ref _currentPage,
					this.cbCommon_CheckedChanged,
					5);
			}
			catch { }
			finally
			{
				// Raised on every path, including the early returns and a swallowed exception, so
				// the number advances even when no status text is written.
				_count++;

				if (!abort) usBottom.Text = string.Format(
					"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

				this.usReset.Enabled = true;
				this.usReset.Focus();
				this.userLoading.Visible = false;
			}
		}

		/// <summary>
		/// Runs once per connected Modbus client. It builds an A2700Unit on that client and returns
		/// its list of connected PDP2 subunit records.
		/// </summary>
		private List<StuffUnitInfoPDP2> GetLambda(ModbusTcpClient d)
		{
			A2700Unit unit = new A2700Unit(d);
			return unit.GetUnitInfoPDP2ListConnected();
		}

		// –––––––––––––––––––––––––––––––––––––

		private void usReset_Click(object sender, EventArgs e)
		{
			this.RefreshMany();
		}

		private void ubClose_Click(object sender, EventArgs e)
		{
			lock (_syncObject)
			{
				// Removal and disposal happen only when the parent is a Panel. Under any other
				// parent, the click does nothing.
				Panel parent = this.Parent as Panel;
				if (parent == null) return;
				parent.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void ubCompare_Click(object sender, EventArgs e)
		{
			this.CompareMany();
		}

		private void cbCommon_CheckedChanged(object sender, EventArgs e)
		{
			// Only a checked radio button whose Tag is a boxed int switches pages. The unchecked
			// event from the previously selected button returns early, so a page switch triggers
			// just one refresh.
			var radio = sender as Presentation.UserRadioButton;
			if (radio == null) return;
			var tag = radio.Tag as int?;
			if (tag == null) return;
			if (radio.Checked)
			{
				this._currentPage = tag.Value;
				this.RefreshMany();
			}
		}
	}
}
