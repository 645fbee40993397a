/*
 * Shows read-only identity and version details for one or more I/O subunits in a WinForms control.
 * Apply merges the incoming list into the _viewSource watch object, and the bindings made in
 * OnLoad carry its fields into the read-only text boxes, taking Text and BackColor, and into their
 * caption labels, taking only BackColor. Set ViewSource before the control loads, because OnLoad
 * binds the watch fields of the instance held at that moment. Reading LastConfig writes pending
 * watch changes back into the stored list. The title label is updated on the UI thread even when
 * Apply runs on another thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;

using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Info;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Hull.Info
{
    [ToolboxItem(false)]
    public class LUnitInfoSubviewLIO : UserControl, IView<StuffLUnitInfoLIO, UnitInfoWatchLIO>, IView<StuffLUnitInfoLIO>
    {
        /// <summary>
        /// Composite format for the top bar's unit ID, so an ID of 3 gives "Accura 2750IO[ ID:3 ]".
        /// It is paired with TEXT_ALL in the ProviderViaFormat built in OnLoad.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750IO[ ID:{0} ]";
        private static readonly string TEXT_ALL    = "All";

        #region IView

        /// <summary>
        /// Apply sets this only when it receives exactly one item. With an empty or multi-item list
        /// it keeps its previous value.
        /// </summary>
        public ushort                                   SubunitID         { get; set; }
        /// <summary>
        /// The getter flushes the watch object's changes into the stored list before returning it.
        /// That list is the same instance Apply received, not a copy.
        /// </summary>
        public List<StuffLUnitInfoLIO>                  LastConfig 
        {
            get 
            {
                _viewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }

        public UnitInfoWatchLIO ViewSource 
        {
            get => _viewSource;
            set => _viewSource = value;
        }
        /// <summary>
        /// Explicit interface member that forwards to Control.Visible, so hiding through the
        /// interface hides the control.
        /// </summary>
        bool IView<StuffLUnitInfoLIO>.Visible
        {
            get => this.Visible;
            set => this.Visible = value;
        }
        private List<StuffLUnitInfoLIO>                 _lastConfigItem;
        /// <summary>
        /// Created at construction so OnLoad has watch fields to bind even if ViewSource is never
        /// assigned.
        /// </summary>
        private UnitInfoWatchLIO                        _viewSource       = new UnitInfoWatchLIO();
        #endregion

        public LUnitInfoSubviewLIO()
        {
            InitializeComponent();
        }

        #region Override
        /// <summary>
        /// Binds every displayed control to its watch field, so later Apply calls only have to
        /// merge data into _viewSource.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // As a .NET custom numeric format with escaped dots, 12345 shows as "1.2.345" and 1234
            // shows as "0.1.234".
            ProviderViaFormat providerRevision = new ProviderViaFormat("{0:0\\.0\\.000}", null);
            // Bounds span the full ushort range.
            ProviderUshort ipu = new ProviderUshort(0x0000, 0xFFFF);
            // Text box bindings map the control's Text to the field's Parameter and its BackColor
            // to the field's BackColor.
            List<ExpressionPair<UserTextBox>> tboxbind = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text,      i => i.Parameter,       true,  true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor,       false, false),
            };
            // Caption labels take only the background colour, so their designer-set Text stays
            // fixed.
            List<ExpressionPair<UserLabel>> labelbind = new List<ExpressionPair<UserLabel>>
            {
                new ExpressionPair<UserLabel>(c => c.BackColor,   i => i.BackColor,       false, false),
            };

            BizBinding.AddBindingsAlter(usTop,                    _viewSource.SubunitID,          
                c => c.Text,      i => i.Parameter,       SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);
            // Operation state is shown through its ToDisplayString form rather than its raw value.
            BizBinding.AddBindings(utbOperationState,         _viewSource.OperationState,       tboxbind, 
                Provider.From((OperStateLIO f) => f.ToDisplayString()));
            BizBinding.AddBindings(utbModuleType,             _viewSource.ModuleType,           tboxbind, 
                Provider.From<ModuleTypeLIO>());
            BizBinding.AddBindings(utbSerialNumber,           _viewSource.SerialNumber,         tboxbind);
            BizBinding.AddBindings(utbApplicationVersion,     _viewSource.ApplicationVersion,   tboxbind, providerRevision);
            BizBinding.AddBindings(utbBootloaderVersion,      _viewSource.BootloaderVersion,    tboxbind, providerRevision);
            BizBinding.AddBindings(utbHardwareRevision,       _viewSource.HardwareRevision,     tboxbind, ipu);
            BizBinding.AddBindings(utbPcbVersion,             _viewSource.PcbVersion,           tboxbind, providerRevision);

            BizBinding.AddBindings(usOperationState,          _viewSource.OperationState,       labelbind, null, true);
            BizBinding.AddBindings(usModuleType,              _viewSource.ModuleType,           labelbind, null, true);
            BizBinding.AddBindings(usSerialNumber,            _viewSource.SerialNumber,         labelbind, null, true);
            BizBinding.AddBindings(usApplicationVersion,      _viewSource.ApplicationVersion,   labelbind, null, true);
            BizBinding.AddBindings(usBootloaderVersion,       _viewSource.BootloaderVersion,    labelbind, null, true);
            BizBinding.AddBindings(usHardwareRevision,        _viewSource.HardwareRevision,     labelbind, null, true);
            BizBinding.AddBindings(usPcbVersion,              _viewSource.PcbVersion,           labelbind, null, true);

            // Called after the bindings, so handlers of the Load event see controls that are
            // already bound.
            base.OnLoad(e);
        }
        #endregion

        #region IView
        /// <summary>
        /// A null or empty list resets the watch object and stores a new empty list. Any other list
        /// is merged and stored as it is. Only a single-item list updates SubunitID and the title's
        /// module type. With several items the type stays None.
        /// </summary>
        public void Apply(List<StuffLUnitInfoLIO> data)
        {
            ModuleTypeLIO type = ModuleTypeLIO.None;
            if (data == null || data.Count <= 0)
            {
                _viewSource.ResetChanges();
                _lastConfigItem = new List<StuffLUnitInfoLIO>();
            }
            else 
            {
                if (data.Count == 1)
                {
                    SubunitID = data[0].SubunitID;
                    type      = data[0].ModuleType;
                }
                _viewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }

            // The lambda captures the local type. With two items the title reads "Accura 2750IO-"
            // plus None's display string plus " Information".
            Action action = () => usTitle.Text = $"Accura 2750IO-{type.ToDisplayString()} Information"; 
            // BeginInvoke queues the update without waiting, so the title may change after Apply
            // has returned.
            if (this.InvokeRequired) this.BeginInvoke(action);
            else action();
        }
        public void Apply(StuffLUnitInfoLIO src, StuffLUnitInfoLIO prev)
        {
        }
        #endregion

        /// <summary>
        /// Lets the host decide whether the close button shows.
        /// </summary>
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;
        /// <summary>
        /// Close only hides the control. It does not dispose it, so it can be shown again with its
        /// bindings intact.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) => this.Visible = false;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.utbApplicationVersion = new LanvoNix.Presentation.UserTextBox();
            this.usApplicationVersion = new LanvoNix.Presentation.UserLabel();
            this.utbOperationState = new LanvoNix.Presentation.UserTextBox();
            this.usModuleType = new LanvoNix.Presentation.UserLabel();
            this.usSerialNumber = new LanvoNix.Presentation.UserLabel();
            this.usPcbVersion = new LanvoNix.Presentation.UserLabel();
            this.utbBootloaderVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbHardwareRevision = new LanvoNix.Presentation.UserTextBox();
            this.usBootloaderVersion = new LanvoNix.Presentation.UserLabel();
            this.usHardwareRevision = new LanvoNix.Presentation.UserLabel();
            this.utbPcbVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbModuleType = new LanvoNix.Presentation.UserTextBox();
            this.utbSerialNumber = new LanvoNix.Presentation.UserTextBox();
            this.usOperationState = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.utbApplicationVersion);
            this.panel1.Controls.Add(this.usApplicationVersion);
            this.panel1.Controls.Add(this.utbOperationState);
            this.panel1.Controls.Add(this.usModuleType);
            this.panel1.Controls.Add(this.usSerialNumber);
            this.panel1.Controls.Add(this.usPcbVersion);
            this.panel1.Controls.Add(this.utbBootloaderVersion);
            this.panel1.Controls.Add(this.utbHardwareRevision);
            this.panel1.Controls.Add(this.usBootloaderVersion);
            this.panel1.Controls.Add(this.usHardwareRevision);
            this.panel1.Controls.Add(this.utbPcbVersion);
            this.panel1.Controls.Add(this.utbModuleType);
            this.panel1.Controls.Add(this.utbSerialNumber);
            this.panel1.Controls.Add(this.usOperationState);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(538, 153);
            this.panel1.TabIndex = 2;
            // 
            // utbApplicationVersion
            // 
            this.utbApplicationVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbApplicationVersion.DefaultText = "";
            this.utbApplicationVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbApplicationVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbApplicationVersion.Location = new System.Drawing.Point(399, 63);
            this.utbApplicationVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbApplicationVersion.Name = "utbApplicationVersion";
            this.utbApplicationVersion.ReadOnly = true;
            this.utbApplicationVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbApplicationVersion.Size = new System.Drawing.Size(120, 22);
            this.utbApplicationVersion.TabIndex = 18;
            this.utbApplicationVersion.TabStop = false;
            // 
            // usApplicationVersion
            // 
            this.usApplicationVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usApplicationVersion.AllowNarrowSetWidth = true;
            this.usApplicationVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usApplicationVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usApplicationVersion.Location = new System.Drawing.Point(274, 63);
            this.usApplicationVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usApplicationVersion.MaximumRatio = 0.95F;
            this.usApplicationVersion.Name = "usApplicationVersion";
            this.usApplicationVersion.Offset = new System.Drawing.Point(1, 0);
            this.usApplicationVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usApplicationVersion.Size = new System.Drawing.Size(125, 22);
            this.usApplicationVersion.TabIndex = 17;
            this.usApplicationVersion.Text = "Application Version";
            // 
            // utbOperationState
            // 
            this.utbOperationState.BackColor = System.Drawing.SystemColors.Window;
            this.utbOperationState.DefaultText = "";
            this.utbOperationState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbOperationState.Location = new System.Drawing.Point(144, 38);
            this.utbOperationState.Margin = new System.Windows.Forms.Padding(0);
            this.utbOperationState.Name = "utbOperationState";
            this.utbOperationState.ReadOnly = true;
            this.utbOperationState.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOperationState.Size = new System.Drawing.Size(120, 22);
            this.utbOperationState.TabIndex = 2;
            this.utbOperationState.TabStop = false;
            // 
            // usModuleType
            // 
            this.usModuleType.Alignment = System.Drawing.StringAlignment.Near;
            this.usModuleType.AllowNarrowSetWidth = true;
            this.usModuleType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleType.Location = new System.Drawing.Point(19, 63);
            this.usModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.usModuleType.MaximumRatio = 0.95F;
            this.usModuleType.Name = "usModuleType";
            this.usModuleType.Offset = new System.Drawing.Point(1, 0);
            this.usModuleType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usModuleType.Size = new System.Drawing.Size(125, 22);
            this.usModuleType.TabIndex = 5;
            this.usModuleType.Text = "Module Type";
            // 
            // usSerialNumber
            // 
            this.usSerialNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.usSerialNumber.AllowNarrowSetWidth = true;
            this.usSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usSerialNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usSerialNumber.Location = new System.Drawing.Point(274, 38);
            this.usSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumber.MaximumRatio = 0.95F;
            this.usSerialNumber.Name = "usSerialNumber";
            this.usSerialNumber.Offset = new System.Drawing.Point(1, 0);
            this.usSerialNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usSerialNumber.Size = new System.Drawing.Size(125, 22);
            this.usSerialNumber.TabIndex = 3;
            this.usSerialNumber.Text = "Serial Number";
            // 
            // usPcbVersion
            // 
            this.usPcbVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usPcbVersion.AllowNarrowSetWidth = true;
            this.usPcbVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPcbVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPcbVersion.Location = new System.Drawing.Point(19, 113);
            this.usPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usPcbVersion.MaximumRatio = 0.95F;
            this.usPcbVersion.Name = "usPcbVersion";
            this.usPcbVersion.Offset = new System.Drawing.Point(1, 0);
            this.usPcbVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPcbVersion.Size = new System.Drawing.Size(125, 22);
            this.usPcbVersion.TabIndex = 23;
            this.usPcbVersion.Text = "PCB Version";
            // 
            // utbBootloaderVersion
            // 
            this.utbBootloaderVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbBootloaderVersion.DefaultText = "";
            this.utbBootloaderVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBootloaderVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbBootloaderVersion.Location = new System.Drawing.Point(144, 88);
            this.utbBootloaderVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbBootloaderVersion.Name = "utbBootloaderVersion";
            this.utbBootloaderVersion.ReadOnly = true;
            this.utbBootloaderVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBootloaderVersion.Size = new System.Drawing.Size(120, 22);
            this.utbBootloaderVersion.TabIndex = 16;
            this.utbBootloaderVersion.TabStop = false;
            // 
            // utbHardwareRevision
            // 
            this.utbHardwareRevision.BackColor = System.Drawing.SystemColors.Window;
            this.utbHardwareRevision.DefaultText = "";
            this.utbHardwareRevision.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbHardwareRevision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbHardwareRevision.Location = new System.Drawing.Point(399, 88);
            this.utbHardwareRevision.Margin = new System.Windows.Forms.Padding(0);
            this.utbHardwareRevision.Name = "utbHardwareRevision";
            this.utbHardwareRevision.ReadOnly = true;
            this.utbHardwareRevision.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbHardwareRevision.Size = new System.Drawing.Size(120, 22);
            this.utbHardwareRevision.TabIndex = 22;
            this.utbHardwareRevision.TabStop = false;
            // 
            // usBootloaderVersion
            // 
            this.usBootloaderVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usBootloaderVersion.AllowNarrowSetWidth = true;
            this.usBootloaderVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBootloaderVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBootloaderVersion.Location = new System.Drawing.Point(19, 88);
            this.usBootloaderVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usBootloaderVersion.MaximumRatio = 0.95F;
            this.usBootloaderVersion.Name = "usBootloaderVersion";
            this.usBootloaderVersion.Offset = new System.Drawing.Point(1, 0);
            this.usBootloaderVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBootloaderVersion.Size = new System.Drawing.Size(125, 22);
            this.usBootloaderVersion.TabIndex = 15;
            this.usBootloaderVersion.Text = "Bootloader Version";
            // 
            // usHardwareRevision
            // 
            this.usHardwareRevision.Alignment = System.Drawing.StringAlignment.Near;
            this.usHardwareRevision.AllowNarrowSetWidth = true;
            this.usHardwareRevision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usHardwareRevision.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usHardwareRevision.Location = new System.Drawing.Point(274, 88);
            this.usHardwareRevision.Margin = new System.Windows.Forms.Padding(0);
            this.usHardwareRevision.MaximumRatio = 0.95F;
            this.usHardwareRevision.Name = "usHardwareRevision";
            this.usHardwareRevision.Offset = new System.Drawing.Point(1, 0);
            this.usHardwareRevision.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usHardwareRevision.Size = new System.Drawing.Size(125, 22);
            this.usHardwareRevision.TabIndex = 21;
            this.usHardwareRevision.Text = "Hardware Revision";
            // 
            // utbPcbVersion
            // 
            this.utbPcbVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbPcbVersion.DefaultText = "";
            this.utbPcbVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPcbVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbPcbVersion.Location = new System.Drawing.Point(144, 113);
            this.utbPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbPcbVersion.Name = "utbPcbVersion";
            this.utbPcbVersion.ReadOnly = true;
            this.utbPcbVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPcbVersion.Size = new System.Drawing.Size(120, 22);
            this.utbPcbVersion.TabIndex = 24;
            this.utbPcbVersion.TabStop = false;
            // 
            // utbModuleType
            // 
            this.utbModuleType.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleType.DefaultText = "";
            this.utbModuleType.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbModuleType.Location = new System.Drawing.Point(144, 63);
            this.utbModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleType.Name = "utbModuleType";
            this.utbModuleType.ReadOnly = true;
            this.utbModuleType.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleType.Size = new System.Drawing.Size(120, 22);
            this.utbModuleType.TabIndex = 6;
            this.utbModuleType.TabStop = false;
            // 
            // utbSerialNumber
            // 
            this.utbSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumber.DefaultText = "";
            this.utbSerialNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbSerialNumber.Location = new System.Drawing.Point(399, 38);
            this.utbSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumber.Name = "utbSerialNumber";
            this.utbSerialNumber.ReadOnly = true;
            this.utbSerialNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumber.Size = new System.Drawing.Size(120, 22);
            this.utbSerialNumber.TabIndex = 4;
            this.utbSerialNumber.TabStop = false;
            // 
            // usOperationState
            // 
            this.usOperationState.Alignment = System.Drawing.StringAlignment.Near;
            this.usOperationState.AllowNarrowSetWidth = true;
            this.usOperationState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperationState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperationState.Location = new System.Drawing.Point(19, 38);
            this.usOperationState.Margin = new System.Windows.Forms.Padding(0);
            this.usOperationState.MaximumRatio = 0.95F;
            this.usOperationState.Name = "usOperationState";
            this.usOperationState.Offset = new System.Drawing.Point(1, 0);
            this.usOperationState.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOperationState.Size = new System.Drawing.Size(125, 22);
            this.usOperationState.TabIndex = 1;
            this.usOperationState.Text = "Operation State";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(10, 5);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(518, 139);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Accura 2750IO Information";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(519, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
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
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(538, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750IO Information";
            // 
            // UnitInfoSubviewIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitInfoSubviewIO";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(540, 180);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        } 
        #endregion

        /// <summary>
        /// Each utb text box sits beside the us label whose Text captions it. usTop and usTitle
        /// hold the headings.
        /// </summary>
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usOperationState;
        private LanvoNix.Presentation.UserTextBox utbSerialNumber;
        private LanvoNix.Presentation.UserTextBox utbModuleType;
        private LanvoNix.Presentation.UserTextBox utbPcbVersion;
        private LanvoNix.Presentation.UserLabel usHardwareRevision;
        private LanvoNix.Presentation.UserLabel usBootloaderVersion;
        private LanvoNix.Presentation.UserTextBox utbHardwareRevision;
        private LanvoNix.Presentation.UserTextBox utbBootloaderVersion;
        private LanvoNix.Presentation.UserLabel usPcbVersion;
        private LanvoNix.Presentation.UserLabel usSerialNumber;
        private LanvoNix.Presentation.UserLabel usModuleType;
        private LanvoNix.Presentation.UserTextBox utbOperationState;
        private LanvoNix.Presentation.UserLabel usApplicationVersion;
        private LanvoNix.Presentation.UserTextBox utbApplicationVersion;
        private System.Windows.Forms.Panel panel1;
    }
}
