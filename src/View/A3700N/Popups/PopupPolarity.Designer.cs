namespace LanvoNix.View.A3700N.Popups {
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Presentation;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;

  [ToolboxItem(false)]
  public partial class PopupPolarity: UserControl, IMenuControl, IMenuData<Polarity> {
    public object Source { get; set; }
    public Polarity Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupPolarity() {
      InitializeComponent();
      usNormal.Tag = Polarity.Normal;
      usReverse.Tag = Polarity.Reverse;
    }

    private void ubDefault_Click(object sender, EventArgs e) {
      Control lvControl = sender as Control;

      if(lvControl == null)
        return;

      Value = (lvControl.Tag as Polarity?).GetValueOrDefault();

      if(Closing != null)
        Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() {
      var lvKeyItem = panel1.Controls.OfType<UserButton>().Where((f) => (f.Tag as Polarity?).GetValueOrDefault() == Value).FirstOrDefault();

      if(lvKeyItem != null)
        lvKeyItem.Select();
    }
  }
}
