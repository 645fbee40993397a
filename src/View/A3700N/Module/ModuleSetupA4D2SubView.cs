/*
 * Edits the digital-output and analog-output channel settings of one A4D2 module in two grids.
 * Apply wraps each channel of a StuffModuleSetupA4D2 in a watch object, sorts the rows by channel
 * ID and binds them to dvDO and dvAO. Each cell then holds an XObject whose Converter decides its
 * style, whether it can be typed into, its tooltip and which popup opens. A right-click or
 * double-click narrows the selection to equivalent cells in one column and opens either the ditto
 * popup or an enum popup, whose Closing handler writes the chosen value into every selected cell.
 * LastConfig and GetChangesLambda read the watch rows back against the stored configuration.
 * Choosing Power Factor as the measured parameter turns a row's Low and High cells from typed
 * entry into popup selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Linq;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupA4D2SubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Rows bound to dvDO. FillDataDO replaces this list with a new instance and rebinds the
        /// grid, so a reference kept across Apply calls goes stale.
        /// </summary>
        private BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();
        /// <summary>
        /// Rows bound to dvAO. FillDataAO replaces this list in the same way.
        /// </summary>
        private BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();

        /// <summary>
        /// Shared by both grids. Its Source is the selected-cell list of whichever grid opened it.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Enum popups for the DO grid. Each one writes its chosen value into the selected cells
        /// through HandlePopupCloseWithRow.
        /// </summary>
        private ContextMenu<PopupTypeDO> _cmTypeDO;
        private ContextMenu<PopupHoldModeDO> _cmHoldModeDO;
        private ContextMenu<PopupPolarity> _cmPolarity;
        private ContextMenu<PopupEnableState> _cmInterrupt;
        private ContextMenu<PopupEnergyParameter> _cmEnergyParam;

        /// <summary>
        /// Popups for the AO grid. The measured-parameter popup has its own Closing handler because
        /// it also changes which Low and High cells are read-only.
        /// </summary>
        private ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        private ContextMenu<PopupAnalogType> _cmTypeAO;
        private ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        private ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        private ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        private ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

        /// <summary>
        /// Stamped onto every change returned by GetChangesLambda. Apply sets it to 0xFFFF when the
        /// source is not an A4D2 setup.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Fixed for this view whatever configuration has been applied.
        /// </summary>
        public ModuleType ModuleType
        {
            get { return ModuleType.A4D2; }
        }

        /// <summary>
        /// Writes the edits held in the watch rows back into _lastConfigItem in place and returns
        /// that same object, so reading this property changes the stored configuration.
        /// </summary>
        public StuffModuleSetup LastConfig
        {
            get
            {
                foreach (var it in _configsDO)
                {
                    // The unboxing cast needs ChannelID.Parameter to hold an int. After Apply
                    // every row has a counterpart in _lastConfigItem, because the rows and the
                    // stored item come from the same channel lists.
                    var id = (int) it.ChannelID.Parameter;
                    var item = _lastConfigItem.Channels_DO.Find(f => f.ChannelID == id);
                    it.WriteChangesTo(item);
                }

                foreach (var it in _configsAO)
                {
                    var id = (int) it.ChannelID.Parameter;
                    var item = _lastConfigItem.Channels_AO.Find(f => f.ChannelID == id);
                    it.WriteChangesTo(item);
                }
                return _lastConfigItem;
            }
        }
        /// <summary>
        /// Starts as an empty setup so LastConfig works before Apply. Apply later swaps in the
        /// caller's own object.
        /// </summary>
        private StuffModuleSetupA4D2 _lastConfigItem = new StuffModuleSetupA4D2();

        /// <summary>
        /// InitializeComponent must run first, because the binding and popup setup work on the
        /// grids and columns it creates.
        /// </summary>
        public ModuleSetupA4D2SubView()
        {
            InitializeComponent();
            InitializeBindingsDO();
            InitializeBindingsAO();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        /// <summary>
        /// A source of any other setup type is treated like null: ModuleID becomes 0xFFFF and both
        /// grids are emptied. A non-blank title from _ConstantsModule.GetTitle still replaces the
        /// heading in that case.
        /// </summary>
        public void Apply(StuffModuleSetup src)
        {
            var config = src as StuffModuleSetupA4D2;
            ModuleID = config == null ? (ushort)0xFFFF : config.ModuleID;
            var title = _ConstantsModule.GetTitle(src);
            if (!string.IsNullOrWhiteSpace(title))
                usTop.Text = title;

            if (config == null)
            {
                _lastConfigItem = new StuffModuleSetupA4D2();
                _configsDO.Clear();
                dvDO.Rows.Clear();
                _configsAO.Clear();
                dvAO.Rows.Clear();
            }
            else
            {
                // Keeps a reference to the caller's object, so LastConfig writes edits into it.
                // The fill methods build fresh watch rows from its channel lists.
                _lastConfigItem = config;
                FillDataDO(config.Channels_DO);
                FillDataAO(config.Channels_AO);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            // ubClose_Click only hides this control; passing false removes that option.
            ubClose.Visible = isVisible;
        }

        # region common functions

        /// <summary>
        /// Compares the watch rows with the channels of data and returns their combined changes,
        /// each stamped with ModuleID. It returns an empty list when data is not an A4D2 setup, and
        /// it skips config channels that have no matching row.
        /// </summary>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider)
        {
            // Snapshots the lists bound at call time, since FillDataDO and FillDataAO may have
            // replaced the ones created in the field initializers.
            var vListDO = _configsDO.ToList();
            var vListAO = _configsAO.ToList();

            var ret = new List<XChangesCore>();
            var config = data as StuffModuleSetupA4D2;
            if (config == null)
                return ret;

            // Create list of data
            var listDO = config.Channels_DO
                .Select(f => new { Config = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList() })
                .ToList();
            // Equals compares the config's ID with the boxed Parameter, so both must hold the same
            // numeric type for a channel to match.
            var listAO = config.Channels_AO
                .Select(f => new { Config = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Changes = f.View.GetChangesFrom(new[] { f.Config }, provider).ToList() })
                .ToList();

            // Add one's changes
            var union = listDO.Concat(listAO);
            // Both lists inside union are already materialized, so the change objects stamped here
            // are the same ones SelectMany returns below.
            foreach (var it in union)
                foreach (var jt in it.Changes)
                    jt.ModuleID = this.ModuleID;
            return union.SelectMany(f => f.Changes).ToList();
        }

        #endregion

        #region initializer

        /// <summary>
        /// Binds dvDO to _configsDO by property name and sets editability column by column. Every
        /// column is made read-only first. The channel column only gets the larger font. The
        /// enum-like columns get the editable look but stay read-only, and change through popups.
        /// Only the six numeric columns in cEditable accept typing.
        /// </summary>
        private void InitializeBindingsDO()
        {
            dvDO.InitializeSpreadForSetup();
            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();

            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;
            dvDO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            colChannelDO.DataPropertyName = nameof(StuffChannelDOWatch.ChannelID);
            colPolarity.DataPropertyName = nameof(StuffChannelDOWatch.Polarity);
            colTypeDO.DataPropertyName = nameof(StuffChannelDOWatch.Type);
            colHoldModeDO.DataPropertyName = nameof(StuffChannelDOWatch.HoldMode);
            colOnTime.DataPropertyName = nameof(StuffChannelDOWatch.OnTime);
            colPeriod.DataPropertyName = nameof(StuffChannelDOWatch.Period);
            colHoldTime.DataPropertyName = nameof(StuffChannelDOWatch.HoldTime);
            colInterruptEnable.DataPropertyName = nameof(StuffChannelDOWatch.InterruptEnable);
            colEnergyScale.DataPropertyName = nameof(StuffChannelDOWatch.EnergyScale);
            colEnergyParameter.DataPropertyName = nameof(StuffChannelDOWatch.EnergyParameter);
            colMaxCommand.DataPropertyName = nameof(StuffChannelDOWatch.MaxCommand);
            colCountLimit.DataPropertyName = nameof(StuffChannelDOWatch.CountLimit);

            // Point size 9, larger than the 8-point font the grid inherits from its group panel.
            var vFontFixed = new Font(dvDO.Font.FontFamily, 9);
            var cFixed = new[] { colChannelDO };
            var cEditable = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };
            // This loop overrides the designer's ReadOnly flags. For example, colChannelDO is left
            // writable by the designer but ends up read-only here.
            foreach (DataGridViewColumn dc in dvDO.Columns)
            {
                dc.ReadOnly = true;
                if (cFixed.Contains(dc))
                {
                    dc.DefaultCellStyle.Font = vFontFixed;
                }
                else
                {
                    dc.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                    if (cEditable.Contains(dc))
                    {
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dc.DefaultCellStyle.Font = vFontFixed;
                        dc.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as InitializeBindingsDO: only High, Low and DataOffset accept typing.
        /// UpdateRowStyleForPF later locks Low and High cell by cell on PF rows.
        /// </summary>
        private void InitializeBindingsAO()
        {
            dvAO.InitializeSpreadForSetup();
            dvAO.AddEventCellFormatting_XObject();
            dvAO.AddEventCellParsing_XObject();

            dvAO.AutoGenerateColumns = false;
            dvAO.DataSource = _configsAO;
            dvAO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            colChannelAO.DataPropertyName = nameof(StuffChannelAOWatch.ChannelID);
            colMeasuredParameter.DataPropertyName = nameof(StuffChannelAOWatch.MeasuredParam);
            colTypeAO.DataPropertyName = nameof(StuffChannelAOWatch.Type);
            colHigh.DataPropertyName = nameof(StuffChannelAOWatch.HighValue);
            colLow.DataPropertyName = nameof(StuffChannelAOWatch.LowValue);
            colModuleID.DataPropertyName = nameof(StuffChannelAOWatch.ModuleID);
            colModuleType.DataPropertyName = nameof(StuffChannelAOWatch.ModuleType);
            colDataOffset.DataPropertyName = nameof(StuffChannelAOWatch.DataOffset);
            colDataType.DataPropertyName = nameof(StuffChannelAOWatch.DataType);

            var vFontFixed = new Font(dvAO.Font.FontFamily, 9);
            var cFixed = new[] { colChannelAO };
            var cEditable = new[] { colHigh, colLow, colDataOffset};
            foreach (DataGridViewColumn dc in dvAO.Columns)
            {
                dc.ReadOnly = true;
                if (cFixed.Contains(dc))
                {
                    dc.DefaultCellStyle.Font = vFontFixed;
                }
                else
                {
                    dc.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                    if (cEditable.Contains(dc))
                    {
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dc.DefaultCellStyle.Font = vFontFixed;
                        dc.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Creates every popup and wires its Closing handler. The handlers act only when an item
        /// was clicked, so dismissing a popup leaves the cells unchanged.
        /// </summary>
        private void InitializePopups()
        {
            _cmTypeDO = new ContextMenu<PopupTypeDO>();
            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();
            _cmPolarity = new ContextMenu<PopupPolarity>();
            _cmInterrupt = new ContextMenu<PopupEnableState>();
            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();
            
            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();
            _cmTypeAO = new ContextMenu<PopupAnalogType>();
            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();
            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();
            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();
            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            _cmTypeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmTypeDO.InnerControl, ee);
            _cmHoldModeDO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmHoldModeDO.InnerControl, ee);
            _cmPolarity.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmPolarity.InnerControl, ee);
            _cmInterrupt.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmInterrupt.InnerControl, ee);
            _cmEnergyParam.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmEnergyParam.InnerControl, ee);

            // Uses a named handler instead of HandlePopupCloseWithRow, because changing the
            // measured parameter must also refresh the PF lock on Low and High.
            _cmMeasuredParam.Closing += _cmMeasuredParam_Closing;
            _cmTypeAO.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmTypeAO.InnerControl, ee);
            _cmModuleID.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee);
            _cmModuleType.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmModuleType.InnerControl, ee);
            _cmDataType.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmDataType.InnerControl, ee);
            _cmPowerFactor.Closing += (ss, ee) => this.HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee);

            // Applies one typed value to all selected cells, parsing it through each cell's own
            // converter.
            _cmDitto = new ContextMenu<PopupDitto>();
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;
                var srcs = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (srcs == null)
                    return;
                foreach (var src in srcs)
                {
                    // Read-only cells are skipped even when they are part of the selection.
                    if (src.ReadOnly)
                        continue;
                    var pair = src.Value as XObject;
                    if (pair == null)
                        continue;
                    if (pair.Converter != null)
                    {
                        // 변경된 규칙을 지키는 경우에만 Value 지정
                        var v = pair.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        // For example, a ushort Parameter takes a parsed ushort, but keeps its old
                        // value when parsing yields null or a value of another type.
                        if (v != null && v.GetType() == pair.Parameter.GetType())
                            pair.Parameter = v;
                    }
                    // Assigns the object back through the cell, so the change goes through the
                    // grid's cell-value path instead of only altering the shared object. Cells
                    // whose XObject has no converter are assigned back unchanged.
                    src.Value = pair;
                }
                // Each affected row is repainted once, even when several of its cells changed.
                var vRows = srcs.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var jt in vRows)
                {
                    jt.DataGridView.InvalidateRow(jt.Index);
                }
            };
        }

        #endregion

        #region function of binding and settings

        /// <summary>
        /// Rebuilds the DO rows. It sorts the channels by ID (IDs 3, 1, 2 become rows 1, 2, 3),
        /// fills a watch object for each through ApplyChanges, and rebinds dvDO to the new list.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            // channel ID에 대해서 정렬
            var vListDO = data
                .OrderBy(f => f.ChannelID)
                .Select(f => {
                    var xx = new StuffChannelDOWatch();
                    xx.ApplyChanges(f);
                    return xx;
                }).ToList();
            _configsDO = new BindingList<StuffChannelDOWatch>(vListDO);

            // Tags every value except ChannelID with its channel; channel 2, for example, gives
            // "DO Channel 2".
            _configsDO.ToList().ForEach(f =>
            {
               var vName = $"DO Channel {f.ChannelID.Parameter.ToString()}";
                f.Type.Alias = vName;
                f.HoldMode.Alias = vName;
                f.Polarity.Alias = vName;
                f.Period.Alias = vName;
                f.OnTime.Alias = vName;
                f.HoldTime.Alias = vName;
                f.InterruptEnable.Alias = vName;
                f.EnergyParameter.Alias = vName;
                f.MaxCommand.Alias = vName;
                f.CountLimit.Alias = vName;
                f.EnergyScale.Alias = vName;
            });

            // Rebinding is needed because _configsDO is a new instance. ClearSelection removes the
            // cell the grid selects by default after binding.
            dvDO.DataSource = _configsDO;
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Same rebuild for the AO rows. Rebinding adds rows, and dvAO_RowsAdded then sets the PF
        /// state of each new row.
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data)
        {
            // channel ID에 대해서 정렬
            var vListAO = data
                .OrderBy(f => f.ChannelID)
                .Select(f => {
                    var xx = new StuffChannelAOWatch();
                    xx.ApplyChanges(f);
                    return xx;
                }).ToList();
            _configsAO = new BindingList<StuffChannelAOWatch>(vListAO);

            _configsAO.ToList().ForEach(f =>
            {
                // Alias text such as "AO Channel 1" for every value except ChannelID.
                var vName = $"AO Channel {f.ChannelID.Parameter.ToString()}";
                f.MeasuredParam.Alias = vName;
                f.Type.Alias = vName;
                f.LowValue.Alias = vName;
                f.HighValue.Alias = vName;
                f.ModuleID.Alias = vName;
                f.ModuleType.Alias = vName;
                f.DataOffset.Alias = vName;
                f.DataType.Alias = vName;
            });

            dvAO.DataSource = _configsAO;
            dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click (true) on dvDO. It
        /// narrows the selection, then opens the ditto popup for writable columns, or an enum popup
        /// for Type, HoldMode, Polarity, EnergyParameter or InterruptEnable, with the selected
        /// cells as Source.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var vSrc = dv[e.ColumnIndex, e.RowIndex];
            if (vSrc.IsInEditMode)
                return;
            if (Equals(vSrc.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag))
                return;
            var vVal = vSrc.Value as XObject;
            if (vVal == null)
                return;
            var vColumn = dv.Columns[e.ColumnIndex];
            // A double-click on a writable column returns here, leaving the grid's own text
            // editing to handle it. On a read-only column a double-click opens the popup just like
            // a right-click.
            if (!vColumn.ReadOnly && isDoubleClick)
                return;
            // The cursor position minus the click offset inside the cell gives the cell's top-left
            // corner in screen coordinates. The popup is placed against that cell-sized rectangle.
            var vPoint = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var vPropName = vColumn.DataPropertyName;
            // Clicking outside the selection starts a new single-cell selection. Clicking inside
            // it keeps only cells of the same column whose converters IsEquivalentDO accepts, so
            // one popup never mixes columns or value rules.
            if (!dv.SelectedCells.Contains(vSrc))
            {
                dv.ClearSelection();
                dv.CurrentCell = vSrc;
                vSrc.Selected = true;
            }
            else
            {
                var vSels = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell dc in vSels)
                {
                    var isSameCol = dc.ColumnIndex == vSrc.ColumnIndex;
                    var isSame = IsEquivalentDO(vVal, dc.Value as XObject);
                    dc.Selected = isSameCol && isSame;
                }
            }
            // 공용 선택항목 룰인지 확인
            if (Equals(vVal.Converter, StuffChannelDOWatch.ConvNotUsed)) return;
            // Copied into a list because every Closing handler casts Source to
            // List<DataGridViewCell> and ignores anything else.
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Measured Parameter 등 공용에서는 Popup 창을 띄우면 전체 설정에서 정합성이 맞지 않을 수 있으므로 DITTO를 우선 한다.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // Writable columns get the ditto popup on right-click only, and never for
                // fixed-provider values. Execution then falls through to the checks below, none of
                // which names a writable DO column.
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(vVal.Converter)) return;
                _cmDitto.InnerControl.Source = selectedCells;
                _cmDitto.InnerControl.Value = vSrc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = vColumn.HeaderText;
                _cmDitto.Show(vPoint);
            }

            // Each branch opens its popup only when the Parameter already has that enum type, so
            // the popup's typed Value can be set from it.
            if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Type))
            {
                if (!(vVal.Parameter is TypeDO))
                    return;
                _cmTypeDO.InnerControl.Source = selectedCells;
                _cmTypeDO.InnerControl.Value = (TypeDO)vVal.Parameter;
                _cmTypeDO.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldMode))
            {
                if (!(vVal.Parameter is HoldModeDO)) return;
                _cmHoldModeDO.InnerControl.Source = selectedCells;
                _cmHoldModeDO.InnerControl.Value = (HoldModeDO)vVal.Parameter;
                _cmHoldModeDO.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Polarity))
            {
                if (!(vVal.Parameter is Polarity))
                    return;
                _cmPolarity.InnerControl.Source = selectedCells;
                _cmPolarity.InnerControl.Value = (Polarity)vVal.Parameter;
                _cmPolarity.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyParameter))
            {
                if (!(vVal.Parameter is EnergyParameter)) return;
                _cmEnergyParam.InnerControl.Source = selectedCells;
                _cmEnergyParam.InnerControl.Value = (EnergyParameter)vVal.Parameter;
                _cmEnergyParam.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.InterruptEnable))
            {
                if (!(vVal.Parameter is EnableState))
                    return;
                _cmInterrupt.InnerControl.Source = selectedCells;
                _cmInterrupt.InnerControl.Value = (EnableState)vVal.Parameter;
                _cmInterrupt.Show(vPoint);
            }
        }

        /// <summary>
        /// AO counterpart of HandleCellMouseClickDO. It tests the cell's ReadOnly flag as well as
        /// the column's, because UpdateRowStyleForPF locks Low and High cell by cell on PF rows.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var vSrc = dv[e.ColumnIndex, e.RowIndex];
            if (vSrc.IsInEditMode)
                return;
            if (Equals(vSrc.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag))
                return;
            var vVal = vSrc.Value as XObject;
            if (vVal == null)
                return;
            var vColumn = dv.Columns[e.ColumnIndex];
            // Example: on a PF row the Low cell is read-only, so a left double-click passes this
            // check, skips the ditto block and reaches the LowValue branch.
            if (!vSrc.ReadOnly && isDoubleClick)
                return;
            var vPoint = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var vPropName = vColumn.DataPropertyName;
            if (!dv.SelectedCells.Contains(vSrc))
            {
                dv.ClearSelection();
                dv.CurrentCell = vSrc;
                vSrc.Selected = true;
            }
            else
            {
                var vSels = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell dc in vSels)
                {
                    var isSameCol = dc.ColumnIndex == vSrc.ColumnIndex;
                    var isSame = IsEquivalentAO(vVal, dc.Value as XObject);
                    dc.Selected = isSameCol && isSame;
                }
            }
            // 공용 선택항목 룰인지 확인
            if (Equals(vVal.Converter, StuffChannelAOWatch.ConvNotUsed)) return;
            var selectedCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Measured Parameter 등 공용에서는 Popup 창을 띄우면 전체 설정에서 정합성이 맞지 않을 수 있으므로 DITTO를 우선 한다.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && !vSrc.ReadOnly)
            {
                // A read-only Low or High cell on a PF row never reaches this point, so it gets
                // its popup below instead of ditto.
                if (isDoubleClick) return;
                if (StuffChannelAOWatch.IsFixedProvider(vVal.Converter)) return;
                _cmDitto.InnerControl.Source = selectedCells;
                _cmDitto.InnerControl.Value = vSrc.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = vColumn.HeaderText;
                _cmDitto.Show(vPoint);
            }

            if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.MeasuredParam))
            {
                if (!(vVal.Parameter is AnalogOutputParam))
                    return;
                _cmMeasuredParam.InnerControl.Source = selectedCells;
                _cmMeasuredParam.InnerControl.Value = (AnalogOutputParam)vVal.Parameter;
                _cmMeasuredParam.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
            {
                // Low and High open the power-factor popup only when their converter is
                // ProviderSinglePfForAO and the same row's measured parameter is PF. The float
                // cast needs the Parameter to hold a float.
                if (!(vVal.Converter is ProviderSinglePfForAO))
                    return;
                var holdValue = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (holdValue == null || !(holdValue.Parameter is AnalogOutputParam))
                    return;
                if ((AnalogOutputParam)holdValue.Parameter != AnalogOutputParam.PF)
                    return;
                _cmPowerFactor.InnerControl.Source = selectedCells;
                _cmPowerFactor.InnerControl.Value = (float)vVal.Parameter;
                _cmPowerFactor.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue))
            {
                // Same PF check as the HighValue branch, using the same _cmPowerFactor popup.
                if (!(vVal.Converter is ProviderSinglePfForAO))
                    return;
                var holdValue = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (holdValue == null || !(holdValue.Parameter is AnalogOutputParam))
                    return;
                if ((AnalogOutputParam)holdValue.Parameter != AnalogOutputParam.PF)
                    return;
                _cmPowerFactor.InnerControl.Source = selectedCells;
                _cmPowerFactor.InnerControl.Value = (float)vVal.Parameter;
                _cmPowerFactor.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.Type))
            {
                if (!(vVal.Parameter is AnalogType))
                    return;
                _cmTypeAO.InnerControl.Source = selectedCells;
                _cmTypeAO.InnerControl.Value = (AnalogType)vVal.Parameter;
                _cmTypeAO.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleID))
            {
                if (!(vVal.Parameter is AnalogOutputModuleID))
                    return;
                _cmModuleID.InnerControl.Source = selectedCells;
                _cmModuleID.InnerControl.Value = (AnalogOutputModuleID)vVal.Parameter;
                _cmModuleID.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleType))
            {
                if (!(vVal.Parameter is AnalogOutputModuleType))
                    return;
                _cmModuleType.InnerControl.Source = selectedCells;
                _cmModuleType.InnerControl.Value = (AnalogOutputModuleType)vVal.Parameter;
                _cmModuleType.Show(vPoint);
            }
            else if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataType))
            {
                if (!(vVal.Parameter is AnalogOutputDataType))
                    return;
                _cmDataType.InnerControl.Source = selectedCells;
                _cmDataType.InnerControl.Value = (AnalogOutputDataType)vVal.Parameter;
                _cmDataType.Show(vPoint);
            }
        }

        /// <summary>
        /// Closing handler for the enum popups. When an item was clicked, it stores the popup's
        /// Value directly as the Parameter of each selected cell's XObject, with no converter
        /// check. It then repaints each affected row once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var vCells = inner.Source as List<DataGridViewCell>;
            if (vCells == null)
                return;
            foreach (var it in vCells)
            {
                var pair = it.Value as XObject;
                if (pair != null)
                    pair.Parameter = inner.Value;
            }
            var vRows = vCells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var jt in vRows)
                UpdateRowStyle(jt.DataGridView, jt.Index);
        }

        /// <summary>
        /// Decides whether a selected cell may stay selected together with the clicked one. When
        /// neither converter is one of the providers from GetProviders, converters of the same
        /// class count as equivalent, such as two separate instances of one provider type. When
        /// either converter is one of those providers, only the very same instance matches.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            // Fixed 상수에 대해서는 FixedProvider여도 Equivalent로 적용 시킴
            var vFixedSamplers = StuffChannelDOWatch.GetProviders();
            if (vFixedSamplers.All(f => !Equals(f, xoSrc.Converter)) &&
                vFixedSamplers.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Same rule as IsEquivalentDO, using the AO provider set.
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null)
                return false;

            // Fixed 상수에 대해서는 FixedProvider여도 Equivalent로 적용 시킴
            var vFixedSamplers = StuffChannelAOWatch.GetProviders();
            if (vFixedSamplers.All(f => !Equals(f, xoSrc.Converter)) &&
                vFixedSamplers.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());
            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        #endregion

        #region common utilities

        /// <summary>
        /// Repaint only. A missing or disposed grid is ignored, which also covers a sender cast
        /// that yields null.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Makes the Low and High cells of one AO row read-only and centered when its measured
        /// parameter is PF, and writable and right-aligned otherwise. Rows whose item or parameter
        /// has another type are left alone, and any exception, such as an out-of-range index, is
        /// ignored.
        /// </summary>
        private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;
            try
            {
                var vrow = dv.Rows[rowIndex];
                var data = vrow.DataBoundItem as StuffChannelAOWatch;
                if (data == null)
                    return;
                AnalogOutputParam param;
                if (data.MeasuredParam?.Parameter is AnalogOutputParam)
                    param = (AnalogOutputParam)data.MeasuredParam.Parameter;
                else
                    return;

                // The per-cell ReadOnly overrides the writable Low and High columns set in
                // InitializeBindingsAO. It is set back to false when the parameter changes away
                // from PF.
                var cc = new[] { vrow.Cells[colLow.Index], vrow.Cells[colHigh.Index] };
                foreach (DataGridViewCell it in cc)
                {
                    it.ReadOnly = param == AnalogOutputParam.PF;
                    it.Style.Alignment = param == AnalogOutputParam.PF ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
                }

                dv.InvalidateRow(rowIndex);
            }
            catch{ }
        }

        #endregion

        #region event routines

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the view. Nothing is disposed or reset, so the applied data stays in
            // place.
            this.Visible = false;
        }

        /// <summary>
        /// Shows a range tooltip only for a single selected cell whose converter is a non-fixed
        /// IParseProviderRange. Every other path, including each early return, goes through finally
        /// and hides the tooltip.
        /// </summary>
        private void dvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var vVal = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (vVal == null)
                    return;
                if (StuffChannelDOWatch.IsFixedProvider(vVal.Converter))
                    return;
                var vRange = vVal.Converter as IParseProviderRange;
                if (vRange == null)
                    return;
                hide = false;
                // The display rectangle is relative to dvDO. Adding the grid's Left and Top moves
                // it into the coordinates of usTitle1, the panel that hosts the grid and receives
                // the tooltip.
                var vRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                vRect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle1, vRect, vRange);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Stops typing into values marked with the not-used converter, even in writable columns.
        /// </summary>
        private void dvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var xx = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xx != null && xx.Converter == StuffChannelDOWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void dvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Styles each value by its converter. No converter gives the default style and a fixed
        /// provider the read-only style. Any other converter gives the editable style tinted with
        /// the XObject's BackColor, with the selection color blended toward it so selected cells
        /// keep the tint.
        /// </summary>
        private void dvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xx = e.Value as XObject;
            if (xx == null)
                return;
            if (xx.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
                return;
            }
            if (StuffChannelDOWatch.IsFixedProvider(xx.Converter))
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);
                if (e.CellStyle.BackColor != xx.BackColor)
                {
                    e.CellStyle.BackColor = xx.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xx.BackColor);
                }
            }
        }

        private void dvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right clicks on data cells go on; header clicks report index -1 and are ignored.
        /// </summary>
        private void dvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickDO(dv, e, false);
        }

        /// <summary>
        /// A left double-click takes the same path with isDoubleClick true, which
        /// HandleCellMouseClickDO turns away on writable columns.
        /// </summary>
        private void dvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;
            
            HandleCellMouseClickDO(dv, e, true);
        }

        /// <summary>
        /// Paints the cell normally first and marks it handled, then draws extras on top, so
        /// headers (row -1) get only the standard painting.
        /// </summary>
        private void dvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0)
                return;
            var vClicked = dv[e.ColumnIndex, e.RowIndex];
            var xx = vClicked.Value as XObject;
            if (xx == null)
                return;

            // 선택 항목 Marker 표시
            if (xx.Converter is IParseEnum)
                e.Graphics.DrawComboMarker(e.CellBounds, vClicked.Selected);

            var vPropName = dv.Columns[e.ColumnIndex].DataPropertyName;
            // HoldTime cells whose value equals the infinity remark's value get the remark text
            // drawn at the top-left over the number. Not-used or non-ushort values get nothing
            // extra.
            if (vPropName == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldTime))
            {
                if (xx.Converter == StuffChannelDOWatch.ConvNotUsed)
                    return;
                if (!(xx.Parameter is ushort))
                    return;
                var vValue = (ushort)xx.Parameter;
                var infinite = new[] { AnnotationRemark.InfinityForHoldTime };
                var remark = infinite.FirstOrDefault(f => f.Value == vValue);
                if (remark == null)
                    return;
                var vRectDraw = e.CellBounds;
                // Shrinks the drawing area by 3 pixels on the left and right so the text clears
                // the cell edges.
                vRectDraw.Inflate(-3, 0);
                using (var brushRemark = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var sform = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                })
                using (var vFont = new Font(dv.Font.FontFamily, 8))
                {
                    e.Graphics.DrawString(remark.Remark, vFont, brushRemark, vRectDraw, sform);
                }
            }
        }

        /// <summary>
        /// Same tooltip rule as dvDO_CellEnter, placed relative to usTitle2, which hosts dvAO.
        /// </summary>
        private void dvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var hide = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dv.SelectedCells.Count != 1)
                    return;
                var vVal = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (vVal == null)
                    return;
                if (StuffChannelAOWatch.IsFixedProvider(vVal.Converter))
                    return;
                var vRange = vVal.Converter as IParseProviderRange;
                if (vRange == null)
                    return;
                hide = false;
                var vRect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                vRect.Offset(dv.Left, dv.Top);
                BizBinding.ShowToolTipWithRangeManual(usTitle2, vRect, vRange);
            }
            finally
            {
                if (hide)
                    BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Same edit block as dvDO_CellBeginEdit, using the AO not-used converter.
        /// </summary>
        private void dvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            var dv = sender as DataGridView;
            if (dv == null)
                return;
            var xx = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (xx != null && xx.Converter == StuffChannelAOWatch.ConvNotUsed)
                e.Cancel = true;
        }

        private void dvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Same styling rule as dvDO_CellFormatting, using the AO fixed-provider test.
        /// </summary>
        private void dvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xx = e.Value as XObject;
            if (xx == null)
                return;
            if (xx.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
                return;
            }
            if (StuffChannelAOWatch.IsFixedProvider(xx.Converter))
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);
                if (e.CellStyle.BackColor != xx.BackColor)
                {
                    e.CellStyle.BackColor = xx.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xx.BackColor);
                }
            }
        }

        private void dvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            HandleCellMouseClickAO(dv, e, false);
        }

        private void dvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;
            
            HandleCellMouseClickAO(dv, e, true);
        }

        /// <summary>
        /// Like dvDO_CellPainting, plus a combo marker on Low and High when the row's measured
        /// parameter is PF, since those cells then open the power-factor popup instead of taking
        /// typed text.
        /// </summary>
        private void dvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0)
                return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;
            if (e.RowIndex < 0)
                return;
            var vClicked = dv[e.ColumnIndex, e.RowIndex];
            var xx = vClicked.Value as XObject;
            if (xx == null)
                return;

            // 선택 항목 Marker 표시
            if (xx.Converter is IParseEnum)
                e.Graphics.DrawComboMarker(e.CellBounds, vClicked.Selected);

            var vPropName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue) ||
                vPropName == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
            {
                var vValue = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (vValue == null || !(vValue.Parameter is AnalogOutputParam))
                    return;
                if ((AnalogOutputParam)vValue.Parameter == AnalogOutputParam.PF)
                    e.Graphics.DrawComboMarker(e.CellBounds, vClicked.Selected);
            }
        }

        /// <summary>
        /// Applies the PF state to each added row; for example, RowIndex 2 with RowCount 3 updates
        /// rows 2, 3 and 4. Binding a new list in FillDataAO adds its rows this way.
        /// </summary>
        private void dvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var vIndexes = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (var it in vIndexes)
                UpdateRowStyleForPF(dv, it);
        }

        /// <summary>
        /// Same write-back as HandlePopupCloseWithRow, but it refreshes rows with
        /// UpdateRowStyleForPF, so choosing or leaving PF locks or unlocks Low and High at once.
        /// </summary>
        private void _cmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            var inner = _cmMeasuredParam.InnerControl;
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            var vCells = inner.Source as List<DataGridViewCell>;
            if (vCells == null)
                return;
            foreach (var it in vCells)
            {
                var pair = it.Value as XObject;
                if (pair != null)
                    pair.Parameter = inner.Value;
            }
            var vRows = vCells.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var jt in vRows)
                UpdateRowStyleForPF(jt.DataGridView, jt.Index);
        }

        /// <summary>
        /// Explicit interface member that forwards to Control.Visible, the same flag ubClose_Click
        /// clears.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get => this.Visible;
            set => this.Visible = value;
        }

        #endregion
    }
}
