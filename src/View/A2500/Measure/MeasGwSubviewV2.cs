/*
 * Shows sixty GW data blocks as a grid of twelve five-slot value rows, each under a five-slot
 * title row, and lets the user collapse the whole view to a one-line summary. InitializeBindings
 * ties each block of the shared _watch object to one value slot and its matching title slot
 * through BizBinding. Apply hands new data to _watch and updates both headers. The Shrinking
 * property swaps which of the two panels is shown and raises ShrinkingChanged. The constructor
 * must run InitializeComponent first, then the bindings, then read the panel heights, before the
 * first Shrinking assignment resizes anything.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
#endregion

namespace LanvoNix.View.A2500.Measure
{
    // =================================================
    [ToolboxItem(false)]
    public class MeasGwSubviewV2 : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Set by Apply; it falls back to 0xFFFF when the applied data is not a StuffMeasGw.
        /// </summary>
        public ushort ModuleID { get; set; }


        public MeasModuleType ModuleType => MeasModuleType.GW;


        public VoltageType ModuleVoltage { get; set; }


        #region shrink/expand UI

        /// <summary>
        /// Holds the designer height of pMain (330), read in the constructor; DoShrink adds padding
        /// to it for the expanded Height.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Every binding reads from the data values of this watch object, so ApplyChanges on it is
        /// what refreshes the grid.
        /// </summary>
        private readonly MeasGwWatch _watch = new MeasGwWatch();
        /// <summary>
        /// Holds the designer height of pSummary (40), used the same way for the collapsed Height.
        /// </summary>
        private readonly int _hSummary;
        private bool _shrinking;

        #endregion

        // -----------------------------------------



        public MeasGwSubviewV2()
        {
            InitializeComponent();

            // manual initialize
            InitializeBindings();

            // Both heights are read before the first DoShrink call resizes the control and
            // re-docks the panels, so they keep the designed sizes.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Assigning through the property runs DoShrink, so the control starts expanded with
            // Height 330 + 2 = 332 and pSummary hidden.
            Shrinking = false;

            // style
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }
        // -----------------------------------------
        #region Initialize

        private void InitializeBindings()
        {
            // Order matters: this list is zipped by position with the label slots, so the entry at
            // index n lands in slot n of the grid.
            var pListXObject = new List<XObject>
            {
                _watch.DataValue01, _watch.DataValue02, _watch.DataValue03, _watch.DataValue04, _watch.DataValue05,
                _watch.DataValue06, _watch.DataValue07, _watch.DataValue08, _watch.DataValue09, _watch.DataValue10,
                _watch.DataValue11, _watch.DataValue12, _watch.DataValue13, _watch.DataValue14, _watch.DataValue15,
                _watch.DataValue16, _watch.DataValue17, _watch.DataValue18, _watch.DataValue19, _watch.DataValue20,
                _watch.DataValue21, _watch.DataValue22, _watch.DataValue23, _watch.DataValue24, _watch.DataValue25,
                _watch.DataValue26, _watch.DataValue27, _watch.DataValue28, _watch.DataValue29, _watch.DataValue30,
                _watch.DataValue31, _watch.DataValue32, _watch.DataValue33, _watch.DataValue34, _watch.DataValue35,
                _watch.DataValue36, _watch.DataValue37, _watch.DataValue38, _watch.DataValue39, _watch.DataValue40,
                _watch.DataValue41, _watch.DataValue42, _watch.DataValue43, _watch.DataValue44, _watch.DataValue45,
                _watch.DataValue46, _watch.DataValue47, _watch.DataValue48, _watch.DataValue49, _watch.DataValue50,
                _watch.DataValue51, _watch.DataValue52, _watch.DataValue53, _watch.DataValue54, _watch.DataValue55,
                _watch.DataValue56, _watch.DataValue57, _watch.DataValue58, _watch.DataValue59, _watch.DataValue60
            };
            // ---------------------------------------------
            var pListUserLabel = new List<UserLabelQuintupleMulti>
            {
                ulDataValue01_05,ulDataValue06_10,ulDataValue11_15,ulDataValue16_20,ulDataValue21_25,ulDataValue26_30
                ,ulDataValue31_35,ulDataValue36_40,ulDataValue41_45,ulDataValue46_50,ulDataValue51_55,ulDataValue56_60
            };

            // Selects the five value-text slots of a row; zipped below with the caption and
            // back-colour selectors into one triple per slot.
            var pListPropUText = new List<Expression<Func<UserLabelQuintupleMulti, object>>>
            {
                f => f.Text1, f => f.Text2, f => f.Text3, f => f.Text4, f => f.Text5
            };
            var pListPropUTextCaption = new List<Expression<Func<UserLabelQuintupleMulti, object>>>
            {
                f => f.TextUnder1, f => f.TextUnder2, f => f.TextUnder3, f => f.TextUnder4, f => f.TextUnder5
            };
            var pListPropUBackColor = new List<Expression<Func<UserLabelQuintupleMulti, object>>>
            {
                f => f.BackColor1, f => f.BackColor2, f => f.BackColor3, f => f.BackColor4, f => f.BackColor5
            };
            var pListPropUBitsMasking = pListPropUText.Zip(pListPropUTextCaption,
                                          (n, m) => new {Value = n, Type = m})
                                      .Zip(pListPropUBackColor,
                                          (m, n) => new {m.Value, m.Type, Validity = n}).ToList();

            // SelectMany yields 12 rows × 5 slots = 60 pairs, row by row. Zip then matches them to
            // the 60 blocks, so DataValue07 goes to slot 2 of ulDataValue06_10. If the counts ever
            // differ, Zip silently drops the extras.
            var pUStuffGroupZipped = pListUserLabel.SelectMany(f => pListPropUBitsMasking, (f, g) => new {Ctrl = f, Expr = g})
                .Zip(pListXObject, (f, g) => new {XObject = g, f.Ctrl, f.Expr }).ToList();


            // For an invalid block, the value text and caption go blank and the cell takes a light
            // fill; for a valid block, the cell background stays Color.Empty.
            var pUValueSubBlockParser = new Provider<MeasGwDataBlock, string>(f=> f.Validity ? $"{f.Value}" : string.Empty);
            var pUValueSubTextParser = new Provider<MeasGwDataBlock, string>(f=> f.Validity ? $"{f.DataType}" : string.Empty);
            var pUValueSubBackColorParser = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.Empty : Color.FromArgb(0xf5,0xf8,0xfc));

            // Adds three bindings per slot, 180 in all, each fed from the same block.
            foreach (var f in pUStuffGroupZipped)
            {
                BizBinding.AddBindings(f.XObject, f.Expr.Validity, f.Ctrl, pUValueSubBackColorParser);
                BizBinding.AddBindings(f.XObject, f.Expr.Value, f.Ctrl, pUValueSubBlockParser);
                BizBinding.AddBindings(f.XObject, f.Expr.Type, f.Ctrl, pUValueSubTextParser);
            }
            // ---------------------------------------------
            var pListUserLabelTitle = new List<UserLabelQuintuple>
            {
                ulTitle01_05, ulTitle06_10,ulTitle11_15,ulTitle16_20, ulTitle21_25,ulTitle26_30
                , ulTitle31_35,ulTitle36_40, ulTitle41_45,ulTitle46_50, ulTitle51_55,ulTitle56_60
            };
            var pListPropUFore = new List<Expression<Func<UserLabelQuintuple, object>>>
            {
                f => f.ForeColor1, f => f.ForeColor2, f => f.ForeColor3, f => f.ForeColor4, f => f.ForeColor5
            };
            var pListPropUBack = new List<Expression<Func<UserLabelQuintuple, object>>>
            {
                f => f.BackColor1, f => f.BackColor2, f => f.BackColor3, f => f.BackColor4, f => f.BackColor5
            };
            var pListPropUBitsMaskingTitle = pListPropUFore.Zip(pListPropUBack,
                (n, m) => new { ForeColor = n, BackColor = m }).ToList();

            // Uses the same row-by-row pairing as the value rows, so title slot n always reflects
            // the validity of block n.
            var pUStuffGroupZippedTitle = pListUserLabelTitle.SelectMany(
                    f => pListPropUBitsMaskingTitle,
                    (f, g) =>
                        new { Title = f, Expr = g }).Zip(pListXObject,
                    (f, g) =>
                        new { XObject = g, f.Title, f.Expr }).ToList();

            // Title cells of invalid blocks get grey text and no fill; valid ones keep the default
            // text colour on a tinted fill.
            var pUValueSubForeParser = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.Empty : Color.DarkGray);
            var pUValueSubBackParser = new Provider<MeasGwDataBlock, Color>(f => f.Validity ? Color.FromArgb(0xd8, 0xe1, 0xee) : Color.Empty);

            foreach (var f in pUStuffGroupZippedTitle)
            {
                BizBinding.AddBindings(f.XObject, f.Expr.ForeColor, f.Title, pUValueSubForeParser);
                BizBinding.AddBindings(f.XObject, f.Expr.BackColor, f.Title, pUValueSubBackParser);
            }
        }

        #endregion
        // -----------------------------------------

        public void Apply(StuffMeas data)
        {
            // Any input that is not a StuffMeasGw, including null, leaves dat null, and the
            // sentinel fallbacks below apply.
            var dat = data as StuffMeasGw;
            ModuleID = dat?.ModuleID ?? 0xFFFF;
            ModuleVoltage = dat?.ModuleVoltage ?? (VoltageType) 0xFFFF;
            // The title is worked out from the original argument; a blank result leaves both
            // headers showing their previous text.
            var pTitle = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(pTitle))
            {
                usTopMax.Text = pTitle;
                usTopMin.Text = pTitle;
            }

            // Runs after the headers are set; this call is the only place new block values enter
            // the bindings.
            _watch.ApplyChanges(dat);
        }


        /// <summary>
        /// The setter does not compare against the old value, so every assignment re-runs the
        /// layout and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking
        {
            get => _shrinking;
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }


        public event EventHandler ShrinkingChanged;


        /// <summary>
        /// Hides the outgoing panel before swapping the docks, then shows the incoming one. Height
        /// is that panel's stored height plus the 1-pixel top and bottom padding, giving 42
        /// collapsed and 332 expanded.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                // shrunk size
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                // original size
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the resize, so handlers see the new Height.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }


        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }


        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }


        /// <summary>
        /// Only a left double-click on the expanded header collapses the view; other buttons are
        /// ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>
        /// The same rule on the collapsed header expands the view again.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }


        /// <summary>
        /// Only hides the control; it stays in its parent and keeps its bindings and data.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }


        /// <summary>
        /// Does the same from the collapsed panel, so closing behaves identically in either state.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
        
        private IContainer components = null;

        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue01_05;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue06_10;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue16_20;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue11_15;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue56_60;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue46_50;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue36_40;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue26_30;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle56_60;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle46_50;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle36_40;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle26_30;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue51_55;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue41_45;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue31_35;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulDataValue21_25;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle51_55;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle41_45;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle31_35;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle21_25;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel1;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle16_20;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle11_15;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle06_10;
        private LanvoNix.Presentation.UserLabelQuintuple ulTitle01_05;

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created one, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. pSummary starts hidden and docked at the top, and pMain
        /// fills the rest. The title rows are disabled and the value rows carry per-slot colours
        /// that the bindings later override. Each panel has its own close button at the same
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            this.pSummary = new System.Windows.Forms.Panel();
            this.pMain = new System.Windows.Forms.Panel();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDataValue56_60 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue36_40 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTitle41_45 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDataValue51_55 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTitle16_20 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDataValue46_50 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue26_30 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue41_45 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTitle11_15 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle51_55 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle36_40 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle46_50 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle06_10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle56_60 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle26_30 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTitle01_05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDataValue31_35 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue06_10 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue21_25 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDataValue01_05 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTitle31_35 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDataValue11_15 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTitle21_25 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDataValue16_20 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 330);
            this.pMain.TabIndex = 1;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulDataValue56_60);
            this.userGroupPanel1.Controls.Add(this.ulDataValue36_40);
            this.userGroupPanel1.Controls.Add(this.ulTitle41_45);
            this.userGroupPanel1.Controls.Add(this.ulDataValue51_55);
            this.userGroupPanel1.Controls.Add(this.ulTitle16_20);
            this.userGroupPanel1.Controls.Add(this.ulDataValue46_50);
            this.userGroupPanel1.Controls.Add(this.ulDataValue26_30);
            this.userGroupPanel1.Controls.Add(this.ulDataValue41_45);
            this.userGroupPanel1.Controls.Add(this.ulTitle11_15);
            this.userGroupPanel1.Controls.Add(this.ulTitle51_55);
            this.userGroupPanel1.Controls.Add(this.ulTitle36_40);
            this.userGroupPanel1.Controls.Add(this.ulTitle46_50);
            this.userGroupPanel1.Controls.Add(this.ulTitle06_10);
            this.userGroupPanel1.Controls.Add(this.ulTitle56_60);
            this.userGroupPanel1.Controls.Add(this.ulTitle26_30);
            this.userGroupPanel1.Controls.Add(this.ulTitle01_05);
            this.userGroupPanel1.Controls.Add(this.ulDataValue31_35);
            this.userGroupPanel1.Controls.Add(this.ulDataValue06_10);
            this.userGroupPanel1.Controls.Add(this.ulDataValue21_25);
            this.userGroupPanel1.Controls.Add(this.ulDataValue01_05);
            this.userGroupPanel1.Controls.Add(this.ulTitle31_35);
            this.userGroupPanel1.Controls.Add(this.ulDataValue11_15);
            this.userGroupPanel1.Controls.Add(this.ulTitle21_25);
            this.userGroupPanel1.Controls.Add(this.ulDataValue16_20);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(10, 30);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(842, 290);
            this.userGroupPanel1.TabIndex = 3;
            this.userGroupPanel1.Title = "GW Data";
            // 
            // ulDataValue56_60
            // 
            this.ulDataValue56_60.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue56_60.AllowNarrowSetWidth = true;
            this.ulDataValue56_60.BackColor = System.Drawing.Color.White;
            this.ulDataValue56_60.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue56_60.ColHeaderWidth = 0;
            this.ulDataValue56_60.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue56_60.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue56_60.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue56_60.Location = new System.Drawing.Point(430, 254);
            this.ulDataValue56_60.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue56_60.MaxRatio = 0.9F;
            this.ulDataValue56_60.Name = "ulDataValue56_60";
            this.ulDataValue56_60.PortionDistance = 0F;
            this.ulDataValue56_60.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue56_60.TabIndex = 23;
            this.ulDataValue56_60.Text1 = "";
            this.ulDataValue56_60.Text2 = "";
            this.ulDataValue56_60.Text3 = "";
            this.ulDataValue56_60.Text4 = "";
            this.ulDataValue56_60.Text5 = "";
            this.ulDataValue56_60.TextUnder1 = "";
            this.ulDataValue56_60.TextUnder2 = null;
            this.ulDataValue56_60.TextUnder3 = null;
            this.ulDataValue56_60.TextUnder4 = null;
            this.ulDataValue56_60.TextUnder5 = null;
            // 
            // ulDataValue36_40
            // 
            this.ulDataValue36_40.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue36_40.AllowNarrowSetWidth = true;
            this.ulDataValue36_40.BackColor = System.Drawing.Color.White;
            this.ulDataValue36_40.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue36_40.ColHeaderWidth = 0;
            this.ulDataValue36_40.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue36_40.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue36_40.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue36_40.Location = new System.Drawing.Point(430, 170);
            this.ulDataValue36_40.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue36_40.MaxRatio = 0.9F;
            this.ulDataValue36_40.Name = "ulDataValue36_40";
            this.ulDataValue36_40.PortionDistance = 0F;
            this.ulDataValue36_40.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue36_40.TabIndex = 15;
            this.ulDataValue36_40.Text1 = "";
            this.ulDataValue36_40.Text2 = "";
            this.ulDataValue36_40.Text3 = "";
            this.ulDataValue36_40.Text4 = "";
            this.ulDataValue36_40.Text5 = "";
            this.ulDataValue36_40.TextUnder1 = "";
            this.ulDataValue36_40.TextUnder2 = null;
            this.ulDataValue36_40.TextUnder3 = null;
            this.ulDataValue36_40.TextUnder4 = null;
            this.ulDataValue36_40.TextUnder5 = null;
            // 
            // ulTitle41_45
            // 
            this.ulTitle41_45.AllowNarrowSetWidth = true;
            this.ulTitle41_45.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle41_45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle41_45.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle41_45.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle41_45.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle41_45.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle41_45.ColHeaderWidth = 0;
            this.ulTitle41_45.Enabled = false;
            this.ulTitle41_45.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle41_45.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle41_45.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle41_45.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle41_45.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle41_45.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle41_45.Location = new System.Drawing.Point(9, 201);
            this.ulTitle41_45.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle41_45.Name = "ulTitle41_45";
            this.ulTitle41_45.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle41_45.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle41_45.Size = new System.Drawing.Size(403, 11);
            this.ulTitle41_45.TabIndex = 16;
            this.ulTitle41_45.Text1 = "41";
            this.ulTitle41_45.Text2 = "42";
            this.ulTitle41_45.Text3 = "43";
            this.ulTitle41_45.Text4 = "44";
            this.ulTitle41_45.Text5 = "45";
            // 
            // ulDataValue51_55
            // 
            this.ulDataValue51_55.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue51_55.AllowNarrowSetWidth = true;
            this.ulDataValue51_55.BackColor = System.Drawing.Color.White;
            this.ulDataValue51_55.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue51_55.ColHeaderWidth = 0;
            this.ulDataValue51_55.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue51_55.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue51_55.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue51_55.Location = new System.Drawing.Point(9, 254);
            this.ulDataValue51_55.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue51_55.MaxRatio = 0.9F;
            this.ulDataValue51_55.Name = "ulDataValue51_55";
            this.ulDataValue51_55.PortionDistance = 0F;
            this.ulDataValue51_55.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue51_55.TabIndex = 21;
            this.ulDataValue51_55.Text1 = "";
            this.ulDataValue51_55.Text2 = "";
            this.ulDataValue51_55.Text3 = "";
            this.ulDataValue51_55.Text4 = "";
            this.ulDataValue51_55.Text5 = "";
            this.ulDataValue51_55.TextUnder1 = "";
            this.ulDataValue51_55.TextUnder2 = null;
            this.ulDataValue51_55.TextUnder3 = null;
            this.ulDataValue51_55.TextUnder4 = null;
            this.ulDataValue51_55.TextUnder5 = null;
            // 
            // ulTitle16_20
            // 
            this.ulTitle16_20.AllowNarrowSetWidth = true;
            this.ulTitle16_20.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle16_20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle16_20.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle16_20.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle16_20.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle16_20.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle16_20.ColHeaderWidth = 0;
            this.ulTitle16_20.Enabled = false;
            this.ulTitle16_20.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle16_20.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle16_20.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle16_20.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle16_20.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle16_20.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle16_20.Location = new System.Drawing.Point(430, 75);
            this.ulTitle16_20.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle16_20.Name = "ulTitle16_20";
            this.ulTitle16_20.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle16_20.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle16_20.Size = new System.Drawing.Size(403, 11);
            this.ulTitle16_20.TabIndex = 6;
            this.ulTitle16_20.Text1 = "16";
            this.ulTitle16_20.Text2 = "17";
            this.ulTitle16_20.Text3 = "18";
            this.ulTitle16_20.Text4 = "19";
            this.ulTitle16_20.Text5 = "20";
            // 
            // ulDataValue46_50
            // 
            this.ulDataValue46_50.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue46_50.AllowNarrowSetWidth = true;
            this.ulDataValue46_50.BackColor = System.Drawing.Color.White;
            this.ulDataValue46_50.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue46_50.ColHeaderWidth = 0;
            this.ulDataValue46_50.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue46_50.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue46_50.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue46_50.Location = new System.Drawing.Point(430, 212);
            this.ulDataValue46_50.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue46_50.MaxRatio = 0.9F;
            this.ulDataValue46_50.Name = "ulDataValue46_50";
            this.ulDataValue46_50.PortionDistance = 0F;
            this.ulDataValue46_50.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue46_50.TabIndex = 19;
            this.ulDataValue46_50.Text1 = "";
            this.ulDataValue46_50.Text2 = "";
            this.ulDataValue46_50.Text3 = "";
            this.ulDataValue46_50.Text4 = "";
            this.ulDataValue46_50.Text5 = "";
            this.ulDataValue46_50.TextUnder1 = "";
            this.ulDataValue46_50.TextUnder2 = null;
            this.ulDataValue46_50.TextUnder3 = null;
            this.ulDataValue46_50.TextUnder4 = null;
            this.ulDataValue46_50.TextUnder5 = null;
            // 
            // ulDataValue26_30
            // 
            this.ulDataValue26_30.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue26_30.AllowNarrowSetWidth = true;
            this.ulDataValue26_30.BackColor = System.Drawing.Color.White;
            this.ulDataValue26_30.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue26_30.ColHeaderWidth = 0;
            this.ulDataValue26_30.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue26_30.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue26_30.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue26_30.Location = new System.Drawing.Point(430, 128);
            this.ulDataValue26_30.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue26_30.MaxRatio = 0.9F;
            this.ulDataValue26_30.Name = "ulDataValue26_30";
            this.ulDataValue26_30.PortionDistance = 0F;
            this.ulDataValue26_30.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue26_30.TabIndex = 11;
            this.ulDataValue26_30.Text1 = "";
            this.ulDataValue26_30.Text2 = "";
            this.ulDataValue26_30.Text3 = "";
            this.ulDataValue26_30.Text4 = "";
            this.ulDataValue26_30.Text5 = "";
            this.ulDataValue26_30.TextUnder1 = "";
            this.ulDataValue26_30.TextUnder2 = null;
            this.ulDataValue26_30.TextUnder3 = null;
            this.ulDataValue26_30.TextUnder4 = null;
            this.ulDataValue26_30.TextUnder5 = null;
            // 
            // ulDataValue41_45
            // 
            this.ulDataValue41_45.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue41_45.AllowNarrowSetWidth = true;
            this.ulDataValue41_45.BackColor = System.Drawing.Color.White;
            this.ulDataValue41_45.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue41_45.ColHeaderWidth = 0;
            this.ulDataValue41_45.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue41_45.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue41_45.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue41_45.Location = new System.Drawing.Point(9, 212);
            this.ulDataValue41_45.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue41_45.MaxRatio = 0.9F;
            this.ulDataValue41_45.Name = "ulDataValue41_45";
            this.ulDataValue41_45.PortionDistance = 0F;
            this.ulDataValue41_45.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue41_45.TabIndex = 17;
            this.ulDataValue41_45.Text1 = "";
            this.ulDataValue41_45.Text2 = "";
            this.ulDataValue41_45.Text3 = "";
            this.ulDataValue41_45.Text4 = "";
            this.ulDataValue41_45.Text5 = "";
            this.ulDataValue41_45.TextUnder1 = "";
            this.ulDataValue41_45.TextUnder2 = null;
            this.ulDataValue41_45.TextUnder3 = null;
            this.ulDataValue41_45.TextUnder4 = null;
            this.ulDataValue41_45.TextUnder5 = null;
            // 
            // ulTitle11_15
            // 
            this.ulTitle11_15.AllowNarrowSetWidth = true;
            this.ulTitle11_15.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle11_15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle11_15.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle11_15.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle11_15.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle11_15.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle11_15.ColHeaderWidth = 0;
            this.ulTitle11_15.Enabled = false;
            this.ulTitle11_15.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle11_15.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle11_15.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle11_15.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle11_15.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle11_15.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle11_15.Location = new System.Drawing.Point(9, 75);
            this.ulTitle11_15.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle11_15.Name = "ulTitle11_15";
            this.ulTitle11_15.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle11_15.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle11_15.Size = new System.Drawing.Size(403, 11);
            this.ulTitle11_15.TabIndex = 4;
            this.ulTitle11_15.Text1 = "11";
            this.ulTitle11_15.Text2 = "12";
            this.ulTitle11_15.Text3 = "13";
            this.ulTitle11_15.Text4 = "14";
            this.ulTitle11_15.Text5 = "15";
            // 
            // ulTitle51_55
            // 
            this.ulTitle51_55.AllowNarrowSetWidth = true;
            this.ulTitle51_55.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle51_55.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle51_55.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle51_55.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle51_55.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle51_55.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle51_55.ColHeaderWidth = 0;
            this.ulTitle51_55.Enabled = false;
            this.ulTitle51_55.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle51_55.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle51_55.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle51_55.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle51_55.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle51_55.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle51_55.Location = new System.Drawing.Point(9, 243);
            this.ulTitle51_55.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle51_55.Name = "ulTitle51_55";
            this.ulTitle51_55.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle51_55.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle51_55.Size = new System.Drawing.Size(403, 11);
            this.ulTitle51_55.TabIndex = 20;
            this.ulTitle51_55.Text1 = "51";
            this.ulTitle51_55.Text2 = "52";
            this.ulTitle51_55.Text3 = "53";
            this.ulTitle51_55.Text4 = "54";
            this.ulTitle51_55.Text5 = "55";
            // 
            // ulTitle36_40
            // 
            this.ulTitle36_40.AllowNarrowSetWidth = true;
            this.ulTitle36_40.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle36_40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle36_40.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle36_40.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle36_40.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle36_40.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle36_40.ColHeaderWidth = 0;
            this.ulTitle36_40.Enabled = false;
            this.ulTitle36_40.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle36_40.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle36_40.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle36_40.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle36_40.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle36_40.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle36_40.Location = new System.Drawing.Point(430, 159);
            this.ulTitle36_40.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle36_40.Name = "ulTitle36_40";
            this.ulTitle36_40.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle36_40.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle36_40.Size = new System.Drawing.Size(403, 11);
            this.ulTitle36_40.TabIndex = 14;
            this.ulTitle36_40.Text1 = "36";
            this.ulTitle36_40.Text2 = "37";
            this.ulTitle36_40.Text3 = "38";
            this.ulTitle36_40.Text4 = "39";
            this.ulTitle36_40.Text5 = "40";
            // 
            // ulTitle46_50
            // 
            this.ulTitle46_50.AllowNarrowSetWidth = true;
            this.ulTitle46_50.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle46_50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle46_50.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle46_50.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle46_50.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle46_50.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle46_50.ColHeaderWidth = 0;
            this.ulTitle46_50.Enabled = false;
            this.ulTitle46_50.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle46_50.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle46_50.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle46_50.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle46_50.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle46_50.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle46_50.Location = new System.Drawing.Point(430, 201);
            this.ulTitle46_50.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle46_50.Name = "ulTitle46_50";
            this.ulTitle46_50.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle46_50.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle46_50.Size = new System.Drawing.Size(403, 11);
            this.ulTitle46_50.TabIndex = 18;
            this.ulTitle46_50.Text1 = "46";
            this.ulTitle46_50.Text2 = "47";
            this.ulTitle46_50.Text3 = "48";
            this.ulTitle46_50.Text4 = "49";
            this.ulTitle46_50.Text5 = "50";
            // 
            // ulTitle06_10
            // 
            this.ulTitle06_10.AllowNarrowSetWidth = true;
            this.ulTitle06_10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle06_10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle06_10.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle06_10.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle06_10.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle06_10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle06_10.ColHeaderWidth = 0;
            this.ulTitle06_10.Enabled = false;
            this.ulTitle06_10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle06_10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle06_10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle06_10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle06_10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle06_10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle06_10.Location = new System.Drawing.Point(430, 32);
            this.ulTitle06_10.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle06_10.Name = "ulTitle06_10";
            this.ulTitle06_10.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle06_10.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle06_10.Size = new System.Drawing.Size(403, 11);
            this.ulTitle06_10.TabIndex = 2;
            this.ulTitle06_10.Text1 = "06";
            this.ulTitle06_10.Text2 = "07";
            this.ulTitle06_10.Text3 = "08";
            this.ulTitle06_10.Text4 = "09";
            this.ulTitle06_10.Text5 = "10";
            // 
            // ulTitle56_60
            // 
            this.ulTitle56_60.AllowNarrowSetWidth = true;
            this.ulTitle56_60.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle56_60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle56_60.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle56_60.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle56_60.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle56_60.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle56_60.ColHeaderWidth = 0;
            this.ulTitle56_60.Enabled = false;
            this.ulTitle56_60.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle56_60.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle56_60.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle56_60.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle56_60.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle56_60.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle56_60.Location = new System.Drawing.Point(430, 243);
            this.ulTitle56_60.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle56_60.Name = "ulTitle56_60";
            this.ulTitle56_60.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle56_60.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle56_60.Size = new System.Drawing.Size(403, 11);
            this.ulTitle56_60.TabIndex = 22;
            this.ulTitle56_60.Text1 = "56";
            this.ulTitle56_60.Text2 = "57";
            this.ulTitle56_60.Text3 = "58";
            this.ulTitle56_60.Text4 = "59";
            this.ulTitle56_60.Text5 = "60";
            // 
            // ulTitle26_30
            // 
            this.ulTitle26_30.AllowNarrowSetWidth = true;
            this.ulTitle26_30.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle26_30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle26_30.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle26_30.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle26_30.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle26_30.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle26_30.ColHeaderWidth = 0;
            this.ulTitle26_30.Enabled = false;
            this.ulTitle26_30.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle26_30.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle26_30.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle26_30.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle26_30.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle26_30.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle26_30.Location = new System.Drawing.Point(430, 117);
            this.ulTitle26_30.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle26_30.Name = "ulTitle26_30";
            this.ulTitle26_30.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle26_30.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle26_30.Size = new System.Drawing.Size(403, 11);
            this.ulTitle26_30.TabIndex = 10;
            this.ulTitle26_30.Text1 = "26";
            this.ulTitle26_30.Text2 = "27";
            this.ulTitle26_30.Text3 = "28";
            this.ulTitle26_30.Text4 = "29";
            this.ulTitle26_30.Text5 = "30";
            // 
            // ulTitle01_05
            // 
            this.ulTitle01_05.AllowNarrowSetWidth = true;
            this.ulTitle01_05.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle01_05.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle01_05.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle01_05.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle01_05.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle01_05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle01_05.ColHeaderWidth = 0;
            this.ulTitle01_05.Enabled = false;
            this.ulTitle01_05.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle01_05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle01_05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle01_05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle01_05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle01_05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle01_05.Location = new System.Drawing.Point(9, 33);
            this.ulTitle01_05.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle01_05.Name = "ulTitle01_05";
            this.ulTitle01_05.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle01_05.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle01_05.Size = new System.Drawing.Size(403, 11);
            this.ulTitle01_05.TabIndex = 0;
            this.ulTitle01_05.Text1 = "01";
            this.ulTitle01_05.Text2 = "02";
            this.ulTitle01_05.Text3 = "03";
            this.ulTitle01_05.Text4 = "04";
            this.ulTitle01_05.Text5 = "05";
            // 
            // ulDataValue31_35
            // 
            this.ulDataValue31_35.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue31_35.AllowNarrowSetWidth = true;
            this.ulDataValue31_35.BackColor = System.Drawing.Color.White;
            this.ulDataValue31_35.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue31_35.ColHeaderWidth = 0;
            this.ulDataValue31_35.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue31_35.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue31_35.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue31_35.Location = new System.Drawing.Point(9, 170);
            this.ulDataValue31_35.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue31_35.MaxRatio = 0.9F;
            this.ulDataValue31_35.Name = "ulDataValue31_35";
            this.ulDataValue31_35.PortionDistance = 0F;
            this.ulDataValue31_35.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue31_35.TabIndex = 13;
            this.ulDataValue31_35.Text1 = "";
            this.ulDataValue31_35.Text2 = "";
            this.ulDataValue31_35.Text3 = "";
            this.ulDataValue31_35.Text4 = "";
            this.ulDataValue31_35.Text5 = "";
            this.ulDataValue31_35.TextUnder1 = "";
            this.ulDataValue31_35.TextUnder2 = null;
            this.ulDataValue31_35.TextUnder3 = null;
            this.ulDataValue31_35.TextUnder4 = null;
            this.ulDataValue31_35.TextUnder5 = null;
            // 
            // ulDataValue06_10
            // 
            this.ulDataValue06_10.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue06_10.AllowNarrowSetWidth = true;
            this.ulDataValue06_10.BackColor = System.Drawing.Color.White;
            this.ulDataValue06_10.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue06_10.ColHeaderWidth = 0;
            this.ulDataValue06_10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue06_10.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue06_10.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue06_10.Location = new System.Drawing.Point(430, 44);
            this.ulDataValue06_10.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue06_10.MaxRatio = 0.9F;
            this.ulDataValue06_10.Name = "ulDataValue06_10";
            this.ulDataValue06_10.PortionDistance = 0F;
            this.ulDataValue06_10.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue06_10.TabIndex = 3;
            this.ulDataValue06_10.Text1 = "";
            this.ulDataValue06_10.Text2 = "";
            this.ulDataValue06_10.Text3 = "";
            this.ulDataValue06_10.Text4 = "";
            this.ulDataValue06_10.Text5 = "";
            this.ulDataValue06_10.TextUnder1 = "";
            this.ulDataValue06_10.TextUnder2 = null;
            this.ulDataValue06_10.TextUnder3 = null;
            this.ulDataValue06_10.TextUnder4 = null;
            this.ulDataValue06_10.TextUnder5 = null;
            // 
            // ulDataValue21_25
            // 
            this.ulDataValue21_25.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue21_25.AllowNarrowSetWidth = true;
            this.ulDataValue21_25.BackColor = System.Drawing.Color.White;
            this.ulDataValue21_25.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue21_25.ColHeaderWidth = 0;
            this.ulDataValue21_25.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue21_25.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue21_25.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue21_25.Location = new System.Drawing.Point(9, 128);
            this.ulDataValue21_25.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue21_25.MaxRatio = 0.9F;
            this.ulDataValue21_25.Name = "ulDataValue21_25";
            this.ulDataValue21_25.PortionDistance = 0F;
            this.ulDataValue21_25.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue21_25.TabIndex = 9;
            this.ulDataValue21_25.Text1 = "";
            this.ulDataValue21_25.Text2 = "";
            this.ulDataValue21_25.Text3 = "";
            this.ulDataValue21_25.Text4 = "";
            this.ulDataValue21_25.Text5 = "";
            this.ulDataValue21_25.TextUnder1 = "";
            this.ulDataValue21_25.TextUnder2 = null;
            this.ulDataValue21_25.TextUnder3 = null;
            this.ulDataValue21_25.TextUnder4 = null;
            this.ulDataValue21_25.TextUnder5 = null;
            // 
            // ulDataValue01_05
            // 
            this.ulDataValue01_05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue01_05.AllowNarrowSetWidth = true;
            this.ulDataValue01_05.BackColor = System.Drawing.Color.White;
            this.ulDataValue01_05.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.BackColor5 = System.Drawing.Color.White;
            this.ulDataValue01_05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue01_05.ColHeaderWidth = 0;
            this.ulDataValue01_05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue01_05.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue01_05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue01_05.Location = new System.Drawing.Point(9, 44);
            this.ulDataValue01_05.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue01_05.MaxRatio = 0.9F;
            this.ulDataValue01_05.Name = "ulDataValue01_05";
            this.ulDataValue01_05.PortionDistance = 0F;
            this.ulDataValue01_05.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue01_05.TabIndex = 1;
            this.ulDataValue01_05.Text1 = "";
            this.ulDataValue01_05.Text2 = "";
            this.ulDataValue01_05.Text3 = "";
            this.ulDataValue01_05.Text4 = "";
            this.ulDataValue01_05.Text5 = "";
            this.ulDataValue01_05.TextUnder1 = "";
            this.ulDataValue01_05.TextUnder2 = null;
            this.ulDataValue01_05.TextUnder3 = null;
            this.ulDataValue01_05.TextUnder4 = null;
            this.ulDataValue01_05.TextUnder5 = null;
            // 
            // ulTitle31_35
            // 
            this.ulTitle31_35.AllowNarrowSetWidth = true;
            this.ulTitle31_35.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle31_35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle31_35.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle31_35.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle31_35.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle31_35.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle31_35.ColHeaderWidth = 0;
            this.ulTitle31_35.Enabled = false;
            this.ulTitle31_35.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle31_35.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle31_35.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle31_35.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle31_35.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle31_35.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle31_35.Location = new System.Drawing.Point(9, 159);
            this.ulTitle31_35.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle31_35.Name = "ulTitle31_35";
            this.ulTitle31_35.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle31_35.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle31_35.Size = new System.Drawing.Size(403, 11);
            this.ulTitle31_35.TabIndex = 12;
            this.ulTitle31_35.Text1 = "31";
            this.ulTitle31_35.Text2 = "32";
            this.ulTitle31_35.Text3 = "33";
            this.ulTitle31_35.Text4 = "34";
            this.ulTitle31_35.Text5 = "35";
            // 
            // ulDataValue11_15
            // 
            this.ulDataValue11_15.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue11_15.AllowNarrowSetWidth = true;
            this.ulDataValue11_15.BackColor = System.Drawing.Color.White;
            this.ulDataValue11_15.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue11_15.ColHeaderWidth = 0;
            this.ulDataValue11_15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue11_15.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue11_15.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue11_15.Location = new System.Drawing.Point(9, 86);
            this.ulDataValue11_15.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue11_15.MaxRatio = 0.9F;
            this.ulDataValue11_15.Name = "ulDataValue11_15";
            this.ulDataValue11_15.PortionDistance = 0F;
            this.ulDataValue11_15.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue11_15.TabIndex = 5;
            this.ulDataValue11_15.Text1 = "";
            this.ulDataValue11_15.Text2 = "";
            this.ulDataValue11_15.Text3 = "";
            this.ulDataValue11_15.Text4 = "";
            this.ulDataValue11_15.Text5 = "";
            this.ulDataValue11_15.TextUnder1 = "";
            this.ulDataValue11_15.TextUnder2 = null;
            this.ulDataValue11_15.TextUnder3 = null;
            this.ulDataValue11_15.TextUnder4 = null;
            this.ulDataValue11_15.TextUnder5 = null;
            // 
            // ulTitle21_25
            // 
            this.ulTitle21_25.AllowNarrowSetWidth = true;
            this.ulTitle21_25.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle21_25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle21_25.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle21_25.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle21_25.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulTitle21_25.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTitle21_25.ColHeaderWidth = 0;
            this.ulTitle21_25.Enabled = false;
            this.ulTitle21_25.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulTitle21_25.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTitle21_25.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTitle21_25.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTitle21_25.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTitle21_25.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTitle21_25.Location = new System.Drawing.Point(9, 117);
            this.ulTitle21_25.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulTitle21_25.Name = "ulTitle21_25";
            this.ulTitle21_25.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle21_25.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulTitle21_25.Size = new System.Drawing.Size(403, 11);
            this.ulTitle21_25.TabIndex = 8;
            this.ulTitle21_25.Text1 = "21";
            this.ulTitle21_25.Text2 = "22";
            this.ulTitle21_25.Text3 = "23";
            this.ulTitle21_25.Text4 = "24";
            this.ulTitle21_25.Text5 = "25";
            // 
            // ulDataValue16_20
            // 
            this.ulDataValue16_20.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDataValue16_20.AllowNarrowSetWidth = true;
            this.ulDataValue16_20.BackColor = System.Drawing.Color.White;
            this.ulDataValue16_20.BackColor1 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.BackColor2 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.BackColor3 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.BackColor4 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.BackColor5 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDataValue16_20.ColHeaderWidth = 0;
            this.ulDataValue16_20.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDataValue16_20.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDataValue16_20.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDataValue16_20.Location = new System.Drawing.Point(430, 86);
            this.ulDataValue16_20.Margin = new System.Windows.Forms.Padding(0);
            this.ulDataValue16_20.MaxRatio = 0.9F;
            this.ulDataValue16_20.Name = "ulDataValue16_20";
            this.ulDataValue16_20.PortionDistance = 0F;
            this.ulDataValue16_20.Size = new System.Drawing.Size(403, 27);
            this.ulDataValue16_20.TabIndex = 7;
            this.ulDataValue16_20.Text1 = "";
            this.ulDataValue16_20.Text2 = "";
            this.ulDataValue16_20.Text3 = "";
            this.ulDataValue16_20.Text4 = "";
            this.ulDataValue16_20.Text5 = "";
            this.ulDataValue16_20.TextUnder1 = "";
            this.ulDataValue16_20.TextUnder2 = null;
            this.ulDataValue16_20.TextUnder3 = null;
            this.ulDataValue16_20.TextUnder4 = null;
            this.ulDataValue16_20.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550GW";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550GW";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasGwSubviewV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasGwSubviewV2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 372);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
