using LanvoNix.Modbus.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasBaseView : UserControl, IPollableRtu, ITransformAuthority, Modbus.Shared.IReportee<SharedTypeA3300>
    {
        #region Components

        /// <summary>
        /// Checked is set before CheckedChanged is wired, so the handler does not run during
        /// construction. AutoScaleMode.None keeps these pixel positions fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.userLabelQuintuple12 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPED = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPER = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQNetE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPNetE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQSumE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPSumE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulResidualCurrent = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorImage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPhSq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTemp = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulResidualVoltage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uslqWiringMode = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorImage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            //
            // pMain
            //
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.ForeColor = Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new Point(13, 61);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1098, 570);
            this.pMain.TabIndex = 11;
            //
            // usTitleEnergy
            //
            this.usTitleEnergy.Alignment = StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.userShape4);
            this.usTitleEnergy.Controls.Add(this.userShape2);
            this.usTitleEnergy.Controls.Add(this.userLabelQuintuple6);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Controls.Add(this.userLabelQuintuple12);
            this.usTitleEnergy.Controls.Add(this.ulQEN);
            this.usTitleEnergy.Controls.Add(this.ulQEP);
            this.usTitleEnergy.Controls.Add(this.ulPED);
            this.usTitleEnergy.Controls.Add(this.ulPER);
            this.usTitleEnergy.Controls.Add(this.userLabelQuintuple10);
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Controls.Add(this.ulQNetE);
            this.usTitleEnergy.Controls.Add(this.ulPNetE);
            this.usTitleEnergy.Controls.Add(this.ulQSumE);
            this.usTitleEnergy.Controls.Add(this.ulPSumE);
            this.usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = StringAlignment.Near;
            this.usTitleEnergy.Location = new Point(702, 30);
            this.usTitleEnergy.Margin = new Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new Size(386, 352);
            this.usTitleEnergy.TabIndex = 3;
            this.usTitleEnergy.Title = "Energy";
            //
            // userShape4
            //
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.ForeColor = Color.FromArgb(14, 38, 62);
            this.userShape4.Location = new Point(9, 289);
            this.userShape4.Margin = new Padding(5, 5, 5, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new Padding(2, 2, 2, 3);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new Size(368, 15);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Apparent Energy";
            this.userShape4.UseGraphicPath = true;
            //
            // userShape2
            //
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.ForeColor = Color.FromArgb(14, 38, 62);
            this.userShape2.Location = new Point(9, 161);
            this.userShape2.Margin = new Padding(5, 5, 5, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(368, 15);
            this.userShape2.TabIndex = 11;
            this.userShape2.Text = "Reactive Energy";
            this.userShape2.UseGraphicPath = true;
            //
            // userLabelQuintuple6
            //            
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = Color.Black;
            this.userLabelQuintuple6.BackColor2 = Color.Red;
            this.userLabelQuintuple6.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple6.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 106;
            this.userLabelQuintuple6.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = Color.White;
            this.userLabelQuintuple6.ForeColor2 = Color.White;
            this.userLabelQuintuple6.ForeColor3 = Color.White;
            this.userLabelQuintuple6.ForeColor4 = Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = Color.Empty;
            this.userLabelQuintuple6.Location = new Point(9, 180);
            this.userLabelQuintuple6.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new Size(368, 11);
            this.userLabelQuintuple6.TabIndex = 6;
            this.userLabelQuintuple6.Text1 = "A";
            this.userLabelQuintuple6.Text2 = "B";
            this.userLabelQuintuple6.Text3 = "C";
            this.userLabelQuintuple6.Text4 = "Total";
            this.userLabelQuintuple6.Text5 = "Avg Pred.";
            //
            // usSubSwell
            //
            this.usSubSwell.Alignment = StringAlignment.Near;
            this.usSubSwell.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubSwell.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new Point(9, 33);
            this.usSubSwell.Margin = new Padding(5, 5, 5, 0);
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new Size(368, 15);
            this.usSubSwell.TabIndex = 11;
            this.usSubSwell.Text = "Active Energy";
            this.usSubSwell.UseGraphicPath = true;
            //
            // userLabelQuintuple12
            //            
            this.userLabelQuintuple12.AllowNarrowSetWidth = true;
            this.userLabelQuintuple12.BackColor1 = Color.Black;
            this.userLabelQuintuple12.BackColor2 = Color.Red;
            this.userLabelQuintuple12.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple12.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple12.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple12.ColCount = 4;
            this.userLabelQuintuple12.ColHeaderWidth = 106;
            this.userLabelQuintuple12.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple12.ForeColor1 = Color.White;
            this.userLabelQuintuple12.ForeColor2 = Color.White;
            this.userLabelQuintuple12.ForeColor3 = Color.White;
            this.userLabelQuintuple12.ForeColor4 = Color.Empty;
            this.userLabelQuintuple12.ForeColor5 = Color.Empty;
            this.userLabelQuintuple12.Location = new Point(9, 52);
            this.userLabelQuintuple12.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple12.Name = "userLabelQuintuple12";
            this.userLabelQuintuple12.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple12.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple12.Size = new Size(368, 11);
            this.userLabelQuintuple12.TabIndex = 6;
            this.userLabelQuintuple12.Text1 = "A";
            this.userLabelQuintuple12.Text2 = "B";
            this.userLabelQuintuple12.Text3 = "C";
            this.userLabelQuintuple12.Text4 = "Total";
            this.userLabelQuintuple12.Text5 = "Avg Pred.";
            //
            // ulQEN
            //
            this.ulQEN.Alignment = StringAlignment.Far;
            this.ulQEN.AllowNarrowSetWidth = true;
            this.ulQEN.BackColor = Color.White;
            this.ulQEN.BackColor1 = Color.Empty;
            this.ulQEN.BackColor2 = Color.Empty;
            this.ulQEN.BackColor3 = Color.Empty;
            this.ulQEN.BackColor4 = Color.Empty;
            this.ulQEN.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQEN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQEN.ColCount = 4;
            this.ulQEN.ColHeaderWidth = 106;
            this.ulQEN.Font = new Font("Segoe UI", 9F);
            this.ulQEN.ForeColor1 = Color.Empty;
            this.ulQEN.ForeColor2 = Color.Empty;
            this.ulQEN.ForeColor3 = Color.Empty;
            this.ulQEN.ForeColor4 = Color.Empty;
            this.ulQEN.ForeColor5 = Color.Empty;
            this.ulQEN.Location = new Point(9, 215);
            this.ulQEN.Margin = new Padding(0);
            this.ulQEN.MaxRatio = 0.9F;
            this.ulQEN.MaxRatioSub = 0.9F;
            this.ulQEN.Name = "ulQEN";
            this.ulQEN.Padding = new Padding(0, 0, 0, 3);
            this.ulQEN.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQEN.Size = new Size(368, 23);
            this.ulQEN.TabIndex = 10;
            this.ulQEN.Text = "Negative [kVARh]";
            this.ulQEN.Text1 = "";
            this.ulQEN.Text2 = "";
            this.ulQEN.Text3 = "";
            this.ulQEN.Text4 = "";
            this.ulQEN.Text5 = null;
            //
            // ulQEP
            //
            this.ulQEP.Alignment = StringAlignment.Far;
            this.ulQEP.AllowNarrowSetWidth = true;
            this.ulQEP.BackColor = Color.White;
            this.ulQEP.BackColor1 = Color.Empty;
            this.ulQEP.BackColor2 = Color.Empty;
            this.ulQEP.BackColor3 = Color.Empty;
            this.ulQEP.BackColor4 = Color.Empty;
            this.ulQEP.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQEP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQEP.ColCount = 4;
            this.ulQEP.ColHeaderWidth = 106;
            this.ulQEP.Font = new Font("Segoe UI", 9F);
            this.ulQEP.ForeColor1 = Color.Empty;
            this.ulQEP.ForeColor2 = Color.Empty;
            this.ulQEP.ForeColor3 = Color.Empty;
            this.ulQEP.ForeColor4 = Color.Empty;
            this.ulQEP.ForeColor5 = Color.Empty;
            this.ulQEP.Location = new Point(9, 192);
            this.ulQEP.Margin = new Padding(0);
            this.ulQEP.MaxRatio = 0.9F;
            this.ulQEP.MaxRatioSub = 0.9F;
            this.ulQEP.Name = "ulQEP";
            this.ulQEP.Padding = new Padding(0, 0, 0, 3);
            this.ulQEP.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQEP.Size = new Size(368, 23);
            this.ulQEP.TabIndex = 9;
            this.ulQEP.Text = "Positive [kVARh]";
            this.ulQEP.Text1 = "";
            this.ulQEP.Text2 = "";
            this.ulQEP.Text3 = "";
            this.ulQEP.Text4 = "";
            this.ulQEP.Text5 = null;
            //
            // ulPED
            //
            this.ulPED.Alignment = StringAlignment.Far;
            this.ulPED.AllowNarrowSetWidth = true;
            this.ulPED.BackColor = Color.White;
            this.ulPED.BackColor1 = Color.Empty;
            this.ulPED.BackColor2 = Color.Empty;
            this.ulPED.BackColor3 = Color.Empty;
            this.ulPED.BackColor4 = Color.Empty;
            this.ulPED.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPED.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPED.ColCount = 4;
            this.ulPED.ColHeaderWidth = 106;
            this.ulPED.Font = new Font("Segoe UI", 9F);
            this.ulPED.ForeColor1 = Color.Empty;
            this.ulPED.ForeColor2 = Color.Empty;
            this.ulPED.ForeColor3 = Color.Empty;
            this.ulPED.ForeColor4 = Color.Empty;
            this.ulPED.ForeColor5 = Color.Empty;
            this.ulPED.Location = new Point(9, 87);
            this.ulPED.Margin = new Padding(0);
            this.ulPED.MaxRatio = 0.9F;
            this.ulPED.MaxRatioSub = 0.9F;
            this.ulPED.Name = "ulPED";
            this.ulPED.Padding = new Padding(0, 0, 0, 3);
            this.ulPED.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPED.Size = new Size(368, 23);
            this.ulPED.TabIndex = 8;
            this.ulPED.Text = "Delivered [kWh]";
            this.ulPED.Text1 = "";
            this.ulPED.Text2 = "";
            this.ulPED.Text3 = "";
            this.ulPED.Text4 = "";
            this.ulPED.Text5 = null;
            //
            // ulPER
            //
            this.ulPER.Alignment = StringAlignment.Far;
            this.ulPER.AllowNarrowSetWidth = true;
            this.ulPER.BackColor = Color.White;
            this.ulPER.BackColor1 = Color.Empty;
            this.ulPER.BackColor2 = Color.Empty;
            this.ulPER.BackColor3 = Color.Empty;
            this.ulPER.BackColor4 = Color.Empty;
            this.ulPER.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPER.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPER.ColCount = 4;
            this.ulPER.ColHeaderWidth = 106;
            this.ulPER.Font = new Font("Segoe UI", 9F);
            this.ulPER.ForeColor1 = Color.Empty;
            this.ulPER.ForeColor2 = Color.Empty;
            this.ulPER.ForeColor3 = Color.Empty;
            this.ulPER.ForeColor4 = Color.Empty;
            this.ulPER.ForeColor5 = Color.Empty;
            this.ulPER.Location = new Point(9, 64);
            this.ulPER.Margin = new Padding(0);
            this.ulPER.MaxRatio = 0.9F;
            this.ulPER.MaxRatioSub = 0.9F;
            this.ulPER.Name = "ulPER";
            this.ulPER.Padding = new Padding(0, 0, 0, 3);
            this.ulPER.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPER.Size = new Size(368, 23);
            this.ulPER.TabIndex = 7;
            this.ulPER.Text = "Received [kWh]";
            this.ulPER.Text1 = "";
            this.ulPER.Text2 = "";
            this.ulPER.Text3 = "";
            this.ulPER.Text4 = "";
            this.ulPER.Text5 = null;
            //
            // userLabelQuintuple10
            //            
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor1 = Color.Black;
            this.userLabelQuintuple10.BackColor2 = Color.Red;
            this.userLabelQuintuple10.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple10.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple10.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple10.ColCount = 4;
            this.userLabelQuintuple10.ColHeaderWidth = 106;
            this.userLabelQuintuple10.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = Color.White;
            this.userLabelQuintuple10.ForeColor2 = Color.White;
            this.userLabelQuintuple10.ForeColor3 = Color.White;
            this.userLabelQuintuple10.ForeColor4 = Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = Color.Empty;
            this.userLabelQuintuple10.Location = new Point(9, 308);
            this.userLabelQuintuple10.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new Size(368, 11);
            this.userLabelQuintuple10.TabIndex = 4;
            this.userLabelQuintuple10.Text1 = "A";
            this.userLabelQuintuple10.Text2 = "B";
            this.userLabelQuintuple10.Text3 = "C";
            this.userLabelQuintuple10.Text4 = "Total";
            this.userLabelQuintuple10.Text5 = "Avg Pred.";
            //
            // ulSE
            //
            this.ulSE.Alignment = StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = Color.White;
            this.ulSE.BackColor1 = Color.Empty;
            this.ulSE.BackColor2 = Color.Empty;
            this.ulSE.BackColor3 = Color.Empty;
            this.ulSE.BackColor4 = Color.Empty;
            this.ulSE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulSE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulSE.ColCount = 4;
            this.ulSE.ColHeaderWidth = 106;
            this.ulSE.Font = new Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = Color.Empty;
            this.ulSE.ForeColor2 = Color.Empty;
            this.ulSE.ForeColor3 = Color.Empty;
            this.ulSE.ForeColor4 = Color.Empty;
            this.ulSE.ForeColor5 = Color.Empty;
            this.ulSE.Location = new Point(9, 320);
            this.ulSE.Margin = new Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.MaxRatioSub = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Padding = new Padding(0, 0, 0, 3);
            this.ulSE.PaddingText = new Padding(0, 4, 0, 3);
            this.ulSE.Size = new Size(368, 23);
            this.ulSE.TabIndex = 5;
            this.ulSE.Text = "Energy [kVAh]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            //
            // ulQNetE
            //
            this.ulQNetE.Alignment = StringAlignment.Far;
            this.ulQNetE.AllowNarrowSetWidth = true;
            this.ulQNetE.BackColor = Color.White;
            this.ulQNetE.BackColor1 = Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor4 = Color.Empty;
            this.ulQNetE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQNetE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQNetE.ColCount = 4;
            this.ulQNetE.ColHeaderWidth = 106;
            this.ulQNetE.Font = new Font("Segoe UI", 9F);
            this.ulQNetE.ForeColor1 = Color.Empty;
            this.ulQNetE.ForeColor2 = Color.Empty;
            this.ulQNetE.ForeColor3 = Color.Empty;
            this.ulQNetE.ForeColor4 = Color.Empty;
            this.ulQNetE.ForeColor5 = Color.Empty;
            this.ulQNetE.Location = new Point(9, 261);
            this.ulQNetE.Margin = new Padding(0);
            this.ulQNetE.MaxRatio = 0.9F;
            this.ulQNetE.MaxRatioSub = 0.9F;
            this.ulQNetE.Name = "ulQNetE";
            this.ulQNetE.Padding = new Padding(0, 0, 0, 3);
            this.ulQNetE.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQNetE.Size = new Size(368, 23);
            this.ulQNetE.TabIndex = 3;
            this.ulQNetE.Text = "Net [kVARh]";
            this.ulQNetE.Text1 = "";
            this.ulQNetE.Text2 = "";
            this.ulQNetE.Text3 = "";
            this.ulQNetE.Text4 = "";
            this.ulQNetE.Text5 = null;
            //
            // ulPNetE
            //
            this.ulPNetE.Alignment = StringAlignment.Far;
            this.ulPNetE.AllowNarrowSetWidth = true;
            this.ulPNetE.BackColor = Color.White;
            this.ulPNetE.BackColor1 = Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor4 = Color.Empty;
            this.ulPNetE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPNetE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPNetE.ColCount = 4;
            this.ulPNetE.ColHeaderWidth = 106;
            this.ulPNetE.Font = new Font("Segoe UI", 9F);
            this.ulPNetE.ForeColor1 = Color.Empty;
            this.ulPNetE.ForeColor2 = Color.Empty;
            this.ulPNetE.ForeColor3 = Color.Empty;
            this.ulPNetE.ForeColor4 = Color.Empty;
            this.ulPNetE.ForeColor5 = Color.Empty;
            this.ulPNetE.Location = new Point(9, 133);
            this.ulPNetE.Margin = new Padding(0);
            this.ulPNetE.MaxRatio = 0.9F;
            this.ulPNetE.MaxRatioSub = 0.9F;
            this.ulPNetE.Name = "ulPNetE";
            this.ulPNetE.Padding = new Padding(0, 0, 0, 3);
            this.ulPNetE.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPNetE.Size = new Size(368, 23);
            this.ulPNetE.TabIndex = 3;
            this.ulPNetE.Text = "Net [kWh]";
            this.ulPNetE.Text1 = "";
            this.ulPNetE.Text2 = "";
            this.ulPNetE.Text3 = "";
            this.ulPNetE.Text4 = "";
            this.ulPNetE.Text5 = null;
            //
            // ulQSumE
            //
            this.ulQSumE.Alignment = StringAlignment.Far;
            this.ulQSumE.AllowNarrowSetWidth = true;
            this.ulQSumE.BackColor = Color.White;
            this.ulQSumE.BackColor1 = Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor4 = Color.Empty;
            this.ulQSumE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQSumE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQSumE.ColCount = 4;
            this.ulQSumE.ColHeaderWidth = 106;
            this.ulQSumE.Font = new Font("Segoe UI", 9F);
            this.ulQSumE.ForeColor1 = Color.Empty;
            this.ulQSumE.ForeColor2 = Color.Empty;
            this.ulQSumE.ForeColor3 = Color.Empty;
            this.ulQSumE.ForeColor4 = Color.Empty;
            this.ulQSumE.ForeColor5 = Color.Empty;
            this.ulQSumE.Location = new Point(9, 238);
            this.ulQSumE.Margin = new Padding(0);
            this.ulQSumE.MaxRatio = 0.9F;
            this.ulQSumE.MaxRatioSub = 0.9F;
            this.ulQSumE.Name = "ulQSumE";
            this.ulQSumE.Padding = new Padding(0, 0, 0, 3);
            this.ulQSumE.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQSumE.Size = new Size(368, 23);
            this.ulQSumE.TabIndex = 1;
            this.ulQSumE.Text = "Sum [kVARh]";
            this.ulQSumE.Text1 = "";
            this.ulQSumE.Text2 = "";
            this.ulQSumE.Text3 = "";
            this.ulQSumE.Text4 = "";
            this.ulQSumE.Text5 = null;
            //
            // ulPSumE
            //
            this.ulPSumE.Alignment = StringAlignment.Far;
            this.ulPSumE.AllowNarrowSetWidth = true;
            this.ulPSumE.BackColor = Color.White;
            this.ulPSumE.BackColor1 = Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor4 = Color.Empty;
            this.ulPSumE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPSumE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPSumE.ColCount = 4;
            this.ulPSumE.ColHeaderWidth = 106;
            this.ulPSumE.Font = new Font("Segoe UI", 9F);
            this.ulPSumE.ForeColor1 = Color.Empty;
            this.ulPSumE.ForeColor2 = Color.Empty;
            this.ulPSumE.ForeColor3 = Color.Empty;
            this.ulPSumE.ForeColor4 = Color.Empty;
            this.ulPSumE.ForeColor5 = Color.Empty;
            this.ulPSumE.Location = new Point(9, 110);
            this.ulPSumE.Margin = new Padding(0);
            this.ulPSumE.MaxRatio = 0.9F;
            this.ulPSumE.MaxRatioSub = 0.9F;
            this.ulPSumE.Name = "ulPSumE";
            this.ulPSumE.Padding = new Padding(0, 0, 0, 3);
            this.ulPSumE.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPSumE.Size = new Size(368, 23);
            this.ulPSumE.TabIndex = 1;
            this.ulPSumE.Text = "Sum [kWh]";
            this.ulPSumE.Text1 = "";
            this.ulPSumE.Text2 = "";
            this.ulPSumE.Text3 = "";
            this.ulPSumE.Text4 = "";
            this.ulPSumE.Text5 = null;
            //
            // userGroupPanel1
            //
            this.userGroupPanel1.Alignment = StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple5);
            this.userGroupPanel1.Controls.Add(this.ulIDemand);
            this.userGroupPanel1.Controls.Add(this.ulSDemand);
            this.userGroupPanel1.Controls.Add(this.ulQDemand);
            this.userGroupPanel1.Controls.Add(this.ulPDemand);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple9);
            this.userGroupPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = StringAlignment.Near;
            this.userGroupPanel1.Location = new Point(702, 392);
            this.userGroupPanel1.Margin = new Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new Size(386, 168);
            this.userGroupPanel1.TabIndex = 6;
            this.userGroupPanel1.Title = "Demand";
            //
            // userLabelQuintuple5
            //            
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = Color.Black;
            this.userLabelQuintuple5.BackColor2 = Color.Red;
            this.userLabelQuintuple5.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple5.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple5.ColHeaderWidth = 106;
            this.userLabelQuintuple5.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = Color.White;
            this.userLabelQuintuple5.ForeColor2 = Color.White;
            this.userLabelQuintuple5.ForeColor3 = Color.White;
            this.userLabelQuintuple5.ForeColor4 = Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = Color.Empty;
            this.userLabelQuintuple5.Location = new Point(9, 33);
            this.userLabelQuintuple5.Margin = new Padding(10, 7, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new Size(368, 11);
            this.userLabelQuintuple5.TabIndex = 4;
            this.userLabelQuintuple5.Text1 = "A";
            this.userLabelQuintuple5.Text2 = "B";
            this.userLabelQuintuple5.Text3 = "C";
            this.userLabelQuintuple5.Text4 = "Average";
            this.userLabelQuintuple5.Text5 = "Avg Pred.";
            //
            // ulIDemand
            //
            this.ulIDemand.Alignment = StringAlignment.Far;
            this.ulIDemand.AllowNarrowSetWidth = true;
            this.ulIDemand.BackColor = Color.White;
            this.ulIDemand.BackColor1 = Color.Empty;
            this.ulIDemand.BackColor2 = Color.Empty;
            this.ulIDemand.BackColor3 = Color.Empty;
            this.ulIDemand.BackColor4 = Color.Empty;
            this.ulIDemand.BackColor5 = Color.Empty;
            this.ulIDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIDemand.ColHeaderWidth = 106;
            this.ulIDemand.Font = new Font("Segoe UI", 9F);
            this.ulIDemand.ForeColor1 = Color.Empty;
            this.ulIDemand.ForeColor2 = Color.Empty;
            this.ulIDemand.ForeColor3 = Color.Empty;
            this.ulIDemand.ForeColor4 = Color.Empty;
            this.ulIDemand.ForeColor5 = Color.Empty;
            this.ulIDemand.Location = new Point(9, 45);
            this.ulIDemand.Margin = new Padding(0);
            this.ulIDemand.MaxRatio = 0.9F;
            this.ulIDemand.Name = "ulIDemand";
            this.ulIDemand.Padding = new Padding(0, 0, 0, 3);
            this.ulIDemand.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIDemand.Size = new Size(368, 23);
            this.ulIDemand.TabIndex = 5;
            this.ulIDemand.Text = "Current [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            //
            // ulSDemand
            //
            this.ulSDemand.Alignment = StringAlignment.Far;
            this.ulSDemand.AllowNarrowSetWidth = true;
            this.ulSDemand.BackColor = Color.White;
            this.ulSDemand.BackColor1 = Color.Empty;
            this.ulSDemand.BackColor2 = Color.Empty;
            this.ulSDemand.BackColor3 = Color.Empty;
            this.ulSDemand.BackColor4 = Color.Empty;
            this.ulSDemand.BackColor5 = Color.Empty;
            this.ulSDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulSDemand.ColHeaderWidth = 106;
            this.ulSDemand.Font = new Font("Segoe UI", 9F);
            this.ulSDemand.ForeColor1 = Color.Empty;
            this.ulSDemand.ForeColor2 = Color.Empty;
            this.ulSDemand.ForeColor3 = Color.Empty;
            this.ulSDemand.ForeColor4 = Color.Empty;
            this.ulSDemand.ForeColor5 = Color.Empty;
            this.ulSDemand.Location = new Point(9, 132);
            this.ulSDemand.Margin = new Padding(0);
            this.ulSDemand.MaxRatio = 0.9F;
            this.ulSDemand.Name = "ulSDemand";
            this.ulSDemand.Padding = new Padding(0, 0, 0, 3);
            this.ulSDemand.PaddingText = new Padding(0, 4, 0, 3);
            this.ulSDemand.Size = new Size(368, 23);
            this.ulSDemand.TabIndex = 3;
            this.ulSDemand.Text = "Apparent Power [VA]";
            this.ulSDemand.Text1 = "";
            this.ulSDemand.Text2 = "";
            this.ulSDemand.Text3 = "";
            this.ulSDemand.Text4 = "";
            this.ulSDemand.Text5 = null;
            //
            // ulQDemand
            //
            this.ulQDemand.Alignment = StringAlignment.Far;
            this.ulQDemand.AllowNarrowSetWidth = true;
            this.ulQDemand.BackColor = Color.White;
            this.ulQDemand.BackColor1 = Color.Empty;
            this.ulQDemand.BackColor2 = Color.Empty;
            this.ulQDemand.BackColor3 = Color.Empty;
            this.ulQDemand.BackColor4 = Color.Empty;
            this.ulQDemand.BackColor5 = Color.Empty;
            this.ulQDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQDemand.ColHeaderWidth = 106;
            this.ulQDemand.Font = new Font("Segoe UI", 9F);
            this.ulQDemand.ForeColor1 = Color.Empty;
            this.ulQDemand.ForeColor2 = Color.Empty;
            this.ulQDemand.ForeColor3 = Color.Empty;
            this.ulQDemand.ForeColor4 = Color.Empty;
            this.ulQDemand.ForeColor5 = Color.Empty;
            this.ulQDemand.Location = new Point(9, 109);
            this.ulQDemand.Margin = new Padding(0);
            this.ulQDemand.MaxRatio = 0.9F;
            this.ulQDemand.Name = "ulQDemand";
            this.ulQDemand.Padding = new Padding(0, 0, 0, 3);
            this.ulQDemand.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQDemand.Size = new Size(368, 23);
            this.ulQDemand.TabIndex = 2;
            this.ulQDemand.Text = "Reactive Power [VAR]";
            this.ulQDemand.Text1 = "";
            this.ulQDemand.Text2 = "";
            this.ulQDemand.Text3 = "";
            this.ulQDemand.Text4 = "";
            this.ulQDemand.Text5 = null;
            //
            // ulPDemand
            //
            this.ulPDemand.Alignment = StringAlignment.Far;
            this.ulPDemand.AllowNarrowSetWidth = true;
            this.ulPDemand.BackColor = Color.White;
            this.ulPDemand.BackColor1 = Color.Empty;
            this.ulPDemand.BackColor2 = Color.Empty;
            this.ulPDemand.BackColor3 = Color.Empty;
            this.ulPDemand.BackColor4 = Color.Empty;
            this.ulPDemand.BackColor5 = Color.Empty;
            this.ulPDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPDemand.ColHeaderWidth = 106;
            this.ulPDemand.Font = new Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = Color.Empty;
            this.ulPDemand.ForeColor2 = Color.Empty;
            this.ulPDemand.ForeColor3 = Color.Empty;
            this.ulPDemand.ForeColor4 = Color.Empty;
            this.ulPDemand.ForeColor5 = Color.Empty;
            this.ulPDemand.Location = new Point(9, 86);
            this.ulPDemand.Margin = new Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Padding = new Padding(0, 0, 0, 3);
            this.ulPDemand.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPDemand.Size = new Size(368, 23);
            this.ulPDemand.TabIndex = 1;
            this.ulPDemand.Text = "Active Power [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            //
            // userLabelQuintuple9
            //            
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor1 = Color.Black;
            this.userLabelQuintuple9.BackColor2 = Color.Red;
            this.userLabelQuintuple9.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple9.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple9.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = Color.White;
            this.userLabelQuintuple9.ForeColor2 = Color.White;
            this.userLabelQuintuple9.ForeColor3 = Color.White;
            this.userLabelQuintuple9.ForeColor4 = Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = Color.Empty;
            this.userLabelQuintuple9.Location = new Point(9, 75);
            this.userLabelQuintuple9.Margin = new Padding(10, 7, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new Size(368, 11);
            this.userLabelQuintuple9.TabIndex = 0;
            this.userLabelQuintuple9.Text1 = "A";
            this.userLabelQuintuple9.Text2 = "B";
            this.userLabelQuintuple9.Text3 = "C";
            this.userLabelQuintuple9.Text4 = "Total";
            this.userLabelQuintuple9.Text5 = "Tot Pred.";
            //
            // usTitlePower
            //
            this.usTitlePower.Alignment = StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.userLabelQuintuple3);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower.LineAlignment = StringAlignment.Near;
            this.usTitlePower.Location = new Point(356, 392);
            this.usTitlePower.Margin = new Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new Size(336, 168);
            this.usTitlePower.TabIndex = 5;
            this.usTitlePower.Title = "Power";
            //
            // userLabelQuintuple3
            //            
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = Color.Black;
            this.userLabelQuintuple3.BackColor2 = Color.Red;
            this.userLabelQuintuple3.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.ColCount = 4;
            this.userLabelQuintuple3.ColHeaderWidth = 106;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.White;
            this.userLabelQuintuple3.ForeColor2 = Color.White;
            this.userLabelQuintuple3.ForeColor3 = Color.White;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.White;
            this.userLabelQuintuple3.Location = new Point(9, 33);
            this.userLabelQuintuple3.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(318, 11);
            this.userLabelQuintuple3.TabIndex = 0;
            this.userLabelQuintuple3.Text1 = "A";
            this.userLabelQuintuple3.Text2 = "B";
            this.userLabelQuintuple3.Text3 = "C";
            this.userLabelQuintuple3.Text4 = "Total";
            this.userLabelQuintuple3.Text5 = "";
            //
            // ulQ
            //
            this.ulQ.Alignment = StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = Color.White;
            this.ulQ.BackColor1 = Color.Empty;
            this.ulQ.BackColor2 = Color.Empty;
            this.ulQ.BackColor3 = Color.Empty;
            this.ulQ.BackColor4 = Color.Empty;
            this.ulQ.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 106;
            this.ulQ.Font = new Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = Color.Empty;
            this.ulQ.ForeColor2 = Color.Empty;
            this.ulQ.ForeColor3 = Color.Empty;
            this.ulQ.ForeColor4 = Color.Empty;
            this.ulQ.ForeColor5 = Color.Empty;
            this.ulQ.Location = new Point(9, 67);
            this.ulQ.Margin = new Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new Padding(0, 0, 0, 3);
            this.ulQ.PaddingText = new Padding(0, 4, 0, 3);
            this.ulQ.Size = new Size(318, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            //
            // ulPf
            //
            this.ulPf.Alignment = StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor = Color.White;
            this.ulPf.BackColor1 = Color.Empty;
            this.ulPf.BackColor2 = Color.Empty;
            this.ulPf.BackColor3 = Color.Empty;
            this.ulPf.BackColor4 = Color.Empty;
            this.ulPf.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPf.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPf.ColCount = 4;
            this.ulPf.ColHeaderWidth = 106;
            this.ulPf.Font = new Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = Color.Empty;
            this.ulPf.ForeColor2 = Color.Empty;
            this.ulPf.ForeColor3 = Color.Empty;
            this.ulPf.ForeColor4 = Color.Empty;
            this.ulPf.ForeColor5 = Color.Empty;
            this.ulPf.Location = new Point(9, 113);
            this.ulPf.Margin = new Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new Padding(0, 0, 0, 3);
            this.ulPf.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPf.Size = new Size(318, 23);
            this.ulPf.TabIndex = 5;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            //
            // ulPfState
            //
            this.ulPfState.Alignment = StringAlignment.Far;
            this.ulPfState.AllowNarrowSetWidth = true;
            this.ulPfState.BackColor = Color.White;
            this.ulPfState.BackColor1 = Color.Empty;
            this.ulPfState.BackColor2 = Color.Empty;
            this.ulPfState.BackColor3 = Color.Empty;
            this.ulPfState.BackColor4 = Color.Empty;
            this.ulPfState.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPfState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPfState.ColCount = 4;
            this.ulPfState.ColHeaderWidth = 106;
            this.ulPfState.Font = new Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = Color.Empty;
            this.ulPfState.ForeColor2 = Color.Empty;
            this.ulPfState.ForeColor3 = Color.Empty;
            this.ulPfState.ForeColor4 = Color.Empty;
            this.ulPfState.ForeColor5 = Color.Empty;
            this.ulPfState.Location = new Point(9, 136);
            this.ulPfState.Margin = new Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Padding = new Padding(0, 0, 0, 3);
            this.ulPfState.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPfState.Size = new Size(318, 23);
            this.ulPfState.TabIndex = 4;
            this.ulPfState.Text = "Phase Angle Status";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
            //
            // ulS
            //
            this.ulS.Alignment = StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = Color.White;
            this.ulS.BackColor1 = Color.Empty;
            this.ulS.BackColor2 = Color.Empty;
            this.ulS.BackColor3 = Color.Empty;
            this.ulS.BackColor4 = Color.Empty;
            this.ulS.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulS.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 106;
            this.ulS.Font = new Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = Color.Empty;
            this.ulS.ForeColor2 = Color.Empty;
            this.ulS.ForeColor3 = Color.Empty;
            this.ulS.ForeColor4 = Color.Empty;
            this.ulS.ForeColor5 = Color.Empty;
            this.ulS.Location = new Point(9, 90);
            this.ulS.Margin = new Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new Padding(0, 0, 0, 3);
            this.ulS.PaddingText = new Padding(0, 4, 0, 3);
            this.ulS.Size = new Size(318, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            //
            // ulP
            //
            this.ulP.Alignment = StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = Color.White;
            this.ulP.BackColor1 = Color.Empty;
            this.ulP.BackColor2 = Color.Empty;
            this.ulP.BackColor3 = Color.Empty;
            this.ulP.BackColor4 = Color.Empty;
            this.ulP.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 106;
            this.ulP.Font = new Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = Color.Empty;
            this.ulP.ForeColor2 = Color.Empty;
            this.ulP.ForeColor3 = Color.Empty;
            this.ulP.ForeColor4 = Color.Empty;
            this.ulP.ForeColor5 = Color.Empty;
            this.ulP.Location = new Point(9, 44);
            this.ulP.Margin = new Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new Padding(0, 0, 0, 3);
            this.ulP.PaddingText = new Padding(0, 4, 0, 3);
            this.ulP.Size = new Size(318, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            //
            // usTitleCurrent
            //
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIUnbalance);
            this.usTitleCurrent.Controls.Add(this.ulVLLHeader3);
            this.usTitleCurrent.Controls.Add(this.ulResidualCurrent);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple4);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple1);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIAngle);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorImage);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorReal);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(356, 30);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(336, 352);
            this.usTitleCurrent.TabIndex = 2;
            this.usTitleCurrent.Title = "Current";
            //
            // ulIUnbalance
            //
            this.ulIUnbalance.Alignment = StringAlignment.Far;
            this.ulIUnbalance.AllowNarrowSetWidth = true;
            this.ulIUnbalance.BackColor = Color.White;
            this.ulIUnbalance.BackColor1 = Color.Empty;
            this.ulIUnbalance.BackColor2 = Color.Empty;
            this.ulIUnbalance.BackColor3 = Color.Empty;
            this.ulIUnbalance.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.ColCount = 4;
            this.ulIUnbalance.ColHeaderWidth = 106;
            this.ulIUnbalance.Font = new Font("Segoe UI", 9F);
            this.ulIUnbalance.ForeColor1 = Color.Empty;
            this.ulIUnbalance.ForeColor2 = Color.Empty;
            this.ulIUnbalance.ForeColor3 = Color.Empty;
            this.ulIUnbalance.ForeColor4 = Color.Empty;
            this.ulIUnbalance.ForeColor5 = Color.Empty;
            this.ulIUnbalance.Location = new Point(9, 287);
            this.ulIUnbalance.Margin = new Padding(0);
            this.ulIUnbalance.MaxRatio = 0.9F;
            this.ulIUnbalance.Name = "ulIUnbalance";
            this.ulIUnbalance.Padding = new Padding(0, 0, 0, 3);
            this.ulIUnbalance.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIUnbalance.Size = new Size(318, 23);
            this.ulIUnbalance.TabIndex = 11;
            this.ulIUnbalance.Text = "Unbalance [%]";
            this.ulIUnbalance.Text1 = "";
            this.ulIUnbalance.Text2 = "";
            this.ulIUnbalance.Text3 = "";
            this.ulIUnbalance.Text4 = "";
            this.ulIUnbalance.Text5 = null;
            //
            // ulVLLHeader3
            //
            this.ulVLLHeader3.AllowNarrowSetWidth = true;
            this.ulVLLHeader3.BackColor1 = Color.Empty;
            this.ulVLLHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader3.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.ColCount = 4;
            this.ulVLLHeader3.ColHeaderWidth = 106;
            this.ulVLLHeader3.Font = new Font("Segoe UI", 8F);
            this.ulVLLHeader3.ForeColor1 = Color.Empty;
            this.ulVLLHeader3.ForeColor2 = Color.Empty;
            this.ulVLLHeader3.ForeColor3 = Color.Empty;
            this.ulVLLHeader3.ForeColor4 = Color.Empty;
            this.ulVLLHeader3.ForeColor5 = Color.Empty;
            this.ulVLLHeader3.Location = new Point(9, 276);
            this.ulVLLHeader3.Margin = new Padding(0, 7, 0, 1);
            this.ulVLLHeader3.Name = "ulVLLHeader3";
            this.ulVLLHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLHeader3.Size = new Size(318, 11);
            this.ulVLLHeader3.TabIndex = 10;
            this.ulVLLHeader3.Text1 = "";
            this.ulVLLHeader3.Text2 = "U0";
            this.ulVLLHeader3.Text3 = "U2";
            this.ulVLLHeader3.Text4 = "";
            this.ulVLLHeader3.Text5 = null;
            //
            // ulResidualCurrent
            //
            this.ulResidualCurrent.Alignment = StringAlignment.Far;
            this.ulResidualCurrent.AllowNarrowSetWidth = true;
            this.ulResidualCurrent.BackColor = Color.White;
            this.ulResidualCurrent.BackColor1 = Color.Empty;
            this.ulResidualCurrent.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.ColCount = 4;
            this.ulResidualCurrent.ColHeaderWidth = 106;
            this.ulResidualCurrent.Font = new Font("Segoe UI", 9F);
            this.ulResidualCurrent.ForeColor1 = Color.Empty;
            this.ulResidualCurrent.ForeColor2 = Color.Empty;
            this.ulResidualCurrent.ForeColor3 = Color.Empty;
            this.ulResidualCurrent.ForeColor4 = Color.Empty;
            this.ulResidualCurrent.ForeColor5 = Color.Empty;
            this.ulResidualCurrent.Location = new Point(9, 317);
            this.ulResidualCurrent.Margin = new Padding(0, 7, 0, 0);
            this.ulResidualCurrent.MaxRatio = 0.9F;
            this.ulResidualCurrent.Name = "ulResidualCurrent";
            this.ulResidualCurrent.Padding = new Padding(0, 0, 0, 3);
            this.ulResidualCurrent.PaddingText = new Padding(0, 4, 0, 3);
            this.ulResidualCurrent.Size = new Size(318, 23);
            this.ulResidualCurrent.TabIndex = 9;
            this.ulResidualCurrent.Text = "Residual Current [A]";
            this.ulResidualCurrent.Text1 = "";
            this.ulResidualCurrent.Text2 = "";
            this.ulResidualCurrent.Text3 = "";
            this.ulResidualCurrent.Text4 = "";
            this.ulResidualCurrent.Text5 = null;
            //
            // userLabelQuintuple4
            //            
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = Color.Black;
            this.userLabelQuintuple4.BackColor2 = Color.Red;
            this.userLabelQuintuple4.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple4.BackColor4 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColor5 = Color.Gray;
            this.userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 106;
            this.userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = Color.White;
            this.userLabelQuintuple4.ForeColor2 = Color.White;
            this.userLabelQuintuple4.ForeColor3 = Color.White;
            this.userLabelQuintuple4.ForeColor4 = Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = Color.White;
            this.userLabelQuintuple4.Location = new Point(9, 97);
            this.userLabelQuintuple4.Margin = new Padding(0, 7, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new Size(318, 11);
            this.userLabelQuintuple4.TabIndex = 0;
            this.userLabelQuintuple4.Text1 = "A";
            this.userLabelQuintuple4.Text2 = "B";
            this.userLabelQuintuple4.Text3 = "C";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "Residual";
            //
            // userLabelQuintuple1
            //            
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.Black;
            this.userLabelQuintuple1.BackColor2 = Color.Red;
            this.userLabelQuintuple1.BackColor3 = Color.FromArgb(0, 104, 183);
            this.userLabelQuintuple1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor5 = Color.Gray;
            this.userLabelQuintuple1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple1.ColCount = 4;
            this.userLabelQuintuple1.ColHeaderWidth = 106;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.White;
            this.userLabelQuintuple1.ForeColor2 = Color.White;
            this.userLabelQuintuple1.ForeColor3 = Color.White;
            this.userLabelQuintuple1.ForeColor4 = Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = Color.White;
            this.userLabelQuintuple1.Location = new Point(9, 33);
            this.userLabelQuintuple1.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(318, 11);
            this.userLabelQuintuple1.TabIndex = 0;
            this.userLabelQuintuple1.Text1 = "A";
            this.userLabelQuintuple1.Text2 = "B";
            this.userLabelQuintuple1.Text3 = "C";
            this.userLabelQuintuple1.Text4 = "Average";
            this.userLabelQuintuple1.Text5 = "Residual";
            //
            // ulI
            //
            this.ulI.Alignment = StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = Color.White;
            this.ulI.BackColor1 = Color.Empty;
            this.ulI.BackColor2 = Color.Empty;
            this.ulI.BackColor3 = Color.Empty;
            this.ulI.BackColor4 = Color.Empty;
            this.ulI.BackColor5 = Color.Empty;
            this.ulI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
            this.ulI.Font = new Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = Color.Empty;
            this.ulI.ForeColor2 = Color.Empty;
            this.ulI.ForeColor3 = Color.Empty;
            this.ulI.ForeColor4 = Color.Empty;
            this.ulI.ForeColor5 = Color.Empty;
            this.ulI.Location = new Point(9, 44);
            this.ulI.Margin = new Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new Padding(0, 4, 0, 3);
            this.ulI.Size = new Size(318, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            //
            // ulIFund
            //
            this.ulIFund.Alignment = StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = Color.White;
            this.ulIFund.BackColor1 = Color.Empty;
            this.ulIFund.BackColor2 = Color.Empty;
            this.ulIFund.BackColor3 = Color.Empty;
            this.ulIFund.BackColor4 = Color.Empty;
            this.ulIFund.BackColor5 = Color.Empty;
            this.ulIFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 106;
            this.ulIFund.Font = new Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = Color.Empty;
            this.ulIFund.ForeColor2 = Color.Empty;
            this.ulIFund.ForeColor3 = Color.Empty;
            this.ulIFund.ForeColor4 = Color.Empty;
            this.ulIFund.ForeColor5 = Color.Empty;
            this.ulIFund.Location = new Point(9, 67);
            this.ulIFund.Margin = new Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIFund.Size = new Size(318, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            //
            // ulIAngle
            //
            this.ulIAngle.Alignment = StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = Color.White;
            this.ulIAngle.BackColor1 = Color.Empty;
            this.ulIAngle.BackColor2 = Color.Empty;
            this.ulIAngle.BackColor3 = Color.Empty;
            this.ulIAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIAngle.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIAngle.ColCount = 4;
            this.ulIAngle.ColHeaderWidth = 106;
            this.ulIAngle.Font = new Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = Color.Empty;
            this.ulIAngle.ForeColor2 = Color.Empty;
            this.ulIAngle.ForeColor3 = Color.Empty;
            this.ulIAngle.ForeColor4 = Color.Empty;
            this.ulIAngle.ForeColor5 = Color.Empty;
            this.ulIAngle.Location = new Point(9, 200);
            this.ulIAngle.Margin = new Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Padding = new Padding(0, 0, 0, 3);
            this.ulIAngle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIAngle.Size = new Size(318, 23);
            this.ulIAngle.TabIndex = 7;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
            //
            // ulIThd
            //
            this.ulIThd.Alignment = StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = Color.White;
            this.ulIThd.BackColor1 = Color.Empty;
            this.ulIThd.BackColor2 = Color.Empty;
            this.ulIThd.BackColor3 = Color.Empty;
            this.ulIThd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
            this.ulIThd.Font = new Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = Color.Empty;
            this.ulIThd.ForeColor2 = Color.Empty;
            this.ulIThd.ForeColor3 = Color.Empty;
            this.ulIThd.ForeColor4 = Color.Empty;
            this.ulIThd.ForeColor5 = Color.Empty;
            this.ulIThd.Location = new Point(9, 108);
            this.ulIThd.Margin = new Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIThd.Size = new Size(318, 23);
            this.ulIThd.TabIndex = 3;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            //
            // ulIPhasorImage
            //
            this.ulIPhasorImage.Alignment = StringAlignment.Far;
            this.ulIPhasorImage.AllowNarrowSetWidth = true;
            this.ulIPhasorImage.BackColor = Color.White;
            this.ulIPhasorImage.BackColor1 = Color.Empty;
            this.ulIPhasorImage.BackColor2 = Color.Empty;
            this.ulIPhasorImage.BackColor3 = Color.Empty;
            this.ulIPhasorImage.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.ColCount = 4;
            this.ulIPhasorImage.ColHeaderWidth = 106;
            this.ulIPhasorImage.Font = new Font("Segoe UI", 9F);
            this.ulIPhasorImage.ForeColor1 = Color.Empty;
            this.ulIPhasorImage.ForeColor2 = Color.Empty;
            this.ulIPhasorImage.ForeColor3 = Color.Empty;
            this.ulIPhasorImage.ForeColor4 = Color.Empty;
            this.ulIPhasorImage.ForeColor5 = Color.Empty;
            this.ulIPhasorImage.Location = new Point(9, 246);
            this.ulIPhasorImage.Margin = new Padding(0);
            this.ulIPhasorImage.MaxRatio = 0.9F;
            this.ulIPhasorImage.Name = "ulIPhasorImage";
            this.ulIPhasorImage.Padding = new Padding(0, 0, 0, 3);
            this.ulIPhasorImage.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIPhasorImage.Size = new Size(318, 23);
            this.ulIPhasorImage.TabIndex = 4;
            this.ulIPhasorImage.Text = "I Phasor Y [A]";
            this.ulIPhasorImage.Text1 = "";
            this.ulIPhasorImage.Text2 = "";
            this.ulIPhasorImage.Text3 = "";
            this.ulIPhasorImage.Text4 = "";
            this.ulIPhasorImage.Text5 = null;
            //
            // ulCrest
            //
            this.ulCrest.Alignment = StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = Color.White;
            this.ulCrest.BackColor1 = Color.Empty;
            this.ulCrest.BackColor2 = Color.Empty;
            this.ulCrest.BackColor3 = Color.Empty;
            this.ulCrest.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulCrest.ColCount = 4;
            this.ulCrest.ColHeaderWidth = 106;
            this.ulCrest.Font = new Font("Segoe UI", 9F);
            this.ulCrest.ForeColor1 = Color.Empty;
            this.ulCrest.ForeColor2 = Color.Empty;
            this.ulCrest.ForeColor3 = Color.Empty;
            this.ulCrest.ForeColor4 = Color.Empty;
            this.ulCrest.ForeColor5 = Color.Empty;
            this.ulCrest.Location = new Point(9, 154);
            this.ulCrest.Margin = new Padding(0);
            this.ulCrest.MaxRatio = 0.9F;
            this.ulCrest.Name = "ulCrest";
            this.ulCrest.Padding = new Padding(0, 0, 0, 3);
            this.ulCrest.PaddingText = new Padding(0, 4, 0, 3);
            this.ulCrest.Size = new Size(318, 23);
            this.ulCrest.TabIndex = 5;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            //
            // ulIPhasorReal
            //
            this.ulIPhasorReal.Alignment = StringAlignment.Far;
            this.ulIPhasorReal.AllowNarrowSetWidth = true;
            this.ulIPhasorReal.BackColor = Color.White;
            this.ulIPhasorReal.BackColor1 = Color.Empty;
            this.ulIPhasorReal.BackColor2 = Color.Empty;
            this.ulIPhasorReal.BackColor3 = Color.Empty;
            this.ulIPhasorReal.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.ColCount = 4;
            this.ulIPhasorReal.ColHeaderWidth = 106;
            this.ulIPhasorReal.Font = new Font("Segoe UI", 9F);
            this.ulIPhasorReal.ForeColor1 = Color.Empty;
            this.ulIPhasorReal.ForeColor2 = Color.Empty;
            this.ulIPhasorReal.ForeColor3 = Color.Empty;
            this.ulIPhasorReal.ForeColor4 = Color.Empty;
            this.ulIPhasorReal.ForeColor5 = Color.Empty;
            this.ulIPhasorReal.Location = new Point(9, 223);
            this.ulIPhasorReal.Margin = new Padding(0);
            this.ulIPhasorReal.MaxRatio = 0.9F;
            this.ulIPhasorReal.Name = "ulIPhasorReal";
            this.ulIPhasorReal.Padding = new Padding(0, 0, 0, 3);
            this.ulIPhasorReal.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIPhasorReal.Size = new Size(318, 23);
            this.ulIPhasorReal.TabIndex = 4;
            this.ulIPhasorReal.Text = "I Phasor X [A]";
            this.ulIPhasorReal.Text1 = "";
            this.ulIPhasorReal.Text2 = "";
            this.ulIPhasorReal.Text3 = "";
            this.ulIPhasorReal.Text4 = "";
            this.ulIPhasorReal.Text5 = null;
            //
            // ulITdd
            //
            this.ulITdd.Alignment = StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = Color.White;
            this.ulITdd.BackColor1 = Color.Empty;
            this.ulITdd.BackColor2 = Color.Empty;
            this.ulITdd.BackColor3 = Color.Empty;
            this.ulITdd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
            this.ulITdd.Font = new Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = Color.Empty;
            this.ulITdd.ForeColor2 = Color.Empty;
            this.ulITdd.ForeColor3 = Color.Empty;
            this.ulITdd.ForeColor4 = Color.Empty;
            this.ulITdd.ForeColor5 = Color.Empty;
            this.ulITdd.Location = new Point(9, 131);
            this.ulITdd.Margin = new Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new Padding(0, 4, 0, 3);
            this.ulITdd.Size = new Size(318, 23);
            this.ulITdd.TabIndex = 4;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            //
            // ulK
            //
            this.ulK.Alignment = StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = Color.White;
            this.ulK.BackColor1 = Color.Empty;
            this.ulK.BackColor2 = Color.Empty;
            this.ulK.BackColor3 = Color.Empty;
            this.ulK.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulK.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulK.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
            this.ulK.Font = new Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = Color.Empty;
            this.ulK.ForeColor2 = Color.Empty;
            this.ulK.ForeColor3 = Color.Empty;
            this.ulK.ForeColor4 = Color.Empty;
            this.ulK.ForeColor5 = Color.Empty;
            this.ulK.Location = new Point(9, 177);
            this.ulK.Margin = new Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new Padding(0, 4, 0, 3);
            this.ulK.Size = new Size(318, 23);
            this.ulK.TabIndex = 6;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            //
            // usTopMax
            //
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(1088, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 3300EN Main";
            //
            // usTitleVLN
            //
            this.usTitleVLN.Alignment = StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulPhSq);
            this.usTitleVLN.Controls.Add(this.ulTemp);
            this.usTitleVLN.Controls.Add(this.ulVLLHeader1);
            this.usTitleVLN.Controls.Add(this.ulVLL);
            this.usTitleVLN.Controls.Add(this.ulVLNUnbalance);
            this.usTitleVLN.Controls.Add(this.ulFreq);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader3);
            this.usTitleVLN.Controls.Add(this.ulResidualVoltage);
            this.usTitleVLN.Controls.Add(this.uslqWiringMode);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVPhasorImage);
            this.usTitleVLN.Controls.Add(this.ulVPhasorReal);
            this.usTitleVLN.Controls.Add(this.ulVPhasorAngle);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLN.LineAlignment = StringAlignment.Near;
            this.usTitleVLN.Location = new Point(10, 30);
            this.usTitleVLN.Margin = new Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new Size(336, 410);
            this.usTitleVLN.TabIndex = 4;
            this.usTitleVLN.Title = "Voltage";
            //
            // ulPhSq
            //
            this.ulPhSq.Alignment = StringAlignment.Far;
            this.ulPhSq.AllowNarrowSetWidth = true;
            this.ulPhSq.BackColor = Color.White;
            this.ulPhSq.BackColor1 = Color.Empty;
            this.ulPhSq.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPhSq.ColCount = 4;
            this.ulPhSq.ColHeaderWidth = 106;
            this.ulPhSq.Font = new Font("Segoe UI", 9F);
            this.ulPhSq.ForeColor1 = Color.Empty;
            this.ulPhSq.ForeColor2 = Color.Empty;
            this.ulPhSq.ForeColor3 = Color.Empty;
            this.ulPhSq.ForeColor4 = Color.Empty;
            this.ulPhSq.ForeColor5 = Color.Empty;
            this.ulPhSq.IsSplit = true;
            this.ulPhSq.Location = new Point(9, 321);
            this.ulPhSq.Margin = new Padding(0, 7, 0, 0);
            this.ulPhSq.MaxRatio = 0.9F;
            this.ulPhSq.Name = "ulPhSq";
            this.ulPhSq.Padding = new Padding(0, 0, 0, 3);
            this.ulPhSq.PaddingText = new Padding(0, 4, 0, 3);
            this.ulPhSq.Size = new Size(318, 23);
            this.ulPhSq.TabIndex = 0;
            this.ulPhSq.Text = "Phase Sequence Status";
            this.ulPhSq.Text1 = "";
            this.ulPhSq.Text2 = "";
            this.ulPhSq.Text3 = "";
            this.ulPhSq.Text4 = "";
            this.ulPhSq.Text5 = null;
            //
            // ulTemp
            //
            this.ulTemp.Alignment = StringAlignment.Far;
            this.ulTemp.AllowNarrowSetWidth = true;
            this.ulTemp.BackColor = Color.White;
            this.ulTemp.BackColor1 = Color.Empty;
            this.ulTemp.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulTemp.ColCount = 4;
            this.ulTemp.ColHeaderWidth = 106;
            this.ulTemp.Font = new Font("Segoe UI", 9F);
            this.ulTemp.ForeColor1 = Color.Empty;
            this.ulTemp.ForeColor2 = Color.Empty;
            this.ulTemp.ForeColor3 = Color.Empty;
            this.ulTemp.ForeColor4 = Color.Empty;
            this.ulTemp.ForeColor5 = Color.Empty;
            this.ulTemp.Location = new Point(9, 381);
            this.ulTemp.Margin = new Padding(0, 7, 0, 0);
            this.ulTemp.MaxRatio = 0.9F;
            this.ulTemp.Name = "ulTemp";
            this.ulTemp.PaddingText = new Padding(0, 4, 0, 3);
            this.ulTemp.Size = new Size(318, 20);
            this.ulTemp.TabIndex = 2;
            this.ulTemp.Text = "Temperature [°C]";
            this.ulTemp.Text1 = "";
            this.ulTemp.Text2 = "";
            this.ulTemp.Text3 = "";
            this.ulTemp.Text4 = "";
            this.ulTemp.Text5 = null;
            //
            // ulVLLHeader1
            //
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor1 = Color.Black;
            this.ulVLLHeader1.BackColor2 = Color.Red;
            this.ulVLLHeader1.BackColor3 = Color.FromArgb(0, 104, 183);
            this.ulVLLHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader1.BackColor5 = Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader1.ColCount = 4;
            this.ulVLLHeader1.ColHeaderWidth = 106;
            this.ulVLLHeader1.Font = new Font("Segoe UI", 8F);
            this.ulVLLHeader1.ForeColor1 = Color.White;
            this.ulVLLHeader1.ForeColor2 = Color.White;
            this.ulVLLHeader1.ForeColor3 = Color.White;
            this.ulVLLHeader1.ForeColor4 = Color.Empty;
            this.ulVLLHeader1.ForeColor5 = Color.Empty;
            this.ulVLLHeader1.Location = new Point(9, 33);
            this.ulVLLHeader1.Margin = new Padding(0, 4, 0, 1);
            this.ulVLLHeader1.Name = "ulVLLHeader1";
            this.ulVLLHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLHeader1.Size = new Size(318, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "AB";
            this.ulVLLHeader1.Text2 = "BC";
            this.ulVLLHeader1.Text3 = "CA";
            this.ulVLLHeader1.Text4 = "Average";
            this.ulVLLHeader1.Text5 = "";
            //
            // ulVLL
            //
            this.ulVLL.Alignment = StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = Color.White;
            this.ulVLL.BackColor1 = Color.Empty;
            this.ulVLL.BackColor2 = Color.Empty;
            this.ulVLL.BackColor3 = Color.Empty;
            this.ulVLL.BackColor4 = Color.Empty;
            this.ulVLL.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulVLL.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 106;
            this.ulVLL.Font = new Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = Color.Empty;
            this.ulVLL.ForeColor2 = Color.Empty;
            this.ulVLL.ForeColor3 = Color.Empty;
            this.ulVLL.ForeColor4 = Color.Empty;
            this.ulVLL.ForeColor5 = Color.Empty;
            this.ulVLL.Location = new Point(9, 44);
            this.ulVLL.Margin = new Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new Padding(0, 0, 0, 3);
            this.ulVLL.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVLL.Size = new Size(318, 23);
            this.ulVLL.TabIndex = 1;
            this.ulVLL.Text = "Voltage L-L [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            //
            // ulVLNUnbalance
            //
            this.ulVLNUnbalance.Alignment = StringAlignment.Far;
            this.ulVLNUnbalance.AllowNarrowSetWidth = true;
            this.ulVLNUnbalance.BackColor = Color.White;
            this.ulVLNUnbalance.BackColor1 = Color.Empty;
            this.ulVLNUnbalance.BackColor2 = Color.Empty;
            this.ulVLNUnbalance.BackColor3 = Color.Empty;
            this.ulVLNUnbalance.BackColor4 = Color.Empty;
            this.ulVLNUnbalance.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance.ColCount = 4;
            this.ulVLNUnbalance.ColHeaderWidth = 106;
            this.ulVLNUnbalance.Font = new Font("Segoe UI", 9F);
            this.ulVLNUnbalance.ForeColor1 = Color.Empty;
            this.ulVLNUnbalance.ForeColor2 = Color.Empty;
            this.ulVLNUnbalance.ForeColor3 = Color.Empty;
            this.ulVLNUnbalance.ForeColor4 = Color.Empty;
            this.ulVLNUnbalance.ForeColor5 = Color.Empty;
            this.ulVLNUnbalance.Location = new Point(9, 261);
            this.ulVLNUnbalance.Margin = new Padding(0);
            this.ulVLNUnbalance.MaxRatio = 0.9F;
            this.ulVLNUnbalance.Name = "ulVLNUnbalance";
            this.ulVLNUnbalance.Padding = new Padding(0, 0, 0, 3);
            this.ulVLNUnbalance.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVLNUnbalance.Size = new Size(318, 23);
            this.ulVLNUnbalance.TabIndex = 8;
            this.ulVLNUnbalance.Text = "Unbalance [%]";
            this.ulVLNUnbalance.Text1 = "";
            this.ulVLNUnbalance.Text2 = "";
            this.ulVLNUnbalance.Text3 = "";
            this.ulVLNUnbalance.Text4 = "";
            this.ulVLNUnbalance.Text5 = null;
            //
            // ulFreq
            //
            this.ulFreq.Alignment = StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = Color.White;
            this.ulFreq.BackColor1 = Color.Empty;
            this.ulFreq.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 106;
            this.ulFreq.Font = new Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = Color.Empty;
            this.ulFreq.ForeColor2 = Color.Empty;
            this.ulFreq.ForeColor3 = Color.Empty;
            this.ulFreq.ForeColor4 = Color.Empty;
            this.ulFreq.ForeColor5 = Color.Empty;
            this.ulFreq.Location = new Point(9, 351);
            this.ulFreq.Margin = new Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Padding = new Padding(0, 0, 0, 3);
            this.ulFreq.PaddingText = new Padding(0, 4, 0, 3);
            this.ulFreq.Size = new Size(318, 23);
            this.ulFreq.TabIndex = 1;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            //
            // ulVLNHeader3
            //
            this.ulVLNHeader3.AllowNarrowSetWidth = true;
            this.ulVLNHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLNHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNHeader3.ColCount = 4;
            this.ulVLNHeader3.ColHeaderWidth = 106;
            this.ulVLNHeader3.Font = new Font("Segoe UI", 8F);
            this.ulVLNHeader3.ForeColor1 = Color.Empty;
            this.ulVLNHeader3.ForeColor2 = Color.Empty;
            this.ulVLNHeader3.ForeColor3 = Color.Empty;
            this.ulVLNHeader3.ForeColor4 = Color.Empty;
            this.ulVLNHeader3.ForeColor5 = Color.Empty;
            this.ulVLNHeader3.Location = new Point(9, 250);
            this.ulVLNHeader3.Margin = new Padding(0, 7, 0, 1);
            this.ulVLNHeader3.Name = "ulVLNHeader3";
            this.ulVLNHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLNHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNHeader3.Size = new Size(318, 11);
            this.ulVLNHeader3.TabIndex = 7;
            this.ulVLNHeader3.Text1 = "L-N";
            this.ulVLNHeader3.Text2 = "L-L";
            this.ulVLNHeader3.Text3 = "U0";
            this.ulVLNHeader3.Text4 = "U2";
            this.ulVLNHeader3.Text5 = null;
            //
            // ulResidualVoltage
            //
            this.ulResidualVoltage.Alignment = StringAlignment.Far;
            this.ulResidualVoltage.AllowNarrowSetWidth = true;
            this.ulResidualVoltage.BackColor = Color.White;
            this.ulResidualVoltage.BackColor1 = Color.Empty;
            this.ulResidualVoltage.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.ColCount = 4;
            this.ulResidualVoltage.ColHeaderWidth = 106;
            this.ulResidualVoltage.Font = new Font("Segoe UI", 9F);
            this.ulResidualVoltage.ForeColor1 = Color.Empty;
            this.ulResidualVoltage.ForeColor2 = Color.Empty;
            this.ulResidualVoltage.ForeColor3 = Color.Empty;
            this.ulResidualVoltage.ForeColor4 = Color.Empty;
            this.ulResidualVoltage.ForeColor5 = Color.Empty;
            this.ulResidualVoltage.Location = new Point(9, 291);
            this.ulResidualVoltage.Margin = new Padding(0, 7, 0, 0);
            this.ulResidualVoltage.MaxRatio = 0.9F;
            this.ulResidualVoltage.Name = "ulResidualVoltage";
            this.ulResidualVoltage.Padding = new Padding(0, 0, 0, 3);
            this.ulResidualVoltage.PaddingText = new Padding(0, 4, 0, 3);
            this.ulResidualVoltage.Size = new Size(318, 23);
            this.ulResidualVoltage.TabIndex = 6;
            this.ulResidualVoltage.Text = "Residual Voltage [V]";
            this.ulResidualVoltage.Text1 = "";
            this.ulResidualVoltage.Text2 = "";
            this.ulResidualVoltage.Text3 = "";
            this.ulResidualVoltage.Text4 = "";
            this.ulResidualVoltage.Text5 = null;
            //
            // uslqWiringMode
            //            
            this.uslqWiringMode.AllowNarrowSetWidth = true;
            this.uslqWiringMode.BackColor1 = Color.Black;
            this.uslqWiringMode.BackColor2 = Color.Red;
            this.uslqWiringMode.BackColor3 = Color.FromArgb(0, 104, 183);
            this.uslqWiringMode.BackColor4 = Color.FromArgb(216, 225, 238);
            this.uslqWiringMode.BackColor5 = Color.Gray;
            this.uslqWiringMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslqWiringMode.ColCount = 4;
            this.uslqWiringMode.ColHeaderWidth = 106;
            this.uslqWiringMode.Font = new Font("Segoe UI", 8F);
            this.uslqWiringMode.ForeColor1 = Color.White;
            this.uslqWiringMode.ForeColor2 = Color.White;
            this.uslqWiringMode.ForeColor3 = Color.White;
            this.uslqWiringMode.ForeColor4 = Color.Empty;
            this.uslqWiringMode.ForeColor5 = Color.White;
            this.uslqWiringMode.Location = new Point(9, 116);
            this.uslqWiringMode.Margin = new Padding(10, 7, 0, 1);
            this.uslqWiringMode.Name = "uslqWiringMode";
            this.uslqWiringMode.PaddingText = new Padding(0, 0, 0, 2);
            this.uslqWiringMode.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.uslqWiringMode.Size = new Size(318, 11);
            this.uslqWiringMode.TabIndex = 0;
            this.uslqWiringMode.Text1 = "A";
            this.uslqWiringMode.Text2 = "B";
            this.uslqWiringMode.Text3 = "C";
            this.uslqWiringMode.Text4 = "Average";
            this.uslqWiringMode.Text5 = "Residual";
            //
            // ulVLNHeader1
            //
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = Color.Black;
            this.ulVLNHeader1.BackColor2 = Color.Red;
            this.ulVLNHeader1.BackColor3 = Color.FromArgb(0, 104, 183);
            this.ulVLNHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulVLNHeader1.BackColor5 = Color.Gray;
            this.ulVLNHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNHeader1.ColCount = 4;
            this.ulVLNHeader1.ColHeaderWidth = 106;
            this.ulVLNHeader1.Font = new Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = Color.White;
            this.ulVLNHeader1.ForeColor2 = Color.White;
            this.ulVLNHeader1.ForeColor3 = Color.White;
            this.ulVLNHeader1.ForeColor4 = Color.Empty;
            this.ulVLNHeader1.ForeColor5 = Color.White;
            this.ulVLNHeader1.Location = new Point(9, 74);
            this.ulVLNHeader1.Margin = new Padding(10, 7, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new Size(318, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "B";
            this.ulVLNHeader1.Text3 = "C";
            this.ulVLNHeader1.Text4 = "Average";
            this.ulVLNHeader1.Text5 = "Residual";
            //
            // ulVFundLN
            //
            this.ulVFundLN.Alignment = StringAlignment.Far;
            this.ulVFundLN.AllowNarrowSetWidth = true;
            this.ulVFundLN.BackColor = Color.White;
            this.ulVFundLN.BackColor1 = Color.Empty;
            this.ulVFundLN.BackColor2 = Color.Empty;
            this.ulVFundLN.BackColor3 = Color.Empty;
            this.ulVFundLN.BackColor4 = Color.Empty;
            this.ulVFundLN.BackColor5 = Color.Empty;
            this.ulVFundLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLN.ColCount = 4;
            this.ulVFundLN.ColHeaderWidth = 106;
            this.ulVFundLN.Font = new Font("Segoe UI", 9F);
            this.ulVFundLN.ForeColor1 = Color.Empty;
            this.ulVFundLN.ForeColor2 = Color.Empty;
            this.ulVFundLN.ForeColor3 = Color.Empty;
            this.ulVFundLN.ForeColor4 = Color.Empty;
            this.ulVFundLN.ForeColor5 = Color.Empty;
            this.ulVFundLN.Location = new Point(9, 128);
            this.ulVFundLN.Margin = new Padding(0);
            this.ulVFundLN.MaxRatio = 0.9F;
            this.ulVFundLN.Name = "ulVFundLN";
            this.ulVFundLN.Padding = new Padding(0, 0, 0, 3);
            this.ulVFundLN.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVFundLN.Size = new Size(318, 23);
            this.ulVFundLN.TabIndex = 2;
            this.ulVFundLN.Text = "Fund. Voltage [V]";
            this.ulVFundLN.Text1 = "";
            this.ulVFundLN.Text2 = "";
            this.ulVFundLN.Text3 = "";
            this.ulVFundLN.Text4 = "";
            this.ulVFundLN.Text5 = null;
            //
            // ulVPhasorImage
            //
            this.ulVPhasorImage.Alignment = StringAlignment.Far;
            this.ulVPhasorImage.AllowNarrowSetWidth = true;
            this.ulVPhasorImage.BackColor = Color.White;
            this.ulVPhasorImage.BackColor1 = Color.Empty;
            this.ulVPhasorImage.BackColor2 = Color.Empty;
            this.ulVPhasorImage.BackColor3 = Color.Empty;
            this.ulVPhasorImage.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.ColCount = 4;
            this.ulVPhasorImage.ColHeaderWidth = 106;
            this.ulVPhasorImage.Font = new Font("Segoe UI", 9F);
            this.ulVPhasorImage.ForeColor1 = Color.Empty;
            this.ulVPhasorImage.ForeColor2 = Color.Empty;
            this.ulVPhasorImage.ForeColor3 = Color.Empty;
            this.ulVPhasorImage.ForeColor4 = Color.Empty;
            this.ulVPhasorImage.ForeColor5 = Color.Empty;
            this.ulVPhasorImage.Location = new Point(9, 220);
            this.ulVPhasorImage.Margin = new Padding(0);
            this.ulVPhasorImage.MaxRatio = 0.9F;
            this.ulVPhasorImage.Name = "ulVPhasorImage";
            this.ulVPhasorImage.Padding = new Padding(0, 0, 0, 3);
            this.ulVPhasorImage.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVPhasorImage.Size = new Size(318, 23);
            this.ulVPhasorImage.TabIndex = 4;
            this.ulVPhasorImage.Text = "V Phasor Y [V]";
            this.ulVPhasorImage.Text1 = "";
            this.ulVPhasorImage.Text2 = "";
            this.ulVPhasorImage.Text3 = "";
            this.ulVPhasorImage.Text4 = "";
            this.ulVPhasorImage.Text5 = null;
            //
            // ulVPhasorReal
            //
            this.ulVPhasorReal.Alignment = StringAlignment.Far;
            this.ulVPhasorReal.AllowNarrowSetWidth = true;
            this.ulVPhasorReal.BackColor = Color.White;
            this.ulVPhasorReal.BackColor1 = Color.Empty;
            this.ulVPhasorReal.BackColor2 = Color.Empty;
            this.ulVPhasorReal.BackColor3 = Color.Empty;
            this.ulVPhasorReal.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.ColCount = 4;
            this.ulVPhasorReal.ColHeaderWidth = 106;
            this.ulVPhasorReal.Font = new Font("Segoe UI", 9F);
            this.ulVPhasorReal.ForeColor1 = Color.Empty;
            this.ulVPhasorReal.ForeColor2 = Color.Empty;
            this.ulVPhasorReal.ForeColor3 = Color.Empty;
            this.ulVPhasorReal.ForeColor4 = Color.Empty;
            this.ulVPhasorReal.ForeColor5 = Color.Empty;
            this.ulVPhasorReal.Location = new Point(9, 197);
            this.ulVPhasorReal.Margin = new Padding(0);
            this.ulVPhasorReal.MaxRatio = 0.9F;
            this.ulVPhasorReal.Name = "ulVPhasorReal";
            this.ulVPhasorReal.Padding = new Padding(0, 0, 0, 3);
            this.ulVPhasorReal.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVPhasorReal.Size = new Size(318, 23);
            this.ulVPhasorReal.TabIndex = 4;
            this.ulVPhasorReal.Text = "V Phasor X [V]";
            this.ulVPhasorReal.Text1 = "";
            this.ulVPhasorReal.Text2 = "";
            this.ulVPhasorReal.Text3 = "";
            this.ulVPhasorReal.Text4 = "";
            this.ulVPhasorReal.Text5 = null;
            //
            // ulVPhasorAngle
            //
            this.ulVPhasorAngle.Alignment = StringAlignment.Far;
            this.ulVPhasorAngle.AllowNarrowSetWidth = true;
            this.ulVPhasorAngle.BackColor = Color.White;
            this.ulVPhasorAngle.BackColor1 = Color.Empty;
            this.ulVPhasorAngle.BackColor2 = Color.Empty;
            this.ulVPhasorAngle.BackColor3 = Color.Empty;
            this.ulVPhasorAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.ColCount = 4;
            this.ulVPhasorAngle.ColHeaderWidth = 106;
            this.ulVPhasorAngle.Font = new Font("Segoe UI", 9F);
            this.ulVPhasorAngle.ForeColor1 = Color.Empty;
            this.ulVPhasorAngle.ForeColor2 = Color.Empty;
            this.ulVPhasorAngle.ForeColor3 = Color.Empty;
            this.ulVPhasorAngle.ForeColor4 = Color.Empty;
            this.ulVPhasorAngle.ForeColor5 = Color.Empty;
            this.ulVPhasorAngle.Location = new Point(9, 174);
            this.ulVPhasorAngle.Margin = new Padding(0);
            this.ulVPhasorAngle.MaxRatio = 0.9F;
            this.ulVPhasorAngle.Name = "ulVPhasorAngle";
            this.ulVPhasorAngle.Padding = new Padding(0, 0, 0, 3);
            this.ulVPhasorAngle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVPhasorAngle.Size = new Size(318, 23);
            this.ulVPhasorAngle.TabIndex = 4;
            this.ulVPhasorAngle.Text = "Voltage Angle [deg]";
            this.ulVPhasorAngle.Text1 = "";
            this.ulVPhasorAngle.Text2 = "";
            this.ulVPhasorAngle.Text3 = "";
            this.ulVPhasorAngle.Text4 = "";
            this.ulVPhasorAngle.Text5 = null;
            //
            // ulVThdLN
            //
            this.ulVThdLN.Alignment = StringAlignment.Far;
            this.ulVThdLN.AllowNarrowSetWidth = true;
            this.ulVThdLN.BackColor = Color.White;
            this.ulVThdLN.BackColor1 = Color.Empty;
            this.ulVThdLN.BackColor2 = Color.Empty;
            this.ulVThdLN.BackColor3 = Color.Empty;
            this.ulVThdLN.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVThdLN.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVThdLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVThdLN.ColCount = 4;
            this.ulVThdLN.ColHeaderWidth = 106;
            this.ulVThdLN.Font = new Font("Segoe UI", 9F);
            this.ulVThdLN.ForeColor1 = Color.Empty;
            this.ulVThdLN.ForeColor2 = Color.Empty;
            this.ulVThdLN.ForeColor3 = Color.Empty;
            this.ulVThdLN.ForeColor4 = Color.Empty;
            this.ulVThdLN.ForeColor5 = Color.Empty;
            this.ulVThdLN.Location = new Point(9, 151);
            this.ulVThdLN.Margin = new Padding(0);
            this.ulVThdLN.MaxRatio = 0.9F;
            this.ulVThdLN.Name = "ulVThdLN";
            this.ulVThdLN.Padding = new Padding(0, 0, 0, 3);
            this.ulVThdLN.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVThdLN.Size = new Size(318, 23);
            this.ulVThdLN.TabIndex = 3;
            this.ulVThdLN.Text = "Voltage THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            //
            // ulVLN
            //
            this.ulVLN.Alignment = StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = Color.White;
            this.ulVLN.BackColor1 = Color.Empty;
            this.ulVLN.BackColor2 = Color.Empty;
            this.ulVLN.BackColor3 = Color.Empty;
            this.ulVLN.BackColor4 = Color.Empty;
            this.ulVLN.BackColor5 = Color.Empty;
            this.ulVLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 106;
            this.ulVLN.Font = new Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = Color.Empty;
            this.ulVLN.ForeColor2 = Color.Empty;
            this.ulVLN.ForeColor3 = Color.Empty;
            this.ulVLN.ForeColor4 = Color.Empty;
            this.ulVLN.ForeColor5 = Color.Empty;
            this.ulVLN.Location = new Point(9, 86);
            this.ulVLN.Margin = new Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new Padding(0, 0, 0, 3);
            this.ulVLN.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVLN.Size = new Size(318, 23);
            this.ulVLN.TabIndex = 1;
            this.ulVLN.Text = "Voltage  L-N [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            //
            // userShapeSplit1
            //
            this.userShapeSplit1.Alignment = StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = SystemColors.Window;
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F);
            this.userShapeSplit1.ForeColor = Color.FromArgb(34, 41, 59);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new Point(219, 28);
            this.userShapeSplit1.Margin = new Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new Point(1, 0);
            this.userShapeSplit1.Padding = new Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new Size(89, 25);
            this.userShapeSplit1.TabIndex = 8;
            this.userShapeSplit1.Text = "Fetch Index & Aggregation";
            //
            // utbAggr
            //
            this.utbAggr.BackColor = SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new Point(0, 1);
            this.utbAggr.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbAggr.Location = new Point(363, 30);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new Size(88, 23);
            this.utbAggr.TabIndex = 10;
            //
            // utbIndex
            //
            this.utbIndex.BackColor = SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbIndex.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new Point(314, 30);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new Size(45, 23);
            this.utbIndex.TabIndex = 9;
            //
            // usDeviceAddress
            //
            this.usDeviceAddress.BackColor = SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
            this.usDeviceAddress.ForeColor = Color.FromArgb(98, 107, 122);
            this.usDeviceAddress.Location = new Point(114, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new Size(48, 23);
            this.usDeviceAddress.TabIndex = 5;
            //
            // ubClose
            //
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1105, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += UbClose_Click;
            //
            // usRight
            //
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.ForeColor = Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new Point(1114, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 619);
            this.usRight.TabIndex = 3;
            //
            // usLeft
            //
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.ForeColor = Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 619);
            this.usLeft.TabIndex = 2;
            //
            // userShape3
            //
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F);
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(95, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            //
            // pBottom
            //
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 643);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(1124, 48);
            this.pBottom.TabIndex = 12;
            //
            // cbAutoRefresh
            //
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 ms )";
            this.cbAutoRefresh.TextAlign = ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += CbAutoRefresh_CheckedChanged;
            //
            // pAuto
            //
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = DockStyle.Right;
            this.pAuto.Location = new Point(1012, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 31);
            this.pAuto.TabIndex = 1;
            //
            // ubReset
            //
            this.ubReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubReset.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += UbReset_Click;
            //
            // usBottom
            //
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.FromArgb(88, 115, 144);
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(1100, 15);
            this.usBottom.TabIndex = 2;
            //
            // usTop
            //
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(1124, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            //
            // MeasBaseView
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "MeasBaseView";
            this.Size = new Size(1124, 691);
            this.pMain.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
