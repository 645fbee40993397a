/*
 * A WinForms panel for editing a temperature module's two LED settings, period and on-time, both
 * held in one change-tracking watch object. Apply stores a setup record and passes its Common part
 * to the watch. The bindings link the watch fields to the text boxes. LastConfig writes the
 * watch's edits back into the stored record. GetChangesLambda compares the watch against a given
 * record and stamps each change with ModuleID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public class ModuleSetupTempSubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// The single watch shared by the bindings, Apply, LastConfig and GetChangesLambda. Being
        /// readonly, the bindings made in the constructor stay tied to this one instance.
        /// </summary>
        private readonly StuffTempSetupWatch _configTsenCommon;

        private Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;

        private UserGroupPanel usTitle2;
        private UserLabel uslPeriod;
        private UserTextBox utbPeriod;
        private UserTextBox utbOnTime;
        private UserLabel uslOnTime;
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.TEMP; } }
        /// <summary>
        /// Starts as an empty record so LastConfig can be read before Apply has been called.
        /// </summary>
        private StuffModuleSetupTemp _lastConfigItem = new StuffModuleSetupTemp();
        private System.ComponentModel.IContainer components = null;

        public StuffModuleSetup LastConfig
        {
            get
            {
                // Each read writes the current edits into the held record's Common and returns
                // that same object held in _lastConfigItem.
                StuffTempSetup commonData = _lastConfigItem.Common;
                _configTsenCommon.WriteChangesTo(commonData);
                return _lastConfigItem;
            }
        }

        public ModuleSetupTempSubView()
        {
            _configTsenCommon = new StuffTempSetupWatch();
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the text boxes, labels and
            // usTitle2.Text, which are null until then.
            InitializeBindings();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        public void Apply(StuffModuleSetup src)
        {
            StuffModuleSetupTemp data = src as StuffModuleSetupTemp;
            // Null input or a non-temperature record gives ModuleID 0xFFFF; otherwise the record's
            // own ID is used.
            ModuleID = data == null ? (ushort)0xFFFF : data.ModuleID;

            string title = _ConstantsModule.GetTitle(src);
            // A blank title leaves the previous heading in place.
            if (!string.IsNullOrWhiteSpace(title))
                usTop.Text = title;

            if (data == null)
            {
                _lastConfigItem = new StuffModuleSetupTemp();
                _configTsenCommon.ResetChanges();
            }
            else
            {
                // The caller's object itself is kept, so later LastConfig reads write edits into
                // it.
                _lastConfigItem = data;
                FillData(data);
            }
        }

        public void ShowCloseButton(bool isVisible)
        {
            ubClose.Visible = isVisible;
        }

        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<LanvoNix.View.Parsers.IParseProvider> provider)
        {
            var resultChanges = new List<XChangesCore>();
            var config = data as StuffModuleSetupTemp;
            // Input of any other record type yields an empty list rather than an error.
            if (config == null)
                return resultChanges;

            // The record's Common is wrapped in a one-element array. Each change gets the ModuleID
            // from the last Apply, which is 0xFFFF after a non-temperature input.
            var t1 = (_configTsenCommon).GetChangesFrom(new[] { config.Common }, provider);
            foreach (XChangesCore change in t1)
                change.ModuleID = ModuleID;
            resultChanges.AddRange(t1);

            return resultChanges;
        }

        private void InitializeBindings()
        {
            // Both fields share these pairs: text goes through the converter with a tooltip, and
            // the back colour is used for error display.
            var errorProperties = new List<ExpressionPair<UserTextBox>>();
            errorProperties.Add(new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, isConvertible: true, useTooltip: true));
            errorProperties.Add(new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, isConvertible: false, useTooltip: false));

            // Both fields share the same errorProperties list instance and the group title text.
            BizBinding.AddBindings(_configTsenCommon.LedPeriod, errorProperties, utbPeriod, uslPeriod, usTitle2.Text);
            BizBinding.AddBindings(_configTsenCommon.LedOnTime, errorProperties, utbOnTime, uslOnTime, usTitle2.Text);
        }

        private void FillData(StuffModuleSetupTemp data)
        {
            _configTsenCommon.ApplyChanges(data.Common);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel; it stays alive and keeps its state.
            Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent

        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.utbOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslPeriod = new LanvoNix.Presentation.UserLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1109, 129);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.utbOnTime);
            this.usTitle2.Controls.Add(this.uslOnTime);
            this.usTitle2.Controls.Add(this.utbPeriod);
            this.usTitle2.Controls.Add(this.uslPeriod);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 30);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(317, 89);
            this.usTitle2.TabIndex = 2;
            this.usTitle2.Title = "TSEN Common Setup";
            // 
            // utbOnTime
            // 
            this.utbOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbOnTime.DefaultText = "";
            this.utbOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOnTime.Location = new System.Drawing.Point(213, 58);
            this.utbOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbOnTime.Name = "utbOnTime";
            this.utbOnTime.ReadOnly = false;
            this.utbOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOnTime.Size = new System.Drawing.Size(95, 22);
            this.utbOnTime.TabIndex = 3;
            // 
            // uslOnTime
            // 
            this.uslOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOnTime.AllowNarrowSetWidth = true;
            this.uslOnTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOnTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslOnTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslOnTime.Location = new System.Drawing.Point(9, 58);
            this.uslOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslOnTime.MaximumRatio = 0.95F;
            this.uslOnTime.Name = "uslOnTime";
            this.uslOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslOnTime.Size = new System.Drawing.Size(204, 22);
            this.uslOnTime.TabIndex = 2;
            this.uslOnTime.Text = "LED On Time [sec]";
            // 
            // utbPeriod
            // 
            this.utbPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbPeriod.DefaultText = "";
            this.utbPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPeriod.Location = new System.Drawing.Point(213, 33);
            this.utbPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbPeriod.Name = "utbPeriod";
            this.utbPeriod.ReadOnly = false;
            this.utbPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPeriod.Size = new System.Drawing.Size(95, 22);
            this.utbPeriod.TabIndex = 1;
            // 
            // uslPeriod
            // 
            this.uslPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPeriod.AllowNarrowSetWidth = true;
            this.uslPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslPeriod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslPeriod.Location = new System.Drawing.Point(9, 33);
            this.uslPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslPeriod.MaximumRatio = 0.95F;
            this.uslPeriod.Name = "uslPeriod";
            this.uslPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPeriod.Size = new System.Drawing.Size(204, 22);
            this.uslPeriod.TabIndex = 0;
            this.uslPeriod.Text = "LED Period [sec]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1087, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-TEMP (TSEN)";
            // 
            // ModuleSetupTempSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupTempSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1111, 131);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region InterfaceImplementExplicit
        /// <summary>
        /// The explicit interface member forwards to Control.Visible.
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            get
            {
                return Visible;
            }

            set
            {
                Visible = value;
            }
        }
        #endregion
    }
}
