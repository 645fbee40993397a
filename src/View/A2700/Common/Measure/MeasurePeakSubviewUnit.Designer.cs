namespace LanvoNix.View.A2700.Common.Measure
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using LanvoNix.Presentation;

    public partial class MeasurePeakSubviewUnit : UserControl
    {
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            usVoltage_LN_C_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LN_Average_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LN_B_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LN_A_Max = new LanvoNix.Presentation.UserShapeMulti();
            userLabel5 = new LanvoNix.Presentation.UserLabel();
            userLabel6 = new LanvoNix.Presentation.UserLabel();
            userLabel7 = new LanvoNix.Presentation.UserLabel();
            userLabel8 = new LanvoNix.Presentation.UserLabel();
            userLabel9 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit13 = new LanvoNix.Presentation.UserLabel();
            userShape65 = new LanvoNix.Presentation.UserLabel();
            userShape64 = new LanvoNix.Presentation.UserLabel();
            userShape63 = new LanvoNix.Presentation.UserLabel();
            userShape62 = new LanvoNix.Presentation.UserLabel();
            usDemand_KW_C_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_KW_B_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_KW_Total_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_KW_A_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShapeSplit9 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit8 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit2 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit3 = new LanvoNix.Presentation.UserLabel();
            usKW_C_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_C_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape186 = new LanvoNix.Presentation.UserLabel();
            usKVA_C_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_C_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVA_C_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_C_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVA_B_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_B_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVA_B_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_B_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_B_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_B_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape188 = new LanvoNix.Presentation.UserLabel();
            usKW_Total_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_Total_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape185 = new LanvoNix.Presentation.UserLabel();
            usKVA_Total_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_Total_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVA_Total_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_Total_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_A_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKW_A_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape187 = new LanvoNix.Presentation.UserLabel();
            usKVA_A_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_A_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVA_A_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usKVAR_A_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShapeSplit6 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit4 = new LanvoNix.Presentation.UserLabel();
            userGroupLabel2 = new LanvoNix.Presentation.UserGroupLabel();
            usVoltage_Zero_Sequence_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_Negative_Sequence_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_Positive_Sequence_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape18 = new LanvoNix.Presentation.UserLabel();
            userShape16 = new LanvoNix.Presentation.UserLabel();
            userShape6 = new LanvoNix.Presentation.UserLabel();
            usVoltage_LL_CA_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LL_Average_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LL_BC_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LL_AB_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape10 = new LanvoNix.Presentation.UserLabel();
            userShape9 = new LanvoNix.Presentation.UserLabel();
            userShape1 = new LanvoNix.Presentation.UserLabel();
            userShape3 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit18 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit19 = new LanvoNix.Presentation.UserLabel();
            usFrequency_Min = new LanvoNix.Presentation.UserShapeMulti();
            usFrequency_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_U0_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_U2_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LL_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usVoltage_LN_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape197 = new LanvoNix.Presentation.UserLabel();
            userShape198 = new LanvoNix.Presentation.UserLabel();
            userShape199 = new LanvoNix.Presentation.UserLabel();
            userShape201 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit17 = new LanvoNix.Presentation.UserLabel();
            userShape15 = new LanvoNix.Presentation.UserLabel();
            userShape205 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit16 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit15 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit14 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit12 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit11 = new LanvoNix.Presentation.UserLabel();
            usDemand_Current_C_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_Current_B_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_Current_Average_Max = new LanvoNix.Presentation.UserShapeMulti();
            usDemand_Current_A_Max = new LanvoNix.Presentation.UserShapeMulti();
            userLabel3 = new LanvoNix.Presentation.UserLabel();
            userLabel2 = new LanvoNix.Presentation.UserLabel();
            userShape30 = new LanvoNix.Presentation.UserLabel();
            userLabel1 = new LanvoNix.Presentation.UserLabel();
            userShape5 = new LanvoNix.Presentation.UserLabel();
            userShape8 = new LanvoNix.Presentation.UserLabel();
            usCurrent_Phase_A_Thd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_A_Tdd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_B_Thd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_B_Tdd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_C_Thd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_C_Tdd_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_C_Crest_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_C_K_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_B_K_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_B_Crest_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_A_K_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Phase_A_Crest_Factor_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShape218 = new LanvoNix.Presentation.UserLabel();
            userShape217 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit7 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit10 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit5 = new LanvoNix.Presentation.UserLabel();
            userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            usAccura_2750P_Temperature_Min = new LanvoNix.Presentation.UserShapeMulti();
            usAccura_2750P_Temperature_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Zero_Sequence = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Negative_Sequence = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Positive_Sequence = new LanvoNix.Presentation.UserShapeMulti();
            userShape7 = new LanvoNix.Presentation.UserLabel();
            userShape36 = new LanvoNix.Presentation.UserLabel();
            userShape37 = new LanvoNix.Presentation.UserLabel();
            userShape38 = new LanvoNix.Presentation.UserLabel();
            userShape211 = new LanvoNix.Presentation.UserLabel();
            usCurrent_U0_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_C_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_C_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            userLabel4 = new LanvoNix.Presentation.UserLabel();
            userShape20 = new LanvoNix.Presentation.UserLabel();
            userShape212 = new LanvoNix.Presentation.UserLabel();
            userShape19 = new LanvoNix.Presentation.UserLabel();
            userShape17 = new LanvoNix.Presentation.UserLabel();
            userShape14 = new LanvoNix.Presentation.UserLabel();
            usCurrent_U2_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usGround_Current_Max = new LanvoNix.Presentation.UserShapeMulti();
            usResidual_Ground_Current_Max = new LanvoNix.Presentation.UserShapeMulti();
            userShapeSplit100 = new LanvoNix.Presentation.UserLabel();
            usCurrent_Running_Average_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Starting_Average_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_B_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_B_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_A_Running_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_A_Starting_Max = new LanvoNix.Presentation.UserShapeMulti();
            usCurrent_Unbalance_Max = new LanvoNix.Presentation.UserShapeMulti();
            usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            userGroupLabel3 = new LanvoNix.Presentation.UserGroupLabel();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            panel1.SuspendLayout();
            this.SuspendLayout();

            //panel1
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usVoltage_LN_C_Max);
            panel1.Controls.Add(usVoltage_LN_Average_Max);
            panel1.Controls.Add(usVoltage_LN_B_Max);
            panel1.Controls.Add(usVoltage_LN_A_Max);
            panel1.Controls.Add(userLabel5);
            panel1.Controls.Add(userLabel6);
            panel1.Controls.Add(userLabel7);
            panel1.Controls.Add(userLabel8);
            panel1.Controls.Add(userLabel9);
            panel1.Controls.Add(userShapeSplit13);
            panel1.Controls.Add(userShape65);
            panel1.Controls.Add(userShape64);
            panel1.Controls.Add(userShape63);
            panel1.Controls.Add(userShape62);
            panel1.Controls.Add(usDemand_KW_C_Max);
            panel1.Controls.Add(usDemand_KW_B_Max);
            panel1.Controls.Add(usDemand_KW_Total_Max);
            panel1.Controls.Add(usDemand_KW_A_Max);
            panel1.Controls.Add(userShapeSplit9);
            panel1.Controls.Add(userShapeSplit8);
            panel1.Controls.Add(userShapeSplit2);
            panel1.Controls.Add(userShapeSplit3);
            panel1.Controls.Add(usKW_C_Running_Max);
            panel1.Controls.Add(usKW_C_Starting_Max);
            panel1.Controls.Add(userShape186);
            panel1.Controls.Add(usKVA_C_Running_Max);
            panel1.Controls.Add(usKVAR_C_Running_Max);
            panel1.Controls.Add(usKVA_C_Starting_Max);
            panel1.Controls.Add(usKVAR_C_Starting_Max);
            panel1.Controls.Add(usKVA_B_Running_Max);
            panel1.Controls.Add(usKVAR_B_Running_Max);
            panel1.Controls.Add(usKVA_B_Starting_Max);
            panel1.Controls.Add(usKVAR_B_Starting_Max);
            panel1.Controls.Add(usKW_B_Running_Max);
            panel1.Controls.Add(usKW_B_Starting_Max);
            panel1.Controls.Add(userShape188);
            panel1.Controls.Add(usKW_Total_Running_Max);
            panel1.Controls.Add(usKW_Total_Starting_Max);
            panel1.Controls.Add(userShape185);
            panel1.Controls.Add(usKVA_Total_Running_Max);
            panel1.Controls.Add(usKVAR_Total_Running_Max);
            panel1.Controls.Add(usKVA_Total_Starting_Max);
            panel1.Controls.Add(usKVAR_Total_Starting_Max);
            panel1.Controls.Add(usKW_A_Running_Max);
            panel1.Controls.Add(usKW_A_Starting_Max);
            panel1.Controls.Add(userShape187);
            panel1.Controls.Add(usKVA_A_Running_Max);
            panel1.Controls.Add(usKVAR_A_Running_Max);
            panel1.Controls.Add(usKVA_A_Starting_Max);
            panel1.Controls.Add(usKVAR_A_Starting_Max);
            panel1.Controls.Add(userShapeSplit6);
            panel1.Controls.Add(userShapeSplit4);
            panel1.Controls.Add(userGroupLabel2);
            panel1.Controls.Add(usVoltage_Zero_Sequence_Max);
            panel1.Controls.Add(usVoltage_Negative_Sequence_Max);
            panel1.Controls.Add(usVoltage_Positive_Sequence_Max);
            panel1.Controls.Add(userShape18);
            panel1.Controls.Add(userShape16);
            panel1.Controls.Add(userShape6);
            panel1.Controls.Add(usVoltage_LL_CA_Max);
            panel1.Controls.Add(usVoltage_LL_Average_Max);
            panel1.Controls.Add(usVoltage_LL_BC_Max);
            panel1.Controls.Add(usVoltage_LL_AB_Max);
            panel1.Controls.Add(userShape10);
            panel1.Controls.Add(userShape9);
            panel1.Controls.Add(userShape1);
            panel1.Controls.Add(userShape3);
            panel1.Controls.Add(userShapeSplit18);
            panel1.Controls.Add(userShapeSplit19);
            panel1.Controls.Add(usFrequency_Min);
            panel1.Controls.Add(usFrequency_Max);
            panel1.Controls.Add(usVoltage_U0_Unbalance_Max);
            panel1.Controls.Add(usVoltage_U2_Unbalance_Max);
            panel1.Controls.Add(usVoltage_LL_Unbalance_Max);
            panel1.Controls.Add(usVoltage_LN_Unbalance_Max);
            panel1.Controls.Add(userShape197);
            panel1.Controls.Add(userShape198);
            panel1.Controls.Add(userShape199);
            panel1.Controls.Add(userShape201);
            panel1.Controls.Add(userShapeSplit17);
            panel1.Controls.Add(userShape15);
            panel1.Controls.Add(userShape205);
            panel1.Controls.Add(userShapeSplit16);
            panel1.Controls.Add(userShapeSplit15);
            panel1.Controls.Add(userShapeSplit14);
            panel1.Controls.Add(userShapeSplit12);
            panel1.Controls.Add(userShapeSplit11);
            panel1.Controls.Add(usDemand_Current_C_Max);
            panel1.Controls.Add(usDemand_Current_B_Max);
            panel1.Controls.Add(usDemand_Current_Average_Max);
            panel1.Controls.Add(usDemand_Current_A_Max);
            panel1.Controls.Add(userLabel3);
            panel1.Controls.Add(userLabel2);
            panel1.Controls.Add(userShape30);
            panel1.Controls.Add(userLabel1);
            panel1.Controls.Add(userShape5);
            panel1.Controls.Add(userShape8);
            panel1.Controls.Add(usCurrent_Phase_A_Thd_Max);
            panel1.Controls.Add(usCurrent_Phase_A_Tdd_Max);
            panel1.Controls.Add(usCurrent_Phase_B_Thd_Max);
            panel1.Controls.Add(usCurrent_Phase_B_Tdd_Max);
            panel1.Controls.Add(usCurrent_Phase_C_Thd_Max);
            panel1.Controls.Add(usCurrent_Phase_C_Tdd_Max);
            panel1.Controls.Add(usCurrent_Phase_C_Crest_Factor_Max);
            panel1.Controls.Add(usCurrent_Phase_C_K_Factor_Max);
            panel1.Controls.Add(usCurrent_Phase_B_K_Factor_Max);
            panel1.Controls.Add(usCurrent_Phase_B_Crest_Factor_Max);
            panel1.Controls.Add(usCurrent_Phase_A_K_Factor_Max);
            panel1.Controls.Add(usCurrent_Phase_A_Crest_Factor_Max);
            panel1.Controls.Add(userShape218);
            panel1.Controls.Add(userShape217);
            panel1.Controls.Add(userShapeSplit7);
            panel1.Controls.Add(userShapeSplit10);
            panel1.Controls.Add(userShapeSplit5);
            panel1.Controls.Add(userShapeSplit1);
            panel1.Controls.Add(usAccura_2750P_Temperature_Min);
            panel1.Controls.Add(usAccura_2750P_Temperature_Max);
            panel1.Controls.Add(usCurrent_Zero_Sequence);
            panel1.Controls.Add(usCurrent_Negative_Sequence);
            panel1.Controls.Add(usCurrent_Positive_Sequence);
            panel1.Controls.Add(userShape7);
            panel1.Controls.Add(userShape36);
            panel1.Controls.Add(userShape37);
            panel1.Controls.Add(userShape38);
            panel1.Controls.Add(userShape211);
            panel1.Controls.Add(usCurrent_U0_Unbalance_Max);
            panel1.Controls.Add(usCurrent_C_Running_Max);
            panel1.Controls.Add(usCurrent_C_Starting_Max);
            panel1.Controls.Add(userLabel4);
            panel1.Controls.Add(userShape20);
            panel1.Controls.Add(userShape212);
            panel1.Controls.Add(userShape19);
            panel1.Controls.Add(userShape17);
            panel1.Controls.Add(userShape14);
            panel1.Controls.Add(usCurrent_U2_Unbalance_Max);
            panel1.Controls.Add(usGround_Current_Max);
            panel1.Controls.Add(usResidual_Ground_Current_Max);
            panel1.Controls.Add(userShapeSplit100);
            panel1.Controls.Add(usCurrent_Running_Average_Max);
            panel1.Controls.Add(usCurrent_Starting_Average_Max);
            panel1.Controls.Add(usCurrent_B_Running_Max);
            panel1.Controls.Add(usCurrent_B_Starting_Max);
            panel1.Controls.Add(usCurrent_A_Running_Max);
            panel1.Controls.Add(usCurrent_A_Starting_Max);
            panel1.Controls.Add(usCurrent_Unbalance_Max);
            panel1.Controls.Add(usTitleVoltage);
            panel1.Controls.Add(userGroupLabel1);
            panel1.Controls.Add(userGroupLabel3);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            panel1.Location = new System.Drawing.Point(1, 26);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            panel1.Size = new System.Drawing.Size(948, 613);
            panel1.TabIndex = 2;

            //usVoltage_LN_C_Max
            usVoltage_LN_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LN_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LN_C_Max.BorderCorner = 0;
            usVoltage_LN_C_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LN_C_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LN_C_Max.Location = new System.Drawing.Point(296, 96);
            usVoltage_LN_C_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LN_C_Max.Name = "usVoltage_LN_C_Max";
            usVoltage_LN_C_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LN_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LN_C_Max.PortionArea = 0.5f;
            usVoltage_LN_C_Max.PortionDistance = 0F;
            usVoltage_LN_C_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LN_C_Max.TabIndex = 146;

            //usVoltage_LN_Average_Max
            usVoltage_LN_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LN_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LN_Average_Max.BorderCorner = 0;
            usVoltage_LN_Average_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LN_Average_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LN_Average_Max.Location = new System.Drawing.Point(380, 96);
            usVoltage_LN_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LN_Average_Max.Name = "usVoltage_LN_Average_Max";
            usVoltage_LN_Average_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LN_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LN_Average_Max.PortionArea = 0.5f;
            usVoltage_LN_Average_Max.PortionDistance = 0F;
            usVoltage_LN_Average_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LN_Average_Max.TabIndex = 147;

            //usVoltage_LN_B_Max
            usVoltage_LN_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LN_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LN_B_Max.BorderCorner = 0;
            usVoltage_LN_B_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LN_B_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LN_B_Max.Location = new System.Drawing.Point(212, 96);
            usVoltage_LN_B_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LN_B_Max.Name = "usVoltage_LN_B_Max";
            usVoltage_LN_B_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LN_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LN_B_Max.PortionArea = 0.5f;
            usVoltage_LN_B_Max.PortionDistance = 0F;
            usVoltage_LN_B_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LN_B_Max.TabIndex = 145;

            //usVoltage_LN_A_Max
            usVoltage_LN_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LN_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LN_A_Max.BorderCorner = 0;
            usVoltage_LN_A_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LN_A_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LN_A_Max.Location = new System.Drawing.Point(128, 96);
            usVoltage_LN_A_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LN_A_Max.Name = "usVoltage_LN_A_Max";
            usVoltage_LN_A_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LN_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LN_A_Max.PortionArea = 0.5f;
            usVoltage_LN_A_Max.PortionDistance = 0F;
            usVoltage_LN_A_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LN_A_Max.TabIndex = 144;

            //userLabel5
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userLabel5.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel5.Location = new System.Drawing.Point(380, 84);
            userLabel5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel5.Name = "userLabel5";
            userLabel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel5.Size = new System.Drawing.Size(80, 11);
            userLabel5.TabIndex = 142;
            userLabel5.Text = "Average";

            //userLabel6
            userLabel6.AllowNarrowSetWidth = true;
            userLabel6.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userLabel6.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel6.ForeColor = System.Drawing.Color.White;
            userLabel6.Location = new System.Drawing.Point(296, 84);
            userLabel6.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel6.Name = "userLabel6";
            userLabel6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel6.Size = new System.Drawing.Size(80, 11);
            userLabel6.TabIndex = 141;
            userLabel6.Text = "C";

            //userLabel7
            userLabel7.AllowNarrowSetWidth = true;
            userLabel7.BackColor = System.Drawing.Color.Red;
            userLabel7.BackColorAlternative = System.Drawing.Color.Red;
            userLabel7.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel7.ForeColor = System.Drawing.Color.White;
            userLabel7.Location = new System.Drawing.Point(212, 84);
            userLabel7.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel7.Name = "userLabel7";
            userLabel7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel7.Size = new System.Drawing.Size(80, 11);
            userLabel7.TabIndex = 140;
            userLabel7.Text = "B";

            //userLabel8
            userLabel8.AllowNarrowSetWidth = true;
            userLabel8.BackColor = System.Drawing.Color.Black;
            userLabel8.BackColorAlternative = System.Drawing.Color.Black;
            userLabel8.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel8.ForeColor = System.Drawing.Color.White;
            userLabel8.Location = new System.Drawing.Point(128, 84);
            userLabel8.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userLabel8.Name = "userLabel8";
            userLabel8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel8.Size = new System.Drawing.Size(80, 11);
            userLabel8.TabIndex = 139;
            userLabel8.Text = "A";

            //userLabel9
            userLabel9.Alignment = System.Drawing.StringAlignment.Near;
            userLabel9.AllowNarrowSetWidth = true;
            userLabel9.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userLabel9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userLabel9.Font = new System.Drawing.Font("Segoe UI", 9F);
            userLabel9.IsSplit = true;
            userLabel9.Location = new System.Drawing.Point(19, 96);
            userLabel9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userLabel9.MaximumRatio = 0.95F;
            userLabel9.Name = "userLabel9";
            userLabel9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userLabel9.Size = new System.Drawing.Size(109, 28);
            userLabel9.TabIndex = 143;
            userLabel9.Text = "Phase Running Max [V]";

            //userShapeSplit13
            userShapeSplit13.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit13.AllowNarrowSetWidth = true;
            userShapeSplit13.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit13.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit13.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit13.IsSplit = true;
            userShapeSplit13.Location = new System.Drawing.Point(19, 566);
            userShapeSplit13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit13.MaximumRatio = 0.95F;
            userShapeSplit13.Name = "userShapeSplit13";
            userShapeSplit13.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit13.Size = new System.Drawing.Size(109, 28);
            userShapeSplit13.TabIndex = 129;
            userShapeSplit13.Text = "Demand Active Power Max[W]";

            //userShape65
            userShape65.BackColor = System.Drawing.Color.Red;
            userShape65.BackColorAlternative = System.Drawing.Color.Red;
            userShape65.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape65.ForeColor = System.Drawing.Color.White;
            userShape65.Location = new System.Drawing.Point(212, 554);
            userShape65.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape65.Name = "userShape65";
            userShape65.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape65.Size = new System.Drawing.Size(80, 11);
            userShape65.TabIndex = 126;
            userShape65.Text = "B";

            //userShape64
            userShape64.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape64.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape64.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape64.Location = new System.Drawing.Point(380, 554);
            userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape64.Name = "userShape64";
            userShape64.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape64.Size = new System.Drawing.Size(80, 11);
            userShape64.TabIndex = 128;
            userShape64.Text = "Total";

            //userShape63
            userShape63.BackColor = System.Drawing.Color.Black;
            userShape63.BackColorAlternative = System.Drawing.Color.Black;
            userShape63.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape63.ForeColor = System.Drawing.Color.White;
            userShape63.Location = new System.Drawing.Point(128, 554);
            userShape63.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape63.Name = "userShape63";
            userShape63.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape63.Size = new System.Drawing.Size(80, 11);
            userShape63.TabIndex = 125;
            userShape63.Text = "A";

            //userShape62
            userShape62.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape62.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape62.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape62.ForeColor = System.Drawing.Color.White;
            userShape62.Location = new System.Drawing.Point(296, 554);
            userShape62.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape62.Name = "userShape62";
            userShape62.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape62.Size = new System.Drawing.Size(80, 11);
            userShape62.TabIndex = 127;
            userShape62.Text = "C";

            //usDemand_KW_C_Max
            usDemand_KW_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_C_Max.BorderCorner = 0;
            usDemand_KW_C_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_KW_C_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_KW_C_Max.Location = new System.Drawing.Point(296, 566);
            usDemand_KW_C_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_C_Max.Name = "usDemand_KW_C_Max";
            usDemand_KW_C_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_KW_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_KW_C_Max.PortionArea = 0.5f;
            usDemand_KW_C_Max.PortionDistance = 0F;
            usDemand_KW_C_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_KW_C_Max.TabIndex = 132;

            //usDemand_KW_B_Max
            usDemand_KW_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_B_Max.BorderCorner = 0;
            usDemand_KW_B_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_KW_B_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_KW_B_Max.Location = new System.Drawing.Point(212, 566);
            usDemand_KW_B_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_B_Max.Name = "usDemand_KW_B_Max";
            usDemand_KW_B_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_KW_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_KW_B_Max.PortionArea = 0.5f;
            usDemand_KW_B_Max.PortionDistance = 0F;
            usDemand_KW_B_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_KW_B_Max.TabIndex = 131;

            //usDemand_KW_Total_Max
            usDemand_KW_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_Total_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_Total_Max.BorderCorner = 0;
            usDemand_KW_Total_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_KW_Total_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_KW_Total_Max.Location = new System.Drawing.Point(380, 566);
            usDemand_KW_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_Total_Max.Name = "usDemand_KW_Total_Max";
            usDemand_KW_Total_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_KW_Total_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_KW_Total_Max.PortionArea = 0.5f;
            usDemand_KW_Total_Max.PortionDistance = 0F;
            usDemand_KW_Total_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_KW_Total_Max.TabIndex = 133;

            //usDemand_KW_A_Max
            usDemand_KW_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_KW_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_KW_A_Max.BorderCorner = 0;
            usDemand_KW_A_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_KW_A_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_KW_A_Max.Location = new System.Drawing.Point(128, 566);
            usDemand_KW_A_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_KW_A_Max.Name = "usDemand_KW_A_Max";
            usDemand_KW_A_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_KW_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_KW_A_Max.PortionArea = 0.5f;
            usDemand_KW_A_Max.PortionDistance = 0F;
            usDemand_KW_A_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_KW_A_Max.TabIndex = 130;

            //userShapeSplit9
            userShapeSplit9.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit9.AllowNarrowSetWidth = true;
            userShapeSplit9.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit9.IsSplit = true;
            userShapeSplit9.Location = new System.Drawing.Point(19, 456);
            userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit9.MaximumRatio = 0.95F;
            userShapeSplit9.Name = "userShapeSplit9";
            userShapeSplit9.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit9.Size = new System.Drawing.Size(109, 28);
            userShapeSplit9.TabIndex = 110;
            userShapeSplit9.Text = "Active Power Running Max [W]";

            //userShapeSplit8
            userShapeSplit8.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit8.AllowNarrowSetWidth = true;
            userShapeSplit8.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit8.IsSplit = true;
            userShapeSplit8.Location = new System.Drawing.Point(19, 488);
            userShapeSplit8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit8.MaximumRatio = 0.95F;
            userShapeSplit8.Name = "userShapeSplit8";
            userShapeSplit8.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit8.Size = new System.Drawing.Size(109, 28);
            userShapeSplit8.TabIndex = 115;
            userShapeSplit8.Text = "Reactive Power Running Max [VAR]";

            //userShapeSplit2
            userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit2.AllowNarrowSetWidth = true;
            userShapeSplit2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit2.IsSplit = true;
            userShapeSplit2.Location = new System.Drawing.Point(19, 360);
            userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit2.MaximumRatio = 0.95F;
            userShapeSplit2.Name = "userShapeSplit2";
            userShapeSplit2.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit2.Size = new System.Drawing.Size(109, 28);
            userShapeSplit2.TabIndex = 95;
            userShapeSplit2.Text = "Active Power Starting Max [W]";

            //userShapeSplit3
            userShapeSplit3.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit3.AllowNarrowSetWidth = true;
            userShapeSplit3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit3.IsSplit = true;
            userShapeSplit3.Location = new System.Drawing.Point(19, 392);
            userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit3.MaximumRatio = 0.95F;
            userShapeSplit3.Name = "userShapeSplit3";
            userShapeSplit3.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit3.Size = new System.Drawing.Size(109, 28);
            userShapeSplit3.TabIndex = 100;
            userShapeSplit3.Text = "Reactive Power Starting Max [VAR]";

            //usKW_C_Running_Max
            usKW_C_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_C_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_C_Running_Max.BorderCorner = 0;
            usKW_C_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_C_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_C_Running_Max.Location = new System.Drawing.Point(296, 456);
            usKW_C_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_C_Running_Max.Name = "usKW_C_Running_Max";
            usKW_C_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_C_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_C_Running_Max.PortionArea = 0.5f;
            usKW_C_Running_Max.PortionDistance = 0F;
            usKW_C_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKW_C_Running_Max.TabIndex = 113;

            //usKW_C_Starting_Max
            usKW_C_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_C_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_C_Starting_Max.BorderCorner = 0;
            usKW_C_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_C_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_C_Starting_Max.Location = new System.Drawing.Point(296, 360);
            usKW_C_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_C_Starting_Max.Name = "usKW_C_Starting_Max";
            usKW_C_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_C_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_C_Starting_Max.PortionArea = 0.5f;
            usKW_C_Starting_Max.PortionDistance = 0F;
            usKW_C_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKW_C_Starting_Max.TabIndex = 98;

            //userShape186
            userShape186.BackColor = System.Drawing.Color.Red;
            userShape186.BackColorAlternative = System.Drawing.Color.Red;
            userShape186.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape186.ForeColor = System.Drawing.Color.White;
            userShape186.Location = new System.Drawing.Point(212, 348);
            userShape186.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape186.Name = "userShape186";
            userShape186.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape186.Size = new System.Drawing.Size(80, 11);
            userShape186.TabIndex = 97;
            userShape186.Text = "B";

            //usKVA_C_Running_Max
            usKVA_C_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_C_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_C_Running_Max.BorderCorner = 0;
            usKVA_C_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_C_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_C_Running_Max.Location = new System.Drawing.Point(296, 520);
            usKVA_C_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_C_Running_Max.Name = "usKVA_C_Running_Max";
            usKVA_C_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_C_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_C_Running_Max.PortionArea = 0.5f;
            usKVA_C_Running_Max.PortionDistance = 0F;
            usKVA_C_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_C_Running_Max.TabIndex = 123;

            //usKVAR_C_Running_Max
            usKVAR_C_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_C_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_C_Running_Max.BorderCorner = 0;
            usKVAR_C_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_C_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_C_Running_Max.Location = new System.Drawing.Point(296, 488);
            usKVAR_C_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_C_Running_Max.Name = "usKVAR_C_Running_Max";
            usKVAR_C_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_C_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_C_Running_Max.PortionArea = 0.5f;
            usKVAR_C_Running_Max.PortionDistance = 0F;
            usKVAR_C_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_C_Running_Max.TabIndex = 118;

            //usKVA_C_Starting_Max
            usKVA_C_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_C_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_C_Starting_Max.BorderCorner = 0;
            usKVA_C_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_C_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_C_Starting_Max.Location = new System.Drawing.Point(296, 424);
            usKVA_C_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_C_Starting_Max.Name = "usKVA_C_Starting_Max";
            usKVA_C_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_C_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_C_Starting_Max.PortionArea = 0.5f;
            usKVA_C_Starting_Max.PortionDistance = 0F;
            usKVA_C_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_C_Starting_Max.TabIndex = 108;

            //usKVAR_C_Starting_Max
            usKVAR_C_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_C_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_C_Starting_Max.BorderCorner = 0;
            usKVAR_C_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_C_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_C_Starting_Max.Location = new System.Drawing.Point(296, 392);
            usKVAR_C_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_C_Starting_Max.Name = "usKVAR_C_Starting_Max";
            usKVAR_C_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_C_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_C_Starting_Max.PortionArea = 0.5f;
            usKVAR_C_Starting_Max.PortionDistance = 0F;
            usKVAR_C_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_C_Starting_Max.TabIndex = 103;

            //usKVA_B_Running_Max
            usKVA_B_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_B_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_B_Running_Max.BorderCorner = 0;
            usKVA_B_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_B_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_B_Running_Max.Location = new System.Drawing.Point(212, 520);
            usKVA_B_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_B_Running_Max.Name = "usKVA_B_Running_Max";
            usKVA_B_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_B_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_B_Running_Max.PortionArea = 0.5f;
            usKVA_B_Running_Max.PortionDistance = 0F;
            usKVA_B_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_B_Running_Max.TabIndex = 122;

            //usKVAR_B_Running_Max
            usKVAR_B_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_B_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_B_Running_Max.BorderCorner = 0;
            usKVAR_B_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_B_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_B_Running_Max.Location = new System.Drawing.Point(212, 488);
            usKVAR_B_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_B_Running_Max.Name = "usKVAR_B_Running_Max";
            usKVAR_B_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_B_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_B_Running_Max.PortionArea = 0.5f;
            usKVAR_B_Running_Max.PortionDistance = 0F;
            usKVAR_B_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_B_Running_Max.TabIndex = 117;

            //usKVA_B_Starting_Max
            usKVA_B_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_B_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_B_Starting_Max.BorderCorner = 0;
            usKVA_B_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_B_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_B_Starting_Max.Location = new System.Drawing.Point(212, 424);
            usKVA_B_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_B_Starting_Max.Name = "usKVA_B_Starting_Max";
            usKVA_B_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_B_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_B_Starting_Max.PortionArea = 0.5f;
            usKVA_B_Starting_Max.PortionDistance = 0F;
            usKVA_B_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_B_Starting_Max.TabIndex = 107;

            //usKVAR_B_Starting_Max
            usKVAR_B_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_B_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_B_Starting_Max.BorderCorner = 0;
            usKVAR_B_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_B_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_B_Starting_Max.Location = new System.Drawing.Point(212, 392);
            usKVAR_B_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_B_Starting_Max.Name = "usKVAR_B_Starting_Max";
            usKVAR_B_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_B_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_B_Starting_Max.PortionArea = 0.5f;
            usKVAR_B_Starting_Max.PortionDistance = 0F;
            usKVAR_B_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_B_Starting_Max.TabIndex = 102;

            //usKW_B_Running_Max
            usKW_B_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_B_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_B_Running_Max.BorderCorner = 0;
            usKW_B_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_B_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_B_Running_Max.Location = new System.Drawing.Point(212, 456);
            usKW_B_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_B_Running_Max.Name = "usKW_B_Running_Max";
            usKW_B_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_B_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_B_Running_Max.PortionArea = 0.5f;
            usKW_B_Running_Max.PortionDistance = 0F;
            usKW_B_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKW_B_Running_Max.TabIndex = 112;

            //usKW_B_Starting_Max
            usKW_B_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_B_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_B_Starting_Max.BorderCorner = 0;
            usKW_B_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_B_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_B_Starting_Max.Location = new System.Drawing.Point(212, 360);
            usKW_B_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_B_Starting_Max.Name = "usKW_B_Starting_Max";
            usKW_B_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_B_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_B_Starting_Max.PortionArea = 0.5f;
            usKW_B_Starting_Max.PortionDistance = 0F;
            usKW_B_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKW_B_Starting_Max.TabIndex = 92;

            //userShape188
            userShape188.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape188.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape188.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape188.Location = new System.Drawing.Point(380, 348);
            userShape188.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape188.Name = "userShape188";
            userShape188.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape188.Size = new System.Drawing.Size(80, 11);
            userShape188.TabIndex = 94;
            userShape188.Text = "Total";

            //usKW_Total_Running_Max
            usKW_Total_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Total_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Total_Running_Max.BorderCorner = 0;
            usKW_Total_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_Total_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_Total_Running_Max.Location = new System.Drawing.Point(380, 456);
            usKW_Total_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_Total_Running_Max.Name = "usKW_Total_Running_Max";
            usKW_Total_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_Total_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_Total_Running_Max.PortionArea = 0.5f;
            usKW_Total_Running_Max.PortionDistance = 0F;
            usKW_Total_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKW_Total_Running_Max.TabIndex = 114;

            //usKW_Total_Starting_Max
            usKW_Total_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_Total_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_Total_Starting_Max.BorderCorner = 0;
            usKW_Total_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_Total_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_Total_Starting_Max.Location = new System.Drawing.Point(380, 360);
            usKW_Total_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_Total_Starting_Max.Name = "usKW_Total_Starting_Max";
            usKW_Total_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_Total_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_Total_Starting_Max.PortionArea = 0.5f;
            usKW_Total_Starting_Max.PortionDistance = 0F;
            usKW_Total_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKW_Total_Starting_Max.TabIndex = 99;

            //userShape185
            userShape185.BackColor = System.Drawing.Color.Black;
            userShape185.BackColorAlternative = System.Drawing.Color.Black;
            userShape185.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape185.ForeColor = System.Drawing.Color.White;
            userShape185.Location = new System.Drawing.Point(128, 348);
            userShape185.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape185.Name = "userShape185";
            userShape185.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape185.Size = new System.Drawing.Size(80, 11);
            userShape185.TabIndex = 91;
            userShape185.Text = "A";

            //usKVA_Total_Running_Max
            usKVA_Total_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Total_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Total_Running_Max.BorderCorner = 0;
            usKVA_Total_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_Total_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_Total_Running_Max.Location = new System.Drawing.Point(380, 520);
            usKVA_Total_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Total_Running_Max.Name = "usKVA_Total_Running_Max";
            usKVA_Total_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_Total_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_Total_Running_Max.PortionArea = 0.5f;
            usKVA_Total_Running_Max.PortionDistance = 0F;
            usKVA_Total_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_Total_Running_Max.TabIndex = 124;

            //usKVAR_Total_Running_Max
            usKVAR_Total_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Total_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Total_Running_Max.BorderCorner = 0;
            usKVAR_Total_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_Total_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_Total_Running_Max.Location = new System.Drawing.Point(380, 488);
            usKVAR_Total_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Total_Running_Max.Name = "usKVAR_Total_Running_Max";
            usKVAR_Total_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_Total_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_Total_Running_Max.PortionArea = 0.5f;
            usKVAR_Total_Running_Max.PortionDistance = 0F;
            usKVAR_Total_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_Total_Running_Max.TabIndex = 119;

            //usKVA_Total_Starting_Max
            usKVA_Total_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_Total_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_Total_Starting_Max.BorderCorner = 0;
            usKVA_Total_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_Total_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_Total_Starting_Max.Location = new System.Drawing.Point(380, 424);
            usKVA_Total_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_Total_Starting_Max.Name = "usKVA_Total_Starting_Max";
            usKVA_Total_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_Total_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_Total_Starting_Max.PortionArea = 0.5f;
            usKVA_Total_Starting_Max.PortionDistance = 0F;
            usKVA_Total_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_Total_Starting_Max.TabIndex = 109;

            //usKVAR_Total_Starting_Max
            usKVAR_Total_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_Total_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_Total_Starting_Max.BorderCorner = 0;
            usKVAR_Total_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_Total_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_Total_Starting_Max.Location = new System.Drawing.Point(380, 392);
            usKVAR_Total_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_Total_Starting_Max.Name = "usKVAR_Total_Starting_Max";
            usKVAR_Total_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_Total_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_Total_Starting_Max.PortionArea = 0.5f;
            usKVAR_Total_Starting_Max.PortionDistance = 0F;
            usKVAR_Total_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_Total_Starting_Max.TabIndex = 104;

            //usKW_A_Running_Max
            usKW_A_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_A_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_A_Running_Max.BorderCorner = 0;
            usKW_A_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_A_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_A_Running_Max.Location = new System.Drawing.Point(128, 456);
            usKW_A_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_A_Running_Max.Name = "usKW_A_Running_Max";
            usKW_A_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_A_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_A_Running_Max.PortionArea = 0.5f;
            usKW_A_Running_Max.PortionDistance = 0F;
            usKW_A_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKW_A_Running_Max.TabIndex = 111;

            //usKW_A_Starting_Max
            usKW_A_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKW_A_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKW_A_Starting_Max.BorderCorner = 0;
            usKW_A_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKW_A_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKW_A_Starting_Max.Location = new System.Drawing.Point(128, 360);
            usKW_A_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKW_A_Starting_Max.Name = "usKW_A_Starting_Max";
            usKW_A_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKW_A_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKW_A_Starting_Max.PortionArea = 0.5f;
            usKW_A_Starting_Max.PortionDistance = 0F;
            usKW_A_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKW_A_Starting_Max.TabIndex = 96;

            //userShape187
            userShape187.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape187.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape187.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape187.ForeColor = System.Drawing.Color.White;
            userShape187.Location = new System.Drawing.Point(296, 348);
            userShape187.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape187.Name = "userShape187";
            userShape187.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape187.Size = new System.Drawing.Size(80, 11);
            userShape187.TabIndex = 93;
            userShape187.Text = "C";

            //usKVA_A_Running_Max
            usKVA_A_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_A_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_A_Running_Max.BorderCorner = 0;
            usKVA_A_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_A_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_A_Running_Max.Location = new System.Drawing.Point(128, 520);
            usKVA_A_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_A_Running_Max.Name = "usKVA_A_Running_Max";
            usKVA_A_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_A_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_A_Running_Max.PortionArea = 0.5f;
            usKVA_A_Running_Max.PortionDistance = 0F;
            usKVA_A_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_A_Running_Max.TabIndex = 121;

            //usKVAR_A_Running_Max
            usKVAR_A_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_A_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_A_Running_Max.BorderCorner = 0;
            usKVAR_A_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_A_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_A_Running_Max.Location = new System.Drawing.Point(128, 488);
            usKVAR_A_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_A_Running_Max.Name = "usKVAR_A_Running_Max";
            usKVAR_A_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_A_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_A_Running_Max.PortionArea = 0.5f;
            usKVAR_A_Running_Max.PortionDistance = 0F;
            usKVAR_A_Running_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_A_Running_Max.TabIndex = 116;

            //usKVA_A_Starting_Max
            usKVA_A_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVA_A_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVA_A_Starting_Max.BorderCorner = 0;
            usKVA_A_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVA_A_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVA_A_Starting_Max.Location = new System.Drawing.Point(128, 424);
            usKVA_A_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVA_A_Starting_Max.Name = "usKVA_A_Starting_Max";
            usKVA_A_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVA_A_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVA_A_Starting_Max.PortionArea = 0.5f;
            usKVA_A_Starting_Max.PortionDistance = 0F;
            usKVA_A_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVA_A_Starting_Max.TabIndex = 106;

            //usKVAR_A_Starting_Max
            usKVAR_A_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usKVAR_A_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usKVAR_A_Starting_Max.BorderCorner = 0;
            usKVAR_A_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usKVAR_A_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usKVAR_A_Starting_Max.Location = new System.Drawing.Point(128, 392);
            usKVAR_A_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usKVAR_A_Starting_Max.Name = "usKVAR_A_Starting_Max";
            usKVAR_A_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usKVAR_A_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usKVAR_A_Starting_Max.PortionArea = 0.5f;
            usKVAR_A_Starting_Max.PortionDistance = 0F;
            usKVAR_A_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usKVAR_A_Starting_Max.TabIndex = 101;

            //userShapeSplit6
            userShapeSplit6.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit6.AllowNarrowSetWidth = true;
            userShapeSplit6.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit6.IsSplit = true;
            userShapeSplit6.Location = new System.Drawing.Point(19, 520);
            userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit6.MaximumRatio = 0.95F;
            userShapeSplit6.Name = "userShapeSplit6";
            userShapeSplit6.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit6.Size = new System.Drawing.Size(109, 28);
            userShapeSplit6.TabIndex = 120;
            userShapeSplit6.Text = "Apparent Power Running Max [VA]";

            //userShapeSplit4
            userShapeSplit4.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit4.AllowNarrowSetWidth = true;
            userShapeSplit4.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit4.IsSplit = true;
            userShapeSplit4.Location = new System.Drawing.Point(19, 424);
            userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit4.MaximumRatio = 0.95F;
            userShapeSplit4.Name = "userShapeSplit4";
            userShapeSplit4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit4.Size = new System.Drawing.Size(109, 28);
            userShapeSplit4.TabIndex = 105;
            userShapeSplit4.Text = "Apparent Power Starting Max [VA]";

            //userGroupLabel2
            userGroupLabel2.Alignment = System.Drawing.StringAlignment.Near;
            userGroupLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userGroupLabel2.LineAlignment = System.Drawing.StringAlignment.Near;
            userGroupLabel2.Location = new System.Drawing.Point(10, 315);
            userGroupLabel2.Margin = new System.Windows.Forms.Padding(5);
            userGroupLabel2.Name = "userGroupLabel2";
            userGroupLabel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            userGroupLabel2.Size = new System.Drawing.Size(459, 288);
            userGroupLabel2.TabIndex = 90;
            userGroupLabel2.Text = "Power";

            //usVoltage_Zero_Sequence_Max
            usVoltage_Zero_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_Zero_Sequence_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_Zero_Sequence_Max.BorderCorner = 0;
            usVoltage_Zero_Sequence_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_Zero_Sequence_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_Zero_Sequence_Max.Location = new System.Drawing.Point(296, 142);
            usVoltage_Zero_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_Zero_Sequence_Max.Name = "usVoltage_Zero_Sequence_Max";
            usVoltage_Zero_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_Zero_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_Zero_Sequence_Max.PortionArea = 0.5f;
            usVoltage_Zero_Sequence_Max.PortionDistance = 0F;
            usVoltage_Zero_Sequence_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_Zero_Sequence_Max.TabIndex = 16;

            //usVoltage_Negative_Sequence_Max
            usVoltage_Negative_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_Negative_Sequence_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_Negative_Sequence_Max.BorderCorner = 0;
            usVoltage_Negative_Sequence_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_Negative_Sequence_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_Negative_Sequence_Max.Location = new System.Drawing.Point(212, 142);
            usVoltage_Negative_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_Negative_Sequence_Max.Name = "usVoltage_Negative_Sequence_Max";
            usVoltage_Negative_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_Negative_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_Negative_Sequence_Max.PortionArea = 0.5f;
            usVoltage_Negative_Sequence_Max.PortionDistance = 0F;
            usVoltage_Negative_Sequence_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_Negative_Sequence_Max.TabIndex = 15;

            //usVoltage_Positive_Sequence_Max
            usVoltage_Positive_Sequence_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_Positive_Sequence_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_Positive_Sequence_Max.BorderCorner = 0;
            usVoltage_Positive_Sequence_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_Positive_Sequence_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_Positive_Sequence_Max.Location = new System.Drawing.Point(128, 142);
            usVoltage_Positive_Sequence_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_Positive_Sequence_Max.Name = "usVoltage_Positive_Sequence_Max";
            usVoltage_Positive_Sequence_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_Positive_Sequence_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_Positive_Sequence_Max.PortionArea = 0.5f;
            usVoltage_Positive_Sequence_Max.PortionDistance = 0F;
            usVoltage_Positive_Sequence_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_Positive_Sequence_Max.TabIndex = 14;

            //userShape18
            userShape18.AllowNarrowSetWidth = true;
            userShape18.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape18.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape18.Location = new System.Drawing.Point(128, 130);
            userShape18.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape18.Name = "userShape18";
            userShape18.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape18.Size = new System.Drawing.Size(80, 11);
            userShape18.TabIndex = 10;
            userShape18.Text = "Positive";

            //userShape16
            userShape16.AllowNarrowSetWidth = true;
            userShape16.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape16.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape16.Location = new System.Drawing.Point(212, 130);
            userShape16.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape16.Name = "userShape16";
            userShape16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape16.Size = new System.Drawing.Size(80, 11);
            userShape16.TabIndex = 11;
            userShape16.Text = "Negative";

            //userShape6
            userShape6.AllowNarrowSetWidth = true;
            userShape6.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape6.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape6.Location = new System.Drawing.Point(296, 130);
            userShape6.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape6.Name = "userShape6";
            userShape6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape6.Size = new System.Drawing.Size(80, 11);
            userShape6.TabIndex = 12;
            userShape6.Text = "Zero";

            //usVoltage_LL_CA_Max
            usVoltage_LL_CA_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LL_CA_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LL_CA_Max.BorderCorner = 0;
            usVoltage_LL_CA_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LL_CA_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LL_CA_Max.Location = new System.Drawing.Point(296, 50);
            usVoltage_LL_CA_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LL_CA_Max.Name = "usVoltage_LL_CA_Max";
            usVoltage_LL_CA_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LL_CA_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LL_CA_Max.PortionArea = 0.5f;
            usVoltage_LL_CA_Max.PortionDistance = 0F;
            usVoltage_LL_CA_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LL_CA_Max.TabIndex = 8;

            //usVoltage_LL_Average_Max
            usVoltage_LL_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LL_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LL_Average_Max.BorderCorner = 0;
            usVoltage_LL_Average_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LL_Average_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LL_Average_Max.Location = new System.Drawing.Point(380, 50);
            usVoltage_LL_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LL_Average_Max.Name = "usVoltage_LL_Average_Max";
            usVoltage_LL_Average_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LL_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LL_Average_Max.PortionArea = 0.5f;
            usVoltage_LL_Average_Max.PortionDistance = 0F;
            usVoltage_LL_Average_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LL_Average_Max.TabIndex = 9;

            //usVoltage_LL_BC_Max
            usVoltage_LL_BC_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LL_BC_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LL_BC_Max.BorderCorner = 0;
            usVoltage_LL_BC_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LL_BC_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LL_BC_Max.Location = new System.Drawing.Point(212, 50);
            usVoltage_LL_BC_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LL_BC_Max.Name = "usVoltage_LL_BC_Max";
            usVoltage_LL_BC_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LL_BC_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LL_BC_Max.PortionArea = 0.5f;
            usVoltage_LL_BC_Max.PortionDistance = 0F;
            usVoltage_LL_BC_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LL_BC_Max.TabIndex = 7;

            //usVoltage_LL_AB_Max
            usVoltage_LL_AB_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LL_AB_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LL_AB_Max.BorderCorner = 0;
            usVoltage_LL_AB_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LL_AB_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LL_AB_Max.Location = new System.Drawing.Point(128, 50);
            usVoltage_LL_AB_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LL_AB_Max.Name = "usVoltage_LL_AB_Max";
            usVoltage_LL_AB_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LL_AB_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LL_AB_Max.PortionArea = 0.5f;
            usVoltage_LL_AB_Max.PortionDistance = 0F;
            usVoltage_LL_AB_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LL_AB_Max.TabIndex = 6;

            //userShape10
            userShape10.AllowNarrowSetWidth = true;
            userShape10.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape10.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape10.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape10.Location = new System.Drawing.Point(380, 38);
            userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape10.Name = "userShape10";
            userShape10.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape10.Size = new System.Drawing.Size(80, 11);
            userShape10.TabIndex = 4;
            userShape10.Text = "Average";

            //userShape9
            userShape9.AllowNarrowSetWidth = true;
            userShape9.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape9.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape9.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape9.ForeColor = System.Drawing.Color.White;
            userShape9.Location = new System.Drawing.Point(296, 38);
            userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape9.Name = "userShape9";
            userShape9.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape9.Size = new System.Drawing.Size(80, 11);
            userShape9.TabIndex = 3;
            userShape9.Text = "CA";

            //userShape1
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColor = System.Drawing.Color.Red;
            userShape1.BackColorAlternative = System.Drawing.Color.Red;
            userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape1.ForeColor = System.Drawing.Color.White;
            userShape1.Location = new System.Drawing.Point(212, 38);
            userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape1.Name = "userShape1";
            userShape1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape1.Size = new System.Drawing.Size(80, 11);
            userShape1.TabIndex = 2;
            userShape1.Text = "BC";

            //userShape3
            userShape3.AllowNarrowSetWidth = true;
            userShape3.BackColor = System.Drawing.Color.Black;
            userShape3.BackColorAlternative = System.Drawing.Color.Black;
            userShape3.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape3.ForeColor = System.Drawing.Color.White;
            userShape3.Location = new System.Drawing.Point(128, 38);
            userShape3.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape3.Name = "userShape3";
            userShape3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape3.Size = new System.Drawing.Size(80, 11);
            userShape3.TabIndex = 1;
            userShape3.Text = "AB";

            //userShapeSplit18
            userShapeSplit18.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit18.AllowNarrowSetWidth = true;
            userShapeSplit18.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit18.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit18.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit18.IsSplit = true;
            userShapeSplit18.Location = new System.Drawing.Point(19, 50);
            userShapeSplit18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit18.MaximumRatio = 0.95F;
            userShapeSplit18.Name = "userShapeSplit18";
            userShapeSplit18.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit18.Size = new System.Drawing.Size(109, 28);
            userShapeSplit18.TabIndex = 5;
            userShapeSplit18.Text = "Line-to-Line Running Max [V]";

            //userShapeSplit19
            userShapeSplit19.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit19.AllowNarrowSetWidth = true;
            userShapeSplit19.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit19.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit19.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit19.IsSplit = true;
            userShapeSplit19.Location = new System.Drawing.Point(19, 142);
            userShapeSplit19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit19.MaximumRatio = 0.95F;
            userShapeSplit19.Name = "userShapeSplit19";
            userShapeSplit19.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit19.Size = new System.Drawing.Size(109, 28);
            userShapeSplit19.TabIndex = 13;
            userShapeSplit19.Text = "Symmetrical Component Max [V]";

            //usFrequency_Min
            usFrequency_Min.Alignment = System.Drawing.StringAlignment.Far;
            usFrequency_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            usFrequency_Min.BorderCorner = 0;
            usFrequency_Min.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usFrequency_Min.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usFrequency_Min.Location = new System.Drawing.Point(128, 268);
            usFrequency_Min.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            usFrequency_Min.Name = "usFrequency_Min";
            usFrequency_Min.Offset = new System.Drawing.Point(0, 1);
            usFrequency_Min.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usFrequency_Min.PortionArea = 0.5f;
            usFrequency_Min.PortionDistance = 0F;
            usFrequency_Min.Size = new System.Drawing.Size(80, 28);
            usFrequency_Min.TabIndex = 29;

            //usFrequency_Max
            usFrequency_Max.Alignment = System.Drawing.StringAlignment.Far;
            usFrequency_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usFrequency_Max.BorderCorner = 0;
            usFrequency_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usFrequency_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usFrequency_Max.Location = new System.Drawing.Point(128, 236);
            usFrequency_Max.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            usFrequency_Max.Name = "usFrequency_Max";
            usFrequency_Max.Offset = new System.Drawing.Point(0, 1);
            usFrequency_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usFrequency_Max.PortionArea = 0.5f;
            usFrequency_Max.PortionDistance = 0F;
            usFrequency_Max.Size = new System.Drawing.Size(80, 28);
            usFrequency_Max.TabIndex = 27;

            //usVoltage_U0_Unbalance_Max
            usVoltage_U0_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_U0_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_U0_Unbalance_Max.BorderCorner = 0;
            usVoltage_U0_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_U0_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_U0_Unbalance_Max.Location = new System.Drawing.Point(296, 188);
            usVoltage_U0_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_U0_Unbalance_Max.Name = "usVoltage_U0_Unbalance_Max";
            usVoltage_U0_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_U0_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_U0_Unbalance_Max.PortionArea = 0.5f;
            usVoltage_U0_Unbalance_Max.PortionDistance = 0F;
            usVoltage_U0_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_U0_Unbalance_Max.TabIndex = 24;

            //usVoltage_U2_Unbalance_Max
            usVoltage_U2_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_U2_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_U2_Unbalance_Max.BorderCorner = 0;
            usVoltage_U2_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_U2_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_U2_Unbalance_Max.Location = new System.Drawing.Point(380, 188);
            usVoltage_U2_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_U2_Unbalance_Max.Name = "usVoltage_U2_Unbalance_Max";
            usVoltage_U2_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_U2_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_U2_Unbalance_Max.PortionArea = 0.5f;
            usVoltage_U2_Unbalance_Max.PortionDistance = 0F;
            usVoltage_U2_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_U2_Unbalance_Max.TabIndex = 25;

            //usVoltage_LL_Unbalance_Max
            usVoltage_LL_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LL_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LL_Unbalance_Max.BorderCorner = 0;
            usVoltage_LL_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LL_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LL_Unbalance_Max.Location = new System.Drawing.Point(212, 188);
            usVoltage_LL_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LL_Unbalance_Max.Name = "usVoltage_LL_Unbalance_Max";
            usVoltage_LL_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LL_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LL_Unbalance_Max.PortionArea = 0.5f;
            usVoltage_LL_Unbalance_Max.PortionDistance = 0F;
            usVoltage_LL_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LL_Unbalance_Max.TabIndex = 23;

            //usVoltage_LN_Unbalance_Max
            usVoltage_LN_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usVoltage_LN_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usVoltage_LN_Unbalance_Max.BorderCorner = 0;
            usVoltage_LN_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usVoltage_LN_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usVoltage_LN_Unbalance_Max.Location = new System.Drawing.Point(128, 188);
            usVoltage_LN_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usVoltage_LN_Unbalance_Max.Name = "usVoltage_LN_Unbalance_Max";
            usVoltage_LN_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usVoltage_LN_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usVoltage_LN_Unbalance_Max.PortionArea = 0.5f;
            usVoltage_LN_Unbalance_Max.PortionDistance = 0F;
            usVoltage_LN_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usVoltage_LN_Unbalance_Max.TabIndex = 22;

            //userShape197
            userShape197.AllowNarrowSetWidth = true;
            userShape197.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape197.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape197.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape197.Location = new System.Drawing.Point(128, 176);
            userShape197.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape197.Name = "userShape197";
            userShape197.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape197.Size = new System.Drawing.Size(80, 11);
            userShape197.TabIndex = 17;
            userShape197.Text = "L-N";

            //userShape198
            userShape198.AllowNarrowSetWidth = true;
            userShape198.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape198.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape198.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape198.Location = new System.Drawing.Point(212, 176);
            userShape198.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape198.Name = "userShape198";
            userShape198.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape198.Size = new System.Drawing.Size(80, 11);
            userShape198.TabIndex = 18;
            userShape198.Text = "L-L";

            //userShape199
            userShape199.AllowNarrowSetWidth = true;
            userShape199.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape199.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape199.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape199.Location = new System.Drawing.Point(296, 176);
            userShape199.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape199.Name = "userShape199";
            userShape199.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape199.Size = new System.Drawing.Size(80, 11);
            userShape199.TabIndex = 19;
            userShape199.Text = "U0";

            //userShape201
            userShape201.AllowNarrowSetWidth = true;
            userShape201.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape201.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape201.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape201.Location = new System.Drawing.Point(380, 176);
            userShape201.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape201.Name = "userShape201";
            userShape201.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape201.Size = new System.Drawing.Size(80, 11);
            userShape201.TabIndex = 20;
            userShape201.Text = "U2";

            //userShapeSplit17
            userShapeSplit17.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit17.AllowNarrowSetWidth = true;
            userShapeSplit17.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit17.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit17.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit17.Location = new System.Drawing.Point(19, 188);
            userShapeSplit17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit17.MaximumRatio = 0.95F;
            userShapeSplit17.Name = "userShapeSplit17";
            userShapeSplit17.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit17.Size = new System.Drawing.Size(109, 28);
            userShapeSplit17.TabIndex = 21;
            userShapeSplit17.Text = "Unbalance Max [%]";

            //userShape15
            userShape15.Alignment = System.Drawing.StringAlignment.Near;
            userShape15.AllowNarrowSetWidth = true;
            userShape15.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape15.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape15.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShape15.ForeColor = System.Drawing.SystemColors.WindowText;
            userShape15.Location = new System.Drawing.Point(19, 268);
            userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape15.MaximumRatio = 0.95F;
            userShape15.Name = "userShape15";
            userShape15.Offset = new System.Drawing.Point(1, 0);
            userShape15.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShape15.Size = new System.Drawing.Size(109, 28);
            userShape15.TabIndex = 28;
            userShape15.Text = "Frequency Min [Hz]";

            //userShape205
            userShape205.Alignment = System.Drawing.StringAlignment.Near;
            userShape205.AllowNarrowSetWidth = true;
            userShape205.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape205.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape205.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShape205.ForeColor = System.Drawing.SystemColors.WindowText;
            userShape205.Location = new System.Drawing.Point(19, 236);
            userShape205.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            userShape205.MaximumRatio = 0.95F;
            userShape205.Name = "userShape205";
            userShape205.Offset = new System.Drawing.Point(1, 0);
            userShape205.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShape205.Size = new System.Drawing.Size(109, 28);
            userShape205.TabIndex = 26;
            userShape205.Text = "Frequency Max [Hz]";

            //userShapeSplit16
            userShapeSplit16.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit16.AllowNarrowSetWidth = true;
            userShapeSplit16.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit16.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit16.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit16.Location = new System.Drawing.Point(488, 298);
            userShapeSplit16.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit16.MaximumRatio = 0.95F;
            userShapeSplit16.Name = "userShapeSplit16";
            userShapeSplit16.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit16.Size = new System.Drawing.Size(109, 28);
            userShapeSplit16.TabIndex = 69;
            userShapeSplit16.Text = "TDD Max [%]";

            //userShapeSplit15
            userShapeSplit15.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit15.AllowNarrowSetWidth = true;
            userShapeSplit15.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit15.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit15.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit15.Location = new System.Drawing.Point(488, 266);
            userShapeSplit15.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit15.MaximumRatio = 0.95F;
            userShapeSplit15.Name = "userShapeSplit15";
            userShapeSplit15.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit15.Size = new System.Drawing.Size(109, 28);
            userShapeSplit15.TabIndex = 65;
            userShapeSplit15.Text = "THD Max [%]";

            //userShapeSplit14
            userShapeSplit14.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit14.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit14.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit14.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit14.IsSplit = true;
            userShapeSplit14.Location = new System.Drawing.Point(488, 520);
            userShapeSplit14.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit14.MaximumRatio = 0.9F;
            userShapeSplit14.Name = "userShapeSplit14";
            userShapeSplit14.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit14.Size = new System.Drawing.Size(109, 28);
            userShapeSplit14.TabIndex = 137;
            userShapeSplit14.Text = "Temperature Min [°C]";

            //userShapeSplit12
            userShapeSplit12.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit12.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit12.IsSplit = true;
            userShapeSplit12.Location = new System.Drawing.Point(488, 488);
            userShapeSplit12.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit12.MaximumRatio = 0.9F;
            userShapeSplit12.Name = "userShapeSplit12";
            userShapeSplit12.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit12.Size = new System.Drawing.Size(109, 28);
            userShapeSplit12.TabIndex = 135;
            userShapeSplit12.Text = "Temperature Max [°C]";

            //userShapeSplit11
            userShapeSplit11.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit11.AllowNarrowSetWidth = true;
            userShapeSplit11.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit11.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit11.IsSplit = true;
            userShapeSplit11.Location = new System.Drawing.Point(488, 408);
            userShapeSplit11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit11.MaximumRatio = 0.95F;
            userShapeSplit11.Name = "userShapeSplit11";
            userShapeSplit11.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit11.Size = new System.Drawing.Size(109, 28);
            userShapeSplit11.TabIndex = 85;
            userShapeSplit11.Text = "Demand Current Max [A]";

            //usDemand_Current_C_Max
            usDemand_Current_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_C_Max.BorderCorner = 0;
            usDemand_Current_C_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_Current_C_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_Current_C_Max.Location = new System.Drawing.Point(765, 408);
            usDemand_Current_C_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_C_Max.Name = "usDemand_Current_C_Max";
            usDemand_Current_C_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_Current_C_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_Current_C_Max.PortionArea = 0.5f;
            usDemand_Current_C_Max.PortionDistance = 0F;
            usDemand_Current_C_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_Current_C_Max.TabIndex = 88;

            //usDemand_Current_B_Max
            usDemand_Current_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_B_Max.BorderCorner = 0;
            usDemand_Current_B_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_Current_B_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_Current_B_Max.Location = new System.Drawing.Point(681, 408);
            usDemand_Current_B_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_B_Max.Name = "usDemand_Current_B_Max";
            usDemand_Current_B_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_Current_B_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_Current_B_Max.PortionArea = 0.5f;
            usDemand_Current_B_Max.PortionDistance = 0F;
            usDemand_Current_B_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_Current_B_Max.TabIndex = 87;

            //usDemand_Current_Average_Max
            usDemand_Current_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_Average_Max.BorderCorner = 0;
            usDemand_Current_Average_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_Current_Average_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_Current_Average_Max.Location = new System.Drawing.Point(849, 408);
            usDemand_Current_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_Average_Max.Name = "usDemand_Current_Average_Max";
            usDemand_Current_Average_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_Current_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_Current_Average_Max.PortionArea = 0.5f;
            usDemand_Current_Average_Max.PortionDistance = 0F;
            usDemand_Current_Average_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_Current_Average_Max.TabIndex = 89;

            //usDemand_Current_A_Max
            usDemand_Current_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            usDemand_Current_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usDemand_Current_A_Max.BorderCorner = 0;
            usDemand_Current_A_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usDemand_Current_A_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usDemand_Current_A_Max.Location = new System.Drawing.Point(597, 408);
            usDemand_Current_A_Max.Margin = new System.Windows.Forms.Padding(1);
            usDemand_Current_A_Max.Name = "usDemand_Current_A_Max";
            usDemand_Current_A_Max.Offset = new System.Drawing.Point(0, 1);
            usDemand_Current_A_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usDemand_Current_A_Max.PortionArea = 0.5f;
            usDemand_Current_A_Max.PortionDistance = 0F;
            usDemand_Current_A_Max.Size = new System.Drawing.Size(80, 28);
            usDemand_Current_A_Max.TabIndex = 86;

            //userLabel3
            userLabel3.BackColor = System.Drawing.Color.Black;
            userLabel3.BackColorAlternative = System.Drawing.Color.Black;
            userLabel3.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel3.ForeColor = System.Drawing.Color.White;
            userLabel3.Location = new System.Drawing.Point(597, 396);
            userLabel3.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userLabel3.Name = "userLabel3";
            userLabel3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel3.Size = new System.Drawing.Size(80, 11);
            userLabel3.TabIndex = 81;
            userLabel3.Text = "A";

            //userLabel2
            userLabel2.BackColor = System.Drawing.Color.Red;
            userLabel2.BackColorAlternative = System.Drawing.Color.Red;
            userLabel2.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel2.ForeColor = System.Drawing.Color.White;
            userLabel2.Location = new System.Drawing.Point(681, 396);
            userLabel2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel2.Name = "userLabel2";
            userLabel2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel2.Size = new System.Drawing.Size(80, 11);
            userLabel2.TabIndex = 82;
            userLabel2.Text = "B";

            //userShape30
            userShape30.BackColor = System.Drawing.Color.Black;
            userShape30.BackColorAlternative = System.Drawing.Color.Black;
            userShape30.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape30.ForeColor = System.Drawing.Color.White;
            userShape30.Location = new System.Drawing.Point(597, 254);
            userShape30.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape30.Name = "userShape30";
            userShape30.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape30.Size = new System.Drawing.Size(80, 11);
            userShape30.TabIndex = 62;
            userShape30.Text = "A";

            //userLabel1
            userLabel1.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userLabel1.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel1.ForeColor = System.Drawing.Color.White;
            userLabel1.Location = new System.Drawing.Point(765, 396);
            userLabel1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel1.Name = "userLabel1";
            userLabel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel1.Size = new System.Drawing.Size(80, 11);
            userLabel1.TabIndex = 83;
            userLabel1.Text = "C";

            //userShape5
            userShape5.BackColor = System.Drawing.Color.Red;
            userShape5.BackColorAlternative = System.Drawing.Color.Red;
            userShape5.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape5.ForeColor = System.Drawing.Color.White;
            userShape5.Location = new System.Drawing.Point(681, 254);
            userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape5.Name = "userShape5";
            userShape5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape5.Size = new System.Drawing.Size(80, 11);
            userShape5.TabIndex = 63;
            userShape5.Text = "B";

            //userShape8
            userShape8.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape8.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape8.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape8.ForeColor = System.Drawing.Color.White;
            userShape8.Location = new System.Drawing.Point(765, 254);
            userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape8.Name = "userShape8";
            userShape8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape8.Size = new System.Drawing.Size(80, 11);
            userShape8.TabIndex = 64;
            userShape8.Text = "C";

            //usCurrent_Phase_A_Thd_Max
            usCurrent_Phase_A_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Thd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Thd_Max.BorderCorner = 0;
            usCurrent_Phase_A_Thd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_A_Thd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_A_Thd_Max.Location = new System.Drawing.Point(597, 266);
            usCurrent_Phase_A_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_A_Thd_Max.Name = "usCurrent_Phase_A_Thd_Max";
            usCurrent_Phase_A_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_A_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_A_Thd_Max.PortionArea = 0.5f;
            usCurrent_Phase_A_Thd_Max.PortionDistance = 0F;
            usCurrent_Phase_A_Thd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_A_Thd_Max.TabIndex = 66;

            //usCurrent_Phase_A_Tdd_Max
            usCurrent_Phase_A_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Tdd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Tdd_Max.BorderCorner = 0;
            usCurrent_Phase_A_Tdd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_A_Tdd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_A_Tdd_Max.Location = new System.Drawing.Point(597, 298);
            usCurrent_Phase_A_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_A_Tdd_Max.Name = "usCurrent_Phase_A_Tdd_Max";
            usCurrent_Phase_A_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_A_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_A_Tdd_Max.PortionArea = 0.5f;
            usCurrent_Phase_A_Tdd_Max.PortionDistance = 0F;
            usCurrent_Phase_A_Tdd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_A_Tdd_Max.TabIndex = 70;

            //usCurrent_Phase_B_Thd_Max
            usCurrent_Phase_B_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Thd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Thd_Max.BorderCorner = 0;
            usCurrent_Phase_B_Thd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_B_Thd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_B_Thd_Max.Location = new System.Drawing.Point(681, 266);
            usCurrent_Phase_B_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_B_Thd_Max.Name = "usCurrent_Phase_B_Thd_Max";
            usCurrent_Phase_B_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_B_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_B_Thd_Max.PortionArea = 0.5f;
            usCurrent_Phase_B_Thd_Max.PortionDistance = 0F;
            usCurrent_Phase_B_Thd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_B_Thd_Max.TabIndex = 67;

            //usCurrent_Phase_B_Tdd_Max
            usCurrent_Phase_B_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Tdd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Tdd_Max.BorderCorner = 0;
            usCurrent_Phase_B_Tdd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_B_Tdd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_B_Tdd_Max.Location = new System.Drawing.Point(681, 298);
            usCurrent_Phase_B_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_B_Tdd_Max.Name = "usCurrent_Phase_B_Tdd_Max";
            usCurrent_Phase_B_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_B_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_B_Tdd_Max.PortionArea = 0.5f;
            usCurrent_Phase_B_Tdd_Max.PortionDistance = 0F;
            usCurrent_Phase_B_Tdd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_B_Tdd_Max.TabIndex = 71;

            //usCurrent_Phase_C_Thd_Max
            usCurrent_Phase_C_Thd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Thd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Thd_Max.BorderCorner = 0;
            usCurrent_Phase_C_Thd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_C_Thd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_C_Thd_Max.Location = new System.Drawing.Point(765, 266);
            usCurrent_Phase_C_Thd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_C_Thd_Max.Name = "usCurrent_Phase_C_Thd_Max";
            usCurrent_Phase_C_Thd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_C_Thd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_C_Thd_Max.PortionArea = 0.5f;
            usCurrent_Phase_C_Thd_Max.PortionDistance = 0F;
            usCurrent_Phase_C_Thd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_C_Thd_Max.TabIndex = 68;

            //usCurrent_Phase_C_Tdd_Max
            usCurrent_Phase_C_Tdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Tdd_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Tdd_Max.BorderCorner = 0;
            usCurrent_Phase_C_Tdd_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_C_Tdd_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_C_Tdd_Max.Location = new System.Drawing.Point(765, 298);
            usCurrent_Phase_C_Tdd_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_C_Tdd_Max.Name = "usCurrent_Phase_C_Tdd_Max";
            usCurrent_Phase_C_Tdd_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_C_Tdd_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_C_Tdd_Max.PortionArea = 0.5f;
            usCurrent_Phase_C_Tdd_Max.PortionDistance = 0F;
            usCurrent_Phase_C_Tdd_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_C_Tdd_Max.TabIndex = 72;

            //usCurrent_Phase_C_Crest_Factor_Max
            usCurrent_Phase_C_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Crest_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_Crest_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_C_Crest_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_C_Crest_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_C_Crest_Factor_Max.Location = new System.Drawing.Point(765, 330);
            usCurrent_Phase_C_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_C_Crest_Factor_Max.Name = "usCurrent_Phase_C_Crest_Factor_Max";
            usCurrent_Phase_C_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_C_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_C_Crest_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_C_Crest_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_C_Crest_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_C_Crest_Factor_Max.TabIndex = 76;

            //usCurrent_Phase_C_K_Factor_Max
            usCurrent_Phase_C_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_K_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_C_K_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_C_K_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_C_K_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_C_K_Factor_Max.Location = new System.Drawing.Point(765, 362);
            usCurrent_Phase_C_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_C_K_Factor_Max.Name = "usCurrent_Phase_C_K_Factor_Max";
            usCurrent_Phase_C_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_C_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_C_K_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_C_K_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_C_K_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_C_K_Factor_Max.TabIndex = 80;

            //usCurrent_Phase_B_K_Factor_Max
            usCurrent_Phase_B_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_K_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_K_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_B_K_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_B_K_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_B_K_Factor_Max.Location = new System.Drawing.Point(681, 362);
            usCurrent_Phase_B_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_B_K_Factor_Max.Name = "usCurrent_Phase_B_K_Factor_Max";
            usCurrent_Phase_B_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_B_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_B_K_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_B_K_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_B_K_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_B_K_Factor_Max.TabIndex = 79;

            //usCurrent_Phase_B_Crest_Factor_Max
            usCurrent_Phase_B_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Crest_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_B_Crest_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_B_Crest_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_B_Crest_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_B_Crest_Factor_Max.Location = new System.Drawing.Point(681, 330);
            usCurrent_Phase_B_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_B_Crest_Factor_Max.Name = "usCurrent_Phase_B_Crest_Factor_Max";
            usCurrent_Phase_B_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_B_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_B_Crest_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_B_Crest_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_B_Crest_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_B_Crest_Factor_Max.TabIndex = 75;

            //usCurrent_Phase_A_K_Factor_Max
            usCurrent_Phase_A_K_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_K_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_K_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_A_K_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_A_K_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_A_K_Factor_Max.Location = new System.Drawing.Point(597, 362);
            usCurrent_Phase_A_K_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_A_K_Factor_Max.Name = "usCurrent_Phase_A_K_Factor_Max";
            usCurrent_Phase_A_K_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_A_K_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_A_K_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_A_K_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_A_K_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_A_K_Factor_Max.TabIndex = 78;

            //usCurrent_Phase_A_Crest_Factor_Max
            usCurrent_Phase_A_Crest_Factor_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Crest_Factor_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Phase_A_Crest_Factor_Max.BorderCorner = 0;
            usCurrent_Phase_A_Crest_Factor_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Phase_A_Crest_Factor_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Phase_A_Crest_Factor_Max.Location = new System.Drawing.Point(597, 330);
            usCurrent_Phase_A_Crest_Factor_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Phase_A_Crest_Factor_Max.Name = "usCurrent_Phase_A_Crest_Factor_Max";
            usCurrent_Phase_A_Crest_Factor_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Phase_A_Crest_Factor_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Phase_A_Crest_Factor_Max.PortionArea = 0.5f;
            usCurrent_Phase_A_Crest_Factor_Max.PortionDistance = 0F;
            usCurrent_Phase_A_Crest_Factor_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Phase_A_Crest_Factor_Max.TabIndex = 74;

            //userShape218
            userShape218.Alignment = System.Drawing.StringAlignment.Near;
            userShape218.AllowNarrowSetWidth = true;
            userShape218.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape218.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape218.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShape218.ForeColor = System.Drawing.SystemColors.WindowText;
            userShape218.Location = new System.Drawing.Point(488, 362);
            userShape218.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            userShape218.MaximumRatio = 0.95F;
            userShape218.Name = "userShape218";
            userShape218.Offset = new System.Drawing.Point(1, 0);
            userShape218.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShape218.Size = new System.Drawing.Size(109, 28);
            userShape218.TabIndex = 77;
            userShape218.Text = "K-Factor Max ";

            //userShape217
            userShape217.Alignment = System.Drawing.StringAlignment.Near;
            userShape217.AllowNarrowSetWidth = true;
            userShape217.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape217.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShape217.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShape217.ForeColor = System.Drawing.SystemColors.WindowText;
            userShape217.Location = new System.Drawing.Point(488, 330);
            userShape217.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShape217.MaximumRatio = 0.95F;
            userShape217.Name = "userShape217";
            userShape217.Offset = new System.Drawing.Point(1, 0);
            userShape217.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShape217.Size = new System.Drawing.Size(109, 28);
            userShape217.TabIndex = 73;
            userShape217.Text = "Crest Factor Max";

            //userShapeSplit7
            userShapeSplit7.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit7.AllowNarrowSetWidth = true;
            userShapeSplit7.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit7.Location = new System.Drawing.Point(488, 220);
            userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit7.MaximumRatio = 0.95F;
            userShapeSplit7.Name = "userShapeSplit7";
            userShapeSplit7.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit7.Size = new System.Drawing.Size(109, 28);
            userShapeSplit7.TabIndex = 58;
            userShapeSplit7.Text = "Unbalance Max [%]";

            //userShapeSplit10
            userShapeSplit10.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit10.AllowNarrowSetWidth = true;
            userShapeSplit10.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit10.IsSplit = true;
            userShapeSplit10.Location = new System.Drawing.Point(488, 174);
            userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit10.MaximumRatio = 0.95F;
            userShapeSplit10.Name = "userShapeSplit10";
            userShapeSplit10.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit10.Size = new System.Drawing.Size(109, 28);
            userShapeSplit10.TabIndex = 52;
            userShapeSplit10.Text = "Symmetrical Component Max [A]";

            //userShapeSplit5
            userShapeSplit5.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit5.AllowNarrowSetWidth = true;
            userShapeSplit5.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit5.Location = new System.Drawing.Point(488, 50);
            userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit5.MaximumRatio = 0.95F;
            userShapeSplit5.Name = "userShapeSplit5";
            userShapeSplit5.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit5.Size = new System.Drawing.Size(109, 28);
            userShapeSplit5.TabIndex = 35;
            userShapeSplit5.Text = "Starting Max [A]";

            //userShapeSplit1
            userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit1.AllowNarrowSetWidth = true;
            userShapeSplit1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit1.Location = new System.Drawing.Point(488, 82);
            userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            userShapeSplit1.MaximumRatio = 0.95F;
            userShapeSplit1.Name = "userShapeSplit1";
            userShapeSplit1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit1.Size = new System.Drawing.Size(109, 28);
            userShapeSplit1.TabIndex = 40;
            userShapeSplit1.Text = "Running Max [A]";

            //usAccura_2750P_Temperature_Min
            usAccura_2750P_Temperature_Min.Alignment = System.Drawing.StringAlignment.Far;
            usAccura_2750P_Temperature_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            usAccura_2750P_Temperature_Min.BorderCorner = 0;
            usAccura_2750P_Temperature_Min.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usAccura_2750P_Temperature_Min.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usAccura_2750P_Temperature_Min.Location = new System.Drawing.Point(597, 520);
            usAccura_2750P_Temperature_Min.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            usAccura_2750P_Temperature_Min.Name = "usAccura_2750P_Temperature_Min";
            usAccura_2750P_Temperature_Min.Offset = new System.Drawing.Point(0, 1);
            usAccura_2750P_Temperature_Min.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usAccura_2750P_Temperature_Min.PortionArea = 0.5f;
            usAccura_2750P_Temperature_Min.PortionDistance = 0F;
            usAccura_2750P_Temperature_Min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            usAccura_2750P_Temperature_Min.Size = new System.Drawing.Size(80, 28);
            usAccura_2750P_Temperature_Min.TabIndex = 138;

            //usAccura_2750P_Temperature_Max
            usAccura_2750P_Temperature_Max.Alignment = System.Drawing.StringAlignment.Far;
            usAccura_2750P_Temperature_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usAccura_2750P_Temperature_Max.BorderCorner = 0;
            usAccura_2750P_Temperature_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usAccura_2750P_Temperature_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usAccura_2750P_Temperature_Max.Location = new System.Drawing.Point(597, 488);
            usAccura_2750P_Temperature_Max.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            usAccura_2750P_Temperature_Max.Name = "usAccura_2750P_Temperature_Max";
            usAccura_2750P_Temperature_Max.Offset = new System.Drawing.Point(0, 1);
            usAccura_2750P_Temperature_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usAccura_2750P_Temperature_Max.PortionArea = 0.5f;
            usAccura_2750P_Temperature_Max.PortionDistance = 0F;
            usAccura_2750P_Temperature_Max.RightToLeft = System.Windows.Forms.RightToLeft.No;
            usAccura_2750P_Temperature_Max.Size = new System.Drawing.Size(80, 28);
            usAccura_2750P_Temperature_Max.TabIndex = 136;

            //usCurrent_Zero_Sequence
            usCurrent_Zero_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Zero_Sequence.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Zero_Sequence.BorderCorner = 0;
            usCurrent_Zero_Sequence.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Zero_Sequence.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Zero_Sequence.Location = new System.Drawing.Point(765, 174);
            usCurrent_Zero_Sequence.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Zero_Sequence.Name = "usCurrent_Zero_Sequence";
            usCurrent_Zero_Sequence.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Zero_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Zero_Sequence.PortionArea = 0.5f;
            usCurrent_Zero_Sequence.PortionDistance = 0F;
            usCurrent_Zero_Sequence.Size = new System.Drawing.Size(80, 28);
            usCurrent_Zero_Sequence.TabIndex = 55;

            //usCurrent_Negative_Sequence
            usCurrent_Negative_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Negative_Sequence.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Negative_Sequence.BorderCorner = 0;
            usCurrent_Negative_Sequence.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Negative_Sequence.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Negative_Sequence.Location = new System.Drawing.Point(681, 174);
            usCurrent_Negative_Sequence.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Negative_Sequence.Name = "usCurrent_Negative_Sequence";
            usCurrent_Negative_Sequence.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Negative_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Negative_Sequence.PortionArea = 0.5f;
            usCurrent_Negative_Sequence.PortionDistance = 0F;
            usCurrent_Negative_Sequence.Size = new System.Drawing.Size(80, 28);
            usCurrent_Negative_Sequence.TabIndex = 54;

            //usCurrent_Positive_Sequence
            usCurrent_Positive_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Positive_Sequence.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Positive_Sequence.BorderCorner = 0;
            usCurrent_Positive_Sequence.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Positive_Sequence.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Positive_Sequence.Location = new System.Drawing.Point(597, 174);
            usCurrent_Positive_Sequence.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Positive_Sequence.Name = "usCurrent_Positive_Sequence";
            usCurrent_Positive_Sequence.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Positive_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Positive_Sequence.PortionArea = 0.5f;
            usCurrent_Positive_Sequence.PortionDistance = 0F;
            usCurrent_Positive_Sequence.Size = new System.Drawing.Size(80, 28);
            usCurrent_Positive_Sequence.TabIndex = 53;

            //userShape7
            userShape7.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape7.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape7.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape7.Location = new System.Drawing.Point(681, 116);
            userShape7.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape7.Name = "userShape7";
            userShape7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape7.Size = new System.Drawing.Size(80, 11);
            userShape7.TabIndex = 48;
            userShape7.Text = "Residual";

            //userShape36
            userShape36.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape36.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape36.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape36.Location = new System.Drawing.Point(597, 162);
            userShape36.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape36.Name = "userShape36";
            userShape36.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape36.Size = new System.Drawing.Size(80, 11);
            userShape36.TabIndex = 49;
            userShape36.Text = "Positive";

            //userShape37
            userShape37.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape37.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape37.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape37.Location = new System.Drawing.Point(681, 162);
            userShape37.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape37.Name = "userShape37";
            userShape37.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape37.Size = new System.Drawing.Size(80, 11);
            userShape37.TabIndex = 50;
            userShape37.Text = "Negative";

            //userShape38
            userShape38.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape38.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape38.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape38.Location = new System.Drawing.Point(765, 162);
            userShape38.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape38.Name = "userShape38";
            userShape38.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape38.Size = new System.Drawing.Size(80, 11);
            userShape38.TabIndex = 51;
            userShape38.Text = "Zero";

            //userShape211
            userShape211.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape211.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape211.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape211.Location = new System.Drawing.Point(681, 208);
            userShape211.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            userShape211.Name = "userShape211";
            userShape211.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape211.Size = new System.Drawing.Size(80, 11);
            userShape211.TabIndex = 56;
            userShape211.Text = "U0";

            //usCurrent_U0_Unbalance_Max
            usCurrent_U0_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_U0_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_U0_Unbalance_Max.BorderCorner = 0;
            usCurrent_U0_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_U0_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_U0_Unbalance_Max.Location = new System.Drawing.Point(681, 220);
            usCurrent_U0_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_U0_Unbalance_Max.Name = "usCurrent_U0_Unbalance_Max";
            usCurrent_U0_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_U0_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_U0_Unbalance_Max.PortionArea = 0.5f;
            usCurrent_U0_Unbalance_Max.PortionDistance = 0F;
            usCurrent_U0_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_U0_Unbalance_Max.TabIndex = 60;

            //usCurrent_C_Running_Max
            usCurrent_C_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_C_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_C_Running_Max.BorderCorner = 0;
            usCurrent_C_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_C_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_C_Running_Max.Location = new System.Drawing.Point(765, 82);
            usCurrent_C_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_C_Running_Max.Name = "usCurrent_C_Running_Max";
            usCurrent_C_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_C_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_C_Running_Max.PortionArea = 0.5f;
            usCurrent_C_Running_Max.PortionDistance = 0F;
            usCurrent_C_Running_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_C_Running_Max.TabIndex = 43;

            //usCurrent_C_Starting_Max
            usCurrent_C_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_C_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_C_Starting_Max.BorderCorner = 0;
            usCurrent_C_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_C_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_C_Starting_Max.Location = new System.Drawing.Point(765, 50);
            usCurrent_C_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_C_Starting_Max.Name = "usCurrent_C_Starting_Max";
            usCurrent_C_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_C_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_C_Starting_Max.PortionArea = 0.5f;
            usCurrent_C_Starting_Max.PortionDistance = 0F;
            usCurrent_C_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_C_Starting_Max.TabIndex = 38;

            //userLabel4
            userLabel4.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userLabel4.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabel4.Location = new System.Drawing.Point(849, 396);
            userLabel4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userLabel4.Name = "userLabel4";
            userLabel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userLabel4.Size = new System.Drawing.Size(80, 11);
            userLabel4.TabIndex = 84;
            userLabel4.Text = "Average";

            //userShape20
            userShape20.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape20.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape20.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape20.Location = new System.Drawing.Point(849, 38);
            userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape20.Name = "userShape20";
            userShape20.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape20.Size = new System.Drawing.Size(80, 11);
            userShape20.TabIndex = 34;
            userShape20.Text = "Average";

            //userShape212
            userShape212.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape212.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            userShape212.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape212.Location = new System.Drawing.Point(765, 208);
            userShape212.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape212.Name = "userShape212";
            userShape212.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape212.Size = new System.Drawing.Size(80, 11);
            userShape212.TabIndex = 57;
            userShape212.Text = "U2";

            //userShape19
            userShape19.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape19.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            userShape19.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape19.ForeColor = System.Drawing.Color.White;
            userShape19.Location = new System.Drawing.Point(765, 38);
            userShape19.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape19.Name = "userShape19";
            userShape19.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape19.Size = new System.Drawing.Size(80, 11);
            userShape19.TabIndex = 33;
            userShape19.Text = "C";

            //userShape17
            userShape17.BackColor = System.Drawing.Color.Red;
            userShape17.BackColorAlternative = System.Drawing.Color.Red;
            userShape17.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape17.ForeColor = System.Drawing.Color.White;
            userShape17.Location = new System.Drawing.Point(681, 38);
            userShape17.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape17.Name = "userShape17";
            userShape17.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape17.Size = new System.Drawing.Size(80, 11);
            userShape17.TabIndex = 32;
            userShape17.Text = "B";

            //userShape14
            userShape14.BackColor = System.Drawing.Color.Black;
            userShape14.BackColorAlternative = System.Drawing.Color.Black;
            userShape14.Font = new System.Drawing.Font("Segoe UI", 8F);
            userShape14.ForeColor = System.Drawing.Color.White;
            userShape14.Location = new System.Drawing.Point(597, 38);
            userShape14.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            userShape14.Name = "userShape14";
            userShape14.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            userShape14.Size = new System.Drawing.Size(80, 11);
            userShape14.TabIndex = 31;
            userShape14.Text = "A";

            //usCurrent_U2_Unbalance_Max
            usCurrent_U2_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_U2_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_U2_Unbalance_Max.BorderCorner = 0;
            usCurrent_U2_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_U2_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_U2_Unbalance_Max.Location = new System.Drawing.Point(765, 220);
            usCurrent_U2_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_U2_Unbalance_Max.Name = "usCurrent_U2_Unbalance_Max";
            usCurrent_U2_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_U2_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_U2_Unbalance_Max.PortionArea = 0.5f;
            usCurrent_U2_Unbalance_Max.PortionDistance = 0F;
            usCurrent_U2_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_U2_Unbalance_Max.TabIndex = 61;

            //usGround_Current_Max
            usGround_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            usGround_Current_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usGround_Current_Max.BorderCorner = 0;
            usGround_Current_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usGround_Current_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usGround_Current_Max.Location = new System.Drawing.Point(597, 128);
            usGround_Current_Max.Margin = new System.Windows.Forms.Padding(1);
            usGround_Current_Max.Name = "usGround_Current_Max";
            usGround_Current_Max.Offset = new System.Drawing.Point(0, 1);
            usGround_Current_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usGround_Current_Max.PortionArea = 0.5f;
            usGround_Current_Max.PortionDistance = 0F;
            usGround_Current_Max.Size = new System.Drawing.Size(80, 28);
            usGround_Current_Max.TabIndex = 46;

            //usResidual_Ground_Current_Max
            usResidual_Ground_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            usResidual_Ground_Current_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usResidual_Ground_Current_Max.BorderCorner = 0;
            usResidual_Ground_Current_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usResidual_Ground_Current_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usResidual_Ground_Current_Max.Location = new System.Drawing.Point(681, 128);
            usResidual_Ground_Current_Max.Margin = new System.Windows.Forms.Padding(1);
            usResidual_Ground_Current_Max.Name = "usResidual_Ground_Current_Max";
            usResidual_Ground_Current_Max.Offset = new System.Drawing.Point(0, 1);
            usResidual_Ground_Current_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usResidual_Ground_Current_Max.PortionArea = 0.5f;
            usResidual_Ground_Current_Max.PortionDistance = 0F;
            usResidual_Ground_Current_Max.Size = new System.Drawing.Size(80, 28);
            usResidual_Ground_Current_Max.TabIndex = 47;

            //userShapeSplit100
            userShapeSplit100.Alignment = System.Drawing.StringAlignment.Near;
            userShapeSplit100.AllowNarrowSetWidth = true;
            userShapeSplit100.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit100.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            userShapeSplit100.Font = new System.Drawing.Font("Segoe UI", 9F);
            userShapeSplit100.Location = new System.Drawing.Point(488, 128);
            userShapeSplit100.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            userShapeSplit100.MaximumRatio = 0.95F;
            userShapeSplit100.Name = "userShapeSplit100";
            userShapeSplit100.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            userShapeSplit100.Size = new System.Drawing.Size(109, 28);
            userShapeSplit100.TabIndex = 45;
            userShapeSplit100.Text = "Ground Max [A]";

            //usCurrent_Running_Average_Max
            usCurrent_Running_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Running_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Running_Average_Max.BorderCorner = 0;
            usCurrent_Running_Average_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Running_Average_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Running_Average_Max.Location = new System.Drawing.Point(849, 82);
            usCurrent_Running_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Running_Average_Max.Name = "usCurrent_Running_Average_Max";
            usCurrent_Running_Average_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Running_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Running_Average_Max.PortionArea = 0.5f;
            usCurrent_Running_Average_Max.PortionDistance = 0F;
            usCurrent_Running_Average_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Running_Average_Max.TabIndex = 44;

            //usCurrent_Starting_Average_Max
            usCurrent_Starting_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Starting_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Starting_Average_Max.BorderCorner = 0;
            usCurrent_Starting_Average_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Starting_Average_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Starting_Average_Max.Location = new System.Drawing.Point(849, 50);
            usCurrent_Starting_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Starting_Average_Max.Name = "usCurrent_Starting_Average_Max";
            usCurrent_Starting_Average_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Starting_Average_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Starting_Average_Max.PortionArea = 0.5f;
            usCurrent_Starting_Average_Max.PortionDistance = 0F;
            usCurrent_Starting_Average_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Starting_Average_Max.TabIndex = 39;

            //usCurrent_B_Running_Max
            usCurrent_B_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_B_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_B_Running_Max.BorderCorner = 0;
            usCurrent_B_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_B_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_B_Running_Max.Location = new System.Drawing.Point(681, 82);
            usCurrent_B_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_B_Running_Max.Name = "usCurrent_B_Running_Max";
            usCurrent_B_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_B_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_B_Running_Max.PortionArea = 0.5f;
            usCurrent_B_Running_Max.PortionDistance = 0F;
            usCurrent_B_Running_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_B_Running_Max.TabIndex = 42;

            //usCurrent_B_Starting_Max
            usCurrent_B_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_B_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_B_Starting_Max.BorderCorner = 0;
            usCurrent_B_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_B_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_B_Starting_Max.Location = new System.Drawing.Point(681, 50);
            usCurrent_B_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_B_Starting_Max.Name = "usCurrent_B_Starting_Max";
            usCurrent_B_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_B_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_B_Starting_Max.PortionArea = 0.5f;
            usCurrent_B_Starting_Max.PortionDistance = 0F;
            usCurrent_B_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_B_Starting_Max.TabIndex = 37;

            //usCurrent_A_Running_Max
            usCurrent_A_Running_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_A_Running_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_A_Running_Max.BorderCorner = 0;
            usCurrent_A_Running_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_A_Running_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_A_Running_Max.Location = new System.Drawing.Point(597, 82);
            usCurrent_A_Running_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_A_Running_Max.Name = "usCurrent_A_Running_Max";
            usCurrent_A_Running_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_A_Running_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_A_Running_Max.PortionArea = 0.5f;
            usCurrent_A_Running_Max.PortionDistance = 0F;
            usCurrent_A_Running_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_A_Running_Max.TabIndex = 41;

            //usCurrent_A_Starting_Max
            usCurrent_A_Starting_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_A_Starting_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_A_Starting_Max.BorderCorner = 0;
            usCurrent_A_Starting_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_A_Starting_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_A_Starting_Max.Location = new System.Drawing.Point(597, 50);
            usCurrent_A_Starting_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_A_Starting_Max.Name = "usCurrent_A_Starting_Max";
            usCurrent_A_Starting_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_A_Starting_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_A_Starting_Max.PortionArea = 0.5f;
            usCurrent_A_Starting_Max.PortionDistance = 0F;
            usCurrent_A_Starting_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_A_Starting_Max.TabIndex = 36;

            //usCurrent_Unbalance_Max
            usCurrent_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            usCurrent_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            usCurrent_Unbalance_Max.BorderCorner = 0;
            usCurrent_Unbalance_Max.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            usCurrent_Unbalance_Max.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrent_Unbalance_Max.Location = new System.Drawing.Point(597, 220);
            usCurrent_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            usCurrent_Unbalance_Max.Name = "usCurrent_Unbalance_Max";
            usCurrent_Unbalance_Max.Offset = new System.Drawing.Point(0, 1);
            usCurrent_Unbalance_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            usCurrent_Unbalance_Max.PortionArea = 0.5f;
            usCurrent_Unbalance_Max.PortionDistance = 0F;
            usCurrent_Unbalance_Max.Size = new System.Drawing.Size(80, 28);
            usCurrent_Unbalance_Max.TabIndex = 59;

            //usTitleVoltage
            usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleVoltage.Location = new System.Drawing.Point(10, 5);
            usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            usTitleVoltage.Name = "usTitleVoltage";
            usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleVoltage.Size = new System.Drawing.Size(459, 300);
            usTitleVoltage.TabIndex = 0;
            usTitleVoltage.Text = "Voltage";

            //userGroupLabel1
            userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            userGroupLabel1.Location = new System.Drawing.Point(479, 5);
            userGroupLabel1.Margin = new System.Windows.Forms.Padding(5);
            userGroupLabel1.Name = "userGroupLabel1";
            userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            userGroupLabel1.Size = new System.Drawing.Size(459, 440);
            userGroupLabel1.TabIndex = 30;
            userGroupLabel1.Text = "Current";

            //userGroupLabel3
            userGroupLabel3.Alignment = System.Drawing.StringAlignment.Near;
            userGroupLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            userGroupLabel3.LineAlignment = System.Drawing.StringAlignment.Near;
            userGroupLabel3.Location = new System.Drawing.Point(479, 455);
            userGroupLabel3.Margin = new System.Windows.Forms.Padding(5);
            userGroupLabel3.Name = "userGroupLabel3";
            userGroupLabel3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            userGroupLabel3.Size = new System.Drawing.Size(459, 102);
            userGroupLabel3.TabIndex = 134;
            userGroupLabel3.Text = "Temperature";

            //ubClose
            ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(929, 5);
            ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Click += new System.EventHandler(this.ubClose_Click);

            //usTop
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.BorderColor = System.Drawing.Color.White;
            usTop.BorderColorAlternative = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTop.Location = new System.Drawing.Point(1, 1);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(18, 1);
            usTop.Size = new System.Drawing.Size(948, 25);
            usTop.TabIndex = 0;
            usTop.Text = "Accura 2750";

            //this
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(ubClose);
            this.Controls.Add(panel1);
            this.Controls.Add(usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasurePeakSubviewUnit";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(950, 640);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
