namespace LanvoNix.View.A3700N.Popups {
  using LanvoNix.Presentation;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Asks whether to clear the hold the caller stored in Source: Clear sets Value to OK, Cancel
  /// to Cancel, and either closes the menu as an item click.
  /// </summary>
  [ToolboxItem(false)]
  public class PopupClear : UserControl, IMenuControl, IMenuData<DialogResult> {
    public object Source { get; set; }
    public DialogResult Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    private readonly UserButton usClear;

    public PopupClear() {
      var usTitle = new UserShape {
        Dock = DockStyle.Top,
        Font = new Font("Segoe UI", 9F, FontStyle.Bold),
        ForeColor = SystemColors.Window,
        Shape = UserShape.ShapeType.Label,
        Size = new Size(156, 15),
        Text = "Clear Hold",
      };
      usClear = new UserButton { Location = new Point(6, 6), Size = new Size(70, 23), Text = "Clear", Tag = DialogResult.OK, UseMnemonic = false };
      var usCancel = new UserButton { Location = new Point(80, 6), Size = new Size(70, 23), Text = "Cancel", Tag = DialogResult.Cancel, UseMnemonic = false };
      usClear.Click += ubDefault_Click;
      usCancel.Click += ubDefault_Click;

      var panel1 = new Panel { BackColor = SystemColors.Window, Dock = DockStyle.Fill, Padding = new Padding(4) };
      panel1.Controls.Add(usCancel);
      panel1.Controls.Add(usClear);

      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font = new Font("Segoe UI", 9F);
      Padding = new Padding(1);
      Size = new Size(158, 52);
    }

    private void ubDefault_Click(object sender, EventArgs e) {
      Value = ((sender as Control)?.Tag as DialogResult?).GetValueOrDefault();

      if(Closing != null)
        Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() {
      usClear.Select();
    }
  }
}
