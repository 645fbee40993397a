/*
 * Lays out the event-trigger popup: a title label docked at the top over a panel of four
 * full-width buttons. From top to bottom they read Disable, Closed, Open and Both, each wired to
 * ubDefault_Click. Tab order is Disable, Open, Closed, Both, which differs from the vertical
 * order. Tags are set in the constructor after InitializeComponent.
 */
namespace LanvoNix.View.A3700N.Popups {
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using LanvoNix.Presentation;
  using LanvoNix.Modbus.A3700N;
  using LanvoNix.View.Parsers;
  using System.ComponentModel;

  partial class PopupEventTriggerDI {

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing ) {
      // The designer container is released only when disposing is true.
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.panel1 = new System.Windows.Forms.Panel();
      this.usClose = new LanvoNix.Presentation.UserButton();
      this.usBoth = new LanvoNix.Presentation.UserButton();
      this.usOff = new LanvoNix.Presentation.UserButton();
      this.usOpen = new LanvoNix.Presentation.UserButton();
      this.usTitle = new LanvoNix.Presentation.UserShape();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Controls.Add(this.usClose);
      this.panel1.Controls.Add(this.usBoth);
      this.panel1.Controls.Add(this.usOff);
      this.panel1.Controls.Add(this.usOpen);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(1, 16);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(4);
      this.panel1.Size = new System.Drawing.Size(136, 116);
      this.panel1.TabIndex = 1;
      // 
      // usClose
      // 
      this.usClose.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usClose.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usClose.Location = new System.Drawing.Point(6, 33);
      this.usClose.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.usClose.Name = "usClose";
      this.usClose.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
      this.usClose.Size = new System.Drawing.Size(124, 23);
      this.usClose.TabIndex = 2;
      this.usClose.Text = "Closed";
      this.usClose.UseFocusCues = true;
      this.usClose.UseMnemonic = false;
      this.usClose.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usBoth
      // 
      this.usBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usBoth.Location = new System.Drawing.Point(6, 87);
      this.usBoth.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.usBoth.Name = "usBoth";
      this.usBoth.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
      this.usBoth.Size = new System.Drawing.Size(124, 23);
      this.usBoth.TabIndex = 3;
      this.usBoth.Text = "Both";
      this.usBoth.UseFocusCues = true;
      this.usBoth.UseMnemonic = false;
      this.usBoth.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usOff
      // 
      this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usOff.Location = new System.Drawing.Point(6, 6);
      this.usOff.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.usOff.Name = "usOff";
      this.usOff.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
      this.usOff.Size = new System.Drawing.Size(124, 23);
      this.usOff.TabIndex = 0;
      this.usOff.Text = "Disable";
      this.usOff.UseFocusCues = true;
      this.usOff.UseMnemonic = false;
      this.usOff.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usOpen
      // 
      this.usOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.usOpen.BorderColor = System.Drawing.SystemColors.ButtonFace;
      this.usOpen.Location = new System.Drawing.Point(6, 60);
      this.usOpen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.usOpen.Name = "usOpen";
      this.usOpen.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
      this.usOpen.Size = new System.Drawing.Size(124, 23);
      this.usOpen.TabIndex = 1;
      this.usOpen.Text = "Open";
      this.usOpen.UseFocusCues = true;
      this.usOpen.UseMnemonic = false;
      this.usOpen.Click += new System.EventHandler(this.ubDefault_Click);
      // 
      // usTitle
      // 
      this.usTitle.AllowNarrowSetWidth = true;
      this.usTitle.BorderCorner = 0;
      this.usTitle.CustomObject = null;
      this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
      this.usTitle.Location = new System.Drawing.Point(1, 1);
      this.usTitle.Name = "usTitle";
      this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      this.usTitle.Size = new System.Drawing.Size(136, 15);
      this.usTitle.TabIndex = 0;
      this.usTitle.Text = "Event Trigger";
      this.usTitle.UseGraphicPath = true;
      // 
      // PopupEventTriggerDI
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.usTitle);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
      this.Name = "PopupEventTriggerDI";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(138, 133);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private UserShape usTitle;
    /// <summary>
    /// Tab order and vertical position are set separately above, so moving a button does not
    /// reorder tabbing.
    /// </summary>
    private UserButton usClose;
    private UserButton usBoth;
    private UserButton usOff;
    private UserButton usOpen;
  }
}
