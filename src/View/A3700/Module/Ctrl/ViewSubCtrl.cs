using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Ctrl;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Module.Ctrl
{
    /// <summary>
    /// The control panel of one module: its channels (type, ID, mask, value), of any module type
    /// with control channels. Apply sends the module last refreshed with the edited rows.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewSubCtrl : UserControl, IModuleCtrl
    {
        private CtrlModule _module;

        public ModuleTypeInfo ModuleType { get; private set; }
        public ushort ModuleID { get; set; }

        public Action<CtrlModule> ApplyModuleData { get; set; }
        public Action<ushort, ModuleTypeInfo, bool> RefreshModuleData { get; set; }

        public ViewSubCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel shows the module as read every time, so a reported setup change needs
        /// nothing more.
        /// </summary>
        public void RefreshData(CtrlModule data, bool changedReport)
        {
            _module = data;
            ModuleID = data.ModuleID;
            ModuleType = data.ModuleType;
            usTop.Text = string.Format("{0} Module [{1}]", ModuleType.ToDisplayString(), ModuleID);

            dvCtrl.Rows.Clear();
            foreach (var channel in data.Channels)
            {
                var row = dvCtrl.Rows[dvCtrl.Rows.Add(channel.ChannelType, channel.ChannelID, channel.Mask, channel.Value)];
                // Each cell parses typed text to the type of its value (Enable/Disable, High/Low,
                // a float).
                foreach (DataGridViewCell cell in row.Cells) cell.ValueType = cell.Value.GetType();
            }
            dvCtrl.ClearSelection();
        }

        /// <summary>
        /// The module last refreshed, with the mask and value of each row.
        /// </summary>
        private CtrlModule MakeData()
        {
            for (int i = 0; i < _module.Channels.Count; i++)
            {
                _module.Channels[i].Mask = (EnableState)dvCtrl[colMask.Index, i].Value;
                _module.Channels[i].Value = dvCtrl[colValue.Index, i].Value;
            }
            return _module;
        }

        #region UI Events
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void ubRefresh_Click(object sender, EventArgs e)
        {
            if (RefreshModuleData != null)
                RefreshModuleData(ModuleID, ModuleType, true);
        }

        private void ubApply_Click(object sender, EventArgs e)
        {
            if (ApplyModuleData == null) return;

            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyModuleData(MakeData());
        }
        #endregion
    }
}
