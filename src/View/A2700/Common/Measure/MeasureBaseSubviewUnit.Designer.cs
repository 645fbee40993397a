using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    public partial class MeasureBaseSubviewUnit : UserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userLabel39 = new UserLabel();
            this.userLabel38 = new UserLabel();
            this.userLabel37 = new UserLabel();
            this.userLabel28 = new UserLabel();
            this.userLabel35 = new UserLabel();
            this.userLabel36 = new UserLabel();
            this.userLabel34 = new UserLabel();
            this.userLabel33 = new UserLabel();
            this.userLabel32 = new UserLabel();
            this.userLabel31 = new UserLabel();
            this.userLabel30 = new UserLabel();
            this.userLabel29 = new UserLabel();
            this.userLabel27 = new UserLabel();
            this.userLabel40 = new UserLabel();
            this.userLabel25 = new UserLabel();
            this.userLabel26 = new UserLabel();
            this.userLabel44 = new UserLabel();
            this.userLabel23 = new UserLabel();
            this.userLabel24 = new UserLabel();
            this.userShapeSplit13 = new UserLabel();
            this.usDemand_KW_C = new UserShape();
            this.userShape59 = new UserLabel();
            this.usDemand_KW_B = new UserShape();
            this.userShape26 = new UserLabel();
            this.usDemand_KW_Total = new UserShape();
            this.userShape56 = new UserLabel();
            this.usDemand_KW_A = new UserShape();
            this.userShape57 = new UserLabel();
            this.usPhase_Angle_State_B = new UserShape();
            this.usPhase_Angle_State_C = new UserShape();
            this.usPhase_Angle_State_A = new UserShape();
            this.usPhase_Angle_State_Total = new UserShape();
            this.userShape2 = new UserLabel();
            this.usPower_Factor_B = new UserShape();
            this.usKW_C = new UserShape();
            this.usKVA_B = new UserShape();
            this.userShape186 = new UserLabel();
            this.usKVAR_C = new UserShape();
            this.userShape31 = new UserLabel();
            this.usKVA_C = new UserShape();
            this.usKVAR_B = new UserShape();
            this.usPower_Factor_C = new UserShape();
            this.usKW_B = new UserShape();
            this.userShape30 = new UserLabel();
            this.userShape188 = new UserLabel();
            this.userShape29 = new UserLabel();
            this.usPower_Factor_A = new UserShape();
            this.usKW_Total = new UserShape();
            this.userShape185 = new UserLabel();
            this.usKVAR_Total = new UserShape();
            this.usKW_A = new UserShape();
            this.userShape187 = new UserLabel();
            this.usKVA_A = new UserShape();
            this.userShape28 = new UserLabel();
            this.usKVAR_A = new UserShape();
            this.usKVA_Total = new UserShape();
            this.usPower_Factor_Total = new UserShape();
            this.usTitlePower = new UserGroupLabel();
            this.userShapeSplit6 = new UserLabel();
            this.usCurrent_Crest_Factor_C = new UserShape();
            this.usCurrent_K_Factor_C = new UserShape();
            this.usCurrent_K_Factor_B = new UserShape();
            this.userShape217 = new UserLabel();
            this.usCurrent_Crest_Factor_B = new UserShape();
            this.userShape218 = new UserLabel();
            this.usCurrent_K_Factor_A = new UserShape();
            this.usCurrent_Crest_Factor_A = new UserShape();
            this.usDemand_Current_C = new UserShape();
            this.userShape71 = new UserLabel();
            this.usDemand_Current_B = new UserShape();
            this.userShape68 = new UserLabel();
            this.usDemand_Current_Average = new UserShape();
            this.userShape65 = new UserLabel();
            this.usDemand_Current_A = new UserShape();
            this.userShape62 = new UserLabel();
            this.userShape61 = new UserLabel();
            this.userShapeSplit10 = new UserLabel();
            this.userShape25 = new UserLabel();
            this.userShape54 = new UserLabel();
            this.userShape55 = new UserLabel();
            this.userShape52 = new UserLabel();
            this.userShape53 = new UserLabel();
            this.userShape24 = new UserLabel();
            this.userShape27 = new UserLabel();
            this.userLabel21 = new UserLabel();
            this.usCurrent_Unbalance_U0 = new UserShape();
            this.usCurrent_Unbalance_U2 = new UserShape();
            this.usCurrent_Unbalance = new UserShape();
            this.userShape36 = new UserLabel();
            this.userLabel22 = new UserLabel();
            this.userShape23 = new UserLabel();
            this.userShape22 = new UserLabel();
            this.userShape47 = new UserLabel();
            this.userShape48 = new UserLabel();
            this.userShape49 = new UserLabel();
            this.userShape35 = new UserLabel();
            this.userShapeSplit5 = new UserLabel();
            this.usCurrent_C = new UserShape();
            this.usCurrent_Average = new UserShape();
            this.usCurrent_B = new UserShape();
            this.usCurrent_Zero_Sequence = new UserShape();
            this.usCurrent_Negative_Sequence = new UserShape();
            this.usCurrent_Positive_Sequence = new UserShape();
            this.usCurrent_Fundamental_Angle_A = new UserShape();
            this.usCurrent_Fundamental_Angle_B = new UserShape();
            this.usCurrent_Fundamental_Angle_C = new UserShape();
            this.usCurrent_THD_A = new UserShape();
            this.usCurrent_TDD_A = new UserShape();
            this.usCurrent_THD_B = new UserShape();
            this.usCurrent_TDD_B = new UserShape();
            this.usCurrent_THD_C = new UserShape();
            this.usCurrent_TDD_C = new UserShape();
            this.usCurrent_Fundamental_A = new UserShape();
            this.usCurrent_Fundamental_B = new UserShape();
            this.usCurrent_Fundamental_C = new UserShape();
            this.usCurrent_Fundamental_Average = new UserShape();
            this.usCurrent_A = new UserShape();
            this.userShape50 = new UserLabel();
            this.userLabel14 = new UserLabel();
            this.uslVSymmCom = new UserLabel();
            this.userLabel15 = new UserLabel();
            this.userShape15 = new UserLabel();
            this.userLabel16 = new UserLabel();
            this.userLabel17 = new UserLabel();
            this.usVoltage_Zero_Sequence = new UserShape();
            this.usVoltage_Negative_Sequence = new UserShape();
            this.usVoltage_Positive_Sequence = new UserShape();
            this.uslFrequency = new UserLabel();
            this.usVoltage_Fundamental_A = new UserShape();
            this.usFrequency = new UserShape();
            this.usVoltage_Unbalance_LN = new UserShape();
            this.usVoltage_Unbalance_LL = new UserShape();
            this.usVoltage_Unbalance_U0 = new UserShape();
            this.usVoltage_Unbalance_U2 = new UserShape();
            this.usVoltage_Fundamental_B = new UserShape();
            this.userLabel18 = new UserLabel();
            this.usVoltage_Fundamental_C = new UserShape();
            this.usVoltage_Fundamental_Average = new UserShape();
            this.userLabel19 = new UserLabel();
            this.userShape197 = new UserLabel();
            this.userShape16 = new UserLabel();
            this.userShape198 = new UserLabel();
            this.userLabel20 = new UserLabel();
            this.userShape199 = new UserLabel();
            this.userShape201 = new UserLabel();
            this.userLabel7 = new UserLabel();
            this.userShape11 = new UserLabel();
            this.userShape13 = new UserLabel();
            this.userLabel8 = new UserLabel();
            this.userLabel9 = new UserLabel();
            this.userShape10 = new UserLabel();
            this.usVoltage_LN_C = new UserShape();
            this.usVoltage_LN_Average = new UserShape();
            this.usVoltage_LL_CA = new UserShape();
            this.usVoltage_LL_Average = new UserShape();
            this.userLabel10 = new UserLabel();
            this.userLabel11 = new UserLabel();
            this.usVoltage_LN_B = new UserShape();
            this.usVoltage_LL_BC = new UserShape();
            this.userLabel12 = new UserLabel();
            this.usVoltage_LL_AB = new UserShape();
            this.usVoltage_LN_A = new UserShape();
            this.userLabel13 = new UserLabel();
            this.usTitleVoltage = new UserGroupLabel();
            this.userLabel1 = new UserLabel();
            this.userLabel2 = new UserLabel();
            this.userLabel3 = new UserLabel();
            this.userLabel4 = new UserLabel();
            this.userLabel5 = new UserLabel();
            this.userShapeSplit7 = new UserLabel();
            this.userShapeSplit9 = new UserLabel();
            this.userLabel6 = new UserLabel();
            this.userShapeSplit8 = new UserLabel();
            this.usKVAh = new UserShape();
            this.usKWh_Received = new UserShape();
            this.usKWh_Sum = new UserShape();
            this.usKWh_Net = new UserShape();
            this.usKVARh_Received = new UserShape();
            this.usKVARh_Sum = new UserShape();
            this.usKVARh_Net = new UserShape();
            this.usKVARh_Delivered = new UserShape();
            this.usKWh_Delivered = new UserShape();
            this.usTitleEnergy = new UserGroupLabel();
            this.usStarts_Left_Number = new UserShape();
            this.usStarts_Number_Within_Time_Window = new UserShape();
            this.usTime_To_Restart = new UserShape();
            this.usTime_To_Trip = new UserShape();
            this.usTCU = new UserShape();
            this.usMotor_Last_Starting_Time = new UserShape();
            this.usLdo_In_Voltage = new UserShape();
            this.usRun_Time = new UserShape();
            this.usCurrent_Ratio = new UserShape();
            this.usRunning_Current_Max = new UserShape();
            this.usStarting_Duration = new UserShape();
            this.usMotor_Last_Starting_Current_Ratio = new UserShape();
            this.usStart_Current_Max = new UserShape();
            this.usAccura_2750_Temperature = new UserShape();
            this.usMotor_State_0x04 = new UserShape();
            this.usMotor_State_0x02 = new UserShape();
            this.usMotor_State = new UserShape();
            this.usResidual_Ground_Current = new UserShape();
            this.usGround_Current = new UserShape();
            this.usTitleCurrent = new UserGroupLabel();
            this.userShapeGroup2 = new UserGroupLabel();
            this.userShapeGroup3 = new UserGroupLabel();
            this.userShapeGroup1 = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.usTitleRtd = new UserGroupLabel();
            this.ushRtdChnl3 = new UserLabel();
            this.ushRtdChnl2 = new UserLabel();
            this.ushRtdChnl1 = new UserLabel();
            this.usRtdChnl3 = new UserShape();
            this.usRtdChnl2 = new UserShape();
            this.usRtdChnl1 = new UserShape();
            this.uslRtdChnl = new UserLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.userLabel39);
            this.panel1.Controls.Add(this.userLabel38);
            this.panel1.Controls.Add(this.userLabel37);
            this.panel1.Controls.Add(this.userLabel28);
            this.panel1.Controls.Add(this.userLabel35);
            this.panel1.Controls.Add(this.userLabel36);
            this.panel1.Controls.Add(this.userLabel34);
            this.panel1.Controls.Add(this.userLabel33);
            this.panel1.Controls.Add(this.userLabel32);
            this.panel1.Controls.Add(this.userLabel31);
            this.panel1.Controls.Add(this.userLabel30);
            this.panel1.Controls.Add(this.userLabel29);
            this.panel1.Controls.Add(this.userLabel27);
            this.panel1.Controls.Add(this.userLabel40);
            this.panel1.Controls.Add(this.userLabel25);
            this.panel1.Controls.Add(this.userLabel26);
            this.panel1.Controls.Add(this.userLabel44);
            this.panel1.Controls.Add(this.userLabel23);
            this.panel1.Controls.Add(this.userLabel24);
            this.panel1.Controls.Add(this.userShapeSplit13);
            this.panel1.Controls.Add(this.usDemand_KW_C);
            this.panel1.Controls.Add(this.userShape59);
            this.panel1.Controls.Add(this.usDemand_KW_B);
            this.panel1.Controls.Add(this.userShape26);
            this.panel1.Controls.Add(this.usDemand_KW_Total);
            this.panel1.Controls.Add(this.userShape56);
            this.panel1.Controls.Add(this.usDemand_KW_A);
            this.panel1.Controls.Add(this.userShape57);
            this.panel1.Controls.Add(this.usPhase_Angle_State_B);
            this.panel1.Controls.Add(this.usPhase_Angle_State_C);
            this.panel1.Controls.Add(this.usPhase_Angle_State_A);
            this.panel1.Controls.Add(this.usPhase_Angle_State_Total);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.usPower_Factor_B);
            this.panel1.Controls.Add(this.usKW_C);
            this.panel1.Controls.Add(this.usKVA_B);
            this.panel1.Controls.Add(this.userShape186);
            this.panel1.Controls.Add(this.usKVAR_C);
            this.panel1.Controls.Add(this.userShape31);
            this.panel1.Controls.Add(this.usKVA_C);
            this.panel1.Controls.Add(this.usKVAR_B);
            this.panel1.Controls.Add(this.usPower_Factor_C);
            this.panel1.Controls.Add(this.usKW_B);
            this.panel1.Controls.Add(this.userShape30);
            this.panel1.Controls.Add(this.userShape188);
            this.panel1.Controls.Add(this.userShape29);
            this.panel1.Controls.Add(this.usPower_Factor_A);
            this.panel1.Controls.Add(this.usKW_Total);
            this.panel1.Controls.Add(this.userShape185);
            this.panel1.Controls.Add(this.usKVAR_Total);
            this.panel1.Controls.Add(this.usKW_A);
            this.panel1.Controls.Add(this.userShape187);
            this.panel1.Controls.Add(this.usKVA_A);
            this.panel1.Controls.Add(this.userShape28);
            this.panel1.Controls.Add(this.usKVAR_A);
            this.panel1.Controls.Add(this.usKVA_Total);
            this.panel1.Controls.Add(this.usPower_Factor_Total);
            this.panel1.Controls.Add(this.usTitlePower);
            this.panel1.Controls.Add(this.userShapeSplit6);
            this.panel1.Controls.Add(this.usCurrent_Crest_Factor_C);
            this.panel1.Controls.Add(this.usCurrent_K_Factor_C);
            this.panel1.Controls.Add(this.usCurrent_K_Factor_B);
            this.panel1.Controls.Add(this.userShape217);
            this.panel1.Controls.Add(this.usCurrent_Crest_Factor_B);
            this.panel1.Controls.Add(this.userShape218);
            this.panel1.Controls.Add(this.usCurrent_K_Factor_A);
            this.panel1.Controls.Add(this.usCurrent_Crest_Factor_A);
            this.panel1.Controls.Add(this.usDemand_Current_C);
            this.panel1.Controls.Add(this.userShape71);
            this.panel1.Controls.Add(this.usDemand_Current_B);
            this.panel1.Controls.Add(this.userShape68);
            this.panel1.Controls.Add(this.usDemand_Current_Average);
            this.panel1.Controls.Add(this.userShape65);
            this.panel1.Controls.Add(this.usDemand_Current_A);
            this.panel1.Controls.Add(this.userShape62);
            this.panel1.Controls.Add(this.userShape61);
            this.panel1.Controls.Add(this.userShapeSplit10);
            this.panel1.Controls.Add(this.userShape25);
            this.panel1.Controls.Add(this.userShape54);
            this.panel1.Controls.Add(this.userShape55);
            this.panel1.Controls.Add(this.userShape52);
            this.panel1.Controls.Add(this.userShape53);
            this.panel1.Controls.Add(this.userShape24);
            this.panel1.Controls.Add(this.userShape27);
            this.panel1.Controls.Add(this.userLabel21);
            this.panel1.Controls.Add(this.usCurrent_Unbalance_U0);
            this.panel1.Controls.Add(this.usCurrent_Unbalance_U2);
            this.panel1.Controls.Add(this.usCurrent_Unbalance);
            this.panel1.Controls.Add(this.userShape36);
            this.panel1.Controls.Add(this.userLabel22);
            this.panel1.Controls.Add(this.userShape23);
            this.panel1.Controls.Add(this.userShape22);
            this.panel1.Controls.Add(this.userShape47);
            this.panel1.Controls.Add(this.userShape48);
            this.panel1.Controls.Add(this.userShape49);
            this.panel1.Controls.Add(this.userShape35);
            this.panel1.Controls.Add(this.userShapeSplit5);
            this.panel1.Controls.Add(this.usCurrent_C);
            this.panel1.Controls.Add(this.usCurrent_Average);
            this.panel1.Controls.Add(this.usCurrent_B);
            this.panel1.Controls.Add(this.usCurrent_Zero_Sequence);
            this.panel1.Controls.Add(this.usCurrent_Negative_Sequence);
            this.panel1.Controls.Add(this.usCurrent_Positive_Sequence);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_Angle_A);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_Angle_B);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_Angle_C);
            this.panel1.Controls.Add(this.usCurrent_THD_A);
            this.panel1.Controls.Add(this.usCurrent_TDD_A);
            this.panel1.Controls.Add(this.usCurrent_THD_B);
            this.panel1.Controls.Add(this.usCurrent_TDD_B);
            this.panel1.Controls.Add(this.usCurrent_THD_C);
            this.panel1.Controls.Add(this.usCurrent_TDD_C);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_A);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_B);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_C);
            this.panel1.Controls.Add(this.usCurrent_Fundamental_Average);
            this.panel1.Controls.Add(this.usCurrent_A);
            this.panel1.Controls.Add(this.userShape50);
            this.panel1.Controls.Add(this.uslRtdChnl);
            this.panel1.Controls.Add(this.userLabel14);
            this.panel1.Controls.Add(this.uslVSymmCom);
            this.panel1.Controls.Add(this.userLabel15);
            this.panel1.Controls.Add(this.userShape15);
            this.panel1.Controls.Add(this.userLabel16);
            this.panel1.Controls.Add(this.userLabel17);
            this.panel1.Controls.Add(this.usVoltage_Zero_Sequence);
            this.panel1.Controls.Add(this.usVoltage_Negative_Sequence);
            this.panel1.Controls.Add(this.usVoltage_Positive_Sequence);
            this.panel1.Controls.Add(this.uslFrequency);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_A);
            this.panel1.Controls.Add(this.usRtdChnl1);
            this.panel1.Controls.Add(this.usFrequency);
            this.panel1.Controls.Add(this.usRtdChnl2);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_LN);
            this.panel1.Controls.Add(this.usRtdChnl3);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_LL);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_U0);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_U2);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_B);
            this.panel1.Controls.Add(this.userLabel18);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_C);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Average);
            this.panel1.Controls.Add(this.ushRtdChnl1);
            this.panel1.Controls.Add(this.userLabel19);
            this.panel1.Controls.Add(this.userShape197);
            this.panel1.Controls.Add(this.ushRtdChnl2);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShape198);
            this.panel1.Controls.Add(this.ushRtdChnl3);
            this.panel1.Controls.Add(this.userLabel20);
            this.panel1.Controls.Add(this.userShape199);
            this.panel1.Controls.Add(this.userShape201);
            this.panel1.Controls.Add(this.userLabel7);
            this.panel1.Controls.Add(this.userShape11);
            this.panel1.Controls.Add(this.userShape13);
            this.panel1.Controls.Add(this.userLabel8);
            this.panel1.Controls.Add(this.userLabel9);
            this.panel1.Controls.Add(this.userShape10);
            this.panel1.Controls.Add(this.usVoltage_LN_C);
            this.panel1.Controls.Add(this.usVoltage_LN_Average);
            this.panel1.Controls.Add(this.usVoltage_LL_CA);
            this.panel1.Controls.Add(this.usVoltage_LL_Average);
            this.panel1.Controls.Add(this.userLabel10);
            this.panel1.Controls.Add(this.userLabel11);
            this.panel1.Controls.Add(this.usVoltage_LN_B);
            this.panel1.Controls.Add(this.usVoltage_LL_BC);
            this.panel1.Controls.Add(this.userLabel12);
            this.panel1.Controls.Add(this.usVoltage_LL_AB);
            this.panel1.Controls.Add(this.usVoltage_LN_A);
            this.panel1.Controls.Add(this.userLabel13);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Controls.Add(this.userLabel1);
            this.panel1.Controls.Add(this.userLabel2);
            this.panel1.Controls.Add(this.userLabel3);
            this.panel1.Controls.Add(this.userLabel4);
            this.panel1.Controls.Add(this.userLabel5);
            this.panel1.Controls.Add(this.userShapeSplit7);
            this.panel1.Controls.Add(this.userShapeSplit9);
            this.panel1.Controls.Add(this.userLabel6);
            this.panel1.Controls.Add(this.userShapeSplit8);
            this.panel1.Controls.Add(this.usKVAh);
            this.panel1.Controls.Add(this.usKWh_Received);
            this.panel1.Controls.Add(this.usKWh_Sum);
            this.panel1.Controls.Add(this.usKWh_Net);
            this.panel1.Controls.Add(this.usKVARh_Received);
            this.panel1.Controls.Add(this.usKVARh_Sum);
            this.panel1.Controls.Add(this.usKVARh_Net);
            this.panel1.Controls.Add(this.usKVARh_Delivered);
            this.panel1.Controls.Add(this.usKWh_Delivered);
            this.panel1.Controls.Add(this.usTitleEnergy);
            this.panel1.Controls.Add(this.usStarts_Left_Number);
            this.panel1.Controls.Add(this.usStarts_Number_Within_Time_Window);
            this.panel1.Controls.Add(this.usTime_To_Restart);
            this.panel1.Controls.Add(this.usTime_To_Trip);
            this.panel1.Controls.Add(this.usTCU);
            this.panel1.Controls.Add(this.usMotor_Last_Starting_Time);
            this.panel1.Controls.Add(this.usLdo_In_Voltage);
            this.panel1.Controls.Add(this.usRun_Time);
            this.panel1.Controls.Add(this.usCurrent_Ratio);
            this.panel1.Controls.Add(this.usRunning_Current_Max);
            this.panel1.Controls.Add(this.usStarting_Duration);
            this.panel1.Controls.Add(this.usMotor_Last_Starting_Current_Ratio);
            this.panel1.Controls.Add(this.usStart_Current_Max);
            this.panel1.Controls.Add(this.usAccura_2750_Temperature);
            this.panel1.Controls.Add(this.usMotor_State_0x04);
            this.panel1.Controls.Add(this.usMotor_State_0x02);
            this.panel1.Controls.Add(this.usMotor_State);
            this.panel1.Controls.Add(this.usResidual_Ground_Current);
            this.panel1.Controls.Add(this.usGround_Current);
            this.panel1.Controls.Add(this.usTitleCurrent);
            this.panel1.Controls.Add(this.userShapeGroup2);
            this.panel1.Controls.Add(this.userShapeGroup3);
            this.panel1.Controls.Add(this.userShapeGroup1);
            this.panel1.Controls.Add(this.usTitleRtd);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(1048, 593);
            this.panel1.TabIndex = 2;
            // 
            // userLabel39
            // 
            this.userLabel39.Alignment = StringAlignment.Near;
            this.userLabel39.AllowNarrowSetWidth = true;
            this.userLabel39.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel39.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel39.Location = new Point(843, 500);
            this.userLabel39.Margin = new Padding(0);
            this.userLabel39.MaximumRatio = 0.95F;
            this.userLabel39.Name = "userLabel39";
            this.userLabel39.Padding = new Padding(1, 0, 0, 0);
            this.userLabel39.Size = new Size(136, 22);
            this.userLabel39.TabIndex = 204;
            this.userLabel39.Text = "Starts Left Number";
            // 
            // userLabel38
            // 
            this.userLabel38.Alignment = StringAlignment.Near;
            this.userLabel38.AllowNarrowSetWidth = true;
            this.userLabel38.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel38.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel38.IsSplit = true;
            this.userLabel38.Location = new Point(843, 472);
            this.userLabel38.Margin = new Padding(0);
            this.userLabel38.MaximumRatio = 0.95F;
            this.userLabel38.Name = "userLabel38";
            this.userLabel38.Padding = new Padding(1, 0, 0, 2);
            this.userLabel38.Size = new Size(136, 24);
            this.userLabel38.TabIndex = 202;
            this.userLabel38.Text = "Starts Number in Time Window";
            // 
            // userLabel37
            // 
            this.userLabel37.Alignment = StringAlignment.Near;
            this.userLabel37.AllowNarrowSetWidth = true;
            this.userLabel37.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel37.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel37.Location = new Point(629, 500);
            this.userLabel37.Margin = new Padding(0);
            this.userLabel37.MaximumRatio = 0.95F;
            this.userLabel37.Name = "userLabel37";
            this.userLabel37.Padding = new Padding(1, 0, 0, 0);
            this.userLabel37.Size = new Size(136, 22);
            this.userLabel37.TabIndex = 195;
            this.userLabel37.Text = "Time to Restart [sec]";
            // 
            // userLabel28
            // 
            this.userLabel28.Alignment = StringAlignment.Near;
            this.userLabel28.AllowNarrowSetWidth = true;
            this.userLabel28.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel28.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel28.Location = new Point(217, 500);
            this.userLabel28.Margin = new Padding(0);
            this.userLabel28.MaximumRatio = 0.95F;
            this.userLabel28.Name = "userLabel28";
            this.userLabel28.Padding = new Padding(1, 0, 0, 0);
            this.userLabel28.Size = new Size(136, 22);
            this.userLabel28.TabIndex = 180;
            this.userLabel28.Text = "Last Starting Time [ms]";
            // 
            // userLabel35
            // 
            this.userLabel35.Alignment = StringAlignment.Near;
            this.userLabel35.AllowNarrowSetWidth = true;
            this.userLabel35.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel35.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel35.IsSplit = true;
            this.userLabel35.Location = new Point(629, 550);
            this.userLabel35.Margin = new Padding(0);
            this.userLabel35.MaximumRatio = 0.95F;
            this.userLabel35.Name = "userLabel35";
            this.userLabel35.Padding = new Padding(1, 0, 0, 2);
            this.userLabel35.Size = new Size(136, 24);
            this.userLabel35.TabIndex = 199;
            this.userLabel35.Text = "Thermal Capacity Used [%TCU]";
            // 
            // userLabel36
            // 
            this.userLabel36.Alignment = StringAlignment.Near;
            this.userLabel36.AllowNarrowSetWidth = true;
            this.userLabel36.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel36.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel36.Location = new Point(629, 474);
            this.userLabel36.Margin = new Padding(0);
            this.userLabel36.MaximumRatio = 0.95F;
            this.userLabel36.Name = "userLabel36";
            this.userLabel36.Padding = new Padding(1, 0, 0, 0);
            this.userLabel36.Size = new Size(136, 22);
            this.userLabel36.TabIndex = 193;
            this.userLabel36.Text = "Time to Trip [sec]";
            // 
            // userLabel34
            // 
            this.userLabel34.Alignment = StringAlignment.Near;
            this.userLabel34.AllowNarrowSetWidth = true;
            this.userLabel34.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel34.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel34.Location = new Point(629, 526);
            this.userLabel34.Margin = new Padding(0);
            this.userLabel34.MaximumRatio = 0.95F;
            this.userLabel34.Name = "userLabel34";
            this.userLabel34.Padding = new Padding(1, 0, 0, 0);
            this.userLabel34.Size = new Size(136, 22);
            this.userLabel34.TabIndex = 197;
            this.userLabel34.Text = "Current Ratio [%FLC]";
            // 
            // userLabel33
            // 
            this.userLabel33.Alignment = StringAlignment.Near;
            this.userLabel33.AllowNarrowSetWidth = true;
            this.userLabel33.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel33.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel33.IsSplit = true;
            this.userLabel33.Location = new Point(415, 550);
            this.userLabel33.Margin = new Padding(0);
            this.userLabel33.MaximumRatio = 0.95F;
            this.userLabel33.Name = "userLabel33";
            this.userLabel33.Padding = new Padding(1, 0, 0, 2);
            this.userLabel33.Size = new Size(136, 24);
            this.userLabel33.TabIndex = 190;
            this.userLabel33.Text = "Motor Last Starting Current Ratio [%FLC]";
            // 
            // userLabel32
            // 
            this.userLabel32.Alignment = StringAlignment.Near;
            this.userLabel32.AllowNarrowSetWidth = true;
            this.userLabel32.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel32.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel32.IsSplit = true;
            this.userLabel32.Location = new Point(415, 524);
            this.userLabel32.Margin = new Padding(0);
            this.userLabel32.MaximumRatio = 0.95F;
            this.userLabel32.Name = "userLabel32";
            this.userLabel32.Padding = new Padding(1, 0, 0, 2);
            this.userLabel32.Size = new Size(136, 24);
            this.userLabel32.TabIndex = 188;
            this.userLabel32.Text = "Motor Last Starting Time [sec]";
            // 
            // userLabel31
            // 
            this.userLabel31.Alignment = StringAlignment.Near;
            this.userLabel31.AllowNarrowSetWidth = true;
            this.userLabel31.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel31.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel31.Location = new Point(415, 500);
            this.userLabel31.Margin = new Padding(0);
            this.userLabel31.MaximumRatio = 0.95F;
            this.userLabel31.Name = "userLabel31";
            this.userLabel31.Padding = new Padding(1, 0, 0, 0);
            this.userLabel31.Size = new Size(136, 22);
            this.userLabel31.TabIndex = 186;
            this.userLabel31.Text = "LDO in Voltage [mV]";
            this.userLabel31.Visible = false;
            // 
            // userLabel30
            // 
            this.userLabel30.Alignment = StringAlignment.Near;
            this.userLabel30.AllowNarrowSetWidth = true;
            this.userLabel30.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel30.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel30.Location = new Point(217, 552);
            this.userLabel30.Margin = new Padding(0);
            this.userLabel30.MaximumRatio = 0.95F;
            this.userLabel30.Name = "userLabel30";
            this.userLabel30.Padding = new Padding(1, 0, 0, 0);
            this.userLabel30.Size = new Size(136, 22);
            this.userLabel30.TabIndex = 184;
            this.userLabel30.Text = "Last Running Time [sec]";
            // 
            // userLabel29
            // 
            this.userLabel29.Alignment = StringAlignment.Near;
            this.userLabel29.AllowNarrowSetWidth = true;
            this.userLabel29.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel29.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel29.IsSplit = true;
            this.userLabel29.Location = new Point(217, 524);
            this.userLabel29.Margin = new Padding(0);
            this.userLabel29.MaximumRatio = 0.95F;
            this.userLabel29.Name = "userLabel29";
            this.userLabel29.Padding = new Padding(1, 0, 0, 2);
            this.userLabel29.Size = new Size(136, 24);
            this.userLabel29.TabIndex = 182;
            this.userLabel29.Text = "Running Current Max Ratio [%FLC]";
            // 
            // userLabel27
            // 
            this.userLabel27.Alignment = StringAlignment.Near;
            this.userLabel27.AllowNarrowSetWidth = true;
            this.userLabel27.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel27.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel27.IsSplit = true;
            this.userLabel27.Location = new Point(217, 472);
            this.userLabel27.Margin = new Padding(0);
            this.userLabel27.MaximumRatio = 0.95F;
            this.userLabel27.Name = "userLabel27";
            this.userLabel27.Padding = new Padding(1, 0, 0, 2);
            this.userLabel27.Size = new Size(136, 24);
            this.userLabel27.TabIndex = 178;
            this.userLabel27.Text = "Last Starting Current Ratio [%FLC]";
            // 
            // userLabel40
            // 
            this.userLabel40.Alignment = StringAlignment.Near;
            this.userLabel40.AllowNarrowSetWidth = true;
            this.userLabel40.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel40.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel40.Location = new Point(39, 552);
            this.userLabel40.Margin = new Padding(0);
            this.userLabel40.MaximumRatio = 0.95F;
            this.userLabel40.Name = "userLabel40";
            this.userLabel40.Padding = new Padding(1, 0, 0, 0);
            this.userLabel40.Size = new Size(116, 22);
            this.userLabel40.TabIndex = 176;
            this.userLabel40.Text = "(Running End)";
            // 
            // userLabel25
            // 
            this.userLabel25.Alignment = StringAlignment.Near;
            this.userLabel25.AllowNarrowSetWidth = true;
            this.userLabel25.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel25.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel25.Location = new Point(39, 526);
            this.userLabel25.Margin = new Padding(0);
            this.userLabel25.MaximumRatio = 0.95F;
            this.userLabel25.Name = "userLabel25";
            this.userLabel25.Padding = new Padding(1, 0, 0, 0);
            this.userLabel25.Size = new Size(116, 22);
            this.userLabel25.TabIndex = 174;
            this.userLabel25.Text = "(Running)";
            // 
            // userLabel26
            // 
            this.userLabel26.Alignment = StringAlignment.Near;
            this.userLabel26.AllowNarrowSetWidth = true;
            this.userLabel26.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel26.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel26.Location = new Point(19, 500);
            this.userLabel26.Margin = new Padding(0);
            this.userLabel26.MaximumRatio = 0.95F;
            this.userLabel26.Name = "userLabel26";
            this.userLabel26.Padding = new Padding(1, 0, 0, 0);
            this.userLabel26.Size = new Size(136, 22);
            this.userLabel26.TabIndex = 172;
            this.userLabel26.Text = "Motor State (Starting)";
            // 
            // userLabel44
            // 
            this.userLabel44.Alignment = StringAlignment.Near;
            this.userLabel44.AllowNarrowSetWidth = true;
            this.userLabel44.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel44.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel44.Location = new Point(19, 474);
            this.userLabel44.Margin = new Padding(0);
            this.userLabel44.MaximumRatio = 0.95F;
            this.userLabel44.Name = "userLabel44";
            this.userLabel44.Padding = new Padding(1, 0, 0, 0);
            this.userLabel44.Size = new Size(136, 22);
            this.userLabel44.TabIndex = 170;
            this.userLabel44.Text = "Temperature [°C]";
            // 
            // userLabel23
            // 
            this.userLabel23.Alignment = StringAlignment.Near;
            this.userLabel23.AllowNarrowSetWidth = true;
            this.userLabel23.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel23.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel23.Location = new Point(365, 380);
            this.userLabel23.Margin = new Padding(0);
            this.userLabel23.MaximumRatio = 0.95F;
            this.userLabel23.Name = "userLabel23";
            this.userLabel23.Padding = new Padding(1, 0, 0, 0);
            this.userLabel23.Size = new Size(106, 22);
            this.userLabel23.TabIndex = 108;
            this.userLabel23.Text = "Ground Current [A]";
            // 
            // userLabel24
            // 
            this.userLabel24.AllowNarrowSetWidth = true;
            this.userLabel24.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel24.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel24.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel24.Location = new Point(525, 368);
            this.userLabel24.Margin = new Padding(0);
            this.userLabel24.Name = "userLabel24";
            this.userLabel24.Padding = new Padding(0, 1, 0, 0);
            this.userLabel24.Size = new Size(50, 11);
            this.userLabel24.TabIndex = 107;
            this.userLabel24.Text = "Residual";
            // 
            // userShapeSplit13
            // 
            this.userShapeSplit13.Alignment = StringAlignment.Near;
            this.userShapeSplit13.AllowNarrowSetWidth = true;
            this.userShapeSplit13.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit13.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit13.IsSplit = true;
            this.userShapeSplit13.Location = new Point(711, 192);
            this.userShapeSplit13.Margin = new Padding(0);
            this.userShapeSplit13.MaximumRatio = 0.95F;
            this.userShapeSplit13.Name = "userShapeSplit13";
            this.userShapeSplit13.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit13.Size = new Size(106, 24);
            this.userShapeSplit13.TabIndex = 145;
            this.userShapeSplit13.Text = "Demand Active Power [W]";
            // 
            // usDemand_KW_C
            // 
            this.usDemand_KW_C.Alignment = StringAlignment.Far;
            this.usDemand_KW_C.AllowNarrowSetWidth = true;
            this.usDemand_KW_C.BackColor = SystemColors.Window;
            this.usDemand_KW_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_KW_C.CustomObject = null;
            this.usDemand_KW_C.Location = new Point(925, 194);
            this.usDemand_KW_C.Margin = new Padding(0);
            this.usDemand_KW_C.Name = "usDemand_KW_C";
            this.usDemand_KW_C.Offset = new Point(0, 1);
            this.usDemand_KW_C.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_KW_C.Shape = UserShape.ShapeType.Label;
            this.usDemand_KW_C.Size = new Size(50, 22);
            this.usDemand_KW_C.TabIndex = 148;
            // 
            // userShape59
            // 
            this.userShape59.AllowNarrowSetWidth = true;
            this.userShape59.BackColor = Color.Red;
            this.userShape59.BackColorAlternative = Color.Red;
            this.userShape59.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape59.ForeColor = Color.White;
            this.userShape59.Location = new Point(871, 182);
            this.userShape59.Margin = new Padding(0);
            this.userShape59.Name = "userShape59";
            this.userShape59.Padding = new Padding(0, 1, 0, 0);
            this.userShape59.Size = new Size(50, 11);
            this.userShape59.TabIndex = 142;
            this.userShape59.Text = "B";
            // 
            // usDemand_KW_B
            // 
            this.usDemand_KW_B.Alignment = StringAlignment.Far;
            this.usDemand_KW_B.AllowNarrowSetWidth = true;
            this.usDemand_KW_B.BackColor = SystemColors.Window;
            this.usDemand_KW_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_KW_B.CustomObject = null;
            this.usDemand_KW_B.Location = new Point(871, 194);
            this.usDemand_KW_B.Margin = new Padding(0);
            this.usDemand_KW_B.Name = "usDemand_KW_B";
            this.usDemand_KW_B.Offset = new Point(0, 1);
            this.usDemand_KW_B.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_KW_B.Shape = UserShape.ShapeType.Label;
            this.usDemand_KW_B.Size = new Size(50, 22);
            this.usDemand_KW_B.TabIndex = 147;
            // 
            // userShape26
            // 
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape26.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape26.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape26.Location = new Point(979, 182);
            this.userShape26.Margin = new Padding(0);
            this.userShape26.Name = "userShape26";
            this.userShape26.Padding = new Padding(0, 1, 0, 0);
            this.userShape26.Size = new Size(50, 11);
            this.userShape26.TabIndex = 144;
            this.userShape26.Text = "Total";
            // 
            // usDemand_KW_Total
            // 
            this.usDemand_KW_Total.Alignment = StringAlignment.Far;
            this.usDemand_KW_Total.AllowNarrowSetWidth = true;
            this.usDemand_KW_Total.BackColor = SystemColors.Window;
            this.usDemand_KW_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_KW_Total.CustomObject = null;
            this.usDemand_KW_Total.Location = new Point(979, 194);
            this.usDemand_KW_Total.Margin = new Padding(0);
            this.usDemand_KW_Total.Name = "usDemand_KW_Total";
            this.usDemand_KW_Total.Offset = new Point(0, 1);
            this.usDemand_KW_Total.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_KW_Total.Shape = UserShape.ShapeType.Label;
            this.usDemand_KW_Total.Size = new Size(50, 22);
            this.usDemand_KW_Total.TabIndex = 149;
            // 
            // userShape56
            // 
            this.userShape56.AllowNarrowSetWidth = true;
            this.userShape56.BackColor = Color.Black;
            this.userShape56.BackColorAlternative = Color.Black;
            this.userShape56.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape56.ForeColor = Color.White;
            this.userShape56.Location = new Point(817, 182);
            this.userShape56.Margin = new Padding(0);
            this.userShape56.Name = "userShape56";
            this.userShape56.Padding = new Padding(0, 1, 0, 0);
            this.userShape56.Size = new Size(50, 11);
            this.userShape56.TabIndex = 141;
            this.userShape56.Text = "A";
            // 
            // usDemand_KW_A
            // 
            this.usDemand_KW_A.Alignment = StringAlignment.Far;
            this.usDemand_KW_A.AllowNarrowSetWidth = true;
            this.usDemand_KW_A.BackColor = SystemColors.Window;
            this.usDemand_KW_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_KW_A.CustomObject = null;
            this.usDemand_KW_A.Location = new Point(817, 194);
            this.usDemand_KW_A.Margin = new Padding(0);
            this.usDemand_KW_A.Name = "usDemand_KW_A";
            this.usDemand_KW_A.Offset = new Point(0, 1);
            this.usDemand_KW_A.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_KW_A.Shape = UserShape.ShapeType.Label;
            this.usDemand_KW_A.Size = new Size(50, 22);
            this.usDemand_KW_A.TabIndex = 146;
            // 
            // userShape57
            // 
            this.userShape57.AllowNarrowSetWidth = true;
            this.userShape57.BackColor = Color.FromArgb(0, 104, 183);
            this.userShape57.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userShape57.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape57.ForeColor = Color.White;
            this.userShape57.Location = new Point(925, 182);
            this.userShape57.Margin = new Padding(0);
            this.userShape57.Name = "userShape57";
            this.userShape57.Padding = new Padding(0, 1, 0, 0);
            this.userShape57.Size = new Size(50, 11);
            this.userShape57.TabIndex = 143;
            this.userShape57.Text = "C";
            // 
            // usPhase_Angle_State_B
            // 
            this.usPhase_Angle_State_B.Alignment = StringAlignment.Far;
            this.usPhase_Angle_State_B.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_B.BackColor = SystemColors.Window;
            this.usPhase_Angle_State_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usPhase_Angle_State_B.CustomObject = null;
            this.usPhase_Angle_State_B.Location = new Point(871, 154);
            this.usPhase_Angle_State_B.Margin = new Padding(0);
            this.usPhase_Angle_State_B.Name = "usPhase_Angle_State_B";
            this.usPhase_Angle_State_B.Offset = new Point(0, 1);
            this.usPhase_Angle_State_B.Padding = new Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_B.Shape = UserShape.ShapeType.Label;
            this.usPhase_Angle_State_B.Size = new Size(50, 22);
            this.usPhase_Angle_State_B.TabIndex = 138;
            // 
            // usPhase_Angle_State_C
            // 
            this.usPhase_Angle_State_C.Alignment = StringAlignment.Far;
            this.usPhase_Angle_State_C.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_C.BackColor = SystemColors.Window;
            this.usPhase_Angle_State_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usPhase_Angle_State_C.CustomObject = null;
            this.usPhase_Angle_State_C.Location = new Point(925, 154);
            this.usPhase_Angle_State_C.Margin = new Padding(0);
            this.usPhase_Angle_State_C.Name = "usPhase_Angle_State_C";
            this.usPhase_Angle_State_C.Offset = new Point(0, 1);
            this.usPhase_Angle_State_C.Padding = new Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_C.Shape = UserShape.ShapeType.Label;
            this.usPhase_Angle_State_C.Size = new Size(50, 22);
            this.usPhase_Angle_State_C.TabIndex = 139;
            // 
            // usPhase_Angle_State_A
            // 
            this.usPhase_Angle_State_A.Alignment = StringAlignment.Far;
            this.usPhase_Angle_State_A.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_A.BackColor = SystemColors.Window;
            this.usPhase_Angle_State_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usPhase_Angle_State_A.CustomObject = null;
            this.usPhase_Angle_State_A.Location = new Point(817, 154);
            this.usPhase_Angle_State_A.Margin = new Padding(0);
            this.usPhase_Angle_State_A.Name = "usPhase_Angle_State_A";
            this.usPhase_Angle_State_A.Offset = new Point(0, 1);
            this.usPhase_Angle_State_A.Padding = new Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_A.Shape = UserShape.ShapeType.Label;
            this.usPhase_Angle_State_A.Size = new Size(50, 22);
            this.usPhase_Angle_State_A.TabIndex = 137;
            // 
            // usPhase_Angle_State_Total
            // 
            this.usPhase_Angle_State_Total.Alignment = StringAlignment.Far;
            this.usPhase_Angle_State_Total.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_Total.BackColor = SystemColors.Window;
            this.usPhase_Angle_State_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usPhase_Angle_State_Total.CustomObject = null;
            this.usPhase_Angle_State_Total.Location = new Point(979, 154);
            this.usPhase_Angle_State_Total.Margin = new Padding(0);
            this.usPhase_Angle_State_Total.Name = "usPhase_Angle_State_Total";
            this.usPhase_Angle_State_Total.Offset = new Point(0, 1);
            this.usPhase_Angle_State_Total.Padding = new Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_Total.Shape = UserShape.ShapeType.Label;
            this.usPhase_Angle_State_Total.Size = new Size(50, 22);
            this.usPhase_Angle_State_Total.TabIndex = 140;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape2.Location = new Point(711, 154);
            this.userShape2.Margin = new Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(1, 0, 0, 0);
            this.userShape2.Size = new Size(106, 22);
            this.userShape2.TabIndex = 136;
            this.userShape2.Text = "Phase Angle State";
            // 
            // usPower_Factor_B
            // 
            this.usPower_Factor_B.Alignment = StringAlignment.Far;
            this.usPower_Factor_B.AllowNarrowSetWidth = true;
            this.usPower_Factor_B.BackColor = SystemColors.Window;
            this.usPower_Factor_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usPower_Factor_B.CustomObject = null;
            this.usPower_Factor_B.Location = new Point(871, 128);
            this.usPower_Factor_B.Margin = new Padding(0);
            this.usPower_Factor_B.Name = "usPower_Factor_B";
            this.usPower_Factor_B.Offset = new Point(0, 1);
            this.usPower_Factor_B.Padding = new Padding(2, 0, 2, 0);
            this.usPower_Factor_B.Shape = UserShape.ShapeType.Label;
            this.usPower_Factor_B.Size = new Size(50, 22);
            this.usPower_Factor_B.TabIndex = 133;
            // 
            // usKW_C
            // 
            this.usKW_C.Alignment = StringAlignment.Far;
            this.usKW_C.AllowNarrowSetWidth = true;
            this.usKW_C.BackColor = SystemColors.Window;
            this.usKW_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usKW_C.CustomObject = null;
            this.usKW_C.Location = new Point(925, 50);
            this.usKW_C.Margin = new Padding(0);
            this.usKW_C.Name = "usKW_C";
            this.usKW_C.Offset = new Point(0, 1);
            this.usKW_C.Padding = new Padding(2, 0, 2, 0);
            this.usKW_C.Shape = UserShape.ShapeType.Label;
            this.usKW_C.Size = new Size(50, 22);
            this.usKW_C.TabIndex = 119;
            // 
            // usKVA_B
            // 
            this.usKVA_B.Alignment = StringAlignment.Far;
            this.usKVA_B.AllowNarrowSetWidth = true;
            this.usKVA_B.BackColor = SystemColors.Window;
            this.usKVA_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVA_B.CustomObject = null;
            this.usKVA_B.Location = new Point(871, 102);
            this.usKVA_B.Margin = new Padding(0);
            this.usKVA_B.Name = "usKVA_B";
            this.usKVA_B.Offset = new Point(0, 1);
            this.usKVA_B.Padding = new Padding(2, 0, 2, 0);
            this.usKVA_B.Shape = UserShape.ShapeType.Label;
            this.usKVA_B.Size = new Size(50, 22);
            this.usKVA_B.TabIndex = 128;
            // 
            // userShape186
            // 
            this.userShape186.AllowNarrowSetWidth = true;
            this.userShape186.BackColor = Color.Red;
            this.userShape186.BackColorAlternative = Color.Red;
            this.userShape186.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape186.ForeColor = Color.White;
            this.userShape186.Location = new Point(871, 38);
            this.userShape186.Margin = new Padding(0);
            this.userShape186.Name = "userShape186";
            this.userShape186.Padding = new Padding(0, 1, 0, 0);
            this.userShape186.Size = new Size(50, 11);
            this.userShape186.TabIndex = 113;
            this.userShape186.Text = "B";
            // 
            // usKVAR_C
            // 
            this.usKVAR_C.Alignment = StringAlignment.Far;
            this.usKVAR_C.AllowNarrowSetWidth = true;
            this.usKVAR_C.BackColor = SystemColors.Window;
            this.usKVAR_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVAR_C.CustomObject = null;
            this.usKVAR_C.Location = new Point(925, 76);
            this.usKVAR_C.Margin = new Padding(0);
            this.usKVAR_C.Name = "usKVAR_C";
            this.usKVAR_C.Offset = new Point(0, 1);
            this.usKVAR_C.Padding = new Padding(2, 0, 2, 0);
            this.usKVAR_C.Shape = UserShape.ShapeType.Label;
            this.usKVAR_C.Size = new Size(50, 22);
            this.usKVAR_C.TabIndex = 124;
            // 
            // userShape31
            // 
            this.userShape31.Alignment = StringAlignment.Near;
            this.userShape31.AllowNarrowSetWidth = true;
            this.userShape31.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape31.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape31.Location = new Point(711, 128);
            this.userShape31.Margin = new Padding(0);
            this.userShape31.MaximumRatio = 0.95F;
            this.userShape31.Name = "userShape31";
            this.userShape31.Padding = new Padding(1, 0, 0, 0);
            this.userShape31.Size = new Size(106, 22);
            this.userShape31.TabIndex = 131;
            this.userShape31.Text = "Power Factor";
            // 
            // usKVA_C
            // 
            this.usKVA_C.Alignment = StringAlignment.Far;
            this.usKVA_C.AllowNarrowSetWidth = true;
            this.usKVA_C.BackColor = SystemColors.Window;
            this.usKVA_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVA_C.CustomObject = null;
            this.usKVA_C.Location = new Point(925, 102);
            this.usKVA_C.Margin = new Padding(0);
            this.usKVA_C.Name = "usKVA_C";
            this.usKVA_C.Offset = new Point(0, 1);
            this.usKVA_C.Padding = new Padding(2, 0, 2, 0);
            this.usKVA_C.Shape = UserShape.ShapeType.Label;
            this.usKVA_C.Size = new Size(50, 22);
            this.usKVA_C.TabIndex = 129;
            // 
            // usKVAR_B
            // 
            this.usKVAR_B.Alignment = StringAlignment.Far;
            this.usKVAR_B.AllowNarrowSetWidth = true;
            this.usKVAR_B.BackColor = SystemColors.Window;
            this.usKVAR_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVAR_B.CustomObject = null;
            this.usKVAR_B.Location = new Point(871, 76);
            this.usKVAR_B.Margin = new Padding(0);
            this.usKVAR_B.Name = "usKVAR_B";
            this.usKVAR_B.Offset = new Point(0, 1);
            this.usKVAR_B.Padding = new Padding(2, 0, 2, 0);
            this.usKVAR_B.Shape = UserShape.ShapeType.Label;
            this.usKVAR_B.Size = new Size(50, 22);
            this.usKVAR_B.TabIndex = 123;
            // 
            // usPower_Factor_C
            // 
            this.usPower_Factor_C.Alignment = StringAlignment.Far;
            this.usPower_Factor_C.AllowNarrowSetWidth = true;
            this.usPower_Factor_C.BackColor = SystemColors.Window;
            this.usPower_Factor_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usPower_Factor_C.CustomObject = null;
            this.usPower_Factor_C.Location = new Point(925, 128);
            this.usPower_Factor_C.Margin = new Padding(0);
            this.usPower_Factor_C.Name = "usPower_Factor_C";
            this.usPower_Factor_C.Offset = new Point(0, 1);
            this.usPower_Factor_C.Padding = new Padding(2, 0, 2, 0);
            this.usPower_Factor_C.Shape = UserShape.ShapeType.Label;
            this.usPower_Factor_C.Size = new Size(50, 22);
            this.usPower_Factor_C.TabIndex = 134;
            // 
            // usKW_B
            // 
            this.usKW_B.Alignment = StringAlignment.Far;
            this.usKW_B.AllowNarrowSetWidth = true;
            this.usKW_B.BackColor = SystemColors.Window;
            this.usKW_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usKW_B.CustomObject = null;
            this.usKW_B.Location = new Point(871, 50);
            this.usKW_B.Margin = new Padding(0);
            this.usKW_B.Name = "usKW_B";
            this.usKW_B.Offset = new Point(0, 1);
            this.usKW_B.Padding = new Padding(2, 0, 2, 0);
            this.usKW_B.Shape = UserShape.ShapeType.Label;
            this.usKW_B.Size = new Size(50, 22);
            this.usKW_B.TabIndex = 118;
            // 
            // userShape30
            // 
            this.userShape30.Alignment = StringAlignment.Near;
            this.userShape30.AllowNarrowSetWidth = true;
            this.userShape30.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape30.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape30.Location = new Point(711, 102);
            this.userShape30.Margin = new Padding(0);
            this.userShape30.MaximumRatio = 0.95F;
            this.userShape30.Name = "userShape30";
            this.userShape30.Padding = new Padding(1, 0, 0, 0);
            this.userShape30.Size = new Size(106, 22);
            this.userShape30.TabIndex = 126;
            this.userShape30.Text = "Apparent [VA]";
            // 
            // userShape188
            // 
            this.userShape188.AllowNarrowSetWidth = true;
            this.userShape188.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape188.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape188.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape188.Location = new Point(979, 38);
            this.userShape188.Margin = new Padding(0);
            this.userShape188.Name = "userShape188";
            this.userShape188.Padding = new Padding(0, 1, 0, 0);
            this.userShape188.Size = new Size(50, 11);
            this.userShape188.TabIndex = 115;
            this.userShape188.Text = "Total";
            // 
            // userShape29
            // 
            this.userShape29.Alignment = StringAlignment.Near;
            this.userShape29.AllowNarrowSetWidth = true;
            this.userShape29.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape29.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape29.Location = new Point(711, 76);
            this.userShape29.Margin = new Padding(0);
            this.userShape29.MaximumRatio = 0.95F;
            this.userShape29.Name = "userShape29";
            this.userShape29.Padding = new Padding(1, 0, 0, 0);
            this.userShape29.Size = new Size(106, 22);
            this.userShape29.TabIndex = 121;
            this.userShape29.Text = "Reactive [VAR]";
            // 
            // usPower_Factor_A
            // 
            this.usPower_Factor_A.Alignment = StringAlignment.Far;
            this.usPower_Factor_A.AllowNarrowSetWidth = true;
            this.usPower_Factor_A.BackColor = SystemColors.Window;
            this.usPower_Factor_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usPower_Factor_A.CustomObject = null;
            this.usPower_Factor_A.Location = new Point(817, 128);
            this.usPower_Factor_A.Margin = new Padding(0);
            this.usPower_Factor_A.Name = "usPower_Factor_A";
            this.usPower_Factor_A.Offset = new Point(0, 1);
            this.usPower_Factor_A.Padding = new Padding(2, 0, 2, 0);
            this.usPower_Factor_A.Shape = UserShape.ShapeType.Label;
            this.usPower_Factor_A.Size = new Size(50, 22);
            this.usPower_Factor_A.TabIndex = 132;
            // 
            // usKW_Total
            // 
            this.usKW_Total.Alignment = StringAlignment.Far;
            this.usKW_Total.AllowNarrowSetWidth = true;
            this.usKW_Total.BackColor = SystemColors.Window;
            this.usKW_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usKW_Total.CustomObject = null;
            this.usKW_Total.Location = new Point(979, 50);
            this.usKW_Total.Margin = new Padding(0);
            this.usKW_Total.Name = "usKW_Total";
            this.usKW_Total.Offset = new Point(0, 1);
            this.usKW_Total.Padding = new Padding(2, 0, 2, 0);
            this.usKW_Total.Shape = UserShape.ShapeType.Label;
            this.usKW_Total.Size = new Size(50, 22);
            this.usKW_Total.TabIndex = 120;
            // 
            // userShape185
            // 
            this.userShape185.AllowNarrowSetWidth = true;
            this.userShape185.BackColor = Color.Black;
            this.userShape185.BackColorAlternative = Color.Black;
            this.userShape185.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape185.ForeColor = Color.White;
            this.userShape185.Location = new Point(817, 38);
            this.userShape185.Margin = new Padding(0);
            this.userShape185.Name = "userShape185";
            this.userShape185.Padding = new Padding(0, 1, 0, 0);
            this.userShape185.Size = new Size(50, 11);
            this.userShape185.TabIndex = 112;
            this.userShape185.Text = "A";
            // 
            // usKVAR_Total
            // 
            this.usKVAR_Total.Alignment = StringAlignment.Far;
            this.usKVAR_Total.AllowNarrowSetWidth = true;
            this.usKVAR_Total.BackColor = SystemColors.Window;
            this.usKVAR_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVAR_Total.CustomObject = null;
            this.usKVAR_Total.Location = new Point(979, 76);
            this.usKVAR_Total.Margin = new Padding(0);
            this.usKVAR_Total.Name = "usKVAR_Total";
            this.usKVAR_Total.Offset = new Point(0, 1);
            this.usKVAR_Total.Padding = new Padding(2, 0, 2, 0);
            this.usKVAR_Total.Shape = UserShape.ShapeType.Label;
            this.usKVAR_Total.Size = new Size(50, 22);
            this.usKVAR_Total.TabIndex = 125;
            // 
            // usKW_A
            // 
            this.usKW_A.Alignment = StringAlignment.Far;
            this.usKW_A.AllowNarrowSetWidth = true;
            this.usKW_A.BackColor = SystemColors.Window;
            this.usKW_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usKW_A.CustomObject = null;
            this.usKW_A.Location = new Point(817, 50);
            this.usKW_A.Margin = new Padding(0);
            this.usKW_A.Name = "usKW_A";
            this.usKW_A.Offset = new Point(0, 1);
            this.usKW_A.Padding = new Padding(2, 0, 2, 0);
            this.usKW_A.Shape = UserShape.ShapeType.Label;
            this.usKW_A.Size = new Size(50, 22);
            this.usKW_A.TabIndex = 117;
            // 
            // userShape187
            // 
            this.userShape187.AllowNarrowSetWidth = true;
            this.userShape187.BackColor = Color.FromArgb(0, 104, 183);
            this.userShape187.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userShape187.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape187.ForeColor = Color.White;
            this.userShape187.Location = new Point(925, 38);
            this.userShape187.Margin = new Padding(0);
            this.userShape187.Name = "userShape187";
            this.userShape187.Padding = new Padding(0, 1, 0, 0);
            this.userShape187.Size = new Size(50, 11);
            this.userShape187.TabIndex = 114;
            this.userShape187.Text = "C";
            // 
            // usKVA_A
            // 
            this.usKVA_A.Alignment = StringAlignment.Far;
            this.usKVA_A.AllowNarrowSetWidth = true;
            this.usKVA_A.BackColor = SystemColors.Window;
            this.usKVA_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVA_A.CustomObject = null;
            this.usKVA_A.Location = new Point(817, 102);
            this.usKVA_A.Margin = new Padding(0);
            this.usKVA_A.Name = "usKVA_A";
            this.usKVA_A.Offset = new Point(0, 1);
            this.usKVA_A.Padding = new Padding(2, 0, 2, 0);
            this.usKVA_A.Shape = UserShape.ShapeType.Label;
            this.usKVA_A.Size = new Size(50, 22);
            this.usKVA_A.TabIndex = 127;
            // 
            // userShape28
            // 
            this.userShape28.Alignment = StringAlignment.Near;
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape28.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape28.Location = new Point(711, 50);
            this.userShape28.Margin = new Padding(0);
            this.userShape28.MaximumRatio = 0.95F;
            this.userShape28.Name = "userShape28";
            this.userShape28.Padding = new Padding(1, 0, 0, 0);
            this.userShape28.Size = new Size(106, 22);
            this.userShape28.TabIndex = 116;
            this.userShape28.Text = "Active [W]";
            // 
            // usKVAR_A
            // 
            this.usKVAR_A.Alignment = StringAlignment.Far;
            this.usKVAR_A.AllowNarrowSetWidth = true;
            this.usKVAR_A.BackColor = SystemColors.Window;
            this.usKVAR_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVAR_A.CustomObject = null;
            this.usKVAR_A.Location = new Point(817, 76);
            this.usKVAR_A.Margin = new Padding(0);
            this.usKVAR_A.Name = "usKVAR_A";
            this.usKVAR_A.Offset = new Point(0, 1);
            this.usKVAR_A.Padding = new Padding(2, 0, 2, 0);
            this.usKVAR_A.Shape = UserShape.ShapeType.Label;
            this.usKVAR_A.Size = new Size(50, 22);
            this.usKVAR_A.TabIndex = 122;
            // 
            // usKVA_Total
            // 
            this.usKVA_Total.Alignment = StringAlignment.Far;
            this.usKVA_Total.AllowNarrowSetWidth = true;
            this.usKVA_Total.BackColor = SystemColors.Window;
            this.usKVA_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVA_Total.CustomObject = null;
            this.usKVA_Total.Location = new Point(979, 102);
            this.usKVA_Total.Margin = new Padding(0);
            this.usKVA_Total.Name = "usKVA_Total";
            this.usKVA_Total.Offset = new Point(0, 1);
            this.usKVA_Total.Padding = new Padding(2, 0, 2, 0);
            this.usKVA_Total.Shape = UserShape.ShapeType.Label;
            this.usKVA_Total.Size = new Size(50, 22);
            this.usKVA_Total.TabIndex = 130;
            // 
            // usPower_Factor_Total
            // 
            this.usPower_Factor_Total.Alignment = StringAlignment.Far;
            this.usPower_Factor_Total.AllowNarrowSetWidth = true;
            this.usPower_Factor_Total.BackColor = SystemColors.Window;
            this.usPower_Factor_Total.BorderCorner = UserShape.BorderCornerType.None;
            this.usPower_Factor_Total.CustomObject = null;
            this.usPower_Factor_Total.Location = new Point(979, 128);
            this.usPower_Factor_Total.Margin = new Padding(0);
            this.usPower_Factor_Total.Name = "usPower_Factor_Total";
            this.usPower_Factor_Total.Offset = new Point(0, 1);
            this.usPower_Factor_Total.Padding = new Padding(2, 0, 2, 0);
            this.usPower_Factor_Total.Shape = UserShape.ShapeType.Label;
            this.usPower_Factor_Total.Size = new Size(50, 22);
            this.usPower_Factor_Total.TabIndex = 135;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = StringAlignment.Near;
            this.usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower.LineAlignment = StringAlignment.Near;
            this.usTitlePower.Location = new Point(702, 5);
            this.usTitlePower.Margin = new Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new Size(336, 220);
            this.usTitlePower.TabIndex = 111;
            this.usTitlePower.Text = "Power";
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit6.Location = new Point(365, 222);
            this.userShapeSplit6.Margin = new Padding(0);
            this.userShapeSplit6.MaximumRatio = 0.95F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Padding = new Padding(1, 0, 0, 0);
            this.userShapeSplit6.Size = new Size(106, 22);
            this.userShapeSplit6.TabIndex = 84;
            this.userShapeSplit6.Text = "Unbalance [%]";
            // 
            // usCurrent_Crest_Factor_C
            // 
            this.usCurrent_Crest_Factor_C.Alignment = StringAlignment.Far;
            this.usCurrent_Crest_Factor_C.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_C.BackColor = SystemColors.Window;
            this.usCurrent_Crest_Factor_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Crest_Factor_C.CustomObject = null;
            this.usCurrent_Crest_Factor_C.Location = new Point(579, 314);
            this.usCurrent_Crest_Factor_C.Margin = new Padding(0);
            this.usCurrent_Crest_Factor_C.Name = "usCurrent_Crest_Factor_C";
            this.usCurrent_Crest_Factor_C.Offset = new Point(0, 1);
            this.usCurrent_Crest_Factor_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_C.Size = new Size(50, 22);
            this.usCurrent_Crest_Factor_C.TabIndex = 102;
            // 
            // usCurrent_K_Factor_C
            // 
            this.usCurrent_K_Factor_C.Alignment = StringAlignment.Far;
            this.usCurrent_K_Factor_C.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_C.BackColor = SystemColors.Window;
            this.usCurrent_K_Factor_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_K_Factor_C.CustomObject = null;
            this.usCurrent_K_Factor_C.Location = new Point(579, 340);
            this.usCurrent_K_Factor_C.Margin = new Padding(0);
            this.usCurrent_K_Factor_C.Name = "usCurrent_K_Factor_C";
            this.usCurrent_K_Factor_C.Offset = new Point(0, 1);
            this.usCurrent_K_Factor_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_C.Size = new Size(50, 22);
            this.usCurrent_K_Factor_C.TabIndex = 106;
            // 
            // usCurrent_K_Factor_B
            // 
            this.usCurrent_K_Factor_B.Alignment = StringAlignment.Far;
            this.usCurrent_K_Factor_B.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_B.BackColor = SystemColors.Window;
            this.usCurrent_K_Factor_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_K_Factor_B.CustomObject = null;
            this.usCurrent_K_Factor_B.Location = new Point(525, 340);
            this.usCurrent_K_Factor_B.Margin = new Padding(0);
            this.usCurrent_K_Factor_B.Name = "usCurrent_K_Factor_B";
            this.usCurrent_K_Factor_B.Offset = new Point(0, 1);
            this.usCurrent_K_Factor_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_B.Size = new Size(50, 22);
            this.usCurrent_K_Factor_B.TabIndex = 105;
            // 
            // userShape217
            // 
            this.userShape217.Alignment = StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape217.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape217.Location = new Point(365, 314);
            this.userShape217.Margin = new Padding(0);
            this.userShape217.MaximumRatio = 0.95F;
            this.userShape217.Name = "userShape217";
            this.userShape217.Padding = new Padding(1, 0, 0, 0);
            this.userShape217.Size = new Size(106, 22);
            this.userShape217.TabIndex = 99;
            this.userShape217.Text = "Crest Factor";
            // 
            // usCurrent_Crest_Factor_B
            // 
            this.usCurrent_Crest_Factor_B.Alignment = StringAlignment.Far;
            this.usCurrent_Crest_Factor_B.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_B.BackColor = SystemColors.Window;
            this.usCurrent_Crest_Factor_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Crest_Factor_B.CustomObject = null;
            this.usCurrent_Crest_Factor_B.Location = new Point(525, 314);
            this.usCurrent_Crest_Factor_B.Margin = new Padding(0);
            this.usCurrent_Crest_Factor_B.Name = "usCurrent_Crest_Factor_B";
            this.usCurrent_Crest_Factor_B.Offset = new Point(0, 1);
            this.usCurrent_Crest_Factor_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_B.Size = new Size(50, 22);
            this.usCurrent_Crest_Factor_B.TabIndex = 101;
            // 
            // userShape218
            // 
            this.userShape218.Alignment = StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape218.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape218.Location = new Point(365, 340);
            this.userShape218.Margin = new Padding(0);
            this.userShape218.MaximumRatio = 0.95F;
            this.userShape218.Name = "userShape218";
            this.userShape218.Padding = new Padding(1, 0, 0, 0);
            this.userShape218.Size = new Size(106, 22);
            this.userShape218.TabIndex = 103;
            this.userShape218.Text = "K-Factor";
            // 
            // usCurrent_K_Factor_A
            // 
            this.usCurrent_K_Factor_A.Alignment = StringAlignment.Far;
            this.usCurrent_K_Factor_A.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_A.BackColor = SystemColors.Window;
            this.usCurrent_K_Factor_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_K_Factor_A.CustomObject = null;
            this.usCurrent_K_Factor_A.Location = new Point(471, 340);
            this.usCurrent_K_Factor_A.Margin = new Padding(0);
            this.usCurrent_K_Factor_A.Name = "usCurrent_K_Factor_A";
            this.usCurrent_K_Factor_A.Offset = new Point(0, 1);
            this.usCurrent_K_Factor_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_A.Size = new Size(50, 22);
            this.usCurrent_K_Factor_A.TabIndex = 104;
            // 
            // usCurrent_Crest_Factor_A
            // 
            this.usCurrent_Crest_Factor_A.Alignment = StringAlignment.Far;
            this.usCurrent_Crest_Factor_A.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_A.BackColor = SystemColors.Window;
            this.usCurrent_Crest_Factor_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Crest_Factor_A.CustomObject = null;
            this.usCurrent_Crest_Factor_A.Location = new Point(471, 314);
            this.usCurrent_Crest_Factor_A.Margin = new Padding(0);
            this.usCurrent_Crest_Factor_A.Name = "usCurrent_Crest_Factor_A";
            this.usCurrent_Crest_Factor_A.Offset = new Point(0, 1);
            this.usCurrent_Crest_Factor_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_A.Size = new Size(50, 22);
            this.usCurrent_Crest_Factor_A.TabIndex = 100;
            // 
            // usDemand_Current_C
            // 
            this.usDemand_Current_C.Alignment = StringAlignment.Far;
            this.usDemand_Current_C.AllowNarrowSetWidth = true;
            this.usDemand_Current_C.BackColor = SystemColors.Window;
            this.usDemand_Current_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_Current_C.CustomObject = null;
            this.usDemand_Current_C.Location = new Point(579, 142);
            this.usDemand_Current_C.Margin = new Padding(0);
            this.usDemand_Current_C.Name = "usDemand_Current_C";
            this.usDemand_Current_C.Offset = new Point(0, 1);
            this.usDemand_Current_C.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_Current_C.Shape = UserShape.ShapeType.Label;
            this.usDemand_Current_C.Size = new Size(50, 22);
            this.usDemand_Current_C.TabIndex = 72;
            // 
            // userShape71
            // 
            this.userShape71.AllowNarrowSetWidth = true;
            this.userShape71.BackColor = Color.Red;
            this.userShape71.BackColorAlternative = Color.Red;
            this.userShape71.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape71.ForeColor = Color.White;
            this.userShape71.Location = new Point(525, 130);
            this.userShape71.Margin = new Padding(0);
            this.userShape71.Name = "userShape71";
            this.userShape71.Padding = new Padding(0, 1, 0, 0);
            this.userShape71.Size = new Size(50, 11);
            this.userShape71.TabIndex = 66;
            this.userShape71.Text = "B";
            // 
            // usDemand_Current_B
            // 
            this.usDemand_Current_B.Alignment = StringAlignment.Far;
            this.usDemand_Current_B.AllowNarrowSetWidth = true;
            this.usDemand_Current_B.BackColor = SystemColors.Window;
            this.usDemand_Current_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_Current_B.CustomObject = null;
            this.usDemand_Current_B.Location = new Point(525, 142);
            this.usDemand_Current_B.Margin = new Padding(0);
            this.usDemand_Current_B.Name = "usDemand_Current_B";
            this.usDemand_Current_B.Offset = new Point(0, 1);
            this.usDemand_Current_B.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_Current_B.Shape = UserShape.ShapeType.Label;
            this.usDemand_Current_B.Size = new Size(50, 22);
            this.usDemand_Current_B.TabIndex = 71;
            // 
            // userShape68
            // 
            this.userShape68.AllowNarrowSetWidth = true;
            this.userShape68.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape68.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape68.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape68.Location = new Point(633, 130);
            this.userShape68.Margin = new Padding(0);
            this.userShape68.Name = "userShape68";
            this.userShape68.Padding = new Padding(0, 1, 0, 0);
            this.userShape68.Size = new Size(50, 11);
            this.userShape68.TabIndex = 68;
            this.userShape68.Text = "Average";
            // 
            // usDemand_Current_Average
            // 
            this.usDemand_Current_Average.Alignment = StringAlignment.Far;
            this.usDemand_Current_Average.AllowNarrowSetWidth = true;
            this.usDemand_Current_Average.BackColor = SystemColors.Window;
            this.usDemand_Current_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_Current_Average.CustomObject = null;
            this.usDemand_Current_Average.Location = new Point(633, 142);
            this.usDemand_Current_Average.Margin = new Padding(0);
            this.usDemand_Current_Average.Name = "usDemand_Current_Average";
            this.usDemand_Current_Average.Offset = new Point(0, 1);
            this.usDemand_Current_Average.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_Current_Average.Shape = UserShape.ShapeType.Label;
            this.usDemand_Current_Average.Size = new Size(50, 22);
            this.usDemand_Current_Average.TabIndex = 73;
            // 
            // userShape65
            // 
            this.userShape65.AllowNarrowSetWidth = true;
            this.userShape65.BackColor = Color.Black;
            this.userShape65.BackColorAlternative = Color.Black;
            this.userShape65.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape65.ForeColor = Color.White;
            this.userShape65.Location = new Point(471, 130);
            this.userShape65.Margin = new Padding(0);
            this.userShape65.Name = "userShape65";
            this.userShape65.Padding = new Padding(0, 1, 0, 0);
            this.userShape65.Size = new Size(50, 11);
            this.userShape65.TabIndex = 65;
            this.userShape65.Text = "A";
            // 
            // usDemand_Current_A
            // 
            this.usDemand_Current_A.Alignment = StringAlignment.Far;
            this.usDemand_Current_A.AllowNarrowSetWidth = true;
            this.usDemand_Current_A.BackColor = SystemColors.Window;
            this.usDemand_Current_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usDemand_Current_A.CustomObject = null;
            this.usDemand_Current_A.Location = new Point(471, 142);
            this.usDemand_Current_A.Margin = new Padding(0);
            this.usDemand_Current_A.Name = "usDemand_Current_A";
            this.usDemand_Current_A.Offset = new Point(0, 1);
            this.usDemand_Current_A.Padding = new Padding(2, 0, 2, 0);
            this.usDemand_Current_A.Shape = UserShape.ShapeType.Label;
            this.usDemand_Current_A.Size = new Size(50, 22);
            this.usDemand_Current_A.TabIndex = 70;
            // 
            // userShape62
            // 
            this.userShape62.AllowNarrowSetWidth = true;
            this.userShape62.BackColor = Color.FromArgb(0, 104, 183);
            this.userShape62.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userShape62.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape62.ForeColor = Color.White;
            this.userShape62.Location = new Point(579, 130);
            this.userShape62.Margin = new Padding(0);
            this.userShape62.Name = "userShape62";
            this.userShape62.Padding = new Padding(0, 1, 0, 0);
            this.userShape62.Size = new Size(50, 11);
            this.userShape62.TabIndex = 67;
            this.userShape62.Text = "C";
            // 
            // userShape61
            // 
            this.userShape61.Alignment = StringAlignment.Near;
            this.userShape61.AllowNarrowSetWidth = true;
            this.userShape61.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape61.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape61.Location = new Point(365, 142);
            this.userShape61.Margin = new Padding(0);
            this.userShape61.MaximumRatio = 0.95F;
            this.userShape61.Name = "userShape61";
            this.userShape61.Padding = new Padding(1, 0, 0, 0);
            this.userShape61.Size = new Size(106, 22);
            this.userShape61.TabIndex = 69;
            this.userShape61.Text = "Demand Current [A]";
            // 
            // userShapeSplit10
            // 
            this.userShapeSplit10.Alignment = StringAlignment.Near;
            this.userShapeSplit10.AllowNarrowSetWidth = true;
            this.userShapeSplit10.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit10.IsSplit = true;
            this.userShapeSplit10.Location = new Point(365, 180);
            this.userShapeSplit10.Margin = new Padding(0);
            this.userShapeSplit10.MaximumRatio = 0.95F;
            this.userShapeSplit10.Name = "userShapeSplit10";
            this.userShapeSplit10.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit10.Size = new Size(106, 24);
            this.userShapeSplit10.TabIndex = 77;
            this.userShapeSplit10.Text = "Symmetrical Components [A]";
            // 
            // userShape25
            // 
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape25.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape25.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape25.Location = new Point(471, 170);
            this.userShape25.Margin = new Padding(0);
            this.userShape25.Name = "userShape25";
            this.userShape25.Padding = new Padding(0, 1, 0, 0);
            this.userShape25.Size = new Size(50, 11);
            this.userShape25.TabIndex = 74;
            this.userShape25.Text = "Positive";
            // 
            // userShape54
            // 
            this.userShape54.AllowNarrowSetWidth = true;
            this.userShape54.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape54.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape54.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape54.Location = new Point(525, 170);
            this.userShape54.Margin = new Padding(0);
            this.userShape54.Name = "userShape54";
            this.userShape54.Padding = new Padding(0, 1, 0, 0);
            this.userShape54.Size = new Size(50, 11);
            this.userShape54.TabIndex = 75;
            this.userShape54.Text = "Negative";
            // 
            // userShape55
            // 
            this.userShape55.AllowNarrowSetWidth = true;
            this.userShape55.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape55.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape55.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape55.Location = new Point(579, 170);
            this.userShape55.Margin = new Padding(0);
            this.userShape55.Name = "userShape55";
            this.userShape55.Padding = new Padding(0, 1, 0, 0);
            this.userShape55.Size = new Size(50, 11);
            this.userShape55.TabIndex = 76;
            this.userShape55.Text = "Zero";
            // 
            // userShape52
            // 
            this.userShape52.Alignment = StringAlignment.Near;
            this.userShape52.AllowNarrowSetWidth = true;
            this.userShape52.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape52.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape52.Location = new Point(365, 262);
            this.userShape52.Margin = new Padding(0);
            this.userShape52.MaximumRatio = 0.95F;
            this.userShape52.Name = "userShape52";
            this.userShape52.Padding = new Padding(1, 0, 0, 0);
            this.userShape52.Size = new Size(106, 22);
            this.userShape52.TabIndex = 91;
            this.userShape52.Text = "THD [%]";
            // 
            // userShape53
            // 
            this.userShape53.Alignment = StringAlignment.Near;
            this.userShape53.AllowNarrowSetWidth = true;
            this.userShape53.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape53.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape53.Location = new Point(365, 288);
            this.userShape53.Margin = new Padding(0);
            this.userShape53.MaximumRatio = 0.95F;
            this.userShape53.Name = "userShape53";
            this.userShape53.Padding = new Padding(1, 0, 0, 0);
            this.userShape53.Size = new Size(106, 22);
            this.userShape53.TabIndex = 95;
            this.userShape53.Text = "TDD [%]";
            // 
            // userShape24
            // 
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.BackColor = Color.FromArgb(0, 104, 183);
            this.userShape24.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userShape24.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape24.ForeColor = Color.White;
            this.userShape24.Location = new Point(579, 250);
            this.userShape24.Margin = new Padding(0);
            this.userShape24.Name = "userShape24";
            this.userShape24.Padding = new Padding(0, 1, 0, 0);
            this.userShape24.Size = new Size(50, 11);
            this.userShape24.TabIndex = 90;
            this.userShape24.Text = "C";
            // 
            // userShape27
            // 
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.BackColor = Color.Red;
            this.userShape27.BackColorAlternative = Color.Red;
            this.userShape27.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape27.ForeColor = Color.White;
            this.userShape27.Location = new Point(525, 250);
            this.userShape27.Margin = new Padding(0);
            this.userShape27.Name = "userShape27";
            this.userShape27.Padding = new Padding(0, 1, 0, 0);
            this.userShape27.Size = new Size(50, 11);
            this.userShape27.TabIndex = 89;
            this.userShape27.Text = "B";
            // 
            // userLabel21
            // 
            this.userLabel21.AllowNarrowSetWidth = true;
            this.userLabel21.BackColor = Color.Black;
            this.userLabel21.BackColorAlternative = Color.Black;
            this.userLabel21.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel21.ForeColor = Color.White;
            this.userLabel21.Location = new Point(471, 250);
            this.userLabel21.Margin = new Padding(0);
            this.userLabel21.Name = "userLabel21";
            this.userLabel21.Padding = new Padding(0, 1, 0, 0);
            this.userLabel21.Size = new Size(50, 11);
            this.userLabel21.TabIndex = 88;
            this.userLabel21.Text = "A";
            // 
            // usCurrent_Unbalance_U0
            // 
            this.usCurrent_Unbalance_U0.Alignment = StringAlignment.Far;
            this.usCurrent_Unbalance_U0.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance_U0.BackColor = SystemColors.Window;
            this.usCurrent_Unbalance_U0.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Unbalance_U0.CustomObject = null;
            this.usCurrent_Unbalance_U0.Location = new Point(525, 222);
            this.usCurrent_Unbalance_U0.Margin = new Padding(0);
            this.usCurrent_Unbalance_U0.Name = "usCurrent_Unbalance_U0";
            this.usCurrent_Unbalance_U0.Offset = new Point(0, 1);
            this.usCurrent_Unbalance_U0.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance_U0.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Unbalance_U0.Size = new Size(50, 22);
            this.usCurrent_Unbalance_U0.TabIndex = 86;
            // 
            // usCurrent_Unbalance_U2
            // 
            this.usCurrent_Unbalance_U2.Alignment = StringAlignment.Far;
            this.usCurrent_Unbalance_U2.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance_U2.BackColor = SystemColors.Window;
            this.usCurrent_Unbalance_U2.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Unbalance_U2.CustomObject = null;
            this.usCurrent_Unbalance_U2.Location = new Point(579, 222);
            this.usCurrent_Unbalance_U2.Margin = new Padding(0);
            this.usCurrent_Unbalance_U2.Name = "usCurrent_Unbalance_U2";
            this.usCurrent_Unbalance_U2.Offset = new Point(0, 1);
            this.usCurrent_Unbalance_U2.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance_U2.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Unbalance_U2.Size = new Size(50, 22);
            this.usCurrent_Unbalance_U2.TabIndex = 87;
            // 
            // usCurrent_Unbalance
            // 
            this.usCurrent_Unbalance.Alignment = StringAlignment.Far;
            this.usCurrent_Unbalance.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance.BackColor = SystemColors.Window;
            this.usCurrent_Unbalance.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Unbalance.CustomObject = null;
            this.usCurrent_Unbalance.Location = new Point(471, 222);
            this.usCurrent_Unbalance.Margin = new Padding(0);
            this.usCurrent_Unbalance.Name = "usCurrent_Unbalance";
            this.usCurrent_Unbalance.Offset = new Point(0, 1);
            this.usCurrent_Unbalance.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Unbalance.Size = new Size(50, 22);
            this.usCurrent_Unbalance.TabIndex = 85;
            // 
            // userShape36
            // 
            this.userShape36.AllowNarrowSetWidth = true;
            this.userShape36.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape36.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape36.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape36.Location = new Point(471, 210);
            this.userShape36.Margin = new Padding(0);
            this.userShape36.Name = "userShape36";
            this.userShape36.Padding = new Padding(0, 1, 0, 0);
            this.userShape36.Size = new Size(50, 11);
            this.userShape36.TabIndex = 81;
            this.userShape36.Text = "Phase";
            // 
            // userLabel22
            // 
            this.userLabel22.AllowNarrowSetWidth = true;
            this.userLabel22.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel22.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel22.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel22.Location = new Point(525, 210);
            this.userLabel22.Margin = new Padding(0);
            this.userLabel22.Name = "userLabel22";
            this.userLabel22.Padding = new Padding(0, 1, 0, 0);
            this.userLabel22.Size = new Size(50, 11);
            this.userLabel22.TabIndex = 82;
            this.userLabel22.Text = "U0";
            // 
            // userShape23
            // 
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape23.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape23.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape23.Location = new Point(579, 210);
            this.userShape23.Margin = new Padding(0);
            this.userShape23.Name = "userShape23";
            this.userShape23.Padding = new Padding(0, 1, 0, 0);
            this.userShape23.Size = new Size(50, 11);
            this.userShape23.TabIndex = 83;
            this.userShape23.Text = "U2";
            // 
            // userShape22
            // 
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.BackColor = Color.FromArgb(0, 104, 183);
            this.userShape22.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userShape22.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape22.ForeColor = Color.White;
            this.userShape22.Location = new Point(579, 38);
            this.userShape22.Margin = new Padding(0);
            this.userShape22.Name = "userShape22";
            this.userShape22.Padding = new Padding(0, 1, 0, 0);
            this.userShape22.Size = new Size(50, 11);
            this.userShape22.TabIndex = 49;
            this.userShape22.Text = "C";
            // 
            // userShape47
            // 
            this.userShape47.AllowNarrowSetWidth = true;
            this.userShape47.BackColor = Color.Red;
            this.userShape47.BackColorAlternative = Color.Red;
            this.userShape47.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape47.ForeColor = Color.White;
            this.userShape47.Location = new Point(525, 38);
            this.userShape47.Margin = new Padding(0);
            this.userShape47.Name = "userShape47";
            this.userShape47.Padding = new Padding(0, 1, 0, 0);
            this.userShape47.Size = new Size(50, 11);
            this.userShape47.TabIndex = 48;
            this.userShape47.Text = "B";
            // 
            // userShape48
            // 
            this.userShape48.AllowNarrowSetWidth = true;
            this.userShape48.BackColor = Color.Black;
            this.userShape48.BackColorAlternative = Color.Black;
            this.userShape48.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape48.ForeColor = Color.White;
            this.userShape48.Location = new Point(471, 38);
            this.userShape48.Margin = new Padding(0);
            this.userShape48.Name = "userShape48";
            this.userShape48.Padding = new Padding(0, 1, 0, 0);
            this.userShape48.Size = new Size(50, 11);
            this.userShape48.TabIndex = 47;
            this.userShape48.Text = "A";
            // 
            // userShape49
            // 
            this.userShape49.AllowNarrowSetWidth = true;
            this.userShape49.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape49.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape49.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape49.Location = new Point(633, 38);
            this.userShape49.Margin = new Padding(0);
            this.userShape49.Name = "userShape49";
            this.userShape49.Padding = new Padding(0, 1, 0, 0);
            this.userShape49.Size = new Size(50, 11);
            this.userShape49.TabIndex = 50;
            this.userShape49.Text = "Average";
            // 
            // userShape35
            // 
            this.userShape35.Alignment = StringAlignment.Near;
            this.userShape35.AllowNarrowSetWidth = true;
            this.userShape35.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape35.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape35.Location = new Point(365, 50);
            this.userShape35.Margin = new Padding(0);
            this.userShape35.MaximumRatio = 0.95F;
            this.userShape35.Name = "userShape35";
            this.userShape35.Padding = new Padding(1, 0, 0, 0);
            this.userShape35.Size = new Size(106, 22);
            this.userShape35.TabIndex = 51;
            this.userShape35.Text = "Phase [A]";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Alignment = StringAlignment.Near;
            this.userShapeSplit5.AllowNarrowSetWidth = true;
            this.userShapeSplit5.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit5.IsSplit = true;
            this.userShapeSplit5.Location = new Point(365, 100);
            this.userShapeSplit5.Margin = new Padding(0);
            this.userShapeSplit5.MaximumRatio = 0.95F;
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit5.Size = new Size(106, 24);
            this.userShapeSplit5.TabIndex = 61;
            this.userShapeSplit5.Text = "Fundamental Angle [deg]";
            // 
            // usCurrent_C
            // 
            this.usCurrent_C.Alignment = StringAlignment.Far;
            this.usCurrent_C.AllowNarrowSetWidth = true;
            this.usCurrent_C.BackColor = SystemColors.Window;
            this.usCurrent_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_C.CustomObject = null;
            this.usCurrent_C.Location = new Point(579, 50);
            this.usCurrent_C.Margin = new Padding(0);
            this.usCurrent_C.Name = "usCurrent_C";
            this.usCurrent_C.Offset = new Point(0, 1);
            this.usCurrent_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_C.Size = new Size(50, 22);
            this.usCurrent_C.TabIndex = 54;
            // 
            // usCurrent_Average
            // 
            this.usCurrent_Average.Alignment = StringAlignment.Far;
            this.usCurrent_Average.AllowNarrowSetWidth = true;
            this.usCurrent_Average.BackColor = SystemColors.Window;
            this.usCurrent_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Average.CustomObject = null;
            this.usCurrent_Average.Location = new Point(633, 50);
            this.usCurrent_Average.Margin = new Padding(0);
            this.usCurrent_Average.Name = "usCurrent_Average";
            this.usCurrent_Average.Offset = new Point(0, 1);
            this.usCurrent_Average.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Average.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Average.Size = new Size(50, 22);
            this.usCurrent_Average.TabIndex = 55;
            // 
            // usCurrent_B
            // 
            this.usCurrent_B.Alignment = StringAlignment.Far;
            this.usCurrent_B.AllowNarrowSetWidth = true;
            this.usCurrent_B.BackColor = SystemColors.Window;
            this.usCurrent_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_B.CustomObject = null;
            this.usCurrent_B.Location = new Point(525, 50);
            this.usCurrent_B.Margin = new Padding(0);
            this.usCurrent_B.Name = "usCurrent_B";
            this.usCurrent_B.Offset = new Point(0, 1);
            this.usCurrent_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_B.Size = new Size(50, 22);
            this.usCurrent_B.TabIndex = 53;
            // 
            // usCurrent_Zero_Sequence
            // 
            this.usCurrent_Zero_Sequence.Alignment = StringAlignment.Far;
            this.usCurrent_Zero_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Zero_Sequence.BackColor = SystemColors.Window;
            this.usCurrent_Zero_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Zero_Sequence.CustomObject = null;
            this.usCurrent_Zero_Sequence.Location = new Point(579, 182);
            this.usCurrent_Zero_Sequence.Margin = new Padding(0);
            this.usCurrent_Zero_Sequence.Name = "usCurrent_Zero_Sequence";
            this.usCurrent_Zero_Sequence.Offset = new Point(0, 1);
            this.usCurrent_Zero_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Zero_Sequence.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Zero_Sequence.Size = new Size(50, 22);
            this.usCurrent_Zero_Sequence.TabIndex = 80;
            // 
            // usCurrent_Negative_Sequence
            // 
            this.usCurrent_Negative_Sequence.Alignment = StringAlignment.Far;
            this.usCurrent_Negative_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Negative_Sequence.BackColor = SystemColors.Window;
            this.usCurrent_Negative_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Negative_Sequence.CustomObject = null;
            this.usCurrent_Negative_Sequence.Location = new Point(525, 182);
            this.usCurrent_Negative_Sequence.Margin = new Padding(0);
            this.usCurrent_Negative_Sequence.Name = "usCurrent_Negative_Sequence";
            this.usCurrent_Negative_Sequence.Offset = new Point(0, 1);
            this.usCurrent_Negative_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Negative_Sequence.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Negative_Sequence.Size = new Size(50, 22);
            this.usCurrent_Negative_Sequence.TabIndex = 79;
            // 
            // usCurrent_Positive_Sequence
            // 
            this.usCurrent_Positive_Sequence.Alignment = StringAlignment.Far;
            this.usCurrent_Positive_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Positive_Sequence.BackColor = SystemColors.Window;
            this.usCurrent_Positive_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Positive_Sequence.CustomObject = null;
            this.usCurrent_Positive_Sequence.Location = new Point(471, 182);
            this.usCurrent_Positive_Sequence.Margin = new Padding(0);
            this.usCurrent_Positive_Sequence.Name = "usCurrent_Positive_Sequence";
            this.usCurrent_Positive_Sequence.Offset = new Point(0, 1);
            this.usCurrent_Positive_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Positive_Sequence.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Positive_Sequence.Size = new Size(50, 22);
            this.usCurrent_Positive_Sequence.TabIndex = 78;
            // 
            // usCurrent_Fundamental_Angle_A
            // 
            this.usCurrent_Fundamental_Angle_A.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_A.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_A.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_Angle_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_Angle_A.CustomObject = null;
            this.usCurrent_Fundamental_Angle_A.Location = new Point(471, 102);
            this.usCurrent_Fundamental_Angle_A.Margin = new Padding(0);
            this.usCurrent_Fundamental_Angle_A.Name = "usCurrent_Fundamental_Angle_A";
            this.usCurrent_Fundamental_Angle_A.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_Angle_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_A.Size = new Size(50, 22);
            this.usCurrent_Fundamental_Angle_A.TabIndex = 62;
            // 
            // usCurrent_Fundamental_Angle_B
            // 
            this.usCurrent_Fundamental_Angle_B.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_B.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_B.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_Angle_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_Angle_B.CustomObject = null;
            this.usCurrent_Fundamental_Angle_B.Location = new Point(525, 102);
            this.usCurrent_Fundamental_Angle_B.Margin = new Padding(0);
            this.usCurrent_Fundamental_Angle_B.Name = "usCurrent_Fundamental_Angle_B";
            this.usCurrent_Fundamental_Angle_B.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_Angle_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_B.Size = new Size(50, 22);
            this.usCurrent_Fundamental_Angle_B.TabIndex = 63;
            // 
            // usCurrent_Fundamental_Angle_C
            // 
            this.usCurrent_Fundamental_Angle_C.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_C.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_C.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_Angle_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_Angle_C.CustomObject = null;
            this.usCurrent_Fundamental_Angle_C.Location = new Point(579, 102);
            this.usCurrent_Fundamental_Angle_C.Margin = new Padding(0);
            this.usCurrent_Fundamental_Angle_C.Name = "usCurrent_Fundamental_Angle_C";
            this.usCurrent_Fundamental_Angle_C.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_Angle_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_C.Size = new Size(50, 22);
            this.usCurrent_Fundamental_Angle_C.TabIndex = 64;
            // 
            // usCurrent_THD_A
            // 
            this.usCurrent_THD_A.Alignment = StringAlignment.Far;
            this.usCurrent_THD_A.AllowNarrowSetWidth = true;
            this.usCurrent_THD_A.BackColor = SystemColors.Window;
            this.usCurrent_THD_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_THD_A.CustomObject = null;
            this.usCurrent_THD_A.Location = new Point(471, 262);
            this.usCurrent_THD_A.Margin = new Padding(0);
            this.usCurrent_THD_A.Name = "usCurrent_THD_A";
            this.usCurrent_THD_A.Offset = new Point(0, 1);
            this.usCurrent_THD_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_THD_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_THD_A.Size = new Size(50, 22);
            this.usCurrent_THD_A.TabIndex = 92;
            // 
            // usCurrent_TDD_A
            // 
            this.usCurrent_TDD_A.Alignment = StringAlignment.Far;
            this.usCurrent_TDD_A.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_A.BackColor = SystemColors.Window;
            this.usCurrent_TDD_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_TDD_A.CustomObject = null;
            this.usCurrent_TDD_A.Location = new Point(471, 288);
            this.usCurrent_TDD_A.Margin = new Padding(0);
            this.usCurrent_TDD_A.Name = "usCurrent_TDD_A";
            this.usCurrent_TDD_A.Offset = new Point(0, 1);
            this.usCurrent_TDD_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_TDD_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_TDD_A.Size = new Size(50, 22);
            this.usCurrent_TDD_A.TabIndex = 96;
            // 
            // usCurrent_THD_B
            // 
            this.usCurrent_THD_B.Alignment = StringAlignment.Far;
            this.usCurrent_THD_B.AllowNarrowSetWidth = true;
            this.usCurrent_THD_B.BackColor = SystemColors.Window;
            this.usCurrent_THD_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_THD_B.CustomObject = null;
            this.usCurrent_THD_B.Location = new Point(525, 262);
            this.usCurrent_THD_B.Margin = new Padding(0);
            this.usCurrent_THD_B.Name = "usCurrent_THD_B";
            this.usCurrent_THD_B.Offset = new Point(0, 1);
            this.usCurrent_THD_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_THD_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_THD_B.Size = new Size(50, 22);
            this.usCurrent_THD_B.TabIndex = 93;
            // 
            // usCurrent_TDD_B
            // 
            this.usCurrent_TDD_B.Alignment = StringAlignment.Far;
            this.usCurrent_TDD_B.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_B.BackColor = SystemColors.Window;
            this.usCurrent_TDD_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_TDD_B.CustomObject = null;
            this.usCurrent_TDD_B.Location = new Point(525, 288);
            this.usCurrent_TDD_B.Margin = new Padding(0);
            this.usCurrent_TDD_B.Name = "usCurrent_TDD_B";
            this.usCurrent_TDD_B.Offset = new Point(0, 1);
            this.usCurrent_TDD_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_TDD_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_TDD_B.Size = new Size(50, 22);
            this.usCurrent_TDD_B.TabIndex = 97;
            // 
            // usCurrent_THD_C
            // 
            this.usCurrent_THD_C.Alignment = StringAlignment.Far;
            this.usCurrent_THD_C.AllowNarrowSetWidth = true;
            this.usCurrent_THD_C.BackColor = SystemColors.Window;
            this.usCurrent_THD_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_THD_C.CustomObject = null;
            this.usCurrent_THD_C.Location = new Point(579, 262);
            this.usCurrent_THD_C.Margin = new Padding(0);
            this.usCurrent_THD_C.Name = "usCurrent_THD_C";
            this.usCurrent_THD_C.Offset = new Point(0, 1);
            this.usCurrent_THD_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_THD_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_THD_C.Size = new Size(50, 22);
            this.usCurrent_THD_C.TabIndex = 94;
            // 
            // usCurrent_TDD_C
            // 
            this.usCurrent_TDD_C.Alignment = StringAlignment.Far;
            this.usCurrent_TDD_C.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_C.BackColor = SystemColors.Window;
            this.usCurrent_TDD_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_TDD_C.CustomObject = null;
            this.usCurrent_TDD_C.Location = new Point(579, 288);
            this.usCurrent_TDD_C.Margin = new Padding(0);
            this.usCurrent_TDD_C.Name = "usCurrent_TDD_C";
            this.usCurrent_TDD_C.Offset = new Point(0, 1);
            this.usCurrent_TDD_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_TDD_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_TDD_C.Size = new Size(50, 22);
            this.usCurrent_TDD_C.TabIndex = 98;
            // 
            // usCurrent_Fundamental_A
            // 
            this.usCurrent_Fundamental_A.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_A.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_A.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_A.CustomObject = null;
            this.usCurrent_Fundamental_A.Location = new Point(471, 76);
            this.usCurrent_Fundamental_A.Margin = new Padding(0);
            this.usCurrent_Fundamental_A.Name = "usCurrent_Fundamental_A";
            this.usCurrent_Fundamental_A.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_A.Size = new Size(50, 22);
            this.usCurrent_Fundamental_A.TabIndex = 57;
            // 
            // usCurrent_Fundamental_B
            // 
            this.usCurrent_Fundamental_B.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_B.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_B.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_B.CustomObject = null;
            this.usCurrent_Fundamental_B.Location = new Point(525, 76);
            this.usCurrent_Fundamental_B.Margin = new Padding(0);
            this.usCurrent_Fundamental_B.Name = "usCurrent_Fundamental_B";
            this.usCurrent_Fundamental_B.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_B.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_B.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_B.Size = new Size(50, 22);
            this.usCurrent_Fundamental_B.TabIndex = 58;
            // 
            // usCurrent_Fundamental_C
            // 
            this.usCurrent_Fundamental_C.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_C.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_C.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_C.CustomObject = null;
            this.usCurrent_Fundamental_C.Location = new Point(579, 76);
            this.usCurrent_Fundamental_C.Margin = new Padding(0);
            this.usCurrent_Fundamental_C.Name = "usCurrent_Fundamental_C";
            this.usCurrent_Fundamental_C.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_C.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_C.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_C.Size = new Size(50, 22);
            this.usCurrent_Fundamental_C.TabIndex = 59;
            // 
            // usCurrent_Fundamental_Average
            // 
            this.usCurrent_Fundamental_Average.Alignment = StringAlignment.Far;
            this.usCurrent_Fundamental_Average.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Average.BackColor = SystemColors.Window;
            this.usCurrent_Fundamental_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Fundamental_Average.CustomObject = null;
            this.usCurrent_Fundamental_Average.Location = new Point(633, 76);
            this.usCurrent_Fundamental_Average.Margin = new Padding(0);
            this.usCurrent_Fundamental_Average.Name = "usCurrent_Fundamental_Average";
            this.usCurrent_Fundamental_Average.Offset = new Point(0, 1);
            this.usCurrent_Fundamental_Average.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Average.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Average.Size = new Size(50, 22);
            this.usCurrent_Fundamental_Average.TabIndex = 60;
            // 
            // usCurrent_A
            // 
            this.usCurrent_A.Alignment = StringAlignment.Far;
            this.usCurrent_A.AllowNarrowSetWidth = true;
            this.usCurrent_A.BackColor = SystemColors.Window;
            this.usCurrent_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_A.CustomObject = null;
            this.usCurrent_A.Location = new Point(471, 50);
            this.usCurrent_A.Margin = new Padding(0);
            this.usCurrent_A.Name = "usCurrent_A";
            this.usCurrent_A.Offset = new Point(0, 1);
            this.usCurrent_A.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_A.Shape = UserShape.ShapeType.Label;
            this.usCurrent_A.Size = new Size(50, 22);
            this.usCurrent_A.TabIndex = 52;
            // 
            // userShape50
            // 
            this.userShape50.Alignment = StringAlignment.Near;
            this.userShape50.AllowNarrowSetWidth = true;
            this.userShape50.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape50.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape50.Location = new Point(365, 76);
            this.userShape50.Margin = new Padding(0);
            this.userShape50.MaximumRatio = 0.95F;
            this.userShape50.Name = "userShape50";
            this.userShape50.Padding = new Padding(1, 0, 0, 0);
            this.userShape50.Size = new Size(106, 22);
            this.userShape50.TabIndex = 56;
            this.userShape50.Text = "Fundamental [A]";
            // 
            // userLabel14
            // 
            this.userLabel14.Alignment = StringAlignment.Near;
            this.userLabel14.AllowNarrowSetWidth = true;
            this.userLabel14.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel14.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel14.Location = new Point(19, 210);
            this.userLabel14.Margin = new Padding(0);
            this.userLabel14.MaximumRatio = 0.95F;
            this.userLabel14.Name = "userLabel14";
            this.userLabel14.Padding = new Padding(1, 0, 0, 0);
            this.userLabel14.Size = new Size(106, 22);
            this.userLabel14.TabIndex = 39;
            this.userLabel14.Text = "Unbalance [%]";
            // 
            // uslVSymmCom
            // 
            this.uslVSymmCom.Alignment = StringAlignment.Near;
            this.uslVSymmCom.AllowNarrowSetWidth = true;
            this.uslVSymmCom.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVSymmCom.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVSymmCom.IsSplit = true;
            this.uslVSymmCom.Location = new Point(19, 168);
            this.uslVSymmCom.Margin = new Padding(0);
            this.uslVSymmCom.MaximumRatio = 0.95F;
            this.uslVSymmCom.Name = "uslVSymmCom";
            this.uslVSymmCom.Padding = new Padding(1, 0, 0, 2);
            this.uslVSymmCom.Size = new Size(106, 24);
            this.uslVSymmCom.TabIndex = 31;
            this.uslVSymmCom.Text = "Symmetrical Components [V]";
            // 
            // userLabel15
            // 
            this.userLabel15.Alignment = StringAlignment.Near;
            this.userLabel15.AllowNarrowSetWidth = true;
            this.userLabel15.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel15.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel15.Location = new Point(19, 130);
            this.userLabel15.Margin = new Padding(0);
            this.userLabel15.MaximumRatio = 0.95F;
            this.userLabel15.Name = "userLabel15";
            this.userLabel15.Padding = new Padding(1, 0, 0, 0);
            this.userLabel15.Size = new Size(106, 22);
            this.userLabel15.TabIndex = 23;
            this.userLabel15.Text = "Fundamental [V]";
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape15.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape15.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape15.Location = new Point(287, 118);
            this.userShape15.Margin = new Padding(0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Padding = new Padding(0, 1, 0, 0);
            this.userShape15.Size = new Size(50, 11);
            this.userShape15.TabIndex = 22;
            this.userShape15.Text = "Average";
            // 
            // userLabel16
            // 
            this.userLabel16.AllowNarrowSetWidth = true;
            this.userLabel16.BackColor = Color.FromArgb(0, 104, 183);
            this.userLabel16.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userLabel16.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel16.ForeColor = Color.White;
            this.userLabel16.Location = new Point(233, 118);
            this.userLabel16.Margin = new Padding(0);
            this.userLabel16.Name = "userLabel16";
            this.userLabel16.Padding = new Padding(0, 1, 0, 0);
            this.userLabel16.Size = new Size(50, 11);
            this.userLabel16.TabIndex = 21;
            this.userLabel16.Text = "C";
            // 
            // userLabel17
            // 
            this.userLabel17.AllowNarrowSetWidth = true;
            this.userLabel17.BackColor = Color.Red;
            this.userLabel17.BackColorAlternative = Color.Red;
            this.userLabel17.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel17.ForeColor = Color.White;
            this.userLabel17.Location = new Point(179, 118);
            this.userLabel17.Margin = new Padding(0);
            this.userLabel17.Name = "userLabel17";
            this.userLabel17.Padding = new Padding(0, 1, 0, 0);
            this.userLabel17.Size = new Size(50, 11);
            this.userLabel17.TabIndex = 20;
            this.userLabel17.Text = "B";
            // 
            // usVoltage_Zero_Sequence
            // 
            this.usVoltage_Zero_Sequence.Alignment = StringAlignment.Far;
            this.usVoltage_Zero_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Zero_Sequence.BackColor = SystemColors.Window;
            this.usVoltage_Zero_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Zero_Sequence.CustomObject = null;
            this.usVoltage_Zero_Sequence.Location = new Point(125, 170);
            this.usVoltage_Zero_Sequence.Margin = new Padding(0);
            this.usVoltage_Zero_Sequence.Name = "usVoltage_Zero_Sequence";
            this.usVoltage_Zero_Sequence.Offset = new Point(0, 1);
            this.usVoltage_Zero_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Zero_Sequence.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Zero_Sequence.Size = new Size(50, 22);
            this.usVoltage_Zero_Sequence.TabIndex = 32;
            // 
            // usVoltage_Negative_Sequence
            // 
            this.usVoltage_Negative_Sequence.Alignment = StringAlignment.Far;
            this.usVoltage_Negative_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Negative_Sequence.BackColor = SystemColors.Window;
            this.usVoltage_Negative_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Negative_Sequence.CustomObject = null;
            this.usVoltage_Negative_Sequence.Location = new Point(233, 170);
            this.usVoltage_Negative_Sequence.Margin = new Padding(0);
            this.usVoltage_Negative_Sequence.Name = "usVoltage_Negative_Sequence";
            this.usVoltage_Negative_Sequence.Offset = new Point(0, 1);
            this.usVoltage_Negative_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Negative_Sequence.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Negative_Sequence.Size = new Size(50, 22);
            this.usVoltage_Negative_Sequence.TabIndex = 34;
            // 
            // usVoltage_Positive_Sequence
            // 
            this.usVoltage_Positive_Sequence.Alignment = StringAlignment.Far;
            this.usVoltage_Positive_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Positive_Sequence.BackColor = SystemColors.Window;
            this.usVoltage_Positive_Sequence.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Positive_Sequence.CustomObject = null;
            this.usVoltage_Positive_Sequence.Location = new Point(179, 170);
            this.usVoltage_Positive_Sequence.Margin = new Padding(0);
            this.usVoltage_Positive_Sequence.Name = "usVoltage_Positive_Sequence";
            this.usVoltage_Positive_Sequence.Offset = new Point(0, 1);
            this.usVoltage_Positive_Sequence.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Positive_Sequence.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Positive_Sequence.Size = new Size(50, 22);
            this.usVoltage_Positive_Sequence.TabIndex = 33;
            // 
            // uslFrequency
            // 
            this.uslFrequency.Alignment = StringAlignment.Near;
            this.uslFrequency.AllowNarrowSetWidth = true;
            this.uslFrequency.BackColor = Color.FromArgb(235, 240, 247);
            this.uslFrequency.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslFrequency.ForeColor = SystemColors.WindowText;
            this.uslFrequency.Location = new Point(19, 314);
            this.uslFrequency.Margin = new Padding(0);
            this.uslFrequency.MaximumRatio = 0.95F;
            this.uslFrequency.Name = "uslFrequency";
            this.uslFrequency.Padding = new Padding(1, 0, 0, 0);
            this.uslFrequency.Size = new Size(106, 22);
            this.uslFrequency.TabIndex = 44;
            this.uslFrequency.Text = "Frequency [Hz]";
            // 
            // usVoltage_Fundamental_A
            // 
            this.usVoltage_Fundamental_A.Alignment = StringAlignment.Far;
            this.usVoltage_Fundamental_A.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_A.BackColor = SystemColors.Window;
            this.usVoltage_Fundamental_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Fundamental_A.CustomObject = null;
            this.usVoltage_Fundamental_A.Location = new Point(125, 130);
            this.usVoltage_Fundamental_A.Margin = new Padding(0);
            this.usVoltage_Fundamental_A.Name = "usVoltage_Fundamental_A";
            this.usVoltage_Fundamental_A.Offset = new Point(0, 1);
            this.usVoltage_Fundamental_A.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_A.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_A.Size = new Size(50, 22);
            this.usVoltage_Fundamental_A.TabIndex = 24;
            // 
            // usFrequency
            // 
            this.usFrequency.Alignment = StringAlignment.Far;
            this.usFrequency.AllowNarrowSetWidth = true;
            this.usFrequency.BackColor = SystemColors.Window;
            this.usFrequency.BorderCorner = UserShape.BorderCornerType.None;
            this.usFrequency.CustomObject = null;
            this.usFrequency.Location = new Point(125, 314);
            this.usFrequency.Margin = new Padding(0);
            this.usFrequency.Name = "usFrequency";
            this.usFrequency.Offset = new Point(0, 1);
            this.usFrequency.Padding = new Padding(2, 0, 2, 0);
            this.usFrequency.Shape = UserShape.ShapeType.Label;
            this.usFrequency.Size = new Size(50, 22);
            this.usFrequency.TabIndex = 45;
            // 
            // usVoltage_Unbalance_LN
            // 
            this.usVoltage_Unbalance_LN.Alignment = StringAlignment.Far;
            this.usVoltage_Unbalance_LN.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_LN.BackColor = SystemColors.Window;
            this.usVoltage_Unbalance_LN.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Unbalance_LN.CustomObject = null;
            this.usVoltage_Unbalance_LN.Location = new Point(125, 210);
            this.usVoltage_Unbalance_LN.Margin = new Padding(0);
            this.usVoltage_Unbalance_LN.Name = "usVoltage_Unbalance_LN";
            this.usVoltage_Unbalance_LN.Offset = new Point(0, 1);
            this.usVoltage_Unbalance_LN.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_LN.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_LN.Size = new Size(50, 22);
            this.usVoltage_Unbalance_LN.TabIndex = 40;
            // 
            // usVoltage_Unbalance_LL
            // 
            this.usVoltage_Unbalance_LL.Alignment = StringAlignment.Far;
            this.usVoltage_Unbalance_LL.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_LL.BackColor = SystemColors.Window;
            this.usVoltage_Unbalance_LL.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Unbalance_LL.CustomObject = null;
            this.usVoltage_Unbalance_LL.Location = new Point(179, 210);
            this.usVoltage_Unbalance_LL.Margin = new Padding(0);
            this.usVoltage_Unbalance_LL.Name = "usVoltage_Unbalance_LL";
            this.usVoltage_Unbalance_LL.Offset = new Point(0, 1);
            this.usVoltage_Unbalance_LL.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_LL.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_LL.Size = new Size(50, 22);
            this.usVoltage_Unbalance_LL.TabIndex = 41;
            // 
            // usVoltage_Unbalance_U0
            // 
            this.usVoltage_Unbalance_U0.Alignment = StringAlignment.Far;
            this.usVoltage_Unbalance_U0.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_U0.BackColor = SystemColors.Window;
            this.usVoltage_Unbalance_U0.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Unbalance_U0.CustomObject = null;
            this.usVoltage_Unbalance_U0.Location = new Point(233, 210);
            this.usVoltage_Unbalance_U0.Margin = new Padding(0);
            this.usVoltage_Unbalance_U0.Name = "usVoltage_Unbalance_U0";
            this.usVoltage_Unbalance_U0.Offset = new Point(0, 1);
            this.usVoltage_Unbalance_U0.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_U0.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_U0.Size = new Size(50, 22);
            this.usVoltage_Unbalance_U0.TabIndex = 42;
            // 
            // usVoltage_Unbalance_U2
            // 
            this.usVoltage_Unbalance_U2.Alignment = StringAlignment.Far;
            this.usVoltage_Unbalance_U2.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_U2.BackColor = SystemColors.Window;
            this.usVoltage_Unbalance_U2.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Unbalance_U2.CustomObject = null;
            this.usVoltage_Unbalance_U2.Location = new Point(287, 210);
            this.usVoltage_Unbalance_U2.Margin = new Padding(0);
            this.usVoltage_Unbalance_U2.Name = "usVoltage_Unbalance_U2";
            this.usVoltage_Unbalance_U2.Offset = new Point(0, 1);
            this.usVoltage_Unbalance_U2.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_U2.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_U2.Size = new Size(50, 22);
            this.usVoltage_Unbalance_U2.TabIndex = 43;
            // 
            // usVoltage_Fundamental_B
            // 
            this.usVoltage_Fundamental_B.Alignment = StringAlignment.Far;
            this.usVoltage_Fundamental_B.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_B.BackColor = SystemColors.Window;
            this.usVoltage_Fundamental_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Fundamental_B.CustomObject = null;
            this.usVoltage_Fundamental_B.Location = new Point(179, 130);
            this.usVoltage_Fundamental_B.Margin = new Padding(0);
            this.usVoltage_Fundamental_B.Name = "usVoltage_Fundamental_B";
            this.usVoltage_Fundamental_B.Offset = new Point(0, 1);
            this.usVoltage_Fundamental_B.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_B.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_B.Size = new Size(50, 22);
            this.usVoltage_Fundamental_B.TabIndex = 25;
            // 
            // userLabel18
            // 
            this.userLabel18.AllowNarrowSetWidth = true;
            this.userLabel18.BackColor = Color.Black;
            this.userLabel18.BackColorAlternative = Color.Black;
            this.userLabel18.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel18.ForeColor = Color.White;
            this.userLabel18.Location = new Point(125, 118);
            this.userLabel18.Margin = new Padding(0);
            this.userLabel18.Name = "userLabel18";
            this.userLabel18.Padding = new Padding(0, 1, 0, 0);
            this.userLabel18.Size = new Size(50, 11);
            this.userLabel18.TabIndex = 19;
            this.userLabel18.Text = "A";
            // 
            // usVoltage_Fundamental_C
            // 
            this.usVoltage_Fundamental_C.Alignment = StringAlignment.Far;
            this.usVoltage_Fundamental_C.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_C.BackColor = SystemColors.Window;
            this.usVoltage_Fundamental_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Fundamental_C.CustomObject = null;
            this.usVoltage_Fundamental_C.Location = new Point(233, 130);
            this.usVoltage_Fundamental_C.Margin = new Padding(0);
            this.usVoltage_Fundamental_C.Name = "usVoltage_Fundamental_C";
            this.usVoltage_Fundamental_C.Offset = new Point(0, 1);
            this.usVoltage_Fundamental_C.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_C.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_C.Size = new Size(50, 22);
            this.usVoltage_Fundamental_C.TabIndex = 26;
            // 
            // usVoltage_Fundamental_Average
            // 
            this.usVoltage_Fundamental_Average.Alignment = StringAlignment.Far;
            this.usVoltage_Fundamental_Average.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Average.BackColor = SystemColors.Window;
            this.usVoltage_Fundamental_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_Fundamental_Average.CustomObject = null;
            this.usVoltage_Fundamental_Average.Location = new Point(287, 130);
            this.usVoltage_Fundamental_Average.Margin = new Padding(0);
            this.usVoltage_Fundamental_Average.Name = "usVoltage_Fundamental_Average";
            this.usVoltage_Fundamental_Average.Offset = new Point(0, 1);
            this.usVoltage_Fundamental_Average.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Average.Shape = UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Average.Size = new Size(50, 22);
            this.usVoltage_Fundamental_Average.TabIndex = 27;
            // 
            // userLabel19
            // 
            this.userLabel19.AllowNarrowSetWidth = true;
            this.userLabel19.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel19.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel19.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel19.Location = new Point(179, 158);
            this.userLabel19.Margin = new Padding(0);
            this.userLabel19.Name = "userLabel19";
            this.userLabel19.Padding = new Padding(0, 1, 0, 0);
            this.userLabel19.Size = new Size(50, 11);
            this.userLabel19.TabIndex = 29;
            this.userLabel19.Text = "Positive";
            // 
            // userShape197
            // 
            this.userShape197.AllowNarrowSetWidth = true;
            this.userShape197.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape197.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape197.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape197.Location = new Point(125, 198);
            this.userShape197.Margin = new Padding(0);
            this.userShape197.Name = "userShape197";
            this.userShape197.Padding = new Padding(0, 1, 0, 0);
            this.userShape197.Size = new Size(50, 11);
            this.userShape197.TabIndex = 35;
            this.userShape197.Text = "L-N";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape16.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape16.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape16.Location = new Point(233, 158);
            this.userShape16.Margin = new Padding(0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new Padding(0, 1, 0, 0);
            this.userShape16.Size = new Size(50, 11);
            this.userShape16.TabIndex = 30;
            this.userShape16.Text = "Negative";
            // 
            // userShape198
            // 
            this.userShape198.AllowNarrowSetWidth = true;
            this.userShape198.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape198.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape198.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape198.Location = new Point(179, 198);
            this.userShape198.Margin = new Padding(0);
            this.userShape198.Name = "userShape198";
            this.userShape198.Padding = new Padding(0, 1, 0, 0);
            this.userShape198.Size = new Size(50, 11);
            this.userShape198.TabIndex = 36;
            this.userShape198.Text = "L-L";
            // 
            // userLabel20
            // 
            this.userLabel20.AllowNarrowSetWidth = true;
            this.userLabel20.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel20.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel20.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel20.Location = new Point(125, 158);
            this.userLabel20.Margin = new Padding(0);
            this.userLabel20.Name = "userLabel20";
            this.userLabel20.Padding = new Padding(0, 1, 0, 0);
            this.userLabel20.Size = new Size(50, 11);
            this.userLabel20.TabIndex = 28;
            this.userLabel20.Text = "Zero";
            // 
            // userShape199
            // 
            this.userShape199.AllowNarrowSetWidth = true;
            this.userShape199.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape199.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape199.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape199.Location = new Point(233, 198);
            this.userShape199.Margin = new Padding(0);
            this.userShape199.Name = "userShape199";
            this.userShape199.Padding = new Padding(0, 1, 0, 0);
            this.userShape199.Size = new Size(50, 11);
            this.userShape199.TabIndex = 37;
            this.userShape199.Text = "U0";
            // 
            // userShape201
            // 
            this.userShape201.AllowNarrowSetWidth = true;
            this.userShape201.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape201.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape201.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape201.Location = new Point(287, 198);
            this.userShape201.Margin = new Padding(0);
            this.userShape201.Name = "userShape201";
            this.userShape201.Padding = new Padding(0, 1, 0, 0);
            this.userShape201.Size = new Size(50, 11);
            this.userShape201.TabIndex = 38;
            this.userShape201.Text = "U2";
            // 
            // userLabel7
            // 
            this.userLabel7.AllowNarrowSetWidth = true;
            this.userLabel7.BackColor = Color.FromArgb(0, 104, 183);
            this.userLabel7.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userLabel7.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel7.ForeColor = Color.White;
            this.userLabel7.Location = new Point(233, 78);
            this.userLabel7.Margin = new Padding(0);
            this.userLabel7.Name = "userLabel7";
            this.userLabel7.Padding = new Padding(0, 1, 0, 0);
            this.userLabel7.Size = new Size(50, 11);
            this.userLabel7.TabIndex = 12;
            this.userLabel7.Text = "C";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColor = Color.Red;
            this.userShape11.BackColorAlternative = Color.Red;
            this.userShape11.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape11.ForeColor = Color.White;
            this.userShape11.Location = new Point(179, 78);
            this.userShape11.Margin = new Padding(0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Padding = new Padding(0, 1, 0, 0);
            this.userShape11.Size = new Size(50, 11);
            this.userShape11.TabIndex = 11;
            this.userShape11.Text = "B";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColor = Color.Black;
            this.userShape13.BackColorAlternative = Color.Black;
            this.userShape13.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape13.ForeColor = Color.White;
            this.userShape13.Location = new Point(125, 78);
            this.userShape13.Margin = new Padding(0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Padding = new Padding(0, 1, 0, 0);
            this.userShape13.Size = new Size(50, 11);
            this.userShape13.TabIndex = 10;
            this.userShape13.Text = "A";
            // 
            // userLabel8
            // 
            this.userLabel8.Alignment = StringAlignment.Near;
            this.userLabel8.AllowNarrowSetWidth = true;
            this.userLabel8.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel8.Location = new Point(19, 50);
            this.userLabel8.Margin = new Padding(0);
            this.userLabel8.MaximumRatio = 0.95F;
            this.userLabel8.Name = "userLabel8";
            this.userLabel8.Padding = new Padding(1, 0, 0, 0);
            this.userLabel8.Size = new Size(106, 22);
            this.userLabel8.TabIndex = 5;
            this.userLabel8.Text = "Line-to-Line [V]";
            // 
            // userLabel9
            // 
            this.userLabel9.Alignment = StringAlignment.Near;
            this.userLabel9.AllowNarrowSetWidth = true;
            this.userLabel9.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel9.Location = new Point(19, 90);
            this.userLabel9.Margin = new Padding(0);
            this.userLabel9.MaximumRatio = 0.95F;
            this.userLabel9.Name = "userLabel9";
            this.userLabel9.Padding = new Padding(1, 0, 0, 0);
            this.userLabel9.Size = new Size(106, 22);
            this.userLabel9.TabIndex = 14;
            this.userLabel9.Text = "Phase [V]";
            // 
            // userShape10
            // 
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = Color.FromArgb(210, 210, 210);
            this.userShape10.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userShape10.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userShape10.Location = new Point(287, 38);
            this.userShape10.Margin = new Padding(0);
            this.userShape10.Name = "userShape10";
            this.userShape10.Padding = new Padding(0, 1, 0, 0);
            this.userShape10.Size = new Size(50, 11);
            this.userShape10.TabIndex = 4;
            this.userShape10.Text = "Average";
            // 
            // usVoltage_LN_C
            // 
            this.usVoltage_LN_C.Alignment = StringAlignment.Far;
            this.usVoltage_LN_C.AllowNarrowSetWidth = true;
            this.usVoltage_LN_C.BackColor = SystemColors.Window;
            this.usVoltage_LN_C.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LN_C.CustomObject = null;
            this.usVoltage_LN_C.Location = new Point(233, 90);
            this.usVoltage_LN_C.Margin = new Padding(0);
            this.usVoltage_LN_C.Name = "usVoltage_LN_C";
            this.usVoltage_LN_C.Offset = new Point(0, 1);
            this.usVoltage_LN_C.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LN_C.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LN_C.Size = new Size(50, 22);
            this.usVoltage_LN_C.TabIndex = 17;
            // 
            // usVoltage_LN_Average
            // 
            this.usVoltage_LN_Average.Alignment = StringAlignment.Far;
            this.usVoltage_LN_Average.AllowNarrowSetWidth = true;
            this.usVoltage_LN_Average.BackColor = SystemColors.Window;
            this.usVoltage_LN_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LN_Average.CustomObject = null;
            this.usVoltage_LN_Average.Location = new Point(287, 90);
            this.usVoltage_LN_Average.Margin = new Padding(0);
            this.usVoltage_LN_Average.Name = "usVoltage_LN_Average";
            this.usVoltage_LN_Average.Offset = new Point(0, 1);
            this.usVoltage_LN_Average.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LN_Average.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LN_Average.Size = new Size(50, 22);
            this.usVoltage_LN_Average.TabIndex = 18;
            // 
            // usVoltage_LL_CA
            // 
            this.usVoltage_LL_CA.Alignment = StringAlignment.Far;
            this.usVoltage_LL_CA.AllowNarrowSetWidth = true;
            this.usVoltage_LL_CA.BackColor = SystemColors.Window;
            this.usVoltage_LL_CA.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LL_CA.CustomObject = null;
            this.usVoltage_LL_CA.Location = new Point(233, 50);
            this.usVoltage_LL_CA.Margin = new Padding(0);
            this.usVoltage_LL_CA.Name = "usVoltage_LL_CA";
            this.usVoltage_LL_CA.Offset = new Point(0, 1);
            this.usVoltage_LL_CA.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LL_CA.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LL_CA.Size = new Size(50, 22);
            this.usVoltage_LL_CA.TabIndex = 8;
            // 
            // usVoltage_LL_Average
            // 
            this.usVoltage_LL_Average.Alignment = StringAlignment.Far;
            this.usVoltage_LL_Average.AllowNarrowSetWidth = true;
            this.usVoltage_LL_Average.BackColor = SystemColors.Window;
            this.usVoltage_LL_Average.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LL_Average.CustomObject = null;
            this.usVoltage_LL_Average.Location = new Point(287, 50);
            this.usVoltage_LL_Average.Margin = new Padding(0);
            this.usVoltage_LL_Average.Name = "usVoltage_LL_Average";
            this.usVoltage_LL_Average.Offset = new Point(0, 1);
            this.usVoltage_LL_Average.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LL_Average.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LL_Average.Size = new Size(50, 22);
            this.usVoltage_LL_Average.TabIndex = 9;
            // 
            // userLabel10
            // 
            this.userLabel10.AllowNarrowSetWidth = true;
            this.userLabel10.BackColor = Color.FromArgb(0, 104, 183);
            this.userLabel10.BackColorAlternative = Color.FromArgb(0, 104, 183);
            this.userLabel10.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel10.ForeColor = Color.White;
            this.userLabel10.Location = new Point(233, 38);
            this.userLabel10.Margin = new Padding(0);
            this.userLabel10.Name = "userLabel10";
            this.userLabel10.Padding = new Padding(0, 1, 0, 0);
            this.userLabel10.Size = new Size(50, 11);
            this.userLabel10.TabIndex = 3;
            this.userLabel10.Text = "CA";
            // 
            // userLabel11
            // 
            this.userLabel11.AllowNarrowSetWidth = true;
            this.userLabel11.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel11.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel11.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel11.Location = new Point(287, 78);
            this.userLabel11.Margin = new Padding(0);
            this.userLabel11.Name = "userLabel11";
            this.userLabel11.Padding = new Padding(0, 1, 0, 0);
            this.userLabel11.Size = new Size(50, 11);
            this.userLabel11.TabIndex = 13;
            this.userLabel11.Text = "Average";
            // 
            // usVoltage_LN_B
            // 
            this.usVoltage_LN_B.Alignment = StringAlignment.Far;
            this.usVoltage_LN_B.AllowNarrowSetWidth = true;
            this.usVoltage_LN_B.BackColor = SystemColors.Window;
            this.usVoltage_LN_B.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LN_B.CustomObject = null;
            this.usVoltage_LN_B.Location = new Point(179, 90);
            this.usVoltage_LN_B.Margin = new Padding(0);
            this.usVoltage_LN_B.Name = "usVoltage_LN_B";
            this.usVoltage_LN_B.Offset = new Point(0, 1);
            this.usVoltage_LN_B.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LN_B.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LN_B.Size = new Size(50, 22);
            this.usVoltage_LN_B.TabIndex = 16;
            // 
            // usVoltage_LL_BC
            // 
            this.usVoltage_LL_BC.Alignment = StringAlignment.Far;
            this.usVoltage_LL_BC.AllowNarrowSetWidth = true;
            this.usVoltage_LL_BC.BackColor = SystemColors.Window;
            this.usVoltage_LL_BC.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LL_BC.CustomObject = null;
            this.usVoltage_LL_BC.Location = new Point(179, 50);
            this.usVoltage_LL_BC.Margin = new Padding(0);
            this.usVoltage_LL_BC.Name = "usVoltage_LL_BC";
            this.usVoltage_LL_BC.Offset = new Point(0, 1);
            this.usVoltage_LL_BC.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LL_BC.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LL_BC.Size = new Size(50, 22);
            this.usVoltage_LL_BC.TabIndex = 7;
            // 
            // userLabel12
            // 
            this.userLabel12.AllowNarrowSetWidth = true;
            this.userLabel12.BackColor = Color.Red;
            this.userLabel12.BackColorAlternative = Color.Red;
            this.userLabel12.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel12.ForeColor = Color.White;
            this.userLabel12.Location = new Point(179, 38);
            this.userLabel12.Margin = new Padding(0);
            this.userLabel12.Name = "userLabel12";
            this.userLabel12.Padding = new Padding(0, 1, 0, 0);
            this.userLabel12.Size = new Size(50, 11);
            this.userLabel12.TabIndex = 2;
            this.userLabel12.Text = "BC";
            // 
            // usVoltage_LL_AB
            // 
            this.usVoltage_LL_AB.Alignment = StringAlignment.Far;
            this.usVoltage_LL_AB.AllowNarrowSetWidth = true;
            this.usVoltage_LL_AB.BackColor = SystemColors.Window;
            this.usVoltage_LL_AB.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LL_AB.CustomObject = null;
            this.usVoltage_LL_AB.Location = new Point(125, 50);
            this.usVoltage_LL_AB.Margin = new Padding(0);
            this.usVoltage_LL_AB.Name = "usVoltage_LL_AB";
            this.usVoltage_LL_AB.Offset = new Point(0, 1);
            this.usVoltage_LL_AB.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LL_AB.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LL_AB.Size = new Size(50, 22);
            this.usVoltage_LL_AB.TabIndex = 6;
            // 
            // usVoltage_LN_A
            // 
            this.usVoltage_LN_A.Alignment = StringAlignment.Far;
            this.usVoltage_LN_A.AllowNarrowSetWidth = true;
            this.usVoltage_LN_A.BackColor = SystemColors.Window;
            this.usVoltage_LN_A.BorderCorner = UserShape.BorderCornerType.None;
            this.usVoltage_LN_A.CustomObject = null;
            this.usVoltage_LN_A.Location = new Point(125, 90);
            this.usVoltage_LN_A.Margin = new Padding(0);
            this.usVoltage_LN_A.Name = "usVoltage_LN_A";
            this.usVoltage_LN_A.Offset = new Point(0, 1);
            this.usVoltage_LN_A.Padding = new Padding(2, 0, 2, 0);
            this.usVoltage_LN_A.Shape = UserShape.ShapeType.Label;
            this.usVoltage_LN_A.Size = new Size(50, 22);
            this.usVoltage_LN_A.TabIndex = 15;
            // 
            // userLabel13
            // 
            this.userLabel13.AllowNarrowSetWidth = true;
            this.userLabel13.BackColor = Color.Black;
            this.userLabel13.BackColorAlternative = Color.Black;
            this.userLabel13.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel13.ForeColor = Color.White;
            this.userLabel13.Location = new Point(125, 38);
            this.userLabel13.Margin = new Padding(0);
            this.userLabel13.Name = "userLabel13";
            this.userLabel13.Padding = new Padding(0, 1, 0, 0);
            this.userLabel13.Size = new Size(50, 11);
            this.userLabel13.TabIndex = 1;
            this.userLabel13.Text = "AB";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = StringAlignment.Near;
            this.usTitleVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = StringAlignment.Near;
            this.usTitleVoltage.Location = new Point(10, 5);
            this.usTitleVoltage.Margin = new Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new Size(336, 340);
            this.usTitleVoltage.TabIndex = 28;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // userLabel1
            // 
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel1.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel1.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel1.Location = new Point(940, 296);
            this.userLabel1.Margin = new Padding(0);
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new Padding(0, 1, 0, 0);
            this.userLabel1.Size = new Size(89, 11);
            this.userLabel1.TabIndex = 154;
            this.userLabel1.Text = "Delivered";
            // 
            // userLabel2
            // 
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel2.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel2.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel2.Location = new Point(847, 296);
            this.userLabel2.Margin = new Padding(0);
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new Padding(0, 1, 0, 0);
            this.userLabel2.Size = new Size(89, 11);
            this.userLabel2.TabIndex = 153;
            this.userLabel2.Text = "Received";
            // 
            // userLabel3
            // 
            this.userLabel3.AllowNarrowSetWidth = true;
            this.userLabel3.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel3.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel3.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel3.Location = new Point(940, 362);
            this.userLabel3.Margin = new Padding(0);
            this.userLabel3.Name = "userLabel3";
            this.userLabel3.Padding = new Padding(0, 1, 0, 0);
            this.userLabel3.Size = new Size(89, 11);
            this.userLabel3.TabIndex = 162;
            this.userLabel3.Text = "Sum";
            // 
            // userLabel4
            // 
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColor = Color.FromArgb(210, 210, 210);
            this.userLabel4.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.userLabel4.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.userLabel4.Location = new Point(847, 362);
            this.userLabel4.Margin = new Padding(0);
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new Padding(0, 1, 0, 0);
            this.userLabel4.Size = new Size(89, 11);
            this.userLabel4.TabIndex = 161;
            this.userLabel4.Text = "Net";
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel5.Location = new Point(711, 374);
            this.userLabel5.Margin = new Padding(0);
            this.userLabel5.MaximumRatio = 0.95F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new Padding(1, 0, 0, 2);
            this.userLabel5.Size = new Size(136, 22);
            this.userLabel5.TabIndex = 163;
            this.userLabel5.Text = "Active Energy [kWh]";
            // 
            // userShapeSplit7
            // 
            this.userShapeSplit7.Alignment = StringAlignment.Near;
            this.userShapeSplit7.AllowNarrowSetWidth = true;
            this.userShapeSplit7.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit7.Location = new Point(711, 308);
            this.userShapeSplit7.Margin = new Padding(0);
            this.userShapeSplit7.MaximumRatio = 0.95F;
            this.userShapeSplit7.Name = "userShapeSplit7";
            this.userShapeSplit7.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit7.Size = new Size(136, 22);
            this.userShapeSplit7.TabIndex = 155;
            this.userShapeSplit7.Text = "Active Energy [kWh]";
            // 
            // userShapeSplit9
            // 
            this.userShapeSplit9.Alignment = StringAlignment.Near;
            this.userShapeSplit9.AllowNarrowSetWidth = true;
            this.userShapeSplit9.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit9.Location = new Point(711, 268);
            this.userShapeSplit9.Margin = new Padding(0);
            this.userShapeSplit9.MaximumRatio = 0.95F;
            this.userShapeSplit9.Name = "userShapeSplit9";
            this.userShapeSplit9.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit9.Size = new Size(136, 22);
            this.userShapeSplit9.TabIndex = 151;
            this.userShapeSplit9.Text = "Apparent Energy [kVAh]";
            // 
            // userLabel6
            // 
            this.userLabel6.Alignment = StringAlignment.Near;
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabel6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabel6.Location = new Point(711, 400);
            this.userLabel6.Margin = new Padding(0);
            this.userLabel6.MaximumRatio = 0.95F;
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new Padding(1, 0, 0, 2);
            this.userLabel6.Size = new Size(136, 22);
            this.userLabel6.TabIndex = 166;
            this.userLabel6.Text = "Reactive Energy [kVARh]";
            // 
            // userShapeSplit8
            // 
            this.userShapeSplit8.Alignment = StringAlignment.Near;
            this.userShapeSplit8.AllowNarrowSetWidth = true;
            this.userShapeSplit8.BackColor = Color.FromArgb(235, 240, 247);
            this.userShapeSplit8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShapeSplit8.Location = new Point(711, 334);
            this.userShapeSplit8.Margin = new Padding(0);
            this.userShapeSplit8.MaximumRatio = 0.95F;
            this.userShapeSplit8.Name = "userShapeSplit8";
            this.userShapeSplit8.Padding = new Padding(1, 0, 0, 2);
            this.userShapeSplit8.Size = new Size(136, 22);
            this.userShapeSplit8.TabIndex = 158;
            this.userShapeSplit8.Text = "Reactive Energy [kVARh]";
            // 
            // usKVAh
            // 
            this.usKVAh.Alignment = StringAlignment.Far;
            this.usKVAh.AllowNarrowSetWidth = true;
            this.usKVAh.BackColor = SystemColors.Window;
            this.usKVAh.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVAh.CustomObject = null;
            this.usKVAh.Location = new Point(847, 268);
            this.usKVAh.Margin = new Padding(0);
            this.usKVAh.Name = "usKVAh";
            this.usKVAh.Offset = new Point(0, 1);
            this.usKVAh.Padding = new Padding(2, 0, 2, 0);
            this.usKVAh.Shape = UserShape.ShapeType.Label;
            this.usKVAh.Size = new Size(89, 22);
            this.usKVAh.TabIndex = 152;
            // 
            // usKWh_Received
            // 
            this.usKWh_Received.Alignment = StringAlignment.Far;
            this.usKWh_Received.AllowNarrowSetWidth = true;
            this.usKWh_Received.BackColor = SystemColors.Window;
            this.usKWh_Received.BorderCorner = UserShape.BorderCornerType.None;
            this.usKWh_Received.CustomObject = null;
            this.usKWh_Received.Location = new Point(847, 308);
            this.usKWh_Received.Margin = new Padding(0);
            this.usKWh_Received.Name = "usKWh_Received";
            this.usKWh_Received.Offset = new Point(0, 1);
            this.usKWh_Received.Padding = new Padding(2, 0, 2, 0);
            this.usKWh_Received.Shape = UserShape.ShapeType.Label;
            this.usKWh_Received.Size = new Size(89, 22);
            this.usKWh_Received.TabIndex = 156;
            // 
            // usKWh_Sum
            // 
            this.usKWh_Sum.Alignment = StringAlignment.Far;
            this.usKWh_Sum.AllowNarrowSetWidth = true;
            this.usKWh_Sum.BackColor = SystemColors.Window;
            this.usKWh_Sum.BorderCorner = UserShape.BorderCornerType.None;
            this.usKWh_Sum.CustomObject = null;
            this.usKWh_Sum.Location = new Point(940, 374);
            this.usKWh_Sum.Margin = new Padding(0);
            this.usKWh_Sum.Name = "usKWh_Sum";
            this.usKWh_Sum.Offset = new Point(0, 1);
            this.usKWh_Sum.Padding = new Padding(2, 0, 2, 0);
            this.usKWh_Sum.Shape = UserShape.ShapeType.Label;
            this.usKWh_Sum.Size = new Size(89, 22);
            this.usKWh_Sum.TabIndex = 165;
            // 
            // usKWh_Net
            // 
            this.usKWh_Net.Alignment = StringAlignment.Far;
            this.usKWh_Net.AllowNarrowSetWidth = true;
            this.usKWh_Net.BackColor = SystemColors.Window;
            this.usKWh_Net.BorderCorner = UserShape.BorderCornerType.None;
            this.usKWh_Net.CustomObject = null;
            this.usKWh_Net.Location = new Point(847, 374);
            this.usKWh_Net.Margin = new Padding(0);
            this.usKWh_Net.Name = "usKWh_Net";
            this.usKWh_Net.Offset = new Point(0, 1);
            this.usKWh_Net.Padding = new Padding(2, 0, 2, 0);
            this.usKWh_Net.Shape = UserShape.ShapeType.Label;
            this.usKWh_Net.Size = new Size(89, 22);
            this.usKWh_Net.TabIndex = 164;
            // 
            // usKVARh_Received
            // 
            this.usKVARh_Received.Alignment = StringAlignment.Far;
            this.usKVARh_Received.AllowNarrowSetWidth = true;
            this.usKVARh_Received.BackColor = SystemColors.Window;
            this.usKVARh_Received.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVARh_Received.CustomObject = null;
            this.usKVARh_Received.Location = new Point(847, 334);
            this.usKVARh_Received.Margin = new Padding(0);
            this.usKVARh_Received.Name = "usKVARh_Received";
            this.usKVARh_Received.Offset = new Point(0, 1);
            this.usKVARh_Received.Padding = new Padding(2, 0, 2, 0);
            this.usKVARh_Received.Shape = UserShape.ShapeType.Label;
            this.usKVARh_Received.Size = new Size(89, 22);
            this.usKVARh_Received.TabIndex = 159;
            // 
            // usKVARh_Sum
            // 
            this.usKVARh_Sum.Alignment = StringAlignment.Far;
            this.usKVARh_Sum.AllowNarrowSetWidth = true;
            this.usKVARh_Sum.BackColor = SystemColors.Window;
            this.usKVARh_Sum.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVARh_Sum.CustomObject = null;
            this.usKVARh_Sum.Location = new Point(940, 400);
            this.usKVARh_Sum.Margin = new Padding(0);
            this.usKVARh_Sum.Name = "usKVARh_Sum";
            this.usKVARh_Sum.Offset = new Point(0, 1);
            this.usKVARh_Sum.Padding = new Padding(2, 0, 2, 0);
            this.usKVARh_Sum.Shape = UserShape.ShapeType.Label;
            this.usKVARh_Sum.Size = new Size(89, 22);
            this.usKVARh_Sum.TabIndex = 168;
            // 
            // usKVARh_Net
            // 
            this.usKVARh_Net.Alignment = StringAlignment.Far;
            this.usKVARh_Net.AllowNarrowSetWidth = true;
            this.usKVARh_Net.BackColor = SystemColors.Window;
            this.usKVARh_Net.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVARh_Net.CustomObject = null;
            this.usKVARh_Net.Location = new Point(847, 400);
            this.usKVARh_Net.Margin = new Padding(0);
            this.usKVARh_Net.Name = "usKVARh_Net";
            this.usKVARh_Net.Offset = new Point(0, 1);
            this.usKVARh_Net.Padding = new Padding(2, 0, 2, 0);
            this.usKVARh_Net.Shape = UserShape.ShapeType.Label;
            this.usKVARh_Net.Size = new Size(89, 22);
            this.usKVARh_Net.TabIndex = 167;
            // 
            // usKVARh_Delivered
            // 
            this.usKVARh_Delivered.Alignment = StringAlignment.Far;
            this.usKVARh_Delivered.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered.BackColor = SystemColors.Window;
            this.usKVARh_Delivered.BorderCorner = UserShape.BorderCornerType.None;
            this.usKVARh_Delivered.CustomObject = null;
            this.usKVARh_Delivered.Location = new Point(940, 334);
            this.usKVARh_Delivered.Margin = new Padding(0);
            this.usKVARh_Delivered.Name = "usKVARh_Delivered";
            this.usKVARh_Delivered.Offset = new Point(0, 1);
            this.usKVARh_Delivered.Padding = new Padding(2, 0, 2, 0);
            this.usKVARh_Delivered.Shape = UserShape.ShapeType.Label;
            this.usKVARh_Delivered.Size = new Size(89, 22);
            this.usKVARh_Delivered.TabIndex = 160;
            // 
            // usKWh_Delivered
            // 
            this.usKWh_Delivered.Alignment = StringAlignment.Far;
            this.usKWh_Delivered.AllowNarrowSetWidth = true;
            this.usKWh_Delivered.BackColor = SystemColors.Window;
            this.usKWh_Delivered.BorderCorner = UserShape.BorderCornerType.None;
            this.usKWh_Delivered.CustomObject = null;
            this.usKWh_Delivered.Location = new Point(940, 308);
            this.usKWh_Delivered.Margin = new Padding(0);
            this.usKWh_Delivered.Name = "usKWh_Delivered";
            this.usKWh_Delivered.Offset = new Point(0, 1);
            this.usKWh_Delivered.Padding = new Padding(2, 0, 2, 0);
            this.usKWh_Delivered.Shape = UserShape.ShapeType.Label;
            this.usKWh_Delivered.Size = new Size(89, 22);
            this.usKWh_Delivered.TabIndex = 157;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = StringAlignment.Near;
            this.usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = StringAlignment.Near;
            this.usTitleEnergy.Location = new Point(702, 235);
            this.usTitleEnergy.Margin = new Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new Size(336, 196);
            this.usTitleEnergy.TabIndex = 150;
            this.usTitleEnergy.Text = "Energy";
            // 
            // usStarts_Left_Number
            // 
            this.usStarts_Left_Number.Alignment = StringAlignment.Far;
            this.usStarts_Left_Number.AllowNarrowSetWidth = true;
            this.usStarts_Left_Number.BorderCorner = UserShape.BorderCornerType.None;
            this.usStarts_Left_Number.CustomObject = null;
            this.usStarts_Left_Number.Location = new Point(979, 500);
            this.usStarts_Left_Number.Margin = new Padding(0);
            this.usStarts_Left_Number.Name = "usStarts_Left_Number";
            this.usStarts_Left_Number.Offset = new Point(0, 1);
            this.usStarts_Left_Number.Padding = new Padding(2, 0, 2, 0);
            this.usStarts_Left_Number.Shape = UserShape.ShapeType.Label;
            this.usStarts_Left_Number.Size = new Size(50, 22);
            this.usStarts_Left_Number.TabIndex = 205;
            // 
            // usStarts_Number_Within_Time_Window
            // 
            this.usStarts_Number_Within_Time_Window.Alignment = StringAlignment.Far;
            this.usStarts_Number_Within_Time_Window.AllowNarrowSetWidth = true;
            this.usStarts_Number_Within_Time_Window.BorderCorner = UserShape.BorderCornerType.None;
            this.usStarts_Number_Within_Time_Window.CustomObject = null;
            this.usStarts_Number_Within_Time_Window.Location = new Point(979, 474);
            this.usStarts_Number_Within_Time_Window.Margin = new Padding(0);
            this.usStarts_Number_Within_Time_Window.Name = "usStarts_Number_Within_Time_Window";
            this.usStarts_Number_Within_Time_Window.Offset = new Point(0, 1);
            this.usStarts_Number_Within_Time_Window.Padding = new Padding(2, 0, 2, 0);
            this.usStarts_Number_Within_Time_Window.Shape = UserShape.ShapeType.Label;
            this.usStarts_Number_Within_Time_Window.Size = new Size(50, 22);
            this.usStarts_Number_Within_Time_Window.TabIndex = 203;
            // 
            // usTime_To_Restart
            // 
            this.usTime_To_Restart.Alignment = StringAlignment.Far;
            this.usTime_To_Restart.AllowNarrowSetWidth = true;
            this.usTime_To_Restart.BorderCorner = UserShape.BorderCornerType.None;
            this.usTime_To_Restart.CustomObject = null;
            this.usTime_To_Restart.Location = new Point(765, 500);
            this.usTime_To_Restart.Margin = new Padding(0);
            this.usTime_To_Restart.Name = "usTime_To_Restart";
            this.usTime_To_Restart.Offset = new Point(0, 1);
            this.usTime_To_Restart.Padding = new Padding(2, 0, 2, 0);
            this.usTime_To_Restart.Shape = UserShape.ShapeType.Label;
            this.usTime_To_Restart.Size = new Size(50, 22);
            this.usTime_To_Restart.TabIndex = 196;
            // 
            // usTime_To_Trip
            // 
            this.usTime_To_Trip.Alignment = StringAlignment.Far;
            this.usTime_To_Trip.AllowNarrowSetWidth = true;
            this.usTime_To_Trip.BorderCorner = UserShape.BorderCornerType.None;
            this.usTime_To_Trip.CustomObject = null;
            this.usTime_To_Trip.Location = new Point(765, 474);
            this.usTime_To_Trip.Margin = new Padding(0);
            this.usTime_To_Trip.Name = "usTime_To_Trip";
            this.usTime_To_Trip.Offset = new Point(0, 1);
            this.usTime_To_Trip.Padding = new Padding(2, 0, 2, 0);
            this.usTime_To_Trip.Shape = UserShape.ShapeType.Label;
            this.usTime_To_Trip.Size = new Size(50, 22);
            this.usTime_To_Trip.TabIndex = 194;
            // 
            // usTCU
            // 
            this.usTCU.Alignment = StringAlignment.Far;
            this.usTCU.AllowNarrowSetWidth = true;
            this.usTCU.BorderCorner = UserShape.BorderCornerType.None;
            this.usTCU.CustomObject = null;
            this.usTCU.Location = new Point(765, 552);
            this.usTCU.Margin = new Padding(0);
            this.usTCU.Name = "usTCU";
            this.usTCU.Offset = new Point(0, 1);
            this.usTCU.Padding = new Padding(2, 0, 2, 0);
            this.usTCU.Shape = UserShape.ShapeType.Label;
            this.usTCU.Size = new Size(50, 22);
            this.usTCU.TabIndex = 200;
            // 
            // usMotor_Last_Starting_Time
            // 
            this.usMotor_Last_Starting_Time.Alignment = StringAlignment.Far;
            this.usMotor_Last_Starting_Time.AllowNarrowSetWidth = true;
            this.usMotor_Last_Starting_Time.BorderCorner = UserShape.BorderCornerType.None;
            this.usMotor_Last_Starting_Time.CustomObject = null;
            this.usMotor_Last_Starting_Time.Location = new Point(551, 526);
            this.usMotor_Last_Starting_Time.Margin = new Padding(0);
            this.usMotor_Last_Starting_Time.Name = "usMotor_Last_Starting_Time";
            this.usMotor_Last_Starting_Time.Offset = new Point(0, 1);
            this.usMotor_Last_Starting_Time.Padding = new Padding(2, 0, 2, 0);
            this.usMotor_Last_Starting_Time.Shape = UserShape.ShapeType.Label;
            this.usMotor_Last_Starting_Time.Size = new Size(50, 22);
            this.usMotor_Last_Starting_Time.TabIndex = 189;
            // 
            // usLdo_In_Voltage
            // 
            this.usLdo_In_Voltage.Alignment = StringAlignment.Far;
            this.usLdo_In_Voltage.AllowNarrowSetWidth = true;
            this.usLdo_In_Voltage.BorderCorner = UserShape.BorderCornerType.None;
            this.usLdo_In_Voltage.CustomObject = null;
            this.usLdo_In_Voltage.Location = new Point(551, 500);
            this.usLdo_In_Voltage.Margin = new Padding(0);
            this.usLdo_In_Voltage.Name = "usLdo_In_Voltage";
            this.usLdo_In_Voltage.Offset = new Point(0, 1);
            this.usLdo_In_Voltage.Padding = new Padding(2, 0, 2, 0);
            this.usLdo_In_Voltage.Shape = UserShape.ShapeType.Label;
            this.usLdo_In_Voltage.Size = new Size(50, 22);
            this.usLdo_In_Voltage.TabIndex = 187;
            this.usLdo_In_Voltage.Visible = false;
            // 
            // usRun_Time
            // 
            this.usRun_Time.Alignment = StringAlignment.Far;
            this.usRun_Time.AllowNarrowSetWidth = true;
            this.usRun_Time.BorderCorner = UserShape.BorderCornerType.None;
            this.usRun_Time.CustomObject = null;
            this.usRun_Time.Location = new Point(353, 552);
            this.usRun_Time.Margin = new Padding(0);
            this.usRun_Time.Name = "usRun_Time";
            this.usRun_Time.Offset = new Point(0, 1);
            this.usRun_Time.Padding = new Padding(2, 0, 2, 0);
            this.usRun_Time.Shape = UserShape.ShapeType.Label;
            this.usRun_Time.Size = new Size(50, 22);
            this.usRun_Time.TabIndex = 185;
            // 
            // usCurrent_Ratio
            // 
            this.usCurrent_Ratio.Alignment = StringAlignment.Far;
            this.usCurrent_Ratio.AllowNarrowSetWidth = true;
            this.usCurrent_Ratio.BorderCorner = UserShape.BorderCornerType.None;
            this.usCurrent_Ratio.CustomObject = null;
            this.usCurrent_Ratio.Location = new Point(765, 526);
            this.usCurrent_Ratio.Margin = new Padding(0);
            this.usCurrent_Ratio.Name = "usCurrent_Ratio";
            this.usCurrent_Ratio.Offset = new Point(0, 1);
            this.usCurrent_Ratio.Padding = new Padding(2, 0, 2, 0);
            this.usCurrent_Ratio.Shape = UserShape.ShapeType.Label;
            this.usCurrent_Ratio.Size = new Size(50, 22);
            this.usCurrent_Ratio.TabIndex = 198;
            // 
            // usRunning_Current_Max
            // 
            this.usRunning_Current_Max.Alignment = StringAlignment.Far;
            this.usRunning_Current_Max.AllowNarrowSetWidth = true;
            this.usRunning_Current_Max.BorderCorner = UserShape.BorderCornerType.None;
            this.usRunning_Current_Max.CustomObject = null;
            this.usRunning_Current_Max.Location = new Point(353, 526);
            this.usRunning_Current_Max.Margin = new Padding(0);
            this.usRunning_Current_Max.Name = "usRunning_Current_Max";
            this.usRunning_Current_Max.Offset = new Point(0, 1);
            this.usRunning_Current_Max.Padding = new Padding(2, 0, 2, 0);
            this.usRunning_Current_Max.Shape = UserShape.ShapeType.Label;
            this.usRunning_Current_Max.Size = new Size(50, 22);
            this.usRunning_Current_Max.TabIndex = 183;
            // 
            // usStarting_Duration
            // 
            this.usStarting_Duration.Alignment = StringAlignment.Far;
            this.usStarting_Duration.AllowNarrowSetWidth = true;
            this.usStarting_Duration.BorderCorner = UserShape.BorderCornerType.None;
            this.usStarting_Duration.CustomObject = null;
            this.usStarting_Duration.Location = new Point(353, 500);
            this.usStarting_Duration.Margin = new Padding(0);
            this.usStarting_Duration.Name = "usStarting_Duration";
            this.usStarting_Duration.Offset = new Point(0, 1);
            this.usStarting_Duration.Padding = new Padding(2, 0, 2, 0);
            this.usStarting_Duration.Shape = UserShape.ShapeType.Label;
            this.usStarting_Duration.Size = new Size(50, 22);
            this.usStarting_Duration.TabIndex = 181;
            // 
            // usMotor_Last_Starting_Current_Ratio
            // 
            this.usMotor_Last_Starting_Current_Ratio.Alignment = StringAlignment.Far;
            this.usMotor_Last_Starting_Current_Ratio.AllowNarrowSetWidth = true;
            this.usMotor_Last_Starting_Current_Ratio.BorderCorner = UserShape.BorderCornerType.None;
            this.usMotor_Last_Starting_Current_Ratio.CustomObject = null;
            this.usMotor_Last_Starting_Current_Ratio.Location = new Point(551, 552);
            this.usMotor_Last_Starting_Current_Ratio.Margin = new Padding(0);
            this.usMotor_Last_Starting_Current_Ratio.Name = "usMotor_Last_Starting_Current_Ratio";
            this.usMotor_Last_Starting_Current_Ratio.Offset = new Point(0, 1);
            this.usMotor_Last_Starting_Current_Ratio.Padding = new Padding(2, 0, 2, 0);
            this.usMotor_Last_Starting_Current_Ratio.Shape = UserShape.ShapeType.Label;
            this.usMotor_Last_Starting_Current_Ratio.Size = new Size(50, 22);
            this.usMotor_Last_Starting_Current_Ratio.TabIndex = 191;
            // 
            // usStart_Current_Max
            // 
            this.usStart_Current_Max.Alignment = StringAlignment.Far;
            this.usStart_Current_Max.AllowNarrowSetWidth = true;
            this.usStart_Current_Max.BorderCorner = UserShape.BorderCornerType.None;
            this.usStart_Current_Max.CustomObject = null;
            this.usStart_Current_Max.Location = new Point(353, 474);
            this.usStart_Current_Max.Margin = new Padding(0);
            this.usStart_Current_Max.Name = "usStart_Current_Max";
            this.usStart_Current_Max.Offset = new Point(0, 1);
            this.usStart_Current_Max.Padding = new Padding(2, 0, 2, 0);
            this.usStart_Current_Max.Shape = UserShape.ShapeType.Label;
            this.usStart_Current_Max.Size = new Size(50, 22);
            this.usStart_Current_Max.TabIndex = 179;
            // 
            // usAccura_2750_Temperature
            // 
            this.usAccura_2750_Temperature.Alignment = StringAlignment.Far;
            this.usAccura_2750_Temperature.AllowNarrowSetWidth = true;
            this.usAccura_2750_Temperature.BorderCorner = UserShape.BorderCornerType.None;
            this.usAccura_2750_Temperature.CustomObject = null;
            this.usAccura_2750_Temperature.Location = new Point(155, 474);
            this.usAccura_2750_Temperature.Margin = new Padding(0);
            this.usAccura_2750_Temperature.Name = "usAccura_2750_Temperature";
            this.usAccura_2750_Temperature.Offset = new Point(0, 1);
            this.usAccura_2750_Temperature.Padding = new Padding(2, 0, 2, 0);
            this.usAccura_2750_Temperature.Shape = UserShape.ShapeType.Label;
            this.usAccura_2750_Temperature.Size = new Size(50, 22);
            this.usAccura_2750_Temperature.TabIndex = 171;
            // 
            // usMotor_State_0x04
            // 
            this.usMotor_State_0x04.Alignment = StringAlignment.Far;
            this.usMotor_State_0x04.AllowNarrowSetWidth = true;
            this.usMotor_State_0x04.BorderCorner = UserShape.BorderCornerType.None;
            this.usMotor_State_0x04.CustomObject = null;
            this.usMotor_State_0x04.Location = new Point(155, 552);
            this.usMotor_State_0x04.Margin = new Padding(0);
            this.usMotor_State_0x04.Name = "usMotor_State_0x04";
            this.usMotor_State_0x04.Offset = new Point(0, 1);
            this.usMotor_State_0x04.Padding = new Padding(2, 0, 2, 0);
            this.usMotor_State_0x04.Shape = UserShape.ShapeType.Label;
            this.usMotor_State_0x04.Size = new Size(50, 22);
            this.usMotor_State_0x04.TabIndex = 177;
            // 
            // usMotor_State_0x02
            // 
            this.usMotor_State_0x02.Alignment = StringAlignment.Far;
            this.usMotor_State_0x02.AllowNarrowSetWidth = true;
            this.usMotor_State_0x02.BorderCorner = UserShape.BorderCornerType.None;
            this.usMotor_State_0x02.CustomObject = null;
            this.usMotor_State_0x02.Location = new Point(155, 526);
            this.usMotor_State_0x02.Margin = new Padding(0);
            this.usMotor_State_0x02.Name = "usMotor_State_0x02";
            this.usMotor_State_0x02.Offset = new Point(0, 1);
            this.usMotor_State_0x02.Padding = new Padding(2, 0, 2, 0);
            this.usMotor_State_0x02.Shape = UserShape.ShapeType.Label;
            this.usMotor_State_0x02.Size = new Size(50, 22);
            this.usMotor_State_0x02.TabIndex = 175;
            // 
            // usMotor_State
            // 
            this.usMotor_State.Alignment = StringAlignment.Far;
            this.usMotor_State.AllowNarrowSetWidth = true;
            this.usMotor_State.BorderCorner = UserShape.BorderCornerType.None;
            this.usMotor_State.CustomObject = null;
            this.usMotor_State.Location = new Point(155, 500);
            this.usMotor_State.Margin = new Padding(0);
            this.usMotor_State.Name = "usMotor_State";
            this.usMotor_State.Offset = new Point(0, 1);
            this.usMotor_State.Padding = new Padding(2, 0, 2, 0);
            this.usMotor_State.Shape = UserShape.ShapeType.Label;
            this.usMotor_State.Size = new Size(50, 22);
            this.usMotor_State.TabIndex = 173;
            // 
            // usResidual_Ground_Current
            // 
            this.usResidual_Ground_Current.Alignment = StringAlignment.Far;
            this.usResidual_Ground_Current.AllowNarrowSetWidth = true;
            this.usResidual_Ground_Current.BorderCorner = UserShape.BorderCornerType.None;
            this.usResidual_Ground_Current.CustomObject = null;
            this.usResidual_Ground_Current.Location = new Point(525, 380);
            this.usResidual_Ground_Current.Margin = new Padding(1, 5, 1, 1);
            this.usResidual_Ground_Current.Name = "usResidual_Ground_Current";
            this.usResidual_Ground_Current.Offset = new Point(0, 1);
            this.usResidual_Ground_Current.Padding = new Padding(2, 0, 2, 0);
            this.usResidual_Ground_Current.Shape = UserShape.ShapeType.Label;
            this.usResidual_Ground_Current.Size = new Size(50, 22);
            this.usResidual_Ground_Current.TabIndex = 110;
            // 
            // usGround_Current
            // 
            this.usGround_Current.Alignment = StringAlignment.Far;
            this.usGround_Current.AllowNarrowSetWidth = true;
            this.usGround_Current.BorderCorner = UserShape.BorderCornerType.None;
            this.usGround_Current.CustomObject = null;
            this.usGround_Current.Location = new Point(471, 380);
            this.usGround_Current.Margin = new Padding(1);
            this.usGround_Current.Name = "usGround_Current";
            this.usGround_Current.Offset = new Point(0, 1);
            this.usGround_Current.Padding = new Padding(2, 0, 2, 0);
            this.usGround_Current.Shape = UserShape.ShapeType.Label;
            this.usGround_Current.Size = new Size(50, 22);
            this.usGround_Current.TabIndex = 109;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(356, 5);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(336, 426);
            this.usTitleCurrent.TabIndex = 46;
            this.usTitleCurrent.Text = "Current";
            // 
            // userShapeGroup2
            // 
            this.userShapeGroup2.Alignment = StringAlignment.Near;
            this.userShapeGroup2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeGroup2.LineAlignment = StringAlignment.Near;
            this.userShapeGroup2.Location = new Point(834, 441);
            this.userShapeGroup2.Margin = new Padding(5);
            this.userShapeGroup2.Name = "userShapeGroup2";
            this.userShapeGroup2.Padding = new Padding(9, 7, 5, 0);
            this.userShapeGroup2.Size = new Size(204, 142);
            this.userShapeGroup2.TabIndex = 201;
            this.userShapeGroup2.Text = "Starts Limit";
            // 
            // userShapeGroup3
            // 
            this.userShapeGroup3.Alignment = StringAlignment.Near;
            this.userShapeGroup3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeGroup3.LineAlignment = StringAlignment.Near;
            this.userShapeGroup3.Location = new Point(10, 441);
            this.userShapeGroup3.Margin = new Padding(5);
            this.userShapeGroup3.Name = "userShapeGroup3";
            this.userShapeGroup3.Padding = new Padding(9, 7, 5, 0);
            this.userShapeGroup3.Size = new Size(600, 142);
            this.userShapeGroup3.TabIndex = 169;
            this.userShapeGroup3.Text = "Motor";
            // 
            // userShapeGroup1
            // 
            this.userShapeGroup1.Alignment = StringAlignment.Near;
            this.userShapeGroup1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeGroup1.LineAlignment = StringAlignment.Near;
            this.userShapeGroup1.Location = new Point(620, 441);
            this.userShapeGroup1.Margin = new Padding(5);
            this.userShapeGroup1.Name = "userShapeGroup1";
            this.userShapeGroup1.Padding = new Padding(9, 7, 5, 0);
            this.userShapeGroup1.Size = new Size(204, 142);
            this.userShapeGroup1.TabIndex = 192;
            this.userShapeGroup1.Text = "THR Protection";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1029, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(1048, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // usTitleRtd
            // 
            this.usTitleRtd.Alignment = StringAlignment.Near;
            this.usTitleRtd.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleRtd.LineAlignment = StringAlignment.Near;
            this.usTitleRtd.Location = new Point(10, 355);
            this.usTitleRtd.Margin = new Padding(5);
            this.usTitleRtd.Name = "usTitleRtd";
            this.usTitleRtd.Padding = new Padding(9, 7, 5, 0);
            this.usTitleRtd.Size = new Size(336, 76);
            this.usTitleRtd.TabIndex = 206;
            this.usTitleRtd.Text = "LCM RTD Data";
            // 
            // ushRtdChnl3
            // 
            this.ushRtdChnl3.AllowNarrowSetWidth = true;
            this.ushRtdChnl3.BackColor = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl3.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl3.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.ushRtdChnl3.Location = new Point(269, 388);
            this.ushRtdChnl3.Margin = new Padding(0);
            this.ushRtdChnl3.Name = "ushRtdChnl3";
            this.ushRtdChnl3.Padding = new Padding(0, 1, 0, 0);
            this.ushRtdChnl3.Size = new Size(68, 11);
            this.ushRtdChnl3.TabIndex = 209;
            this.ushRtdChnl3.Text = "Channel 3";
            // 
            // ushRtdChnl2
            // 
            this.ushRtdChnl2.AllowNarrowSetWidth = true;
            this.ushRtdChnl2.BackColor = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl2.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl2.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.ushRtdChnl2.Location = new Point(197, 388);
            this.ushRtdChnl2.Margin = new Padding(0);
            this.ushRtdChnl2.Name = "ushRtdChnl2";
            this.ushRtdChnl2.Padding = new Padding(0, 1, 0, 0);
            this.ushRtdChnl2.Size = new Size(68, 11);
            this.ushRtdChnl2.TabIndex = 208;
            this.ushRtdChnl2.Text = "Channel 2";
            // 
            // ushRtdChnl1
            // 
            this.ushRtdChnl1.AllowNarrowSetWidth = true;
            this.ushRtdChnl1.BackColor = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl1.BackColorAlternative = Color.FromArgb(210, 210, 210);
            this.ushRtdChnl1.Font = new Font("Segoe UI", 8F, FontStyle.Regular);
            this.ushRtdChnl1.Location = new Point(125, 388);
            this.ushRtdChnl1.Margin = new Padding(0);
            this.ushRtdChnl1.Name = "ushRtdChnl1";
            this.ushRtdChnl1.Padding = new Padding(0, 1, 0, 0);
            this.ushRtdChnl1.Size = new Size(68, 11);
            this.ushRtdChnl1.TabIndex = 207;
            this.ushRtdChnl1.Text = "Channel 1";
            // 
            // usRtdChnl3
            // 
            this.usRtdChnl3.Alignment = StringAlignment.Far;
            this.usRtdChnl3.AllowNarrowSetWidth = true;
            this.usRtdChnl3.BackColor = SystemColors.Window;
            this.usRtdChnl3.BorderCorner = UserShape.BorderCornerType.None;
            this.usRtdChnl3.CustomObject = null;
            this.usRtdChnl3.Location = new Point(269, 400);
            this.usRtdChnl3.Margin = new Padding(0);
            this.usRtdChnl3.Name = "usRtdChnl3";
            this.usRtdChnl3.Offset = new Point(0, 1);
            this.usRtdChnl3.Padding = new Padding(2, 0, 2, 0);
            this.usRtdChnl3.Shape = UserShape.ShapeType.Label;
            this.usRtdChnl3.Size = new Size(68, 22);
            this.usRtdChnl3.TabIndex = 213;
            // 
            // usRtdChnl2
            // 
            this.usRtdChnl2.Alignment = StringAlignment.Far;
            this.usRtdChnl2.AllowNarrowSetWidth = true;
            this.usRtdChnl2.BackColor = SystemColors.Window;
            this.usRtdChnl2.BorderCorner = UserShape.BorderCornerType.None;
            this.usRtdChnl2.CustomObject = null;
            this.usRtdChnl2.Location = new Point(197, 400);
            this.usRtdChnl2.Margin = new Padding(0);
            this.usRtdChnl2.Name = "usRtdChnl2";
            this.usRtdChnl2.Offset = new Point(0, 1);
            this.usRtdChnl2.Padding = new Padding(2, 0, 2, 0);
            this.usRtdChnl2.Shape = UserShape.ShapeType.Label;
            this.usRtdChnl2.Size = new Size(68, 22);
            this.usRtdChnl2.TabIndex = 212;
            // 
            // usRtdChnl1
            // 
            this.usRtdChnl1.Alignment = StringAlignment.Far;
            this.usRtdChnl1.AllowNarrowSetWidth = true;
            this.usRtdChnl1.BackColor = SystemColors.Window;
            this.usRtdChnl1.BorderCorner = UserShape.BorderCornerType.None;
            this.usRtdChnl1.CustomObject = null;
            this.usRtdChnl1.Location = new Point(125, 400);
            this.usRtdChnl1.Margin = new Padding(0);
            this.usRtdChnl1.Name = "usRtdChnl1";
            this.usRtdChnl1.Offset = new Point(0, 1);
            this.usRtdChnl1.Padding = new Padding(2, 0, 2, 0);
            this.usRtdChnl1.Shape = UserShape.ShapeType.Label;
            this.usRtdChnl1.Size = new Size(68, 22);
            this.usRtdChnl1.TabIndex = 211;
            // 
            // uslRtdChnl
            // 
            this.uslRtdChnl.Alignment = StringAlignment.Near;
            this.uslRtdChnl.AllowNarrowSetWidth = true;
            this.uslRtdChnl.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRtdChnl.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRtdChnl.Location = new Point(19, 400);
            this.uslRtdChnl.Margin = new Padding(0);
            this.uslRtdChnl.MaximumRatio = 0.95F;
            this.uslRtdChnl.Name = "uslRtdChnl";
            this.uslRtdChnl.Padding = new Padding(1, 0, 0, 0);
            this.uslRtdChnl.Size = new Size(106, 22);
            this.uslRtdChnl.TabIndex = 210;
            this.uslRtdChnl.Text = "RTD Value";
            // 
            // MeasureBaseSubviewUnit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasureBaseSubviewUnit";
            this.Padding = new Padding(1);
            this.Size = new Size(1050, 620);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
