using LanvoNix.Modbus.A2300;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    /// <summary>
    /// Popup body of the flow screen's "Update All Volume Type": per flow type, the volume to give
    /// the device (integrate) and the final (gather) volume of all its expressions. A blank choice
    /// leaves that volume as it is. Apply closes with Yes and fills Result.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelVolumeApply : UserControl, IPopupSupport
    {
        /// <summary>
        /// The volumes chosen for one flow type; null for unchanged.
        /// </summary>
        public class VolumeChoice
        {
            public UserExprFlowType FlowType { get; set; }
            public UserExprVolumeType? VolumeIntegrate { get; set; }
            public UserExprVolumeType? VolumeGather { get; set; }
        }

        private readonly DataGridView _dvVolume;

        public List<VolumeChoice> Result { get; private set; }

        public string Title { get { return "Update All Volume Type"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelVolumeApply()
        {
            _dvVolume = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
            };
            _dvVolume.Columns.Add(new DataGridViewTextBoxColumn { Name = "colFlowType", HeaderText = "Flow Type", ReadOnly = true });
            _dvVolume.Columns.Add(VolumeColumn("colVolumeDevice", "Volume (Device)"));
            _dvVolume.Columns.Add(VolumeColumn("colVolumeFinal", "Volume (Final)"));
            foreach (UserExprFlowType flowType in Enum.GetValues(typeof(UserExprFlowType)))
            {
                _dvVolume.Rows.Add(flowType, string.Empty, string.Empty);
            }

            Button btnApply = new Button { Text = "Apply", Dock = DockStyle.Right, Width = 90 };
            Button btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Right, Width = 90 };
            btnApply.Click += btnApply_Click;
            btnCancel.Click += btnCancel_Click;
            Panel pButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pButtons.Controls.Add(btnApply);
            pButtons.Controls.Add(btnCancel);

            Controls.Add(_dvVolume);
            Controls.Add(pButtons);
            Size = new Size(420, 220);
        }

        public void DoPrerequisites()
        {
        }

        private static DataGridViewComboBoxColumn VolumeColumn(string name, string header)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn { Name = name, HeaderText = header };
            column.Items.Add(string.Empty);
            foreach (UserExprVolumeType volume in Enum.GetValues(typeof(UserExprVolumeType)))
            {
                column.Items.Add(volume.ToDisplayString());
            }
            return column;
        }

        private static UserExprVolumeType? ToVolume(object cellValue)
        {
            string text = cellValue as string;
            if (string.IsNullOrEmpty(text)) return null;
            return Enum.GetValues(typeof(UserExprVolumeType)).Cast<UserExprVolumeType>().First(f => f.ToDisplayString() == text);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            _dvVolume.EndEdit();
            Result = _dvVolume.Rows.Cast<DataGridViewRow>()
                .Select(f => new VolumeChoice
                {
                    FlowType = (UserExprFlowType)f.Cells[0].Value,
                    VolumeIntegrate = ToVolume(f.Cells[1].Value),
                    VolumeGather = ToVolume(f.Cells[2].Value),
                })
                .ToList();
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Cancel;
        }
    }
}
