/*
 * Shows and edits the DO and AO channel settings of a single A2D4 module setup in two grids. Apply
 * stores the setup, sorts its channels by ID and wraps each one in a watch object; the wrappers
 * sit in two BindingLists that back dvDO and dvAO. Values change in two ways: by typing into
 * numeric columns, or through popup menus opened by right-click or double-click. The popups'
 * Closing handlers write the chosen value into the XObject of every selected cell. LastConfig
 * copies the wrapper edits back into the stored setup, and GetChangesLambda compares the wrappers
 * with a given setup to build change records stamped with ModuleID.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupA2D4SubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// One wrapper per DO channel, bound to dvDO. FillDataDO swaps in a new list instance and
        /// rebinds the grid to it, so this field and dvDO.DataSource always point to the same list.
        /// </summary>
        BindingList<StuffChannelDOWatch> _configsDO = new BindingList<StuffChannelDOWatch>();

        /// <summary>
        /// One wrapper per AO channel, bound to dvAO. FillDataAO replaces this list and rebinds the
        /// grid in the same way as the DO list.
        /// </summary>
        BindingList<StuffChannelAOWatch> _configsAO = new BindingList<StuffChannelAOWatch>();
        
        /// <summary>
        /// Copy popup for typeable cells. It carries one formatted value, and when the user picks
        /// it, its Closing handler parses that value into each writable selected cell.
        /// </summary>
        ContextMenu<PopupDitto> _cmDitto = null;

        /// <summary>
        /// Popups for the DO enum columns. All are created in InitializePopups, and each one's
        /// Closing handler assigns the picked value to every selected cell.
        /// </summary>
        ContextMenu<PopupTypeDO> _cmTypeDO = null;

        ContextMenu<PopupHoldModeDO> _cmHoldModeDO = null;

        ContextMenu<PopupPolarity> _cmPolarity = null;

        ContextMenu<PopupEnableState> _cmInterrupt = null;

        ContextMenu<PopupEnergyParameter> _cmEnergyParam = null;


        /// <summary>
        /// Popups for the AO columns. _cmPowerFactor serves the Low and High cells when the row's
        /// measured parameter is PF.
        /// </summary>
        ContextMenu<PopupAnalogType> _cmTypeAO = null;

        ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam = null;

        ContextMenu<PopupAnalogOutputModuleID> _cmModuleID = null;

        ContextMenu<PopupAnalogOutputModuleType> _cmModuleType = null;

        ContextMenu<PopupAnalogOutputDataType> _cmDataType = null;

        ContextMenu<PopupAnalogOutputPf> _cmPowerFactor = null;


        /// <summary>
        /// Set by Apply, and 0xFFFF when the applied setup is not an A2D4 setup. GetChangesLambda
        /// stamps this value on every change it returns.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.A2D4; } }
        /// <summary>
        /// Reading this property has a side effect: it writes every wrapper's edits into the
        /// matching channel of _lastConfigItem, found by channel ID, and returns that same object.
        /// After Apply with a valid setup, that object is the caller's own instance, so the
        /// caller's data is changed too.
        /// </summary>
        public StuffModuleSetup LastConfig
        {
            get
            {
                foreach (var item in _configsDO)
                {
                    // The wrapper holds the channel ID as an XObject, so its Parameter is cast to
                    // int to match the plain ChannelID of the stored channel.
                    int cid = (int)item.ChannelID.Parameter;
                    var destItem = _lastConfigItem.Channels_DO.Find(f => f.ChannelID == cid);
                    item.WriteChangesTo(destItem);
                }

                foreach (var item in _configsAO)
                {
                    int cid = (int)item.ChannelID.Parameter;
                    var destItem = _lastConfigItem.Channels_AO.Find(f => f.ChannelID == cid);
                    item.WriteChangesTo(destItem);
                }

                return _lastConfigItem;
            }
        }

        /// <summary>
        /// Starts as an empty setup, so LastConfig returns an empty A2D4 setup before Apply has
        /// ever run.
        /// </summary>
        StuffModuleSetupA2D4 _lastConfigItem = new StuffModuleSetupA2D4();

        /// <summary>
        /// The order matters. InitializeComponent must create the grids and columns before the
        /// binding setup touches them, and the popups are built last.
        /// </summary>
        public ModuleSetupA2D4SubView()
        {
            InitializeComponent();

            InitializeBindingsDO();

            InitializeBindingsAO();

            InitializePopups();


            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        // setupData에 대하여 세팅합니다.
        public void Apply(StuffModuleSetup src)
        {
            // Any setup that is not an A2D4 setup becomes null here and takes the clearing path
            // below.
            var srcItem = src as StuffModuleSetupA2D4;

            ModuleID = (srcItem == null) ? (ushort)0xFFFF : srcItem.ModuleID;

            // 설정에 따라 타이틀을 변경 시킵니다.
            string mt = _ConstantsModule.GetTitle(src);
            // The title changes only when GetTitle gives non-blank text; otherwise the previous
            // title stays.
            if (!string.IsNullOrWhiteSpace(mt)) usTop.Text = mt;


            // 데이터가 부족하면 Clear만 수행합니다.
            if (srcItem == null)
            {
                // Clearing path: the stored setup is reset so that LastConfig and GetChangesLambda
                // work on no channels, and then both the bound lists and the grid rows are
                // emptied.
                _lastConfigItem = new StuffModuleSetupA2D4();

                _configsDO.Clear();
                dvDO.Rows.Clear();

                _configsAO.Clear();
                dvAO.Rows.Clear();

                return;
            }

            // 데이터가 있으면 갱신처리합니다.
            _lastConfigItem = srcItem;

            // DO and AO grids are refilled separately, each from its own channel list.
            FillDataDO(srcItem.Channels_DO);

            FillDataAO(srcItem.Channels_AO);
            
            
        }

        // Close 가능 여부를 표시합니다.
        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }


        // Commit될 XChangesCore들을 반환합니다.
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider)
        {
            // A setup of any other type gives an empty change list.
            List<XChangesCore> changes = new List<XChangesCore>();
            var model = data as StuffModuleSetupA2D4;
            if (model == null) return changes;

            var vListDO = _configsDO.ToList();

            // Pairs each model DO channel with the wrapper whose ChannelID.Parameter it Equals.
            // Channels without a wrapper are dropped. Because Equals works on the boxed parameter,
            // the two must have the same type as well as the same value. Each pair is then diffed
            // on its own into a materialized list of changes.
            var entryDO = model.Channels_DO
                .Select(f => new { Conf = f, View = vListDO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Changes = WatchableHandlerEx.GetChangesFrom<StuffChannelDO>(f.View, new[] { f.Conf }, provider, false).ToList() })
                .ToList();


            // The AO channels are paired and diffed the same way as the DO channels above.
            var vListAO = _configsAO.ToList();

            var entryAO = model.Channels_AO
                .Select(f => new { Conf = f, View = vListAO.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter)) })
                .Where(f => f.View != null)
                .Select(f => new { Changes = WatchableHandlerEx.GetChangesFrom<StuffChannelAO>(f.View, new[] { f.Conf }, provider, false).ToList() })
                .ToList();


            // Concat is lazy and is enumerated twice, here and at the return. This is correct only
            // because both sources and their Changes lists were materialized with ToList, so the
            // ModuleID set in the loop stays on the same objects that are returned.
            var entries = entryDO.Concat(entryAO);

            foreach (var source in entries)
            {
                // Each change is tagged with this view's module, so the caller can route it; a
                // cleared view tags with 0xFFFF.
                foreach (var item in source.Changes) item.ModuleID = ModuleID;
            }

            return entries.SelectMany(f => f.Changes).ToList();

        }


        #region INITS
        /// <summary>
        /// Columns are bound by DataPropertyName to wrapper properties. AutoGenerateColumns is
        /// turned off before DataSource is set, so only the columns from InitializeComponent
        /// appear.
        /// </summary>
        private void InitializeBindingsDO()
        {
            dvDO.InitializeSpreadForSetup();

            dvDO.AddEventCellFormatting_XObject();
            dvDO.AddEventCellParsing_XObject();

            dvDO.AutoGenerateColumns = false;
            dvDO.DataSource = _configsDO;

            // 기본 Style을 설정 합니다.
            dvDO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);


            colChannelDO.DataPropertyName = "ChannelID";
            colPolarity.DataPropertyName = "Polarity";
            colTypeDO.DataPropertyName = "Type"; ;
            colHoldModeDO.DataPropertyName = "HoldMode";
            colPeriod.DataPropertyName = "Period";
            colOnTime.DataPropertyName = "OnTime";
            colHoldTime.DataPropertyName = "HoldTime";
            colInterruptEnable.DataPropertyName = "InterruptEnable";
            colEnergyParameter.DataPropertyName = "EnergyParameter";
            colMaxCommand.DataPropertyName = "MaxCommand";
            colCountLimit.DataPropertyName = "CountLimit";
            colEnergyScale.DataPropertyName = "EnergyScale";

            // One 9-point font in the grid's family, shared by the channel column and the numeric
            // columns.
            var fnt = new Font(dvDO.Font.FontFamily, 9);
            var fixedCols = new[] { colChannelDO };
            var numCols = new[] { colPeriod, colOnTime, colMaxCommand, colCountLimit, colEnergyScale, colHoldTime };

            // Every column starts read-only, whatever InitializeComponent set. The channel column
            // gets only the font. All other columns get the editable style, and only the numeric
            // ones become typeable and right-aligned. The rest stay read-only and are edited
            // through popups, because HandleCellMouseClickDO decides between the copy popup and an
            // enum popup from the column's ReadOnly flag.
            foreach (DataGridViewColumn col in dvDO.Columns)
            {
                col.ReadOnly = true;

                if (fixedCols.Contains(col)) col.DefaultCellStyle.Font = fnt;
                else
                {
                    col.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                    if (numCols.Contains(col))
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = fnt;
                        col.ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same setup as the DO grid. Here High, Low and DataOffset are the typeable numeric
        /// columns. InitializeComponent hides the ModuleID, ModuleType, DataOffset and DataType
        /// columns.
        /// </summary>
        private void InitializeBindingsAO()
        {
            dvAO.InitializeSpreadForSetup();

            dvAO.AddEventCellFormatting_XObject();
            dvAO.AddEventCellParsing_XObject();

            dvAO.AutoGenerateColumns = false;
            dvAO.DataSource = _configsAO;

            // 기본 Style을 설정 합니다.
            dvAO.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);


            colChannelAO.DataPropertyName = "ChannelID";
            colTypeAO.DataPropertyName = "Type"; ;
            colHigh.DataPropertyName = "HighValue";
            colLow.DataPropertyName = "LowValue";
            colMeasuredParameter.DataPropertyName = "MeasuredParam";
            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";
            colDataOffset.DataPropertyName = "DataOffset";
            colDataType.DataPropertyName = "DataType";

            var fnt = new Font(dvAO.Font.FontFamily, 9);
            var fixedCols = new[] { colChannelAO };
            var numCols = new[] { colHigh, colLow, colDataOffset };

            foreach (DataGridViewColumn col in dvAO.Columns)
            {
                col.ReadOnly = true;

                if (fixedCols.Contains(col)) col.DefaultCellStyle.Font = fnt;
                else
                {
                    col.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
                    if (numCols.Contains(col))
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        col.DefaultCellStyle.Font = fnt;
                        col.ReadOnly = false;
                    }
                }
            }

        }

        /// <summary>
        /// Creates every popup and wires its Closing event. Most use HandlePopupCloseWithRow, which
        /// only repaints the rows. The measured-parameter popup has its own handler, because
        /// switching to or from PF must also change whether Low and High can be typed into.
        /// </summary>
        private void InitializePopups()
        {
            _cmPolarity = new ContextMenu<PopupPolarity>();

            _cmTypeDO = new ContextMenu<PopupTypeDO>();

            _cmHoldModeDO = new ContextMenu<PopupHoldModeDO>();

            _cmInterrupt = new ContextMenu<PopupEnableState>();

            _cmEnergyParam = new ContextMenu<PopupEnergyParameter>();

            _cmTypeAO = new ContextMenu<PopupAnalogType>();

            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();

            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();

            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();

            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();

            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();


            _cmPolarity.Closing += (ss, ee) => HandlePopupCloseWithRow<Polarity>(_cmPolarity.InnerControl, ee);

            _cmTypeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<TypeDO>(_cmTypeDO.InnerControl, ee);

            _cmHoldModeDO.Closing += (ss, ee) => HandlePopupCloseWithRow<HoldModeDO>(_cmHoldModeDO.InnerControl, ee);

            _cmInterrupt.Closing += (ss, ee) => HandlePopupCloseWithRow<EnableState>(_cmInterrupt.InnerControl, ee);

            _cmEnergyParam.Closing += (ss, ee) => HandlePopupCloseWithRow<EnergyParameter>(_cmEnergyParam.InnerControl, ee);

            _cmMeasuredParam.Closing += _cmMeasuredParam_Closing; ;

            _cmTypeAO.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogType>(_cmTypeAO.InnerControl, ee);

            _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputModuleID>(_cmModuleID.InnerControl, ee);

            _cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputModuleType>(_cmModuleType.InnerControl, ee);

            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow<AnalogOutputDataType>(_cmDataType.InnerControl, ee);

            // The power-factor popup carries a float, which is written straight into the selected
            // Low and High cells.
            _cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow<float>(_cmPowerFactor.InnerControl, ee);


            //-------------------------------------------------------------------------------------

            _cmDitto = new ContextMenu<PopupDitto>();
            // Runs only when an item was actually clicked; dismissing the popup any other way
            // changes nothing.
            _cmDitto.Closing += (ss, ee) =>
            {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

                var src = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (src == null) return;

                foreach (var item in src)
                {
                    // Read-only cells are skipped. In the AO grid this includes Low and High cells
                    // made read-only for PF rows, even if they are part of the selection.
                    if (item.ReadOnly) continue;

                    var xo = item.Value as XObject;
                    if (xo == null) continue;

                    if (xo.Converter != null)
                    {
                        // The popup value is display text, so each cell's own converter parses it.
                        // The result is kept only if it is non-null and has the same runtime type
                        // as the current parameter, so text that fails to parse leaves the cell as
                        // it was.
                        object newParam = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (newParam != null && newParam.GetType() == xo.Parameter.GetType()) xo.Parameter = newParam;
                    }
                    // Reassigning the same XObject pushes the change through the grid's value path
                    // for that cell.
                    item.Value = xo;
                }


                // Distinct repaints each row once, even when several of its cells were selected.
                var rows = src.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        #endregion //INITS

        
        /// <summary>
        /// Rebuilds the DO wrappers in ascending channel order. For example, channels 3, 1, 2
        /// become rows 1, 2, 3, and every field of channel 1 gets the alias "DO Channel 1". The
        /// channel ID field itself gets no alias.
        /// </summary>
        private void FillDataDO(List<StuffChannelDO> data)
        {
            //NOTE 정렬해서 BindingList데이터를 뽑아서 UI에 뿌립니다.
            var orderedItems = data
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    var newItem = new StuffChannelDOWatch();
                    newItem.ApplyChanges(f);
                    return newItem;
                }).ToList();

            // A new list instance is created here, so the grid must be rebound to it below.
            _configsDO = new BindingList<StuffChannelDOWatch>(orderedItems);

            _configsDO.ToList().ForEach(f =>
            {
                string t = string.Format("DO Channel {0}", f.ChannelID.Parameter.ToString());

                f.Polarity.Alias = t;
                f.Type.Alias = t;
                f.HoldMode.Alias = t;
                f.Period.Alias = t;
                f.OnTime.Alias = t;
                f.HoldTime.Alias = t;
                f.InterruptEnable.Alias = t;
                f.EnergyParameter.Alias = t;
                f.MaxCommand.Alias = t;
                f.CountLimit.Alias = t;
                f.EnergyScale.Alias = t;
            });

            dvDO.DataSource = _configsDO;
            // After a refill no cell starts out selected.
            dvDO.ClearSelection();
        }

        /// <summary>
        /// Same as FillDataDO for AO channels, with the alias prefix "AO Channel".
        /// </summary>
        private void FillDataAO(List<StuffChannelAO> data)
        {
            // 정렬해서 BindingList데이터를 뽑아서 UI에 뿌립니다.
            var orderedItems = data
                .OrderBy(f => f.ChannelID)
                .Select(f => { var newItem = new StuffChannelAOWatch(); newItem.ApplyChanges(f); return newItem; })
                .ToList();

            _configsAO = new BindingList<StuffChannelAOWatch>(orderedItems);

            _configsAO.ToList().ForEach(f =>
            {
                string t = string.Format("AO Channel {0}", f.ChannelID.Parameter.ToString());

                f.Type.Alias = t;
                f.LowValue.Alias = t;
                f.HighValue.Alias = t;
                f.MeasuredParam.Alias = t;
                f.ModuleID.Alias = t;
                f.ModuleType.Alias = t;
                f.DataOffset.Alias = t;
                f.DataType.Alias = t;
            });

            dvAO.DataSource = _configsAO;
            dvAO.ClearSelection();
        }


        /// <summary>
        /// Handles a right-click or a left double-click on a DO cell. It adjusts the selection,
        /// then opens the copy popup for typeable columns or an enum popup for columns that are
        /// edited by choice.
        /// </summary>
        private void HandleCellMouseClickDO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            // Stops on cells whose inherited style still carries the default style's tag, such as
            // the channel column, which got no editable style during setup.
            if (Equals(cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag)) return; //편집금지 설정셀

            var xo = cell.Value as XObject;
            if (xo == null) return;

            var col = dv.Columns[e.ColumnIndex];
            // A double-click on a typeable column returns early so that the grid's normal in-place
            // editing takes over.
            if (!col.ReadOnly & isDoubleClick) return;

            // Builds the cell's screen rectangle by subtracting the cell-relative mouse offset
            // from the screen mouse position. For example, a mouse at (500,300) with e.X=20 and
            // e.Y=5 gives a rectangle at (480,295), sized to the cell.
            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);


            var key = col.DataPropertyName;

            // If the clicked cell was not selected, the selection becomes that cell alone.
            // Otherwise the selection is narrowed to cells in the same column whose converter is
            // equivalent, so a popup only writes to compatible cells. The clicked cell always
            // survives this filter.
            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var xxs = dv.SelectedCells;
                dv.ClearSelection(); //event가능 차단
                foreach (DataGridViewCell item in xxs)
                {
                    bool columnEqual = item.ColumnIndex == cell.ColumnIndex;
                    bool formatEquivalent = IsEquivalentDO(xo, item.Value as XObject);
                    item.Selected = columnEqual & formatEquivalent;
                }
            }


            // Converter가 미사용을 확인하면 처리하지 않습니다.
            if (Equals(xo.Converter, StuffChannelDOWatch.ConvNotUsed)) return;

            //참조할 셀을 확인합니다. 선택된 모든셀
            var refers = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Right-click on a typeable column opens the copy popup, unless the cell's converter
            // is a fixed provider. None of the typeable DO columns match the key checks below, so
            // only this popup shows for them.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelDOWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = refers;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rect);
            }

            // Each branch checks the parameter's runtime type before casting it; if the type does
            // not match, no popup opens.
            if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Type))
            {
                if (!(xo.Parameter is TypeDO)) return;

                _cmTypeDO.InnerControl.Source = refers;
                _cmTypeDO.InnerControl.Value = (TypeDO)xo.Parameter;
                _cmTypeDO.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldMode))
            {
                if (!(xo.Parameter is HoldModeDO)) return;

                _cmHoldModeDO.InnerControl.Source = refers;
                _cmHoldModeDO.InnerControl.Value = (HoldModeDO)xo.Parameter;
                _cmHoldModeDO.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.Polarity))
            {
                if (!(xo.Parameter is Polarity)) return;

                _cmPolarity.InnerControl.Source = refers;
                _cmPolarity.InnerControl.Value = (Polarity)xo.Parameter;
                _cmPolarity.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.EnergyParameter))
            {
                if (!(xo.Parameter is EnergyParameter)) return;

                _cmEnergyParam.InnerControl.Source = refers;
                _cmEnergyParam.InnerControl.Value = (EnergyParameter)xo.Parameter;
                _cmEnergyParam.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.InterruptEnable))
            {
                if (!(xo.Parameter is EnableState)) return;

                // The enable-state popup shows a title, so it is set on every open.
                _cmInterrupt.InnerControl.Title = "Interrupt Enable";
                _cmInterrupt.InnerControl.Source = refers;
                _cmInterrupt.InnerControl.Value = (EnableState)xo.Parameter;
                _cmInterrupt.Show(rect);
            }
        }

        /// <summary>
        /// Works like the DO handler, but read-only status is judged per cell. Low and High cells
        /// in PF rows are read-only cells inside a writable column, so a double-click on them goes
        /// on to the power-factor popup instead of starting an edit.
        /// </summary>
        private void HandleCellMouseClickAO(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (Equals(cell.InheritedStyle.Tag, ViewConstant.StyleDefault.Tag)) return; //편집금지 설정셀

            var xo = cell.Value as XObject;
            if (xo == null) return;

            var col = dv.Columns[e.ColumnIndex];
            if (!cell.ReadOnly & isDoubleClick) return;

            var rect = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);


            var key = col.DataPropertyName;

            if (!dv.SelectedCells.Contains(cell))
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var xxs = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in xxs)
                {
                    bool columnEqual = item.ColumnIndex == cell.ColumnIndex;
                    bool formatEquivalent = IsEquivalentAO(xo, item.Value as XObject);
                    item.Selected = columnEqual & formatEquivalent;
                }
            }


            // Converter가 미사용을 확인하면 처리하지 않습니다.
            if (Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed)) return;

            //참조할 셀을 확인합니다. 선택된 모든셀
            var refers = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The copy popup needs both the column and the cell to be writable, so PF Low and High
            // cells never get it.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && !cell.ReadOnly)
            {
                if (isDoubleClick) return;
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter)) return;

                _cmDitto.InnerControl.Source = refers;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = col.HeaderText;
                _cmDitto.Show(rect);
            }


            if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.MeasuredParam))
            {
                if (!(xo.Parameter is AnalogOutputParam)) return;

                _cmMeasuredParam.InnerControl.Source = refers;
                _cmMeasuredParam.InnerControl.Value = (AnalogOutputParam)xo.Parameter;
                _cmMeasuredParam.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
            {
                // The power-factor popup opens only when the cell uses the PF converter and the
                // same row's measured parameter is PF. Then the Low or High value is offered as a
                // float.
                if (!(xo.Converter is ProviderSinglePfForAO)) return;
                var owner = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (owner == null || !(owner.Parameter is AnalogOutputParam)) return;
                if (((AnalogOutputParam)owner.Parameter) != AnalogOutputParam.PF) return;

                _cmPowerFactor.InnerControl.Source = refers;
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                _cmPowerFactor.Show(rect);

            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue))
            {
                if (!(xo.Converter is ProviderSinglePfForAO)) return;
                var owner = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (owner == null || !(owner.Parameter is AnalogOutputParam)) return;
                if (((AnalogOutputParam)owner.Parameter) != AnalogOutputParam.PF) return;

                _cmPowerFactor.InnerControl.Source = refers;
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                _cmPowerFactor.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.Type))
            {
                if (!(xo.Parameter is AnalogType)) return;

                _cmTypeAO.InnerControl.Source = refers;
                _cmTypeAO.InnerControl.Value = (AnalogType)xo.Parameter;
                _cmTypeAO.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleID))
            {
                if (!(xo.Parameter is AnalogOutputModuleID)) return;

                _cmModuleID.InnerControl.Source = refers;
                _cmModuleID.InnerControl.Value = (AnalogOutputModuleID)xo.Parameter;
                _cmModuleID.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.ModuleType))
            {
                if (!(xo.Parameter is AnalogOutputModuleType)) return;

                _cmModuleType.InnerControl.Source = refers;
                _cmModuleType.InnerControl.Value = (AnalogOutputModuleType)xo.Parameter;
                _cmModuleType.Show(rect);
            }
            else if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.DataType))
            {
                if (!(xo.Parameter is AnalogOutputDataType)) return;

                _cmDataType.InnerControl.Source = refers;
                _cmDataType.InnerControl.Value = (AnalogOutputDataType)xo.Parameter;
                _cmDataType.Show(rect);
            }
        }


        /// <summary>
        /// Shared Closing logic for the choice popups. On a clicked item, it writes the popup's
        /// value directly into the Parameter of every selected XObject, then repaints each affected
        /// row once. Unlike the copy popup, it does not parse the value or check for read-only
        /// cells.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = inner.Source as List<DataGridViewCell>;
            if (src == null) return;


            foreach (var item in src)
            {
                var xo = item.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = src.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows) UpdateRowStyle(row.DataGridView, row.Index);
        }


        /// <summary>
        /// Tells whether two cells may be selected together. Null is never equivalent. If neither
        /// converter is one of the shared DO providers, the runtime converter types are compared,
        /// so two separate instances of the same class match. Otherwise both must be the same
        /// provider instance.
        /// </summary>
        private bool IsEquivalentDO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;

            var provider = StuffChannelDOWatch.GetProviders();

            // 이들에 대해서 예외적으로 확인해보자
            if (provider.All(f => !Equals(f, xoSrc.Converter)) && provider.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Same rule as IsEquivalentDO, checked against the AO providers.
        /// </summary>
        private bool IsEquivalentAO(XObject xoSrc, XObject xoDst)
        {
            if (xoSrc == null || xoDst == null) return false;

            var provider = StuffChannelAOWatch.GetProviders();

            // 이들에 대해서 예외적으로 확인해보자
            if (provider.All(f => !Equals(f, xoSrc.Converter)) && provider.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }


        /// <summary>
        /// Invalidating the row makes the grid run CellFormatting and CellPainting again, which
        /// refreshes styles and markers.
        /// </summary>
        private void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;
            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Sets the Low and High cells of one AO row from its measured parameter. With PF, they
        /// become read-only and centered, to be chosen through the power-factor popup. With any
        /// other value, they become typeable and right-aligned. Rows without a valid wrapper or
        /// enum parameter are left untouched, and any exception is swallowed.
        /// </summary>
        private void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed) return;
            try
            {
                var row = dv.Rows[rowIndex];
                var xxo = row.DataBoundItem as StuffChannelAOWatch;
                if (xxo == null) return;

                AnalogOutputParam analogOutputParam;
                if (xxo.MeasuredParam?.Parameter is AnalogOutputParam)
                {
                    analogOutputParam = (AnalogOutputParam)xxo.MeasuredParam?.Parameter;
                }
                else return;

                foreach (var cell in new[] { row.Cells[colLow.Index], row.Cells[colHigh.Index] })
                {
                    cell.ReadOnly = analogOutputParam == AnalogOutputParam.PF;
                    cell.Style.Alignment = (analogOutputParam == AnalogOutputParam.PF) ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
                }

                dv.InvalidateRow(rowIndex);
            }
            catch
            {
            }
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it stays in its parent and keeps its data.
            Visible = false;
        }

        #region DO DATAGRID EVENTS

        /// <summary>
        /// Shows a range tooltip near the entered cell, but only when exactly one cell is selected
        /// and its converter provides a range. The flag makes every early return and any exception
        /// fall through to hiding the tooltip.
        /// </summary>
        private void dvDO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool useCloseTooltip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                if (dv.SelectedCells.Count != 1) return;

                XObject xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                if (StuffChannelDOWatch.IsFixedProvider(xobj.Converter)) return;

                var cast = xobj.Converter as IParseProviderRange;
                if (cast == null) return;

                useCloseTooltip = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The cell rectangle is relative to the grid; offsetting it by the grid's position
                // places it in the group panel's coordinates, which the panel needs to show the
                // tooltip.
                rect.Offset(dv.Left, dv.Top);

                //Service Call
                usTitle1.ShowToolTipWithRangeManual(rect, cast);
            }
            finally
            {
                if (useCloseTooltip) BizBinding.HideToolTip();
            }

        }

        private void dvDO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var oldValue = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            // Cells whose converter marks them as not used cannot be typed into.
            if (oldValue != null && oldValue.Converter == StuffChannelDOWatch.ConvNotUsed) e.Cancel = true;
        }

        private void dvDO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Picks one of three looks: the default style when there is no converter, the read-only
        /// style for fixed providers, and otherwise the editable style tinted with the XObject's
        /// own background, with the selection color blended toward it.
        /// </summary>
        private void dvDO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
            }
            else if (StuffChannelDOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        private void dvDO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// Only right-clicks on data cells reach the popup logic; headers are ignored.
        /// </summary>
        private void dvDO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClickDO(dv, e, false);
        }

        /// <summary>
        /// Only left double-clicks on data cells reach the popup logic, as a double-click rather
        /// than a right-click.
        /// </summary>
        private void dvDO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClickDO(dv, e, true);
        }

        /// <summary>
        /// Each data cell is painted normally first and then marked handled, so the extra drawing
        /// lands on top. Header rows stop after the normal paint. The row-header column is left
        /// entirely to the grid.
        /// </summary>
        private void dvDO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            //original가 우선하지 않으면 여기서 마무리합니다.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            // Cells with an enum converter get a combo marker, to show that they are edited by
            // choice.
            if (xo.Converter is IParseEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            string key = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (key == BizBinding.GetPropertyName<StuffChannelDOWatch>(f => f.HoldTime))
            {
                if (xo.Converter == StuffChannelDOWatch.ConvNotUsed) return;
                if (!(xo.Parameter is ushort)) return;

                var value = (ushort)xo.Parameter;
                // When the hold time equals the infinity value, the remark text is drawn over the
                // cell in its top-left corner, inset 3 pixels horizontally, at 8 points. Any other
                // value draws nothing extra.
                var cui = new[] { AnnotationRemark.InfinityForHoldTime }.FirstOrDefault(f => f.Value == value);
                if (cui == null) return;

                var rect = e.CellBounds;
                rect.Inflate(-3, 0);

                using (var brush = new SolidBrush(ViewConstant.CellRemarkColor))
                using (var strf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fnt = new Font(dv.Font.FontFamily, 8))
                        e.Graphics.DrawString(cui.Remark, fnt, brush, rect, strf);
            }
        }

        #endregion //DO DATAGRID EVENTS

        #region AO DATAGRID EVENTS

        /// <summary>
        /// Same as dvDO_CellEnter, but the tooltip is shown through the AO group panel.
        /// </summary>
        private void dvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool useCloseTooltip = true;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

                if (dv.SelectedCells.Count != 1) return;

                XObject xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                if (StuffChannelAOWatch.IsFixedProvider(xobj.Converter)) return;

                var cast = xobj.Converter as IParseProviderRange;
                if (cast == null) return;

                useCloseTooltip = false;

                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                rect.Offset(dv.Left, dv.Top);

                //Service Call
                usTitle2.ShowToolTipWithRangeManual(rect, cast);
            }
            finally
            {
                if (useCloseTooltip) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Blocks typing into AO cells whose converter marks them as not used.
        /// </summary>
        private void dvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var oldValue = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
            if (oldValue != null && oldValue.Converter == StuffChannelAOWatch.ConvNotUsed) e.Cancel = true;
        }

        /// <summary>
        /// Repaints the row so the new value picks up its style.
        /// </summary>
        private void dvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        /// <summary>
        /// Same three-way styling as dvDO_CellFormatting, using the AO fixed-provider check.
        /// </summary>
        private void dvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            XObject xo = e.Value as XObject;
            if (xo == null) return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleDefault);
            }
            else if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleReadOnly);
            }
            else
            {
                e.CellStyle.ApplyStyle(ViewConstant.StyleEditable);

                if (e.CellStyle.BackColor != xo.BackColor)
                {
                    e.CellStyle.BackColor = xo.BackColor;
                    e.CellStyle.SelectionBackColor = e.CellStyle.SelectionBackColor.BlendWith(xo.BackColor, 50);
                }
            }
        }

        private void dvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            BizBinding.HideToolTip();
        }

        private void dvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClickAO(dv, e, false);
        }

        private void dvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            HandleCellMouseClickAO(dv, e, true);
        }

        /// <summary>
        /// Beyond the enum marker, Low and High cells in PF rows also get a combo marker, because
        /// their values come from the power-factor popup.
        /// </summary>
        private void dvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            //original가 우선하지 않으면 여기서 마무리합니다.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var xo = cell.Value as XObject;
            if (xo == null) return;

            if (xo.Converter is IParseEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);


            string key = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.LowValue) || key == BizBinding.GetPropertyName<StuffChannelAOWatch>(f => f.HighValue))
            {
                var owner = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;
                if (owner == null || !(owner.Parameter is AnalogOutputParam)) return;
                if (((AnalogOutputParam)owner.Parameter) != AnalogOutputParam.PF) return;

                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Only dvAO handles RowsAdded. Rebinding to a refilled list adds rows, and each new row
        /// gets its PF-based Low/High state here. For example, RowIndex 0 with RowCount 4 updates
        /// rows 0 to 3.
        /// </summary>
        private void dvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var ls = Enumerable.Range(e.RowIndex, e.RowCount);
            foreach (var l in ls) UpdateRowStyleForPF(dv, l);
        }

        /// <summary>
        /// Like HandlePopupCloseWithRow, but each affected row also has its Low and High state
        /// recomputed, because the measured parameter decides whether those cells are typed or
        /// chosen.
        /// </summary>
        private void _cmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            var inner = _cmMeasuredParam.InnerControl;

            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var src = inner.Source as List<DataGridViewCell>;
            if (src == null) return;


            foreach (var item in src)
            {
                var xo = item.Value as XObject;
                if (xo != null) xo.Parameter = inner.Value;
            }

            var rows = src.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var row in rows) UpdateRowStyleForPF(row.DataGridView, row.Index);

        }

        #endregion //AO DATAGRID EVENTS

    }
}
