/*
 * Polls one device address for measured data and keeps a panel of per-module subviews in step with
 * a column of checkbox links. AssignMany picks the address and empties both panels. RefreshMany
 * runs on the 100 ms timer, on the Refresh button, or after UI actions while polling is off. It
 * fetches through WatchableHandler using GetLambda and hands the result to RefreshMany_OnComplete,
 * which reuses, creates, reorders and disposes subviews. m_SyncObject guards panel rebuilding,
 * m_IsRunning blocks overlapping refreshes, and m_LastIndex and m_LastAggr carry fetch state from
 * one poll to the next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

using DR = System.Drawing;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
	[ToolboxItem(false)]
	public partial class MeasView : UserControl, IPollableAlias, IPollable, ITransformAuthority
	{
		/// <summary>
		/// Refresh counter shown in the status line; it is incremented only when a completion is
		/// reported.
		/// </summary>
		private int m_Count;
		private string m_IpSelected;
		private bool m_IsRunning;
		private bool m_IsUserDisposable;
		/// <summary>
		/// Fetched index from the last result, passed back into the next fetch; it is reset to null
		/// when the address changes.
		/// </summary>
		private uint? m_LastIndex;
		private AggregationType m_LastAggr = AggregationType.Aggregation1;
		/// <summary>
		/// Flags toggled by the AC and DC buttons through XOR with their masks and pushed to every
		/// summary subview.
		/// </summary>
		private InnerSummaryType m_SummaryType = InnerSummaryType.Phase | InnerSummaryType.DC;
		private readonly object m_SyncObject = new object();
		private readonly MeasInfoWatch m_Watch = new MeasInfoWatch();
		private readonly ProviderDateTimeUtcForA2500 m_ProviderUtc = new ProviderDateTimeUtcForA2500("HH:mm:ss.fff");
		/// <summary>
		/// Elapsed fires on a thread-pool thread, which is why Timer_Elapsed marshals to the UI
		/// thread.
		/// </summary>
		private readonly System.Timers.Timer m_Timer = new System.Timers.Timer(100.0);
		/// <summary>
		/// Used to test whether an existing subview has already been claimed in the current pass.
		/// </summary>
		private static readonly ComparerMeas _comparer = new ComparerMeas();

		public DaldadexType Alias { get; set; }

		public bool IsUserDisposable
		{
			get { return m_IsUserDisposable; }
			// The close button is shown only when the view may be removed by the user.
			set { m_IsUserDisposable = value; ubClose.Visible = value; }
		}

		public MeasView()
		{
			// Bindings refer to the designer controls, so InitializeBindings must run after
			// InitializeComponent.
			this.InitializeComponent();
			this.InitializeBindings();

			m_IsRunning = false;
			m_Timer.Elapsed += this.Timer_Elapsed;
			// Polling follows the checkbox, which is checked by default, and the manual Refresh
			// panel is disabled while polling is on.
			m_Timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
			usAlterTypeDC.Visible = false; // unsupported
			usAlterTypeAC.Visible = false; // unsupported
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (m_Timer != null) m_Timer.Dispose();

			base.OnHandleDestroyed(e);
		}

		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			// Returns false and keeps the current panels when the address is unchanged.
			if (m_IpSelected == singleAddress) return false;

			m_IpSelected = singleAddress;
			usCurrIPAddr.Text = singleAddress ?? string.Empty;

			lock (m_SyncObject)
			{
				// Disposing a control removes it from its parent, so the loops below shrink each
				// collection until it is empty.
				m_LastIndex = null;

				while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
				while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

				flpSubunits.Controls.Clear();
				flpController.Controls.Clear();

				// The Show/Hide All master is always the first link after a reset.
				var master = this.CreateCheckBoxMaster(flpController.Width);
				flpController.Controls.Add(master);
			}

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null) { } // do dummy

		public void RefreshMany()
		{
			// Skips the call while a fetch is still in progress.
			if (m_IsRunning) return;

			var ips = new List<string> { m_IpSelected };

			lock (m_SyncObject)
			{
				// Sets the busy flag and disables Refresh on the calling thread before the fetch
				// starts.
				new Task(() => { m_IsRunning = true; ubReset.Enabled = false; }).RunSynchronously();

				var tokens = WatchableHandler.From(Alias, 0);
				// Fetches for the single selected address; the callback receives the elapsed time
				// and the result list.
				tokens.Refresh<StuffMeasWhole>(ips, this.GetLambda, (ts, list) => this.RefreshMany_OnComplete(ts, list));
			}
		}

		private void RefreshMany_OnComplete(TimeSpan ts, List<StuffMeasWhole> list)
		{
			// Stays false on an empty list, so that case still updates the status line.
			bool hasException = false;
			AResult.Try(Application.DoEvents);

			try
			{
				// Layout stays suspended for the whole rebuild and is resumed in finally.
				flpController.SuspendLayout();

				// update wiring changed

				if (list.Count <= 0)
				{
					// No result clears the watch and leaves only the master link.
					m_Watch.ResetChanges();

					while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
					while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();

					var master = this.CreateCheckBoxMaster(flpController.Width);
					flpController.Controls.Add(master);

					return; // case. no target
				}

				// now, list is one sized...

				var src = list.ElementAtOrDefault(0);

				if (src == null)
				{
					// A null first element suppresses the status update, but finally still
					// re-enables Refresh.
					hasException = true;
					return;
				}

				m_LastIndex = src.Info.FetchedIndex;
				m_Watch.ApplyChanges(src.Info);
				// True when any returned module is a DCM, which decides the button layout below.
				bool? hasDcm = list?.Any(f => f.Modules.Any(g => g.ModuleType == MeasModuleType.DCM));

				// give guide to summary-current button

				this.InvokeLocal(() =>
				{
					// A DC MCU shows only the DC button. An AC MCU with a DCM shows both buttons
					// side by side, for example 184 - 35 - 1 = 148 for the AC button. An AC MCU
					// without a DCM shows only AC, placed at the DC position.
					switch (src.Info?.McuType)
					{
						case MeasMcuType.McuDc:
							usAlterTypeAC.Left = usAlterTypeDC.Left;
							usAlterTypeAC.Visible = false;
							usAlterTypeDC.Visible = true;
							break;
						case MeasMcuType.McuAc when hasDcm == true:
							usAlterTypeAC.Left = usAlterTypeDC.Left - usAlterTypeAC.Width - 1;
							usAlterTypeAC.Visible = true;
							usAlterTypeDC.Visible = true;
							break;
						case MeasMcuType.McuAc when hasDcm == false:
							usAlterTypeAC.Left = usAlterTypeDC.Left;
							usAlterTypeAC.Visible = true;
							usAlterTypeDC.Visible = false;
							break;
						default:
							usAlterTypeDC.Visible = false;
							usAlterTypeAC.Visible = false;
							break;
					}
				});

				// update summary view auxiliary

				var shared = SharedAlias.GetData(Alias, m_IpSelected) as SharedDataA2500;
				// Null when the shared data is not A2500 data.
				m_ProviderUtc.Converter = shared?.TimeConverter;

				// update subunit(s) view

				var listDone = new List<Tuple<IMeasSubview, object>>();

				var controlsOld = flpSubunits.Controls.OfType<IMeasSubview>().ToList();
				var controlsAct = src.Modules;

				foreach (var sub in controlsAct)
				{
					// Invalid modules are skipped, so their old subviews end up in the removal
					// lists below.
					if (sub.ModuleType == MeasModuleType.Invalid) continue;

					// Takes the first equivalent subview not yet claimed, so two equivalent
					// modules map to two distinct subviews.
					var codec = controlsOld.Where(f => f.IsEquivalent(sub))
						.Where(f => !listDone.Select(g => g.Item1).Contains(f, _comparer))
						.FirstOrDefault();

					string text = _ConstantsMeas.GetTitleShort(sub);

					if (codec == null)
					{
						var ctrl = sub.CreateControl();
						if (ctrl == null || !(ctrl is IMeasSubview)) continue; // case never!

						codec = ctrl as IMeasSubview;

						var link = this.CreateCheckBox(codec, text, ctrl.Visible, flpController.Width);
						flpSubunits.Controls.Add(ctrl);
						flpController.Controls.Add(link);

						// The subview's Tag holds its checkbox and the checkbox's Tag holds the
						// subview; VisibleChanged keeps the check mark matching visibility.
						ctrl.Tag = link; ctrl.VisibleChanged += (ss, ee) => { link.Checked = ctrl.Visible; };
						link.Tag = ctrl;

						codec = ctrl as IMeasSubview;
						// New summary subviews start with the current AC/DC summary choice.
						if (codec is ISummarySubview sou) sou.AlterSummary(m_SummaryType);

						listDone.Add(Tuple.Create(codec, link as object));
					}
					else
					{
						var ctrl = codec as Control;
						if (ctrl == null) continue;

						var link = ctrl.Tag as Control;
						// An existing link only gets its title refreshed before the new module
						// data is applied.
						if (link != null) link.Text = text;

						codec.Apply(sub);

						listDone.Add(Tuple.Create(codec, link as object));
					}
				}

				// ModuleID 100 sorts first because false orders before true, then the rest by ID;
				// for example IDs 3, 100, 1 get indices 0, 1, 2 as 100, 1, 3.
				var changed = listDone.OrderBy(f => f.Item1.ModuleID != 100).ThenBy(f => f.Item1.ModuleID)
							  .Select((f, i) => new { Control = f.Item1 as Control, Link = f.Item2 as Control, Index = i });

				foreach (var f in changed)
				{
					if (f.Control != null) flpSubunits.Controls.SetChildIndex(f.Control, f.Index);
					if (f.Link != null) flpController.Controls.SetChildIndex(f.Link, f.Index);
				}

				var showHideAll = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("subunit.ShowHideAll"));
				// Reordering the links can push the master down, so it is moved back to the top.
				if (showHideAll != null) flpController.Controls.SetChildIndex(showHideAll, 0);

				// Whatever was not claimed this pass is stale and gets removed and disposed.
				var removeOld = flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
				var removeOldLinks = flpController.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();

				foreach (var f in removeOld)
				{
					flpSubunits.Controls.Remove(f);
					f.Dispose();
				}

				foreach (var f in removeOldLinks)
				{
					// The master is never among the claimed links, so it is kept here explicitly.
					if (f.Tag.Equals("subunit.ShowHideAll")) continue;

					flpController.Controls.Remove(f);
					f.Dispose();
				}
			}
			finally
			{
				// notification

				if (!hasException)
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", m_Count++, DateTime.Now, ts.TotalMilliseconds);

				// decoration

				ubReset.Enabled = true; ubReset.Focus(); m_IsRunning = false;
				flpController.ResumeLayout();
			}
		}

		public void Transform(bool authAdmin, bool authDeveloper)
		{
			// Acts only when the developer flag changes, and refreshes immediately only while
			// polling is off.
			if (_ConstantsMeas.ConvPfValue.IsDevelop == authDeveloper) return;
			else _ConstantsMeas.ConvPfValue.IsDevelop = authDeveloper;
			if (m_Timer.Enabled) return;

			if (this.InvokeRequired) this.Invoke(new Action(this.RefreshMany));
			else this.RefreshMany();
		}

		/// <summary>
		/// A left click flips the master and applies that state to every linked checkbox under the
		/// lock.
		/// </summary>
		private UserGroupCheckbox CreateCheckBoxMaster(int width)
		{
			var v = new UserGroupCheckbox
			{
				Alignment = DR.StringAlignment.Near, Checked = true, Font = new DR.Font("Segoe UI", 8),
				MarkerWidth = 0, Margin = new Padding(0, 1, 0, 1), Padding = new Padding(8, 0, 8, 0),
				Name = "ugcbSelectAll", Offset = new DR.Point(12, 0), Tag = "subunit.ShowHideAll", TabIndex = 0,
				Text = "Show/Hide All", Size = new DR.Size(width, 20),
			};

			v.MouseClick += (ss, ee) =>
			{
				if (ee.Button != MouseButtons.Left) return;

				bool state = !v.Checked;
				v.Checked = state;

				lock (m_SyncObject)
				{
					this.SelectAll(state);
				}
				if (!m_Timer.Enabled) this.RefreshMany();
			};

			return v;
		}

		private UserGroupCheckbox CreateCheckBox(IMeasSubview info, string text, bool @checked, int width2)
		{
			// MCU links span the full controller width, and other links take half so that two fit
			// on a row.
			int view = info.ModuleType == MeasModuleType.MCU ? width2 : (width2 / 2);

			var v = new UserGroupCheckbox
			{
				Alignment = DR.StringAlignment.Near, Checked = @checked, Font = new DR.Font("Segoe UI", 8),
				MarkerWidth = 0, Margin = new Padding(0), Padding = new Padding(8, 0, 8, 0),
				Name = "ugcbSubunit" + info.ModuleID.ToString(), Offset = new DR.Point(12, 0),
				TabIndex = info.ModuleID + 1, Tag = info, Text = text, Size = new DR.Size(view, 20),
			};

			v.MouseClick += (ss, ee) =>
			{
				if (ee.Button == MouseButtons.Left)
				{ // focused solo mode
					// Ctrl+left click leaves only this link checked and only its subview visible;
					// a plain left click toggles this one.
					if (ModifierKeys == Keys.Control)
					{ // select only one mode
						foreach (var f in v.Parent.Controls.OfType<UserGroupCheckbox>())
						{
							bool state = (f == v);
							f.Checked = state;
							if (!((f.Tag as Control)?.IsDisposed ?? true)) (f.Tag as Control).Visible = state;
						}
					}
					else
					{
						bool state = v.Checked;
						v.Checked = !state;
						if (!((v.Tag as Control)?.IsDisposed ?? true)) (v.Tag as Control).Visible = v.Checked;
					}

					if (!m_Timer.Enabled) this.RefreshMany();
				}
				else if (ee.Button == MouseButtons.Right)
				{ // push down practice
					// A right click scrolls the panel to the linked subview if it is visible.
					var ctrl = v.Tag as Control;

					if (ctrl != null && ctrl.Visible && !ctrl.IsDisposed) this.FocusControl(ctrl);
					if (!m_Timer.Enabled) this.RefreshMany();
				}
			};

			return v;
		}

		/// <summary>
		/// Works out where the subview sits in the scroll viewport. If it is above the view or
		/// taller than it, its top is aligned to the top. If its bottom is below the view, its
		/// bottom is aligned to the bottom. Both cases are clamped to Maximum minus Height. For
		/// example, viewport 484, top 600, height 100, scroll 0 and no offset give 700 - 484 = 216.
		/// </summary>
		private void FocusControl(Control prev)
		{
			if (prev == null) return;

			var win = pSubunits;
			var pnl = flpSubunits;

			int topPrev2 = prev.Top + pnl.Top + pnl.Padding.Vertical;
			int datPrev2 = prev.Height;

			if ((topPrev2 < 0) // full bound top case
				|| (datPrev2 >= win.Height)) // block case
			{
				int datPrev = prev.Top + pnl.Top + pnl.Padding.Vertical + win.VerticalScroll.Value; // exact difference
				int src = datPrev - 0; if (src > (win.VerticalScroll.Maximum - win.Height)) src = win.VerticalScroll.Maximum - win.Height;

				if (src != win.VerticalScroll.Value)
				{
					// AutoScroll is switched off around the assignment, and the value is set only
					// when it differs.
					win.AutoScroll = false; win.VerticalScroll.Value = src; win.AutoScroll = true;
				}
			}
			else if ((topPrev2 + datPrev2) > win.Height) // full bound bottom case 
			{
				int datPrev = prev.Bottom + pnl.Top + pnl.Padding.Vertical + win.VerticalScroll.Value - win.Height; // exact difference
				int src = datPrev; if (src > (win.VerticalScroll.Maximum - win.Height)) src = win.VerticalScroll.Maximum - win.Height;

				if (src != win.VerticalScroll.Value)
				{
					win.AutoScroll = false; win.VerticalScroll.Value = src; win.AutoScroll = true;
				}
			}
		}

		private void CollapseAll(bool shrunk)
		{
			// The master's Tag is a string, so it yields no subview and is skipped; only subviews
			// whose state differs are changed.
			flpController.Controls.OfType<UserGroupCheckbox>()
				.OrderBy(f => f.TabIndex).Select(f => new { Ctrl = f, View = f.Tag as IMeasSubview })
				.Where(f => (f.Ctrl != null && !f.Ctrl.IsDisposed) && (f.View != null && f.View.Shrinking != shrunk))
				.ToList().ForEach(f => f.View.Shrinking = shrunk);
		}

		private void SelectAll(bool selected)
		{
			// Links whose Tag is not a live control, the master included, keep their state.
			flpController.Controls.OfType<UserGroupCheckbox>()
				.Where(f => f.Checked != selected).OrderBy(f => f.TabIndex)
				.ToList().ForEach(sb =>
				{
					var link = sb.Tag as Control;

					if (link != null && !link.IsDisposed)
					{
						sb.Checked = selected;
						link.Visible = selected;
					}
				});
		}

		// used > dynamic by polling request...

		private LanvoNix.Modbus.A2500.Measure.StuffMeasWhole GetLambda(LanvoNix.Modbus.ModbusTcpClient d)
		{
			A2500Measure model = new TamperedModbus(Alias, d);
			// Uses the combo box aggregation and the last fetched index, asking for the newest
			// data.
			return model.GetMeasuredData(m_LastAggr, m_LastIndex, IndexUpdateType.Newest, CancellationToken.None);
		}

		private void Timer_Elapsed(object sender, EventArgs e)
		{
			// Ignores ticks before the window handle exists.
			if (!this.IsHandleCreated) return;
			if (this.InvokeRequired) this.Invoke(new Action(this.RefreshMany));
			else this.RefreshMany();
		}

		private void UbReset_Click(object sender, EventArgs e) => this.RefreshMany();

		private void UbClose_Click(object sender, EventArgs e)
		{
			lock (m_SyncObject)
			{
				// Removal happens only when the parent is a Panel.
				if ((this.Parent as Panel) is not Panel par) return;
				par.Controls.Remove(this); base.Dispose();
			}
		}

		private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
		{
			// Polling and the manual Refresh panel are always enabled opposite to each other.
			m_Timer.Enabled = cbAutoRefresh.Checked;
			pAuto.Enabled = !cbAutoRefresh.Checked;
		}

		// only aggregation for spare

		private void CboAggr_SelectedIndexChanged(object sender, EventArgs e)
			=> m_LastAggr = (cboAggr.SelectedValue as AggregationType?) ?? AggregationType.Aggregation1;

		private void UsExpandAll_Click(object sender, EventArgs e)
		{
			lock (m_SyncObject)
			{
				this.CollapseAll(false);
			}
			// With polling on, the next tick shows the change, so refresh only when it is off.
			if (!m_Timer.Enabled) this.RefreshMany();
		}

		private void UsCollapseAll_Click(object sender, EventArgs e)
		{
			lock (m_SyncObject)
			{
				this.CollapseAll(true);
			}
			if (!m_Timer.Enabled) this.RefreshMany();
		}

		private void UsAlterTypeAC_Click(object sender, EventArgs e)
		{
			// XOR with the mask flips the AC bits, and the label reads the Phase flag.
			m_SummaryType ^= InnerSummaryType.MaskAC;

			usAlterTypeAC.Text = m_SummaryType.HasFlag(InnerSummaryType.Phase) ? "L-N" : "L-L";

			var mcus = flpSubunits.Controls.OfType<ISummarySubview>().ToList(); // MCUs or DCM
			foreach (var f in mcus) f.AlterSummary(m_SummaryType);
		}

		private void UsAlterTypeDC_Click(object sender, EventArgs e)
		{
			// XOR with the mask flips the DC bits, and the label reads the DC flag.
			m_SummaryType ^= InnerSummaryType.MaskDC;

			usAlterTypeDC.Text = m_SummaryType.HasFlag(InnerSummaryType.DC) ? "DC" : "RMS";

			var mcus = flpSubunits.Controls.OfType<ISummarySubview>().ToList(); // MCUs or DCM
			foreach (var f in mcus) f.AlterSummary(m_SummaryType);
		}
	}
}
