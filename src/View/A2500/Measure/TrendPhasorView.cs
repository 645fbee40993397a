/*
 * Shows a live phasor diagram and a legend table of voltage, current and ZCT vectors for one
 * device address and one selected measuring module. AssignMany sets the address, AssignSubunits
 * fills the module combo box with the main unit plus the reported modules, and RefreshMany fetches
 * phasor data for the selected module through WatchableHandler and passes it to FillPhasor and
 * FillLegend. The one-second timer drives both, rebuilding the module list on some ticks and only
 * refreshing on the rest. _moduleSelected, _moduleVoltage and _valueType are shared between the
 * fetch, the callbacks and the UI handlers. A DC voltage type stops refreshing and hides the
 * diagram in favour of a warning.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2500.Measure
{
  /// <summary>
  /// Hidden from the designer toolbox; the control is built in code and is given an address through
  /// AssignMany.
  /// </summary>
  [ToolboxItem(false)]
  public class TrendPhasorView : UserControl, IPollableAlias, IPollable, LanvoNix.Modbus.SharedV2.IReporteeAlias
  {
    /// <summary>
    /// Lock taken by RefreshMany, AssignSubunits and the close handler, so starting a fetch and
    /// removing the control do not run at the same time.
    /// </summary>
    private readonly object _syncObject = new object();
    /// <summary>
    /// Number of completed refresh callbacks, shown in the status line; it is never reset.
    /// </summary>
    private int _count;
    private bool _isUserDisposable;
    /// <summary>
    /// Device address currently shown; null until AssignMany runs and used as the single target of
    /// every fetch.
    /// </summary>
    private string _ipSelected;
    /// <summary>
    /// Module picked in the combo box; null means the main unit, module ID 100, in GetLambda.
    /// </summary>
    private InnerModule _moduleSelected;
    /// <summary>
    /// Timer ticks since the last module selection, used by TimUpdate_Tick to decide when to
    /// rebuild the module list.
    /// </summary>
    private int _counterOfAssign;
    /// <summary>
    /// Set while the module drop-down is open, so timer ticks do nothing during that time.
    /// </summary>
    private bool _suspendCounter;
    /// <summary>
    /// Set while AssignSubunits replaces the combo box's data source, so
    /// CboSubunits_SelectedIndexChanged ignores the selection changes this causes.
    /// </summary>
    private bool _suspendEvent;
    private InnerValueType _valueType;
    /// <summary>
    /// Voltage type read from shared device data; null means not known yet, and DC stops
    /// refreshing.
    /// </summary>
    private VoltageType? _moduleVoltage;
    private IContainer components = null;
    private UserMenuTitle usTop;
    private UserSideDock usLeft;
    private UserSideDock usRight;
    private UserButtonExit ubClose;
    private System.Windows.Forms.Timer timUpdate;
    private UserShape userShape3;
    private UserTextBox usCurrIPAddr;
    private UserPanelTrail pBottom;
    private CheckBox cbAutoRefresh;
    private Panel pAuto;
    private UserButtonTrail ubReset;
    private UserShape usBottom;
    private ComboBox cboSubunits;
    private UserPhasor userPhasor1;
    private ComboBox cboValueType;
    private CheckBox cbVTotal;
    private CheckBox cbVPhaseA;
    private CheckBox cbVPhaseB;
    private CheckBox cbVPhaseC;
    private CheckBox cbShowLabel;
    private CheckBox cbIPhaseC;
    private CheckBox cbIPhaseB;
    private CheckBox cbIPhaseA;
    private CheckBox cbITotal;
    private CheckBox cbZPhaseA;
    private UserShape usWarning;
    private UserLabel userShape1;
    private UserTextBox usWiring;
    private Chart chtLegend;
    private CheckBox cbZPhaseB;
    private CheckBox cbZPhaseC;
    private CheckBox cbZTotal;

    public DaldadexType Alias { get; set; }

    /// <summary>
    /// Setting this also shows or hides the close button, so a host that cannot remove the view
    /// never displays it.
    /// </summary>
    public bool IsUserDisposable
    {
      get
      {
        return this._isUserDisposable;
      }
      set
      {
        this._isUserDisposable = value;
        this.ubClose.Visible = value;
      }
    }

    public TrendPhasorView()
    {
      this.InitializeComponent();
      this.InitializePhasor();
      this.InitializeLegend();
      // Timer and manual-refresh panel start in opposite states, as the auto-refresh handler later
      // keeps them.
      this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
      this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
      // Fills the value type combo from the enum; picking an entry calls
      // CboValueType_OnValueChanged, which stores the type and refreshes.
      this.cboValueType.InitializeEnums<InnerValueType>(new Func<InnerValueType, string>(InnerValueTypeEx.ToDisplayString), new Action<InnerValueType>(this.CboValueType_OnValueChanged), StringAlignment.Center, 0);
      this.cboSubunits.InitializeNormal(StringAlignment.Center, 35);
      // Data source entries are anonymous objects built in AssignSubunits, whose Display text is
      // shown and whose Value holds an InnerModule.
      this.cboSubunits.DisplayMember = "Display";
      this.cboSubunits.ValueMember = "Value";
      // Label for each phasor: magnitude on the first line and angle on the second, each formatted
      // by its static provider. A null item or an unknown domain gives an empty label. ZCT
      // magnitudes go through a converter that multiplies by 1000, so 0.012 reads as "12 [mA]".
      this.userPhasor1.FormatText = item =>
      {
        if (item == null)
          return string.Empty;
        object FromConv;
        switch (item.Domain)
        {
          case ValuePhasor.DomainType.Voltage:
            FromConv = TrendPhasorView.ConvVoltForPhasor.FormatHandler(item.LineLength);
            break;
          case ValuePhasor.DomainType.Current:
            FromConv = TrendPhasorView.ConvCurrForPhasor.FormatHandler(item.LineLength);
            break;
          case ValuePhasor.DomainType.ZCurrent:
            FromConv = TrendPhasorView.ConvZCurrForPhasor.FormatHandler(item.LineLength);
            break;
          default:
            return string.Empty;
        }
        object FromConv1 = TrendPhasorView.ConvAngleForPhasor.FormatHandler(item.Angle);
        return string.Format("{0}\r\n{1}", FromConv, FromConv1);
      };
    }

    /// <summary>
    /// Returns false and does nothing when the same address is assigned again. Otherwise it shows
    /// the address (empty text for null), rebuilds the module list with no follow-up action and
    /// re-reads the voltage type to update which parts of the view are shown.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
      if (this._ipSelected == singleAddress)
        return false;
      this._ipSelected = singleAddress;
      this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
      this.AssignSubunits(null);
      this.RenewControlInner();
      return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
    }

    /// <summary>
    /// Fetch target is the one selected address, wrapped in a list because WatchableHandler takes a
    /// list.
    /// </summary>
    public void RefreshMany()
    {
      List<string> list = new List<string>()
      {
        this._ipSelected
      };
      // Skips only when the voltage type is known to be DC; the HasValue check keeps an unknown
      // (null) type from matching, because GetValueOrDefault returns the enum's default value.
      if (this._moduleVoltage.GetValueOrDefault() == VoltageType.DC && this._moduleVoltage.HasValue)
        return;
      lock (this._syncObject)
      {
        // RunSynchronously runs the lambda on the calling thread, so the button is disabled before
        // the fetch is started.
        new Task(() => this.ubReset.Enabled = false).RunSynchronously();
        WatchableHandler.From(this.Alias).Refresh<StuffPhasor>(list, new OnGetData<StuffPhasor>(this.GetLambda), new Handler.OnComplete<StuffPhasor>((ts, xlist) =>
        {
          bool flag = false;
          Stopwatch stopwatch = Stopwatch.StartNew();
          try
          {
            // No result at all clears the diagram and the legend by passing null, which both
            // methods treat as empty data.
            if (!(xlist.Count > 0))
            {
              this.FillPhasor(null);
              this.FillLegend(null);
            }
            else
            {
              // Voltage type is looked up lazily on the first result. If shared data is missing
              // the callback returns, but the finally block still counts the refresh and
              // re-enables the button.
              if (!this._moduleVoltage.HasValue)
              {
                SharedDataA2500 sharedDataA2500 = SharedAlias.GetData(this.Alias, this._ipSelected) as SharedDataA2500;
                if (sharedDataA2500 == null)
                  return;
                this._moduleVoltage = sharedDataA2500.VoltageType;
                if (this._moduleVoltage.HasValue)
                  this.RenewControlInner();
              }
              StuffPhasor stuffPhasor = xlist.ElementAtOrDefault<StuffPhasor>(0);
              // A null first element sets the flag, which keeps the status line from being updated
              // for this round.
              if (stuffPhasor == null)
              {
                flag = true;
              }
              else
              {
                this.FillPhasor(stuffPhasor);
                this.FillLegend(stuffPhasor);
              }
            }
          }
          finally
          {
            ++this._count;
            if (!flag)
            {
              // Reported time is the callback's own time plus the fetch time passed in ts, so 12
              // ms of drawing after an 88 ms fetch shows as "100 ms" next to the refresh number
              // and the current clock time.
              double num = stopwatch.ElapsedMilliseconds + ts.TotalMilliseconds;
              this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, num);
            }
            this.ubReset.Enabled = true;
            this.ubReset.Focus();
          }
        }));
      }
    }

    /// <summary>
    /// Reacts only to a change of the main voltage type for this alias and for a list that contains
    /// the shown address; a null list is ignored.
    /// </summary>
    public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate)
    {
      if (this.Alias != alias || cate != SharedCategory.MainVoltageType || (ipAddresses == null || !ipAddresses.Contains(this._ipSelected)))
        return;
      this.RenewControlInner();
    }

    /// <summary>
    /// Leaves everything unchanged when no shared A2500 data exists for the address. Otherwise any
    /// type other than DC, including unknown, enables the value type combo, the legend chart and
    /// the diagram, and DC shows the warning instead.
    /// </summary>
    private void RenewControlInner()
    {
      SharedDataA2500 sharedDataA2500 = SharedAlias.GetData(this.Alias, this._ipSelected) as SharedDataA2500;
      if (sharedDataA2500 == null)
        return;
      this._moduleVoltage = sharedDataA2500.VoltageType;
      bool flag;
      VoltageType? nullable = this._moduleVoltage;
      VoltageType voltageType = VoltageType.DC;
      this.cboValueType.Enabled = flag = !(nullable.GetValueOrDefault() == voltageType & nullable.HasValue);
      this.chtLegend.Visible = flag;
      this.userPhasor1.Visible = flag;
      this.usWarning.Visible = !flag;
    }

    /// <summary>
    /// Runs for the selected address with the client WatchableHandler supplies. With no module
    /// selected it asks for module 100, the same ID AssignSubunits gives the main entry, and it
    /// copies the selection's description and display option onto the result so FillPhasor can
    /// build its title and headers.
    /// </summary>
    private StuffPhasor GetLambda(ModbusTcpClient d)
    {
      A2500Measure alias = (A2500Measure) new TamperedModbus(this.Alias, d);
      InnerModule moduleSelected = this._moduleSelected;
      ushort moduleId = moduleSelected != null ? moduleSelected.ModuleID : (ushort) 100;
      StuffPhasor stuffPhasor = alias.GetPhasorData((AggregationType) 1, moduleId, new uint?());
      stuffPhasor.ModuleDescription = this._moduleSelected?.ModuleDescription;
      stuffPhasor.ModuleOption = this._moduleSelected?.ModuleOption ?? MeasDisplayOption.None;
      return stuffPhasor;
    }

    private List<StuffUnitInfoCm> GetLambdaSubunitStates(ModbusTcpClient d)
    {
      // Modules still in the bootloader (warming up) are left out of the selection list.
      return ((A2500Measure) new TamperedModbus(this.Alias, d)).GetUnitInfo().OfType<StuffUnitInfoCm>().Where<StuffUnitInfoCm>(f => f.OperState != ModuleOperState.Bootloader).ToList<StuffUnitInfoCm>();
    }

    /// <summary>
    /// Rebuilds the module combo box from a unit info fetch and then calls additional, which the
    /// timer uses to chain a refresh. _suspendEvent is set around both the fetch start and the data
    /// source change so the selection changes these cause do not trigger
    /// CboSubunits_SelectedIndexChanged.
    /// </summary>
    private void AssignSubunits(Action additional = null)
    {
      List<string> list = new List<string>()
      {
        this._ipSelected
      };
      lock (this._syncObject)
      {
        this._suspendEvent = true;
        WatchableHandler.From(this.Alias).Refresh<List<StuffUnitInfoCm>>(list, new OnGetData<List<StuffUnitInfoCm>>(this.GetLambdaSubunitStates), new Handler.OnComplete<List<StuffUnitInfoCm>>((ts, xlist) =>
        {
          try
          {
            this._suspendEvent = true;
            // Main unit entry with ID 100; it is present whether or not unit info came back.
            InnerModule innerModule1 = new InnerModule() { ModuleID = 100, ModuleType = ModuleType.MCU, CMProperty = new ModuleCmType?(), ModuleDescription = "Main", ModuleOption = MeasDisplayOption.None };
            var lambdaL1 = new { Display = " \tA2500 Main", Value = (object) innerModule1, ModuleID = (ushort) 100 };
            var array1 = Enumerable.Repeat(lambdaL1, 1).ToArray();
            List<StuffUnitInfoCm> list1 = xlist.ElementAtOrDefault<List<StuffUnitInfoCm>>(0);
            // No unit list came back, so only the main entry is offered and selected. This return
            // leaves the lambda, so additional is not run on this path.
            if (list1 == null)
            {
              this.cboSubunits.DataSource = array1;
              this.cboSubunits.SelectedValue = array1.Select(f => f.Value).FirstOrDefault<object>();
              this._moduleSelected = this.cboSubunits.SelectedValue as InnerModule;
              return;
            }
            else
            {
              // Keeps module IDs up to 39 and builds entries such as "[05]\tA2550-" followed by
              // the model, each with an InnerModule carrying the unit's type, model and display
              // option.
              var list2 = list1.Where<StuffUnitInfoCm>(f =>
              {
                if (0 <= f.ModuleID)
                  return f.ModuleID <= 39;
                return false;
              }).OrderBy<StuffUnitInfoCm, bool>(f => f.ModuleID != 100).ThenBy<StuffUnitInfoCm, ushort>(f => f.ModuleID).Select(f => new { Display = string.Format("[{0:D2}]\tA2550-{1}", (object) f.ModuleID, (object) f.Model), Value = (object) new InnerModule() { ModuleID = f.ModuleID, ModuleType = f.ModuleType, CMProperty = new ModuleCmType?(f.CMProperty), ModuleDescription = f.Model, ModuleOption = MeasDisplayOptionEx.MakeOption(f) }, ModuleID = f.ModuleID }).ToList();
              // A selected module that is no longer reported stays in the list as an "Invalid
              // Module" entry, so the user's choice is not replaced silently.
              if (this._moduleSelected != null && this._moduleSelected.ModuleID != innerModule1.ModuleID && list2.All(f => f.ModuleID != this._moduleSelected.ModuleID))
                list2.Add(new { Display = string.Format("[{0:D2}]\tInvalid Module", (object) this._moduleSelected.ModuleID), Value = (object) this._moduleSelected, ModuleID = this._moduleSelected.ModuleID });
              // Main entry first, then ascending ID: with units 3 and 1 reported and a vanished
              // selection 7, the order is Main, [01], [03], [07] Invalid Module.
              var array2 = array1.Concat(list2).OrderBy(f => f.ModuleID != 100).ThenBy(f => f.ModuleID).ToArray();
              // Finds the new entry with the same module ID as the current selection before the
              // data source is replaced, since replacing it changes SelectedValue.
              InnerModule innerModule2 = array2.Select(f => f.Value as InnerModule).FirstOrDefault<InnerModule>(f =>
              {
                InnerModule selectedValue = this.cboSubunits.SelectedValue as InnerModule;
                if (selectedValue != null && f != null)
                  return selectedValue.ModuleID == f.ModuleID;
                return false;
              });
              this.cboSubunits.DataSource = array2;
              ComboBox cboSubunits = this.cboSubunits;
              object selected = innerModule2;
              // With no matching entry the first entry, the main unit, is selected, and
              // _moduleSelected falls back to the main module when the combo gives no InnerModule.
              if (innerModule2 == null)
                selected = array2.Select(f => f.Value).FirstOrDefault<object>();
              cboSubunits.SelectedValue = selected;
              this._moduleSelected = this.cboSubunits.SelectedValue as InnerModule ?? innerModule1;
            }
          }
          finally
          {
            this._suspendEvent = false;
          }
          Action action = additional;
          if (action == null)
            return;
          action();
        }));
        // Cleared again after the fetch call returns; the callback sets and clears the flag itself
        // around its own changes.
        this._suspendEvent = false;
      }
    }

    /// <summary>
    /// Builds nine phasors in a fixed order: slots 0 to 2 voltage A to C, 3 to 5 current, 6 to 8
    /// ZCT. Each uses the color at its own index of ColorListAll. FillPhasor, the checkbox handlers
    /// and the legend rows all address phasors by these indexes, so the order must not change.
    /// </summary>
    private void InitializePhasor()
    {
      ValuePhasor valuePhasor1 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.A, 
        Domain = ValuePhasor.DomainType.Voltage, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[0]
      };
      ValuePhasor valuePhasor2 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.B, 
        Domain = ValuePhasor.DomainType.Voltage, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[1]
      };
      ValuePhasor valuePhasor3 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.C, 
        Domain = ValuePhasor.DomainType.Voltage, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[2]
      };
      ValuePhasor valuePhasor4 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.A, 
        Domain = ValuePhasor.DomainType.Current, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[3]
      };
      ValuePhasor valuePhasor5 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.B, 
        Domain = ValuePhasor.DomainType.Current, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[4]
      };
      ValuePhasor valuePhasor6 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.C, 
        Domain = ValuePhasor.DomainType.Current, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[5]
      };
      ValuePhasor valuePhasor7 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.A, 
        Domain = ValuePhasor.DomainType.ZCurrent, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[6]
      };
      ValuePhasor valuePhasor8 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.B, 
        Domain = ValuePhasor.DomainType.ZCurrent, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[7]
      };
      ValuePhasor valuePhasor9 = new ValuePhasor()
      {
        Phase = ValuePhasor.PhaseType.C, 
        Domain = ValuePhasor.DomainType.ZCurrent, 
        LineEndCap = LineCap.ArrowAnchor, 
        LineWidth = 4f, 
        LineColor = _ConstantsMeas.ColorListAll[8]
      };
      this.userPhasor1.Values = new List<ValuePhasor>()
      {
        valuePhasor1,
        valuePhasor2,
        valuePhasor3,
        valuePhasor4,
        valuePhasor5,
        valuePhasor6,
        valuePhasor7,
        valuePhasor8,
        valuePhasor9
      };
      // Label visibility starts from the checkbox, which CbShowLabel_CheckedChanged keeps in step
      // afterwards.
      this.userPhasor1.LabelVisible = this.cbShowLabel.Checked;
    }

    /// <summary>
    /// Reshapes the three legends from the designer into tables of five columns: symbol, name,
    /// magnitude, angle and a narrow spacer. A legend index that does not exist is skipped. Each
    /// row gets four cells, and FillPhasor writes magnitude into cell 2 and angle into cell 3.
    /// </summary>
    private void InitializeLegend()
    {
      // Single font instance shared by every legend, column header and title set below.
      Font font = new Font("Segoe UI", 8f);
      foreach (var legendInfo in new[]
      {
        new
        {
          IdxLegend = 0,
          Header = "Mag.\n[V]",
          MinWidth = 320,
          List = new[]
          {
            new { IndexColor = 0, Tag = "V A" },
            new { IndexColor = 1, Tag = "V B" },
            new { IndexColor = 2, Tag = "V C" }
          }
        },
        new
        {
          IdxLegend = 1,
          Header = "Mag.\n[A]",
          MinWidth = 320,
          List = new[]
          {
            new { IndexColor = 3, Tag = "I A" },
            new { IndexColor = 4, Tag = "I B" },
            new { IndexColor = 5, Tag = "I C" }
          }
        },
        new
        {
          IdxLegend = 2,
          Header = "Mag.\n[A]",
          MinWidth = 370,
          List = new[]
          {
            new { IndexColor = 6, Tag = "ZCT A" },
            new { IndexColor = 7, Tag = "ZCT B" },
            new { IndexColor = 8, Tag = "ZCT C" }
          }
        }
      })
      {
        Legend legend = this.chtLegend.Legends.ElementAtOrDefault<Legend>(legendInfo.IdxLegend);
        if (legend != null)
        {
          legend.Alignment = StringAlignment.Near;
          legend.BorderColor = Color.White;
          legend.Docking = Docking.Left;
          legend.Font = font;
          legend.HeaderSeparator = LegendSeparatorStyle.Line;
          legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
          legend.IsTextAutoFit = false;
          legend.ItemColumnSpacing = 10;
          legend.LegendStyle = LegendStyle.Table;
          legend.MaximumAutoSize = 100f;
          legend.TableStyle = LegendTableStyle.Tall;
          legend.TitleFont = font;
          // Designer columns are dropped and rebuilt, so the widths and headers here replace those
          // set in InitializeComponent.
          legend.CellColumns.Clear();
          legend.CellColumns.Add(new LegendCellColumn());
          legend.CellColumns.Add(new LegendCellColumn()
          {
            HeaderFont = font,
            HeaderAlignment = StringAlignment.Far,
            MinimumWidth = legendInfo.MinWidth
          });
          legend.CellColumns.Add(new LegendCellColumn()
          {
            HeaderFont = font,
            HeaderAlignment = StringAlignment.Far,
            HeaderText = legendInfo.Header,
            MinimumWidth = 450
          });
          legend.CellColumns.Add(new LegendCellColumn()
          {
            HeaderFont = font,
            HeaderAlignment = StringAlignment.Far,
            HeaderText = "Angle\n[deg]",
            MinimumWidth = 400
          });
          legend.CellColumns.Add(new LegendCellColumn()
          {
            MinimumWidth = 20
          });
          // Rows are rebuilt too; their Tag string is what FillLegend searches for to rename a
          // row.
          legend.CustomItems.Clear();
          foreach (var itemInfo in legendInfo.List)
          {
            LegendItem legendItem = new LegendItem()
            {
              Color = _ConstantsMeas.ColorListAll[itemInfo.IndexColor],
              BorderWidth = 3,
              ImageStyle = LegendImageStyle.Line,
              Tag = itemInfo.Tag
            };
            legendItem.Cells.Add(new LegendCell()
            {
              CellType = LegendCellType.SeriesSymbol
            });
            legendItem.Cells.Add(new LegendCell()
            {
              CellType = LegendCellType.Text,
              Alignment = ContentAlignment.MiddleLeft,
              Text = itemInfo.Tag
            });
            legendItem.Cells.Add(new LegendCell()
            {
              CellType = LegendCellType.Text,
              Alignment = ContentAlignment.MiddleRight
            });
            legendItem.Cells.Add(new LegendCell()
            {
              CellType = LegendCellType.Text,
              Alignment = ContentAlignment.MiddleRight
            });
            legend.CustomItems.Add(legendItem);
          }
        }
      }
    }

    /// <summary>
    /// Copies the fundamental phasor components into the nine diagram slots and the legend rows.
    /// Null data is replaced by a new StuffPhasor so the rest of the method needs no null checks.
    /// </summary>
    private void FillPhasor(StuffPhasor data)
    {
      data = data ?? new StuffPhasor();
      // Line-to-line mode fills the voltage slots with AB, BC and CA; otherwise they get the
      // line-to-neutral A, B and C vectors. Current providers are formatted with the same current
      // values in both modes.
      if (this._valueType == InnerValueType.VoltageLL)
      {
        this.userPhasor1.Values[0].X = (float) data.VFundPhasorLLABX;
        this.userPhasor1.Values[0].Y = (float) data.VFundPhasorLLABY;
        this.userPhasor1.Values[1].X = (float) data.VFundPhasorLLBCX;
        this.userPhasor1.Values[1].Y = (float) data.VFundPhasorLLBCY;
        this.userPhasor1.Values[2].X = (float) data.VFundPhasorLLCAX;
        this.userPhasor1.Values[2].Y = (float) data.VFundPhasorLLCAY;
        // SetFormat gets the same six components that are drawn, before any FormatHandler call in
        // this round reads the providers.
        TrendPhasorView.ConvVoltForLegend.SetFormat(data.VFundPhasorLLABX, data.VFundPhasorLLABY, data.VFundPhasorLLBCX, data.VFundPhasorLLBCY, data.VFundPhasorLLCAX, data.VFundPhasorLLCAY);
        TrendPhasorView.ConvCurrForLegend.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
        TrendPhasorView.ConvVoltForPhasor.SetFormat(data.VFundPhasorLLABX, data.VFundPhasorLLABY, data.VFundPhasorLLBCX, data.VFundPhasorLLBCY, data.VFundPhasorLLCAX, data.VFundPhasorLLCAY);
        TrendPhasorView.ConvCurrForPhasor.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
      }
      else
      {
        this.userPhasor1.Values[0].X = (float) data.VFundPhasorLNAX;
        this.userPhasor1.Values[0].Y = (float) data.VFundPhasorLNAY;
        this.userPhasor1.Values[1].X = (float) data.VFundPhasorLNBX;
        this.userPhasor1.Values[1].Y = (float) data.VFundPhasorLNBY;
        this.userPhasor1.Values[2].X = (float) data.VFundPhasorLNCX;
        this.userPhasor1.Values[2].Y = (float) data.VFundPhasorLNCY;
        TrendPhasorView.ConvVoltForLegend.SetFormat(data.VFundPhasorLNAX, data.VFundPhasorLNAY, data.VFundPhasorLNBX, data.VFundPhasorLNBY, data.VFundPhasorLNCX, data.VFundPhasorLNCY);
        TrendPhasorView.ConvCurrForLegend.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
        TrendPhasorView.ConvVoltForPhasor.SetFormat(data.VFundPhasorLNAX, data.VFundPhasorLNAY, data.VFundPhasorLNBX, data.VFundPhasorLNBY, data.VFundPhasorLNCX, data.VFundPhasorLNCY);
        TrendPhasorView.ConvCurrForPhasor.SetFormat(data.IFundPhasorAX, data.IFundPhasorAY, data.IFundPhasorBX, data.IFundPhasorBY, data.IFundPhasorCX, data.IFundPhasorCY);
      }
      this.userPhasor1.Values[3].X = (float) data.IFundPhasorAX;
      this.userPhasor1.Values[3].Y = (float) data.IFundPhasorAY;
      this.userPhasor1.Values[4].X = (float) data.IFundPhasorBX;
      this.userPhasor1.Values[4].Y = (float) data.IFundPhasorBY;
      this.userPhasor1.Values[5].X = (float) data.IFundPhasorCX;
      this.userPhasor1.Values[5].Y = (float) data.IFundPhasorCY;
      this.userPhasor1.Values[6].X = (float) data.ZFundPhasorAX;
      this.userPhasor1.Values[6].Y = (float) data.ZFundPhasorAY;
      this.userPhasor1.Values[7].X = (float) data.ZFundPhasorBX;
      this.userPhasor1.Values[7].Y = (float) data.ZFundPhasorBY;
      this.userPhasor1.Values[8].X = (float) data.ZFundPhasorCX;
      this.userPhasor1.Values[8].Y = (float) data.ZFundPhasorCY;
      // num1 is how many current rows are enabled and num2 how many ZCT rows. An unlisted module
      // type leaves both at 0, so only the voltage rows stay enabled.
      int num1 = 0;
      int num2 = 0;
      switch (data.ModuleType)
      {
        case MeasModuleType.CM3P_ThreePhase:
        case MeasModuleType.CM3P_OnePhase:
        case MeasModuleType.CMD3P_OnePhase:
          num1 = 3;
          break;
        case MeasModuleType.CM1P_OnePhase:
        case MeasModuleType.CMD1P_OnePhase:
          num1 = 1;
          break;
        case MeasModuleType.CMZ3P_ThreePhase:
        case MeasModuleType.CMZ3P_OnePhase:
        case MeasModuleType.CMS3P4W_ThreePhase:
          num1 = 3;
          num2 = 1;
          break;
        case MeasModuleType.CMZ1P_OnePhase:
          num1 = 1;
          num2 = 1;
          break;
        case MeasModuleType.CMS1P3F_OnePhase:
          num1 = 3;
          num2 = 3;
          break;
        // Example: a CMS1P2F module enables rows I A, I B, ZCT A and ZCT B, and leaves I C and ZCT
        // C disabled.
        case MeasModuleType.CMS1P2F_OnePhase:
          num1 = 2;
          num2 = 2;
          break;
      }
      // Only ShowLeakage changes the ZCT checkbox text and the magnitude header; other options
      // leave both as they are.
      switch (data.ModuleOption)
      {
        case MeasDisplayOption.ShowLeakage:
          this.cbZTotal.Text = "Leakage All";
          this.chtLegend.Legends[2].CellColumns[2].HeaderText = "Mag.\n[mA]";
          break;
      }
      // Maps each legend row to its legend, row position, phasor slot and converter; Enabled comes
      // from the counts above.
      var legendRows = new[]
      {
        new { IdxLegend = 0, IdxOrder = 0, IdxPhasor = 0, Conv = (IParseProvider) TrendPhasorView.ConvVoltForLegend, Enabled = true },
        new { IdxLegend = 0, IdxOrder = 1, IdxPhasor = 1, Conv = (IParseProvider) TrendPhasorView.ConvVoltForLegend, Enabled = true },
        new { IdxLegend = 0, IdxOrder = 2, IdxPhasor = 2, Conv = (IParseProvider) TrendPhasorView.ConvVoltForLegend, Enabled = true },
        new { IdxLegend = 1, IdxOrder = 0, IdxPhasor = 3, Conv = (IParseProvider) TrendPhasorView.ConvCurrForLegend, Enabled = num1 >= 1 },
        new { IdxLegend = 1, IdxOrder = 1, IdxPhasor = 4, Conv = (IParseProvider) TrendPhasorView.ConvCurrForLegend, Enabled = num1 >= 2 },
        new { IdxLegend = 1, IdxOrder = 2, IdxPhasor = 5, Conv = (IParseProvider) TrendPhasorView.ConvCurrForLegend, Enabled = num1 >= 3 },
        new { IdxLegend = 2, IdxOrder = 0, IdxPhasor = 6, Conv = (IParseProvider) TrendPhasorView.ConvZCurrForLegend, Enabled = num2 >= 1 },
        new { IdxLegend = 2, IdxOrder = 1, IdxPhasor = 7, Conv = (IParseProvider) TrendPhasorView.ConvZCurrForLegend, Enabled = num2 >= 2 },
        new { IdxLegend = 2, IdxOrder = 2, IdxPhasor = 8, Conv = (IParseProvider) TrendPhasorView.ConvZCurrForLegend, Enabled = num2 >= 3 }
      };
      IList<ValuePhasor> values = this.userPhasor1.Values;
      foreach (var legendRow in legendRows)
      {
        ValuePhasor valuePhasor = values[legendRow.IdxPhasor];
        // Calculate is called before LineLength and Angle are read, so the legend shows values
        // from the X and Y just set.
        valuePhasor.Calculate();
        this.chtLegend.Legends[legendRow.IdxLegend].CustomItems[legendRow.IdxOrder].Enabled = legendRow.Enabled;
        // Conv? gives an empty cell if a converter is null; the ZCT converter prints amps times
        // 1000 with no decimals, so 0.0123 becomes "12".
        this.chtLegend.Legends[legendRow.IdxLegend].CustomItems[legendRow.IdxOrder].Cells[2].Text = string.Format("{0}", legendRow.Conv?.FormatHandler(valuePhasor.LineLength));
        this.chtLegend.Legends[legendRow.IdxLegend].CustomItems[legendRow.IdxOrder].Cells[3].Text = string.Format("{0}", _ConstantsMeas.ConvDigit1.FormatHandler(valuePhasor.Angle));
      }
      // Redraws the diagram with the new vectors and visibility.
      this.userPhasor1.Invalidate();
      string title;
      // Module 100 is titled "A2500 Main"; other modules read like "[07] A2550-" plus the
      // description, or the module type's display text when there is none.
      if (data.ModuleID != 100)
        title = string.Format("[{0:D2}] A2550-{1}", data.ModuleID, (data.ModuleDescription ?? MeasModuleTypeEx.ToDisplayString(data.ModuleType)));
      else
        title = "A2500 Main";
      this.chtLegend.Titles[0].Text = title;
    }

    /// <summary>
    /// Shows the wiring mode and renames the phase checkboxes and legend rows from the phase
    /// assignment of the data. Null data clears the wiring text and falls back to an empty
    /// InnerPhaseData when GetPhases returns null.
    /// </summary>
    private void FillLegend(StuffPhasor data)
    {
      if (data != null)
      {
        WiringModeAc moduleWiringValue = (WiringModeAc) data.ModuleWiringValue;
        this.usWiring.Text = moduleWiringValue.ToDisplayString();
      }
      else
      {
        this.usWiring.Text = string.Empty;
      }
      InnerPhaseData innerPhaseData = _MethodsMeas.GetPhases(data, this._valueType == InnerValueType.VoltageLL) ?? new InnerPhaseData();
      SetLegendPhase(innerPhaseData.U1, "V A", this.cbVPhaseA, InnerDomain.Voltage);
      SetLegendPhase(innerPhaseData.U2, "V B", this.cbVPhaseB, InnerDomain.Voltage);
      SetLegendPhase(innerPhaseData.U3, "V C", this.cbVPhaseC, InnerDomain.Voltage);
      SetLegendPhase(innerPhaseData.I1, "I A", this.cbIPhaseA, InnerDomain.Current);
      SetLegendPhase(innerPhaseData.I2, "I B", this.cbIPhaseB, InnerDomain.Current);
      SetLegendPhase(innerPhaseData.I3, "I C", this.cbIPhaseC, InnerDomain.Current);
      SetLegendPhase(innerPhaseData.Z1, "ZCT A", this.cbZPhaseA, InnerDomain.Leakage);
      SetLegendPhase(innerPhaseData.Z2, "ZCT B", this.cbZPhaseB, InnerDomain.Leakage);
      SetLegendPhase(innerPhaseData.Z3, "ZCT C", this.cbZPhaseC, InnerDomain.Leakage);
      // ZCT B and C checkboxes are hidden when disabled, while ZCT A stays visible even when it is
      // disabled.
      this.cbZPhaseB.Visible = this.cbZPhaseB.Enabled;
      this.cbZPhaseC.Visible = this.cbZPhaseC.Enabled;
      // Each "All" checkbox is enabled when any of its three phase checkboxes is.
      this.cbVTotal.Enabled = this.cbVPhaseA.Enabled || this.cbVPhaseB.Enabled || this.cbVPhaseC.Enabled;
      this.cbITotal.Enabled = this.cbIPhaseA.Enabled || this.cbIPhaseB.Enabled || this.cbIPhaseC.Enabled;
      this.cbZTotal.Enabled = this.cbZPhaseA.Enabled || this.cbZPhaseB.Enabled || this.cbZPhaseC.Enabled;

      // Local helper that captures data. A phase value of 0 disables the checkbox; its text comes
      // from MakeString, which also receives whether the module is one of the two feeder types.
      void SetLegendPhase(LanvoNix.Modbus.A2500.PhaseType phase, string legendAlias, CheckBox checkBox, InnerDomain domain)
      {
        bool isFeederModule = data?.ModuleType == MeasModuleType.CMS1P3F_OnePhase || data?.ModuleType == MeasModuleType.CMS1P2F_OnePhase;
        string text = InnerPhaseData.MakeString(phase, domain, isFeederModule);
        if (checkBox != null)
        {
          checkBox.Text = text;
          checkBox.Enabled = phase != 0;
        }
        // Finds the first text cell of the legend row whose Tag equals the alias, in any of the
        // three legends; a missing row is skipped.
        LegendCell legendCell = this.chtLegend?.Legends?.SelectMany<Legend, LegendItem>(f => f.CustomItems)?.FirstOrDefault<LegendItem>(f => f.Tag is string tag && tag == legendAlias)?.Cells.FirstOrDefault<LegendCell>(f => f.CellType == LegendCellType.Text);
        if (legendCell != null)
          legendCell.Text = text;
      }
    }

    /// <summary>
    /// Index is the phasor slot from InitializePhasor; the diagram is redrawn at once.
    /// </summary>
    private void SetVisible(int index, bool @checked)
    {
      this.userPhasor1.Values[index].Visible = @checked;
      this.userPhasor1.Invalidate();
    }

    private void UbReset_Click(object sender, EventArgs e)
    {
      this.RefreshMany();
    }

    /// <summary>
    /// Removes and disposes itself only when hosted directly in a Panel; with any other parent the
    /// click does nothing.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e)
    {
      lock (this._syncObject)
      {
        switch (this.Parent)
        {
          case Panel parent:
            parent.Controls.Remove(this);
            this.Dispose();
            break;
        }
      }
    }

    /// <summary>
    /// Does nothing while the module drop-down is open. Ticks 1, 2 and 3 after a selection, and
    /// every fifth tick after that, rebuild the module list and then refresh; the others only
    /// refresh. So ticks 4 and 6 to 9 only refresh, and ticks 5 and 10 rebuild.
    /// </summary>
    private void TimUpdate_Tick(object sender, EventArgs e)
    {
      if (this._suspendCounter)
        return;
      ++this._counterOfAssign;
      if (this._counterOfAssign <= 3 || this._counterOfAssign % 5 == 0)
        this.AssignSubunits(new Action(this.RefreshMany));
      else
        this.RefreshMany();
    }

    /// <summary>
    /// Auto-polling and the manual refresh panel are kept mutually exclusive.
    /// </summary>
    private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
    {
      this.timUpdate.Enabled = this.cbAutoRefresh.Checked;
      this.pAuto.Enabled = !this.cbAutoRefresh.Checked;
    }

    /// <summary>
    /// Sets phase C, then B, then A to the total's state; each phase handler then shows or hides
    /// its own vector. A phase already in that state raises no CheckedChanged.
    /// </summary>
    private void CbVTotal_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cbVPhaseA = this.cbVPhaseA;
      bool flag;
      this.cbVPhaseB.Checked = flag = this.cbVPhaseC.Checked = this.cbVTotal.Checked;
      cbVPhaseA.Checked = flag;
    }

    private void CbVPhaseA_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(0, this.cbVPhaseA.Checked);
    }

    private void CbVPhaseB_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(1, this.cbVPhaseB.Checked);
    }

    private void CbVPhaseC_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(2, this.cbVPhaseC.Checked);
    }

    private void CbITotal_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cbIPhaseA = this.cbIPhaseA;
      bool flag;
      this.cbIPhaseB.Checked = flag = this.cbIPhaseC.Checked = this.cbITotal.Checked;
      cbIPhaseA.Checked = flag;
    }

    private void CbIPhaseA_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(3, this.cbIPhaseA.Checked);
    }

    private void CbIPhaseB_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(4, this.cbIPhaseB.Checked);
    }

    private void CbIPhaseC_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(5, this.cbIPhaseC.Checked);
    }

    private void CbZTotal_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cbZPhaseA = this.cbZPhaseA;
      bool flag;
      this.cbZPhaseB.Checked = flag = this.cbZPhaseC.Checked = this.cbZTotal.Checked;
      cbZPhaseA.Checked = flag;
    }

    private void CbZPhaseA_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(6, this.cbZPhaseA.Checked);
    }

    private void CbZPhaseB_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(7, this.cbZPhaseB.Checked);
    }

    private void CbZPhaseC_CheckedChanged(object sender, EventArgs e)
    {
      this.SetVisible(8, this.cbZPhaseC.Checked);
    }

    private void CbShowLabel_CheckedChanged(object sender, EventArgs e)
    {
      this.userPhasor1.LabelVisible = this.cbShowLabel.Checked;
    }

    /// <summary>
    /// Ignored while AssignSubunits is changing the list. A user's choice resets the tick counter,
    /// so the next three ticks rebuild the module list, and it refreshes at once for the new
    /// module.
    /// </summary>
    private void CboSubunits_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this._suspendEvent)
        return;
      this._counterOfAssign = 0;
      this._moduleSelected = this.cboSubunits.SelectedValue as InnerModule;
      this.RefreshMany();
    }

    /// <summary>
    /// Pauses timer work while the list is open, so AssignSubunits does not replace the data source
    /// under the user.
    /// </summary>
    private void CboSubunits_DropDown(object sender, EventArgs e)
    {
      this._suspendCounter = true;
    }

    private void CboSubunits_DropDownClosed(object sender, EventArgs e)
    {
      this._suspendCounter = false;
    }

    /// <summary>
    /// FillPhasor and FillLegend read this type on the next refresh, which starts at once.
    /// </summary>
    private void CboValueType_OnValueChanged(InnerValueType obj)
    {
      this._valueType = obj;
      this.RefreshMany();
    }

    /// <summary>
    /// Disposes the designer container, which owns the timer, before the base control cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout of the controls; the timer runs every 1000 ms, and the three legends built
    /// here are reshaped afterwards by InitializeLegend.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      Legend legend1 = new Legend();
      LegendCellColumn legendCellColumn1 = new LegendCellColumn();
      LegendCellColumn legendCellColumn2 = new LegendCellColumn();
      LegendCellColumn legendCellColumn3 = new LegendCellColumn();
      LegendCellColumn legendCellColumn4 = new LegendCellColumn();
      LegendItem legendItem1 = new LegendItem();
      LegendItem legendItem2 = new LegendItem();
      LegendItem legendItem3 = new LegendItem();
      Legend legend2 = new Legend();
      LegendCellColumn legendCellColumn5 = new LegendCellColumn();
      LegendCellColumn legendCellColumn6 = new LegendCellColumn();
      LegendCellColumn legendCellColumn7 = new LegendCellColumn();
      LegendCellColumn legendCellColumn8 = new LegendCellColumn();
      LegendItem legendItem4 = new LegendItem();
      LegendItem legendItem5 = new LegendItem();
      LegendItem legendItem6 = new LegendItem();
      Legend legend3 = new Legend();
      LegendCellColumn legendCellColumn9 = new LegendCellColumn();
      LegendCellColumn legendCellColumn10 = new LegendCellColumn();
      LegendCellColumn legendCellColumn11 = new LegendCellColumn();
      LegendCellColumn legendCellColumn12 = new LegendCellColumn();
      LegendItem legendItem7 = new LegendItem();
      LegendItem legendItem8 = new LegendItem();
      LegendItem legendItem9 = new LegendItem();
      Title title1 = new Title();
      this.timUpdate = new System.Windows.Forms.Timer(this.components);
      this.cboSubunits = new ComboBox();
      this.cboValueType = new ComboBox();
      this.cbVTotal = new CheckBox();
      this.cbVPhaseA = new CheckBox();
      this.cbVPhaseB = new CheckBox();
      this.cbVPhaseC = new CheckBox();
      this.cbShowLabel = new CheckBox();
      this.cbIPhaseC = new CheckBox();
      this.cbIPhaseB = new CheckBox();
      this.cbIPhaseA = new CheckBox();
      this.cbITotal = new CheckBox();
      this.cbZPhaseA = new CheckBox();
      this.chtLegend = new Chart();
      this.cbZPhaseB = new CheckBox();
      this.cbZPhaseC = new CheckBox();
      this.cbZTotal = new CheckBox();
      this.userShape1 = new UserLabel();
      this.usWarning = new UserShape();
      this.usWiring = new UserTextBox();
      this.usCurrIPAddr = new UserTextBox();
      this.ubClose = new UserButtonExit();
      this.usRight = new UserSideDock();
      this.usLeft = new UserSideDock();
      this.userShape3 = new UserShape();
      this.pBottom = new UserPanelTrail();
      this.cbAutoRefresh = new CheckBox();
      this.pAuto = new Panel();
      this.ubReset = new UserButtonTrail();
      this.usBottom = new UserShape();
      this.usTop = new UserMenuTitle();
      this.userPhasor1 = new UserPhasor();
      ((ISupportInitialize) this.chtLegend).BeginInit();
      this.pBottom.SuspendLayout();
      this.pAuto.SuspendLayout();
      this.SuspendLayout();
      this.timUpdate.Interval = 1000;
      this.timUpdate.Tick += new EventHandler(this.TimUpdate_Tick);
      this.cboSubunits.DrawMode = DrawMode.OwnerDrawFixed;
      this.cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboSubunits.FlatStyle = FlatStyle.System;
      this.cboSubunits.FormattingEnabled = true;
      this.cboSubunits.ItemHeight = 17;
      this.cboSubunits.Location = new Point(94, 57);
      this.cboSubunits.Margin = new Padding(3, 1, 3, 1);
      this.cboSubunits.Name = "cboSubunits";
      this.cboSubunits.Size = new Size(170, 23);
      this.cboSubunits.TabIndex = 7;
      this.cboSubunits.DropDown += new EventHandler(this.CboSubunits_DropDown);
      this.cboSubunits.SelectedIndexChanged += new EventHandler(this.CboSubunits_SelectedIndexChanged);
      this.cboSubunits.DropDownClosed += new EventHandler(this.CboSubunits_DropDownClosed);
      this.cboValueType.DrawMode = DrawMode.OwnerDrawFixed;
      this.cboValueType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboValueType.FlatStyle = FlatStyle.System;
      this.cboValueType.FormattingEnabled = true;
      this.cboValueType.ItemHeight = 17;
      this.cboValueType.Location = new Point(270, 57);
      this.cboValueType.Name = "cboValueType";
      this.cboValueType.Size = new Size(80, 23);
      this.cboValueType.TabIndex = 26;
      this.cbVTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbVTotal.AutoSize = true;
      this.cbVTotal.BackColor = SystemColors.Window;
      this.cbVTotal.Checked = true;
      this.cbVTotal.CheckState = CheckState.Checked;
      this.cbVTotal.Font = new Font("Segoe UI", 8f);
      this.cbVTotal.ForeColor = SystemColors.ControlText;
      this.cbVTotal.Location = new Point(470, 30);
      this.cbVTotal.Margin = new Padding(3, 1, 3, 1);
      this.cbVTotal.MaximumSize = new Size(90, 18);
      this.cbVTotal.MinimumSize = new Size(90, 18);
      this.cbVTotal.Name = "cbVTotal";
      this.cbVTotal.Size = new Size(90, 18);
      this.cbVTotal.TabIndex = 11;
      this.cbVTotal.Text = "Voltage All";
      this.cbVTotal.UseVisualStyleBackColor = false;
      this.cbVTotal.CheckedChanged += new EventHandler(this.CbVTotal_CheckedChanged);
      this.cbVPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbVPhaseA.AutoSize = true;
      this.cbVPhaseA.BackColor = SystemColors.Window;
      this.cbVPhaseA.Checked = true;
      this.cbVPhaseA.CheckState = CheckState.Checked;
      this.cbVPhaseA.Font = new Font("Segoe UI", 8f);
      this.cbVPhaseA.ForeColor = SystemColors.ControlText;
      this.cbVPhaseA.Location = new Point(566, 30);
      this.cbVPhaseA.Margin = new Padding(3, 1, 3, 1);
      this.cbVPhaseA.MaximumSize = new Size(70, 18);
      this.cbVPhaseA.MinimumSize = new Size(70, 18);
      this.cbVPhaseA.Name = "cbVPhaseA";
      this.cbVPhaseA.Size = new Size(70, 18);
      this.cbVPhaseA.TabIndex = 12;
      this.cbVPhaseA.Text = "V AB";
      this.cbVPhaseA.UseVisualStyleBackColor = false;
      this.cbVPhaseA.CheckedChanged += new EventHandler(this.CbVPhaseA_CheckedChanged);
      this.cbVPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbVPhaseB.AutoSize = true;
      this.cbVPhaseB.BackColor = SystemColors.Window;
      this.cbVPhaseB.Checked = true;
      this.cbVPhaseB.CheckState = CheckState.Checked;
      this.cbVPhaseB.Font = new Font("Segoe UI", 8f);
      this.cbVPhaseB.ForeColor = SystemColors.ControlText;
      this.cbVPhaseB.Location = new Point(642, 30);
      this.cbVPhaseB.Margin = new Padding(3, 1, 3, 1);
      this.cbVPhaseB.MaximumSize = new Size(70, 18);
      this.cbVPhaseB.MinimumSize = new Size(70, 18);
      this.cbVPhaseB.Name = "cbVPhaseB";
      this.cbVPhaseB.Size = new Size(70, 18);
      this.cbVPhaseB.TabIndex = 13;
      this.cbVPhaseB.Text = "V BC";
      this.cbVPhaseB.UseVisualStyleBackColor = false;
      this.cbVPhaseB.CheckedChanged += new EventHandler(this.CbVPhaseB_CheckedChanged);
      this.cbVPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbVPhaseC.AutoSize = true;
      this.cbVPhaseC.BackColor = SystemColors.Window;
      this.cbVPhaseC.Checked = true;
      this.cbVPhaseC.CheckState = CheckState.Checked;
      this.cbVPhaseC.Font = new Font("Segoe UI", 8f);
      this.cbVPhaseC.ForeColor = SystemColors.ControlText;
      this.cbVPhaseC.Location = new Point(718, 30);
      this.cbVPhaseC.Margin = new Padding(3, 1, 3, 1);
      this.cbVPhaseC.MaximumSize = new Size(70, 18);
      this.cbVPhaseC.MinimumSize = new Size(70, 18);
      this.cbVPhaseC.Name = "cbVPhaseC";
      this.cbVPhaseC.Size = new Size(70, 18);
      this.cbVPhaseC.TabIndex = 14;
      this.cbVPhaseC.Text = "V CA";
      this.cbVPhaseC.UseVisualStyleBackColor = false;
      this.cbVPhaseC.CheckedChanged += new EventHandler(this.CbVPhaseC_CheckedChanged);
      this.cbShowLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbShowLabel.BackColor = SystemColors.Window;
      this.cbShowLabel.Checked = true;
      this.cbShowLabel.CheckState = CheckState.Checked;
      this.cbShowLabel.Font = new Font("Segoe UI", 8f);
      this.cbShowLabel.ForeColor = SystemColors.ControlText;
      this.cbShowLabel.Location = new Point(703, 86);
      this.cbShowLabel.MaximumSize = new Size(0, 18);
      this.cbShowLabel.MinimumSize = new Size(60, 18);
      this.cbShowLabel.Name = "cbShowLabel";
      this.cbShowLabel.Size = new Size(85, 18);
      this.cbShowLabel.TabIndex = 27;
      this.cbShowLabel.Text = "Show Label";
      this.cbShowLabel.UseVisualStyleBackColor = false;
      this.cbShowLabel.CheckedChanged += new EventHandler(this.CbShowLabel_CheckedChanged);
      this.cbIPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbIPhaseC.AutoSize = true;
      this.cbIPhaseC.BackColor = SystemColors.Window;
      this.cbIPhaseC.Checked = true;
      this.cbIPhaseC.CheckState = CheckState.Checked;
      this.cbIPhaseC.Font = new Font("Segoe UI", 8f);
      this.cbIPhaseC.ForeColor = SystemColors.ControlText;
      this.cbIPhaseC.Location = new Point(718, 47);
      this.cbIPhaseC.Margin = new Padding(3, 1, 3, 1);
      this.cbIPhaseC.MaximumSize = new Size(70, 18);
      this.cbIPhaseC.MinimumSize = new Size(70, 18);
      this.cbIPhaseC.Name = "cbIPhaseC";
      this.cbIPhaseC.Size = new Size(70, 18);
      this.cbIPhaseC.TabIndex = 30;
      this.cbIPhaseC.Text = "I C";
      this.cbIPhaseC.UseVisualStyleBackColor = false;
      this.cbIPhaseC.CheckedChanged += new EventHandler(this.CbIPhaseC_CheckedChanged);
      this.cbIPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbIPhaseB.AutoSize = true;
      this.cbIPhaseB.BackColor = SystemColors.Window;
      this.cbIPhaseB.Checked = true;
      this.cbIPhaseB.CheckState = CheckState.Checked;
      this.cbIPhaseB.Font = new Font("Segoe UI", 8f);
      this.cbIPhaseB.ForeColor = SystemColors.ControlText;
      this.cbIPhaseB.Location = new Point(642, 47);
      this.cbIPhaseB.Margin = new Padding(3, 1, 3, 1);
      this.cbIPhaseB.MaximumSize = new Size(70, 18);
      this.cbIPhaseB.MinimumSize = new Size(70, 18);
      this.cbIPhaseB.Name = "cbIPhaseB";
      this.cbIPhaseB.Size = new Size(70, 18);
      this.cbIPhaseB.TabIndex = 29;
      this.cbIPhaseB.Text = "I B";
      this.cbIPhaseB.UseVisualStyleBackColor = false;
      this.cbIPhaseB.CheckedChanged += new EventHandler(this.CbIPhaseB_CheckedChanged);
      this.cbIPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbIPhaseA.AutoSize = true;
      this.cbIPhaseA.BackColor = SystemColors.Window;
      this.cbIPhaseA.Checked = true;
      this.cbIPhaseA.CheckState = CheckState.Checked;
      this.cbIPhaseA.Font = new Font("Segoe UI", 8f);
      this.cbIPhaseA.ForeColor = SystemColors.ControlText;
      this.cbIPhaseA.Location = new Point(566, 47);
      this.cbIPhaseA.Margin = new Padding(3, 1, 3, 1);
      this.cbIPhaseA.MaximumSize = new Size(70, 18);
      this.cbIPhaseA.MinimumSize = new Size(70, 18);
      this.cbIPhaseA.Name = "cbIPhaseA";
      this.cbIPhaseA.Size = new Size(70, 18);
      this.cbIPhaseA.TabIndex = 28;
      this.cbIPhaseA.Text = "I A";
      this.cbIPhaseA.UseVisualStyleBackColor = false;
      this.cbIPhaseA.CheckedChanged += new EventHandler(this.CbIPhaseA_CheckedChanged);
      this.cbITotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbITotal.AutoSize = true;
      this.cbITotal.BackColor = SystemColors.Window;
      this.cbITotal.Checked = true;
      this.cbITotal.CheckState = CheckState.Checked;
      this.cbITotal.Font = new Font("Segoe UI", 8f);
      this.cbITotal.ForeColor = SystemColors.ControlText;
      this.cbITotal.Location = new Point(470, 47);
      this.cbITotal.Margin = new Padding(3, 1, 3, 1);
      this.cbITotal.MaximumSize = new Size(90, 18);
      this.cbITotal.MinimumSize = new Size(90, 18);
      this.cbITotal.Name = "cbITotal";
      this.cbITotal.Size = new Size(90, 18);
      this.cbITotal.TabIndex = 27;
      this.cbITotal.Text = "Current All";
      this.cbITotal.UseVisualStyleBackColor = false;
      this.cbITotal.CheckedChanged += new EventHandler(this.CbITotal_CheckedChanged);
      this.cbZPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbZPhaseA.AutoSize = true;
      this.cbZPhaseA.BackColor = SystemColors.Window;
      this.cbZPhaseA.Checked = true;
      this.cbZPhaseA.CheckState = CheckState.Checked;
      this.cbZPhaseA.Font = new Font("Segoe UI", 8f);
      this.cbZPhaseA.ForeColor = SystemColors.ControlText;
      this.cbZPhaseA.Location = new Point(566, 64);
      this.cbZPhaseA.Margin = new Padding(3, 1, 3, 1);
      this.cbZPhaseA.MaximumSize = new Size(70, 18);
      this.cbZPhaseA.MinimumSize = new Size(70, 18);
      this.cbZPhaseA.Name = "cbZPhaseA";
      this.cbZPhaseA.Size = new Size(70, 18);
      this.cbZPhaseA.TabIndex = 30;
      this.cbZPhaseA.Text = "ZCT Fd.1";
      this.cbZPhaseA.UseVisualStyleBackColor = false;
      this.cbZPhaseA.CheckedChanged += new EventHandler(this.CbZPhaseA_CheckedChanged);
      this.chtLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      legend1.BorderColor = Color.FromArgb(224, 224, 224);
      legendCellColumn1.ColumnType = LegendCellColumnType.SeriesSymbol;
      legendCellColumn1.Name = "Column1";
      legendCellColumn2.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn2.MinimumWidth = 320;
      legendCellColumn2.Name = "Column2";
      legendCellColumn3.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn3.HeaderAlignment = StringAlignment.Far;
      legendCellColumn3.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn3.HeaderText = "Mag.\n[V]";
      legendCellColumn3.MinimumWidth = 450;
      legendCellColumn3.Name = "Column3";
      legendCellColumn4.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn4.HeaderAlignment = StringAlignment.Far;
      legendCellColumn4.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn4.HeaderText = "Angle\n[deg]";
      legendCellColumn4.MinimumWidth = 350;
      legendCellColumn4.Name = "Column4";
      legend1.CellColumns.Add(legendCellColumn1);
      legend1.CellColumns.Add(legendCellColumn2);
      legend1.CellColumns.Add(legendCellColumn3);
      legend1.CellColumns.Add(legendCellColumn4);
      legendItem1.Name = "V A";
      legendItem2.Name = "V B";
      legendItem3.Name = "V C";
      legend1.CustomItems.Add(legendItem1);
      legend1.CustomItems.Add(legendItem2);
      legend1.CustomItems.Add(legendItem3);
      legend1.Docking = Docking.Left;
      legend1.Font = new Font("Segoe UI", 8f);
      legend1.HeaderSeparator = LegendSeparatorStyle.Line;
      legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
      legend1.IsTextAutoFit = false;
      legend1.ItemColumnSpacing = 10;
      legend1.MaximumAutoSize = 100f;
      legend1.Name = "Legend1";
      legend1.TableStyle = LegendTableStyle.Tall;
      legend2.BorderColor = Color.FromArgb(224, 224, 224);
      legendCellColumn5.ColumnType = LegendCellColumnType.SeriesSymbol;
      legendCellColumn5.Name = "Column1";
      legendCellColumn6.MinimumWidth = 320;
      legendCellColumn6.Name = "Column2";
      legendCellColumn7.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn7.HeaderAlignment = StringAlignment.Far;
      legendCellColumn7.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn7.HeaderText = "Mag.\n[A]";
      legendCellColumn7.MinimumWidth = 450;
      legendCellColumn7.Name = "Column3";
      legendCellColumn8.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn8.HeaderAlignment = StringAlignment.Far;
      legendCellColumn8.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn8.HeaderText = "Angle\n[deg]";
      legendCellColumn8.MinimumWidth = 350;
      legendCellColumn8.Name = "Column4";
      legend2.CellColumns.Add(legendCellColumn5);
      legend2.CellColumns.Add(legendCellColumn6);
      legend2.CellColumns.Add(legendCellColumn7);
      legend2.CellColumns.Add(legendCellColumn8);
      legendItem4.Name = "I A";
      legendItem5.Name = "I B";
      legendItem6.Name = "I C";
      legend2.CustomItems.Add(legendItem4);
      legend2.CustomItems.Add(legendItem5);
      legend2.CustomItems.Add(legendItem6);
      legend2.Docking = Docking.Left;
      legend2.Font = new Font("Segoe UI", 8f);
      legend2.HeaderSeparator = LegendSeparatorStyle.Line;
      legend2.HeaderSeparatorColor = SystemColors.ActiveBorder;
      legend2.IsTextAutoFit = false;
      legend2.MaximumAutoSize = 100f;
      legend2.Name = "Legend2";
      legend2.TableStyle = LegendTableStyle.Tall;
      legend3.BorderColor = Color.FromArgb(224, 224, 224);
      legendCellColumn9.ColumnType = LegendCellColumnType.SeriesSymbol;
      legendCellColumn9.MinimumWidth = 320;
      legendCellColumn9.Name = "Column1";
      legendCellColumn10.Name = "Column2";
      legendCellColumn11.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn11.HeaderAlignment = StringAlignment.Far;
      legendCellColumn11.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn11.HeaderText = "Mag.\n[A]";
      legendCellColumn11.MinimumWidth = 450;
      legendCellColumn11.Name = "Column3";
      legendCellColumn12.Alignment = ContentAlignment.MiddleRight;
      legendCellColumn12.HeaderAlignment = StringAlignment.Far;
      legendCellColumn12.HeaderFont = new Font("Segoe UI", 8f);
      legendCellColumn12.HeaderText = "Angle\n[deg]";
      legendCellColumn12.MinimumWidth = 350;
      legendCellColumn12.Name = "Column4";
      legend3.CellColumns.Add(legendCellColumn9);
      legend3.CellColumns.Add(legendCellColumn10);
      legend3.CellColumns.Add(legendCellColumn11);
      legend3.CellColumns.Add(legendCellColumn12);
      legendItem7.Name = "ZCT A";
      legendItem8.Name = "ZCT B";
      legendItem9.Name = "ZCT C";
      legend3.CustomItems.Add(legendItem7);
      legend3.CustomItems.Add(legendItem8);
      legend3.CustomItems.Add(legendItem9);
      legend3.Docking = Docking.Left;
      legend3.Font = new Font("Segoe UI", 8f);
      legend3.HeaderSeparator = LegendSeparatorStyle.Line;
      legend3.HeaderSeparatorColor = SystemColors.ActiveBorder;
      legend3.IsTextAutoFit = false;
      legend3.MaximumAutoSize = 100f;
      legend3.Name = "Legend3";
      legend3.TableStyle = LegendTableStyle.Tall;
      this.chtLegend.Legends.Add(legend1);
      this.chtLegend.Legends.Add(legend2);
      this.chtLegend.Legends.Add(legend3);
      this.chtLegend.Location = new Point(2, 88);
      this.chtLegend.Margin = new Padding(2, 2, 2, 8);
      this.chtLegend.Name = "chtLegend";
      this.chtLegend.Palette = ChartColorPalette.None;
      this.chtLegend.Size = new Size(796, 100);
      this.chtLegend.TabIndex = 45;
      this.chtLegend.Text = "chart1";
      title1.Alignment = ContentAlignment.BottomRight;
      title1.Docking = Docking.Right;
      title1.Font = new Font("Segoe UI", 8f);
      title1.ForeColor = Color.DimGray;
      title1.Name = "Title1";
      title1.Text = "[00] Model";
      title1.TextOrientation = TextOrientation.Horizontal;
      this.chtLegend.Titles.Add(title1);
      this.cbZPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbZPhaseB.AutoSize = true;
      this.cbZPhaseB.BackColor = SystemColors.Window;
      this.cbZPhaseB.Checked = true;
      this.cbZPhaseB.CheckState = CheckState.Checked;
      this.cbZPhaseB.Font = new Font("Segoe UI", 8f);
      this.cbZPhaseB.ForeColor = SystemColors.ControlText;
      this.cbZPhaseB.Location = new Point(642, 64);
      this.cbZPhaseB.Margin = new Padding(3, 1, 3, 1);
      this.cbZPhaseB.MaximumSize = new Size(70, 18);
      this.cbZPhaseB.MinimumSize = new Size(70, 18);
      this.cbZPhaseB.Name = "cbZPhaseB";
      this.cbZPhaseB.Size = new Size(70, 18);
      this.cbZPhaseB.TabIndex = 30;
      this.cbZPhaseB.Text = "ZCT B";
      this.cbZPhaseB.UseVisualStyleBackColor = false;
      this.cbZPhaseB.CheckedChanged += new EventHandler(this.CbZPhaseB_CheckedChanged);
      this.cbZPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbZPhaseC.AutoSize = true;
      this.cbZPhaseC.BackColor = SystemColors.Window;
      this.cbZPhaseC.Checked = true;
      this.cbZPhaseC.CheckState = CheckState.Checked;
      this.cbZPhaseC.Font = new Font("Segoe UI", 8f);
      this.cbZPhaseC.ForeColor = SystemColors.ControlText;
      this.cbZPhaseC.Location = new Point(718, 64);
      this.cbZPhaseC.Margin = new Padding(3, 1, 3, 1);
      this.cbZPhaseC.MaximumSize = new Size(70, 18);
      this.cbZPhaseC.MinimumSize = new Size(70, 18);
      this.cbZPhaseC.Name = "cbZPhaseC";
      this.cbZPhaseC.Size = new Size(70, 18);
      this.cbZPhaseC.TabIndex = 30;
      this.cbZPhaseC.Text = "ZCT C";
      this.cbZPhaseC.UseVisualStyleBackColor = false;
      this.cbZPhaseC.CheckedChanged += new EventHandler(this.CbZPhaseC_CheckedChanged);
      this.cbZTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cbZTotal.AutoSize = true;
      this.cbZTotal.BackColor = SystemColors.Window;
      this.cbZTotal.Checked = true;
      this.cbZTotal.CheckState = CheckState.Checked;
      this.cbZTotal.Font = new Font("Segoe UI", 8f);
      this.cbZTotal.ForeColor = SystemColors.ControlText;
      this.cbZTotal.Location = new Point(470, 64);
      this.cbZTotal.Margin = new Padding(3, 1, 3, 1);
      this.cbZTotal.MaximumSize = new Size(90, 18);
      this.cbZTotal.MinimumSize = new Size(90, 18);
      this.cbZTotal.Name = "cbZTotal";
      this.cbZTotal.Size = new Size(90, 18);
      this.cbZTotal.TabIndex = 27;
      this.cbZTotal.Text = "Leakage All";
      this.cbZTotal.UseVisualStyleBackColor = false;
      this.cbZTotal.CheckedChanged += new EventHandler(this.CbZTotal_CheckedChanged);
      this.userShape1.Alignment = StringAlignment.Near;
      this.userShape1.AllowNarrowSetWidth = true;
      this.userShape1.BackColorAlternative = SystemColors.Window;
      this.userShape1.Font = new Font("Segoe UI", 9f);
      this.userShape1.IsSplit = true;
      this.userShape1.Location = new Point(13, 57);
      this.userShape1.Margin = new Padding(9, 3, 3, 3);
      this.userShape1.MaximumRatio = 0.9f;
      this.userShape1.Name = "userShape1";
      this.userShape1.Offset = new Point(1, 0);
      this.userShape1.Padding = new Padding(0, 0, 0, 3);
      this.userShape1.Size = new Size(75, 25);
      this.userShape1.TabIndex = 37;
      this.userShape1.Text = "Module ID Selection";
      this.usWarning.AllowNarrowSetWidth = true;
      this.usWarning.Anchor = AnchorStyles.None;
      this.usWarning.CustomObject = null;
      this.usWarning.Enabled = false;
      this.usWarning.Font = new Font("Segoe UI", 10f);
      this.usWarning.ForeColor = Color.Maroon;
      this.usWarning.Location = new Point(250, 289);
      this.usWarning.Margin = new Padding(12, 3, 3, 3);
      this.usWarning.Name = "usWarning";
      this.usWarning.Offset = new Point(1, 0);
      this.usWarning.Shape = UserShape.ShapeType.LabelEmptyBackColor;
      this.usWarning.Size = new Size(300, 23);
      this.usWarning.TabIndex = 35;
      this.usWarning.Text = "Only supported when voltage type is AC.";
      this.usWarning.Visible = false;
      this.usWiring.BackColor = SystemColors.Window;
      this.usWiring.DefaultText = "";
      this.usWiring.EditingTextBoxOffset = new Point(0, 1);
      this.usWiring.ForeColor = Color.FromArgb(98, 107, 122);
      this.usWiring.Location = new Point(210, 30);
      this.usWiring.Name = "usWiring";
      this.usWiring.ReadOnly = true;
      this.usWiring.Shape = UserTextBox.ShapeType.Solid;
      this.usWiring.Size = new Size(54, 23);
      this.usWiring.TabIndex = 5;
      this.usCurrIPAddr.BackColor = SystemColors.Window;
      this.usCurrIPAddr.DefaultText = "";
      this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
      this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
      this.usCurrIPAddr.Location = new Point(94, 30);
      this.usCurrIPAddr.Name = "usCurrIPAddr";
      this.usCurrIPAddr.ReadOnly = true;
      this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
      this.usCurrIPAddr.Size = new Size(110, 23);
      this.usCurrIPAddr.TabIndex = 5;
      this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
      this.ubClose.IsContents = true;
      this.ubClose.Location = new Point(781, 4);
      this.ubClose.Margin = new Padding(3, 5, 3, 5);
      this.ubClose.Name = "ubClose";
      this.ubClose.Size = new Size(16, 16);
      this.ubClose.TabIndex = 1;
      this.ubClose.Visible = false;
      this.ubClose.Click += new EventHandler(this.UbClose_Click);
      this.usRight.Dock = DockStyle.Right;
      this.usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
      this.usRight.Location = new Point(790, 24);
      this.usRight.Margin = new Padding(0);
      this.usRight.Name = "usRight";
      this.usRight.Size = new Size(10, 528);
      this.usRight.TabIndex = 3;
      this.usLeft.Dock = DockStyle.Left;
      this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
      this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
      this.usLeft.Location = new Point(0, 24);
      this.usLeft.Margin = new Padding(0);
      this.usLeft.Name = "usLeft";
      this.usLeft.Size = new Size(10, 528);
      this.usLeft.TabIndex = 2;
      this.userShape3.Alignment = StringAlignment.Near;
      this.userShape3.AllowNarrowSetWidth = true;
      this.userShape3.CustomObject = null;
      this.userShape3.Font = new Font("Segoe UI", 9f);
      this.userShape3.Location = new Point(13, 30);
      this.userShape3.Name = "userShape3";
      this.userShape3.Offset = new Point(1, 0);
      this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
      this.userShape3.Size = new Size(75, 23);
      this.userShape3.TabIndex = 4;
      this.userShape3.Text = "IP Address";
      this.pBottom.Controls.Add((Control) this.cbAutoRefresh);
      this.pBottom.Controls.Add((Control) this.pAuto);
      this.pBottom.Controls.Add((Control) this.usBottom);
      this.pBottom.Dock = DockStyle.Bottom;
      this.pBottom.Location = new Point(0, 552);
      this.pBottom.Name = "pBottom";
      this.pBottom.Padding = new Padding(12, 1, 12, 1);
      this.pBottom.Size = new Size(800, 48);
      this.pBottom.TabIndex = 16;
      this.cbAutoRefresh.AutoSize = true;
      this.cbAutoRefresh.Checked = true;
      this.cbAutoRefresh.CheckState = CheckState.Checked;
      this.cbAutoRefresh.Font = new Font("Segoe UI", 8f);
      this.cbAutoRefresh.ForeColor = Color.White;
      this.cbAutoRefresh.Location = new Point(12, 6);
      this.cbAutoRefresh.MinimumSize = new Size(0, 23);
      this.cbAutoRefresh.Name = "cbAutoRefresh";
      this.cbAutoRefresh.Size = new Size(147, 23);
      this.cbAutoRefresh.TabIndex = 0;
      this.cbAutoRefresh.Text = "Auto-Polling ( 1000 ms )";
      this.cbAutoRefresh.CheckedChanged += new EventHandler(this.CbAutoRefresh_CheckedChanged);
      this.pAuto.Controls.Add((Control) this.ubReset);
      this.pAuto.Dock = DockStyle.Right;
      this.pAuto.Location = new Point(688, 1);
      this.pAuto.Name = "pAuto";
      this.pAuto.Size = new Size(100, 31);
      this.pAuto.TabIndex = 1;
      this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
      this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
      this.ubReset.Image = (Image) null;
      this.ubReset.ImagePadding = new Padding(0);
      this.ubReset.Location = new Point(35, 6);
      this.ubReset.Name = "ubReset";
      this.ubReset.Size = new Size(65, 22);
      this.ubReset.TabIndex = 0;
      this.ubReset.Text = "Refresh";
      this.ubReset.Click += new EventHandler(this.UbReset_Click);
      this.usBottom.Alignment = StringAlignment.Far;
      this.usBottom.AllowNarrowSetWidth = true;
      this.usBottom.BackColor = Color.FromArgb(88, 115, 144);
      this.usBottom.BorderCorner = 0;
      this.usBottom.CustomObject = null;
      this.usBottom.DefaultText = "";
      this.usBottom.Dock = DockStyle.Bottom;
      this.usBottom.Font = new Font("Segoe UI", 8f);
      this.usBottom.ForeColor = Color.White;
      this.usBottom.Location = new Point(12, 32);
      this.usBottom.Margin = new Padding(0);
      this.usBottom.Name = "usBottom";
      this.usBottom.Offset = new Point(-1, 1);
      this.usBottom.Shape = UserShape.ShapeType.Label;
      this.usBottom.Size = new Size(776, 15);
      this.usBottom.TabIndex = 2;
      this.usTop.Alignment = StringAlignment.Near;
      this.usTop.BackColor = Color.White;
      this.usTop.Dock = DockStyle.Top;
      this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.usTop.Location = new Point(0, 0);
      this.usTop.Margin = new Padding(0, 0, 0, 3);
      this.usTop.MaximumRatio = 0.95f;
      this.usTop.Name = "usTop";
      this.usTop.Offset = new Point(12, 0);
      this.usTop.Size = new Size(800, 24);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "Phasor Data";
      this.userPhasor1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.userPhasor1.Location = new Point(2, 186);
      this.userPhasor1.Margin = new Padding(2, 2, 2, 8);
      this.userPhasor1.MinimumLineLength = 0f;
      this.userPhasor1.Name = "userPhasor1";
      this.userPhasor1.Padding = new Padding(30, 10, 30, 10);
      this.userPhasor1.Size = new Size(796, 355);
      this.userPhasor1.TabIndex = 0;
      this.userPhasor1.Text = "userPhasor1";
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = SystemColors.Window;
      this.Controls.Add((Control) this.userShape1);
      this.Controls.Add((Control) this.usWarning);
      this.Controls.Add((Control) this.cbShowLabel);
      this.Controls.Add((Control) this.cbZPhaseC);
      this.Controls.Add((Control) this.cbZPhaseB);
      this.Controls.Add((Control) this.cbZPhaseA);
      this.Controls.Add((Control) this.cbIPhaseC);
      this.Controls.Add((Control) this.cbIPhaseB);
      this.Controls.Add((Control) this.cbIPhaseA);
      this.Controls.Add((Control) this.cbZTotal);
      this.Controls.Add((Control) this.cbITotal);
      this.Controls.Add((Control) this.cboValueType);
      this.Controls.Add((Control) this.cbVPhaseC);
      this.Controls.Add((Control) this.cbVPhaseB);
      this.Controls.Add((Control) this.cbVPhaseA);
      this.Controls.Add((Control) this.cbVTotal);
      this.Controls.Add((Control) this.cboSubunits);
      this.Controls.Add((Control) this.usWiring);
      this.Controls.Add((Control) this.usCurrIPAddr);
      this.Controls.Add((Control) this.ubClose);
      this.Controls.Add((Control) this.usRight);
      this.Controls.Add((Control) this.usLeft);
      this.Controls.Add((Control) this.userShape3);
      this.Controls.Add((Control) this.pBottom);
      this.Controls.Add((Control) this.usTop);
      this.Controls.Add((Control) this.userPhasor1);
      this.Controls.Add((Control) this.chtLegend);
      this.Font = new Font("Segoe UI", 9f);
      this.MaximumSize = new Size(1200, 9999);
      this.MinimumSize = new Size(800, 0);
      this.Name = nameof (TrendPhasorView);
      this.Size = new Size(800, 600);
      ((ISupportInitialize) this.chtLegend).EndInit();
      this.pBottom.ResumeLayout(false);
      this.pBottom.PerformLayout();
      this.pAuto.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Converters are static, so every instance of this view shares them, and SetFormat called from
    /// one view changes the format the others read.
    /// </summary>
    private static readonly ProviderSingleAssociated ConvVoltForLegend = new ProviderSingleAssociated();
    private static readonly ProviderSingleAssociated ConvCurrForLegend = new ProviderSingleAssociated();
    /// <summary>
    /// Legend ZCT magnitudes are converted from amps to whole milliamps, with the unit given in the
    /// column header.
    /// </summary>
    private static readonly Provider<float, string> ConvZCurrForLegend = new Provider<float, string>(f => string.Format("{0:f0}", (f * 1000f)));
    private static readonly ProviderSingleAssociated ConvVoltForPhasor = new ProviderSingleAssociated()
    {
      DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
      Unit = "V"
    };
    private static readonly ProviderSingleAssociated ConvCurrForPhasor = new ProviderSingleAssociated()
    {
      DisplayType = ProviderDisplayType.Digits_Prefix_Unit_Brackets,
      Unit = "A"
    };
    /// <summary>
    /// Diagram label for ZCT magnitudes: whole milliamps followed by a thin space and "[mA]".
    /// </summary>
    private static readonly Provider<float, string> ConvZCurrForPhasor = new Provider<float, string>(f => string.Format("{0:f0}\u2009[mA]", (f * 1000f)));
    /// <summary>
    /// Angles get one decimal and a thin space before "[deg]", so 120.46 reads "120.5 [deg]".
    /// </summary>
    private static readonly Provider<float, string> ConvAngleForPhasor = new Provider<float, string>(f => string.Format("{0:f1}\u2009[deg]", f));
  }
}
