namespace LanvoNix.View.A3700N.Popups {
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Presentation;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;

  [ToolboxItem(false)]
  public partial class PopupEventTriggerDI: UserControl, IMenuControl, IMenuData<EventTriggerDI> {
    public object Source { get; set; }
    public EventTriggerDI Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupEventTriggerDI() {
      InitializeComponent();
      usOff.Tag = EventTriggerDI.Disable;
      usClose.Tag = EventTriggerDI.Closed;
      usOpen.Tag = EventTriggerDI.Open;
      usBoth.Tag = EventTriggerDI.Both;
    }

    private void ubDefault_Click(object sender, EventArgs e) {
      Control lvControl = sender as Control;

      if(lvControl == null)
        return;

      Value = (lvControl.Tag as EventTriggerDI?).GetValueOrDefault();

      if(Closing != null)
        Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() {
      var lvKeyItem = panel1.Controls.OfType<UserButton>().FirstOrDefault((f) => (f.Tag as EventTriggerDI?).GetValueOrDefault() == Value);

      if(lvKeyItem != null)
        lvKeyItem.Select();
    }
  }
}
