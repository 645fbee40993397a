namespace LanvoNix.View.A3700N.Popups {
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.Presentation;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows.Forms;

  [ToolboxItem(false)]
  public partial class PopupAverageSize: UserControl, IMenuControl, IMenuData<AverageSize> {
    public object Source { get; set; }
    public AverageSize Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupAverageSize() {
      InitializeComponent();
      usSize1.Tag = AverageSize._1;
      usSize2.Tag = AverageSize._2;
      usSize4.Tag = AverageSize._4;
      usSize8.Tag = AverageSize._8;
      usSize16.Tag = AverageSize._16;
      usSize32.Tag = AverageSize._32;
    }

    private void ubDefault_Click(object sender, EventArgs e) {
      Control lvControl = sender as Control;

      if(lvControl == null)
        return;

      Value = (lvControl.Tag as AverageSize?).GetValueOrDefault(AverageSize._1);

      if(Closing != null)
        Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() {
      var lvKeyItem = panel1.Controls.OfType<UserButton>().Where((f) => (f.Tag as AverageSize?) == Value).FirstOrDefault();

      if(lvKeyItem != null)
        lvKeyItem.Select();
    }
  }
}
