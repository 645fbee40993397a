/*
 * Shows a module's ID next to fixed "ID" and "Conflict" labels on a custom-painted panel. The
 * constructor builds the controls and then hooks their painters. Apply copies the ID from a status
 * record and refreshes the ID label on the UI thread.
 */
namespace LanvoNix.View.A2500.ModuleStatus
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Presentation;

    [ToolboxItem(false)]
    public partial class StatusConflictView : UserControl, IStatusSubview
    {
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

        #region Initialize

        public StatusConflictView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the shapes it reconfigures are created
            // there.
            this.InitializeBindings();
        }

        private void InitializeBindings()
        {
            usTitle.Shape = UserShape.ShapeType.Custom;
            usTitle.PaintLabelCustom += (us, pe) => { _BizStatus.PaintLeft(us, pe, 8, 0); };
            usModuleID.Shape = UserShape.ShapeType.Custom;
            usModuleID.PaintLabelCustom += (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);
            usTrailer.Shape = UserShape.ShapeType.Custom;
            usTrailer.PaintLabelCustom += (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8, 1);
            usExclamation.Shape = UserShape.ShapeType.Custom;
            // Assigned rather than added with +=, so it replaces any handler already set.
            usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;
        }

        #endregion

        #region Apply

        public void Apply(LanvoNix.Modbus.A2500.ModuleStatus.StuffModuleStatus data)
        {
            this.ModuleID = data.ModuleID;
            // Set to Invalid on every call, whatever the record holds.
            this.ModuleType = MeasModuleType.Invalid;

            // A null result from Format leaves the label empty instead of null.
            Action act = () => this.usModuleID.Text = _BizStatus.ConvModuleID.Format(ModuleID) ?? "";
            // Off the UI thread, BeginInvoke queues the update and returns without waiting.
            if (InvokeRequired) BeginInvoke(act);
            else act.Invoke();
        }

        #endregion
    }
}
