using LanvoNix.Presentation;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace LanvoNix.View.A2700.Common.Measure
{
    public partial class MeasureBaseSubviewMain : UserControl
    {
        /// <summary>
        /// Group titles are added to panel1 last, so they stay behind the cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShapeSplit13 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_KW_C = new LanvoNix.Presentation.UserShape();
            this.userShape59 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_KW_B = new LanvoNix.Presentation.UserShape();
            this.userShape26 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_KW_Total = new LanvoNix.Presentation.UserShape();
            this.userShape56 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_KW_A = new LanvoNix.Presentation.UserShape();
            this.userShape57 = new LanvoNix.Presentation.UserLabel();
            this.usPhase_Angle_State_B = new LanvoNix.Presentation.UserShape();
            this.usPhase_Angle_State_C = new LanvoNix.Presentation.UserShape();
            this.usPhase_Angle_State_A = new LanvoNix.Presentation.UserShape();
            this.usPhase_Angle_State_Total = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserLabel();
            this.usPower_Factor_B = new LanvoNix.Presentation.UserShape();
            this.usKW_C = new LanvoNix.Presentation.UserShape();
            this.usKVA_B = new LanvoNix.Presentation.UserShape();
            this.userShape186 = new LanvoNix.Presentation.UserLabel();
            this.usKVAR_C = new LanvoNix.Presentation.UserShape();
            this.userShape31 = new LanvoNix.Presentation.UserLabel();
            this.usKVA_C = new LanvoNix.Presentation.UserShape();
            this.usKVAR_B = new LanvoNix.Presentation.UserShape();
            this.usPower_Factor_C = new LanvoNix.Presentation.UserShape();
            this.usKW_B = new LanvoNix.Presentation.UserShape();
            this.userShape30 = new LanvoNix.Presentation.UserLabel();
            this.userShape188 = new LanvoNix.Presentation.UserLabel();
            this.userShape29 = new LanvoNix.Presentation.UserLabel();
            this.usPower_Factor_A = new LanvoNix.Presentation.UserShape();
            this.usKW_Total = new LanvoNix.Presentation.UserShape();
            this.userShape185 = new LanvoNix.Presentation.UserLabel();
            this.usKVAR_Total = new LanvoNix.Presentation.UserShape();
            this.usKW_A = new LanvoNix.Presentation.UserShape();
            this.userShape187 = new LanvoNix.Presentation.UserLabel();
            this.usKVA_A = new LanvoNix.Presentation.UserShape();
            this.userShape28 = new LanvoNix.Presentation.UserLabel();
            this.usKVAR_A = new LanvoNix.Presentation.UserShape();
            this.usKVA_Total = new LanvoNix.Presentation.UserShape();
            this.usPower_Factor_Total = new LanvoNix.Presentation.UserShape();
            this.userShape12 = new LanvoNix.Presentation.UserLabel();
            this.userShape32 = new LanvoNix.Presentation.UserLabel();
            this.userShape33 = new LanvoNix.Presentation.UserLabel();
            this.userShape40 = new LanvoNix.Presentation.UserLabel();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit7 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit9 = new LanvoNix.Presentation.UserLabel();
            this.userLabel2 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit8 = new LanvoNix.Presentation.UserLabel();
            this.usKVAh = new LanvoNix.Presentation.UserShape();
            this.usKWh_Received = new LanvoNix.Presentation.UserShape();
            this.usKWh_Sum = new LanvoNix.Presentation.UserShape();
            this.usKWh_Net = new LanvoNix.Presentation.UserShape();
            this.usKVARh_Received = new LanvoNix.Presentation.UserShape();
            this.usKVARh_Sum = new LanvoNix.Presentation.UserShape();
            this.usKVARh_Net = new LanvoNix.Presentation.UserShape();
            this.usKVARh_Delivered = new LanvoNix.Presentation.UserShape();
            this.usKWh_Delivered = new LanvoNix.Presentation.UserShape();
            this.userShapeSplit6 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_Crest_Factor_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_K_Factor_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_K_Factor_B = new LanvoNix.Presentation.UserShape();
            this.userShape217 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_Crest_Factor_B = new LanvoNix.Presentation.UserShape();
            this.userShape218 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_K_Factor_A = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Crest_Factor_A = new LanvoNix.Presentation.UserShape();
            this.usDemand_Current_C = new LanvoNix.Presentation.UserShape();
            this.userShape71 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_Current_B = new LanvoNix.Presentation.UserShape();
            this.userShape68 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_Current_Average = new LanvoNix.Presentation.UserShape();
            this.userShape65 = new LanvoNix.Presentation.UserLabel();
            this.usDemand_Current_A = new LanvoNix.Presentation.UserShape();
            this.userShape62 = new LanvoNix.Presentation.UserLabel();
            this.userShape61 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit10 = new LanvoNix.Presentation.UserLabel();
            this.userShape25 = new LanvoNix.Presentation.UserLabel();
            this.userShape54 = new LanvoNix.Presentation.UserLabel();
            this.userShape55 = new LanvoNix.Presentation.UserLabel();
            this.userShape52 = new LanvoNix.Presentation.UserLabel();
            this.userShape53 = new LanvoNix.Presentation.UserLabel();
            this.userShape24 = new LanvoNix.Presentation.UserLabel();
            this.userShape27 = new LanvoNix.Presentation.UserLabel();
            this.userShape51 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_Unbalance_U0 = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Unbalance_U2 = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Unbalance = new LanvoNix.Presentation.UserShape();
            this.userShape36 = new LanvoNix.Presentation.UserLabel();
            this.userShape21 = new LanvoNix.Presentation.UserLabel();
            this.userShape23 = new LanvoNix.Presentation.UserLabel();
            this.userShape22 = new LanvoNix.Presentation.UserLabel();
            this.userShape47 = new LanvoNix.Presentation.UserLabel();
            this.userShape48 = new LanvoNix.Presentation.UserLabel();
            this.userShape49 = new LanvoNix.Presentation.UserLabel();
            this.userShape35 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit5 = new LanvoNix.Presentation.UserLabel();
            this.usCurrent_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Average = new LanvoNix.Presentation.UserShape();
            this.usCurrent_B = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Zero_Sequence = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Negative_Sequence = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Positive_Sequence = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_Angle_A = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_Angle_B = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_Angle_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_THD_A = new LanvoNix.Presentation.UserShape();
            this.usCurrent_TDD_A = new LanvoNix.Presentation.UserShape();
            this.usCurrent_THD_B = new LanvoNix.Presentation.UserShape();
            this.usCurrent_TDD_B = new LanvoNix.Presentation.UserShape();
            this.usCurrent_THD_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_TDD_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_A = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_B = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_C = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Fundamental_Average = new LanvoNix.Presentation.UserShape();
            this.usCurrent_A = new LanvoNix.Presentation.UserShape();
            this.userShape50 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit11 = new LanvoNix.Presentation.UserLabel();
            this.userShape34 = new LanvoNix.Presentation.UserLabel();
            this.uslVSymmCom = new LanvoNix.Presentation.UserLabel();
            this.userShape44 = new LanvoNix.Presentation.UserLabel();
            this.userShape45 = new LanvoNix.Presentation.UserLabel();
            this.userShape46 = new LanvoNix.Presentation.UserLabel();
            this.userShape37 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.userShape11 = new LanvoNix.Presentation.UserLabel();
            this.userShape13 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit3 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit4 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.userShape15 = new LanvoNix.Presentation.UserLabel();
            this.userShape10 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LN_C = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_Average = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_CA = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_Average = new LanvoNix.Presentation.UserShape();
            this.userShape9 = new LanvoNix.Presentation.UserLabel();
            this.userShape19 = new LanvoNix.Presentation.UserLabel();
            this.userShape20 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LN_B = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LL_BC = new LanvoNix.Presentation.UserShape();
            this.userShape8 = new LanvoNix.Presentation.UserLabel();
            this.userShape17 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_Zero_Sequence = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Negative_Sequence = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Positive_Sequence = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LL_CA = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LN_C = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LL_BC = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LN_B = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LL_AB = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Angle_LN_A = new LanvoNix.Presentation.UserShape();
            this.userShape205 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_LL_AB = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_A = new LanvoNix.Presentation.UserShape();
            this.usFrequency = new LanvoNix.Presentation.UserShape();
            this.usVoltage_LN_A = new LanvoNix.Presentation.UserShape();
            this.usVoltage_THD_A = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Unbalance_LN = new LanvoNix.Presentation.UserShape();
            this.usVoltage_THD_B = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Unbalance_LL = new LanvoNix.Presentation.UserShape();
            this.usVoltage_THD_C = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Unbalance_U0 = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Unbalance_U2 = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_B = new LanvoNix.Presentation.UserShape();
            this.userShape7 = new LanvoNix.Presentation.UserLabel();
            this.userShape14 = new LanvoNix.Presentation.UserLabel();
            this.usVoltage_Fundamental_C = new LanvoNix.Presentation.UserShape();
            this.usVoltage_Fundamental_Average = new LanvoNix.Presentation.UserShape();
            this.userShape5 = new LanvoNix.Presentation.UserLabel();
            this.userShape4 = new LanvoNix.Presentation.UserLabel();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.userShape197 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userShape198 = new LanvoNix.Presentation.UserLabel();
            this.userShape6 = new LanvoNix.Presentation.UserLabel();
            this.userShape199 = new LanvoNix.Presentation.UserLabel();
            this.userShape201 = new LanvoNix.Presentation.UserLabel();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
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
            this.panel1.Controls.Add(this.userShape12);
            this.panel1.Controls.Add(this.userShape32);
            this.panel1.Controls.Add(this.userShape33);
            this.panel1.Controls.Add(this.userShape40);
            this.panel1.Controls.Add(this.userLabel1);
            this.panel1.Controls.Add(this.userShapeSplit7);
            this.panel1.Controls.Add(this.userShapeSplit9);
            this.panel1.Controls.Add(this.userLabel2);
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
            this.panel1.Controls.Add(this.userShape51);
            this.panel1.Controls.Add(this.usCurrent_Unbalance_U0);
            this.panel1.Controls.Add(this.usCurrent_Unbalance_U2);
            this.panel1.Controls.Add(this.usCurrent_Unbalance);
            this.panel1.Controls.Add(this.userShape36);
            this.panel1.Controls.Add(this.userShape21);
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
            this.panel1.Controls.Add(this.userShapeSplit11);
            this.panel1.Controls.Add(this.userShape34);
            this.panel1.Controls.Add(this.uslVSymmCom);
            this.panel1.Controls.Add(this.userShape44);
            this.panel1.Controls.Add(this.userShape45);
            this.panel1.Controls.Add(this.userShape46);
            this.panel1.Controls.Add(this.userShape37);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.userShape11);
            this.panel1.Controls.Add(this.userShape13);
            this.panel1.Controls.Add(this.userShapeSplit3);
            this.panel1.Controls.Add(this.userShapeSplit4);
            this.panel1.Controls.Add(this.userShapeSplit2);
            this.panel1.Controls.Add(this.userShapeSplit1);
            this.panel1.Controls.Add(this.userShape15);
            this.panel1.Controls.Add(this.userShape10);
            this.panel1.Controls.Add(this.usVoltage_LN_C);
            this.panel1.Controls.Add(this.usVoltage_LN_Average);
            this.panel1.Controls.Add(this.usVoltage_LL_CA);
            this.panel1.Controls.Add(this.usVoltage_LL_Average);
            this.panel1.Controls.Add(this.userShape9);
            this.panel1.Controls.Add(this.userShape19);
            this.panel1.Controls.Add(this.userShape20);
            this.panel1.Controls.Add(this.usVoltage_LN_B);
            this.panel1.Controls.Add(this.usVoltage_LL_BC);
            this.panel1.Controls.Add(this.userShape8);
            this.panel1.Controls.Add(this.userShape17);
            this.panel1.Controls.Add(this.usVoltage_Zero_Sequence);
            this.panel1.Controls.Add(this.usVoltage_Negative_Sequence);
            this.panel1.Controls.Add(this.usVoltage_Positive_Sequence);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LL_CA);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LN_C);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LL_BC);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LN_B);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LL_AB);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Angle_LN_A);
            this.panel1.Controls.Add(this.userShape205);
            this.panel1.Controls.Add(this.usVoltage_LL_AB);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_A);
            this.panel1.Controls.Add(this.usFrequency);
            this.panel1.Controls.Add(this.usVoltage_LN_A);
            this.panel1.Controls.Add(this.usVoltage_THD_A);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_LN);
            this.panel1.Controls.Add(this.usVoltage_THD_B);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_LL);
            this.panel1.Controls.Add(this.usVoltage_THD_C);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_U0);
            this.panel1.Controls.Add(this.usVoltage_Unbalance_U2);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_B);
            this.panel1.Controls.Add(this.userShape7);
            this.panel1.Controls.Add(this.userShape14);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_C);
            this.panel1.Controls.Add(this.usVoltage_Fundamental_Average);
            this.panel1.Controls.Add(this.userShape5);
            this.panel1.Controls.Add(this.userShape4);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape197);
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShape198);
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.userShape199);
            this.panel1.Controls.Add(this.userShape201);
            this.panel1.Controls.Add(this.usTitleEnergy);
            this.panel1.Controls.Add(this.usTitlePower);
            this.panel1.Controls.Add(this.usTitleCurrent);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(1048, 441);
            this.panel1.TabIndex = 2;
            // 
            // userShapeSplit13
            // 
            this.userShapeSplit13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit13.AllowNarrowSetWidth = true;
            this.userShapeSplit13.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit13.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit13.IsSplit = true;
            this.userShapeSplit13.Location = new System.Drawing.Point(711, 192);
            this.userShapeSplit13.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit13.MaximumRatio = 0.95F;
            this.userShapeSplit13.Name = "userShapeSplit13";
            this.userShapeSplit13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit13.Size = new System.Drawing.Size(106, 24);
            this.userShapeSplit13.TabIndex = 159;
            this.userShapeSplit13.Text = "Demand Active Power [W]";
            // 
            // usDemand_KW_C
            // 
            this.usDemand_KW_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_C.AllowNarrowSetWidth = true;
            this.usDemand_KW_C.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_KW_C.BorderCorner = 0;
            this.usDemand_KW_C.CustomObject = null;
            this.usDemand_KW_C.Location = new System.Drawing.Point(925, 194);
            this.usDemand_KW_C.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_KW_C.Name = "usDemand_KW_C";
            this.usDemand_KW_C.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_C.Size = new System.Drawing.Size(50, 22);
            this.usDemand_KW_C.TabIndex = 162;
            // 
            // userShape59
            // 
            this.userShape59.AllowNarrowSetWidth = true;
            this.userShape59.BackColor = System.Drawing.Color.Red;
            this.userShape59.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape59.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape59.ForeColor = System.Drawing.Color.White;
            this.userShape59.Location = new System.Drawing.Point(871, 182);
            this.userShape59.Margin = new System.Windows.Forms.Padding(0);
            this.userShape59.Name = "userShape59";
            this.userShape59.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape59.Size = new System.Drawing.Size(50, 11);
            this.userShape59.TabIndex = 156;
            this.userShape59.Text = "B";
            // 
            // usDemand_KW_B
            // 
            this.usDemand_KW_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_B.AllowNarrowSetWidth = true;
            this.usDemand_KW_B.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_KW_B.BorderCorner = 0;
            this.usDemand_KW_B.CustomObject = null;
            this.usDemand_KW_B.Location = new System.Drawing.Point(871, 194);
            this.usDemand_KW_B.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_KW_B.Name = "usDemand_KW_B";
            this.usDemand_KW_B.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_B.Size = new System.Drawing.Size(50, 22);
            this.usDemand_KW_B.TabIndex = 161;
            // 
            // userShape26
            // 
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape26.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape26.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape26.Location = new System.Drawing.Point(979, 182);
            this.userShape26.Margin = new System.Windows.Forms.Padding(0);
            this.userShape26.Name = "userShape26";
            this.userShape26.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape26.Size = new System.Drawing.Size(50, 11);
            this.userShape26.TabIndex = 158;
            this.userShape26.Text = "Total";
            // 
            // usDemand_KW_Total
            // 
            this.usDemand_KW_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Total.AllowNarrowSetWidth = true;
            this.usDemand_KW_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_KW_Total.BorderCorner = 0;
            this.usDemand_KW_Total.CustomObject = null;
            this.usDemand_KW_Total.Location = new System.Drawing.Point(979, 194);
            this.usDemand_KW_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_KW_Total.Name = "usDemand_KW_Total";
            this.usDemand_KW_Total.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_Total.Size = new System.Drawing.Size(50, 22);
            this.usDemand_KW_Total.TabIndex = 163;
            // 
            // userShape56
            // 
            this.userShape56.AllowNarrowSetWidth = true;
            this.userShape56.BackColor = System.Drawing.Color.Black;
            this.userShape56.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape56.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape56.ForeColor = System.Drawing.Color.White;
            this.userShape56.Location = new System.Drawing.Point(817, 182);
            this.userShape56.Margin = new System.Windows.Forms.Padding(0);
            this.userShape56.Name = "userShape56";
            this.userShape56.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape56.Size = new System.Drawing.Size(50, 11);
            this.userShape56.TabIndex = 155;
            this.userShape56.Text = "A";
            // 
            // usDemand_KW_A
            // 
            this.usDemand_KW_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_A.AllowNarrowSetWidth = true;
            this.usDemand_KW_A.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_KW_A.BorderCorner = 0;
            this.usDemand_KW_A.CustomObject = null;
            this.usDemand_KW_A.Location = new System.Drawing.Point(817, 194);
            this.usDemand_KW_A.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_KW_A.Name = "usDemand_KW_A";
            this.usDemand_KW_A.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_KW_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_KW_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_KW_A.Size = new System.Drawing.Size(50, 22);
            this.usDemand_KW_A.TabIndex = 160;
            // 
            // userShape57
            // 
            this.userShape57.AllowNarrowSetWidth = true;
            this.userShape57.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape57.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape57.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape57.ForeColor = System.Drawing.Color.White;
            this.userShape57.Location = new System.Drawing.Point(925, 182);
            this.userShape57.Margin = new System.Windows.Forms.Padding(0);
            this.userShape57.Name = "userShape57";
            this.userShape57.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape57.Size = new System.Drawing.Size(50, 11);
            this.userShape57.TabIndex = 157;
            this.userShape57.Text = "C";
            // 
            // usPhase_Angle_State_B
            // 
            this.usPhase_Angle_State_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_Angle_State_B.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_B.BackColor = System.Drawing.SystemColors.Window;
            this.usPhase_Angle_State_B.BorderCorner = 0;
            this.usPhase_Angle_State_B.CustomObject = null;
            this.usPhase_Angle_State_B.Location = new System.Drawing.Point(871, 154);
            this.usPhase_Angle_State_B.Margin = new System.Windows.Forms.Padding(0);
            this.usPhase_Angle_State_B.Name = "usPhase_Angle_State_B";
            this.usPhase_Angle_State_B.Offset = new System.Drawing.Point(0, 1);
            this.usPhase_Angle_State_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhase_Angle_State_B.Size = new System.Drawing.Size(50, 22);
            this.usPhase_Angle_State_B.TabIndex = 152;
            // 
            // usPhase_Angle_State_C
            // 
            this.usPhase_Angle_State_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_Angle_State_C.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_C.BackColor = System.Drawing.SystemColors.Window;
            this.usPhase_Angle_State_C.BorderCorner = 0;
            this.usPhase_Angle_State_C.CustomObject = null;
            this.usPhase_Angle_State_C.Location = new System.Drawing.Point(925, 154);
            this.usPhase_Angle_State_C.Margin = new System.Windows.Forms.Padding(0);
            this.usPhase_Angle_State_C.Name = "usPhase_Angle_State_C";
            this.usPhase_Angle_State_C.Offset = new System.Drawing.Point(0, 1);
            this.usPhase_Angle_State_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhase_Angle_State_C.Size = new System.Drawing.Size(50, 22);
            this.usPhase_Angle_State_C.TabIndex = 153;
            // 
            // usPhase_Angle_State_A
            // 
            this.usPhase_Angle_State_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_Angle_State_A.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_A.BackColor = System.Drawing.SystemColors.Window;
            this.usPhase_Angle_State_A.BorderCorner = 0;
            this.usPhase_Angle_State_A.CustomObject = null;
            this.usPhase_Angle_State_A.Location = new System.Drawing.Point(817, 154);
            this.usPhase_Angle_State_A.Margin = new System.Windows.Forms.Padding(0);
            this.usPhase_Angle_State_A.Name = "usPhase_Angle_State_A";
            this.usPhase_Angle_State_A.Offset = new System.Drawing.Point(0, 1);
            this.usPhase_Angle_State_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhase_Angle_State_A.Size = new System.Drawing.Size(50, 22);
            this.usPhase_Angle_State_A.TabIndex = 151;
            // 
            // usPhase_Angle_State_Total
            // 
            this.usPhase_Angle_State_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_Angle_State_Total.AllowNarrowSetWidth = true;
            this.usPhase_Angle_State_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usPhase_Angle_State_Total.BorderCorner = 0;
            this.usPhase_Angle_State_Total.CustomObject = null;
            this.usPhase_Angle_State_Total.Location = new System.Drawing.Point(979, 154);
            this.usPhase_Angle_State_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usPhase_Angle_State_Total.Name = "usPhase_Angle_State_Total";
            this.usPhase_Angle_State_Total.Offset = new System.Drawing.Point(0, 1);
            this.usPhase_Angle_State_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPhase_Angle_State_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPhase_Angle_State_Total.Size = new System.Drawing.Size(50, 22);
            this.usPhase_Angle_State_Total.TabIndex = 154;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.Location = new System.Drawing.Point(711, 154);
            this.userShape2.Margin = new System.Windows.Forms.Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape2.Size = new System.Drawing.Size(106, 22);
            this.userShape2.TabIndex = 150;
            this.userShape2.Text = "Phase Angle State";
            // 
            // usPower_Factor_B
            // 
            this.usPower_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_B.AllowNarrowSetWidth = true;
            this.usPower_Factor_B.BackColor = System.Drawing.SystemColors.Window;
            this.usPower_Factor_B.BorderCorner = 0;
            this.usPower_Factor_B.CustomObject = null;
            this.usPower_Factor_B.Location = new System.Drawing.Point(871, 128);
            this.usPower_Factor_B.Margin = new System.Windows.Forms.Padding(0);
            this.usPower_Factor_B.Name = "usPower_Factor_B";
            this.usPower_Factor_B.Offset = new System.Drawing.Point(0, 1);
            this.usPower_Factor_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPower_Factor_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPower_Factor_B.Size = new System.Drawing.Size(50, 22);
            this.usPower_Factor_B.TabIndex = 147;
            // 
            // usKW_C
            // 
            this.usKW_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_C.AllowNarrowSetWidth = true;
            this.usKW_C.BackColor = System.Drawing.SystemColors.Window;
            this.usKW_C.BorderCorner = 0;
            this.usKW_C.CustomObject = null;
            this.usKW_C.Location = new System.Drawing.Point(925, 50);
            this.usKW_C.Margin = new System.Windows.Forms.Padding(0);
            this.usKW_C.Name = "usKW_C";
            this.usKW_C.Offset = new System.Drawing.Point(0, 1);
            this.usKW_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_C.Size = new System.Drawing.Size(50, 22);
            this.usKW_C.TabIndex = 133;
            // 
            // usKVA_B
            // 
            this.usKVA_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_B.AllowNarrowSetWidth = true;
            this.usKVA_B.BackColor = System.Drawing.SystemColors.Window;
            this.usKVA_B.BorderCorner = 0;
            this.usKVA_B.CustomObject = null;
            this.usKVA_B.Location = new System.Drawing.Point(871, 102);
            this.usKVA_B.Margin = new System.Windows.Forms.Padding(0);
            this.usKVA_B.Name = "usKVA_B";
            this.usKVA_B.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_B.Size = new System.Drawing.Size(50, 22);
            this.usKVA_B.TabIndex = 142;
            // 
            // userShape186
            // 
            this.userShape186.AllowNarrowSetWidth = true;
            this.userShape186.BackColor = System.Drawing.Color.Red;
            this.userShape186.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape186.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape186.ForeColor = System.Drawing.Color.White;
            this.userShape186.Location = new System.Drawing.Point(871, 38);
            this.userShape186.Margin = new System.Windows.Forms.Padding(0);
            this.userShape186.Name = "userShape186";
            this.userShape186.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape186.Size = new System.Drawing.Size(50, 11);
            this.userShape186.TabIndex = 127;
            this.userShape186.Text = "B";
            // 
            // usKVAR_C
            // 
            this.usKVAR_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_C.AllowNarrowSetWidth = true;
            this.usKVAR_C.BackColor = System.Drawing.SystemColors.Window;
            this.usKVAR_C.BorderCorner = 0;
            this.usKVAR_C.CustomObject = null;
            this.usKVAR_C.Location = new System.Drawing.Point(925, 76);
            this.usKVAR_C.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAR_C.Name = "usKVAR_C";
            this.usKVAR_C.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_C.Size = new System.Drawing.Size(50, 22);
            this.usKVAR_C.TabIndex = 138;
            // 
            // userShape31
            // 
            this.userShape31.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape31.AllowNarrowSetWidth = true;
            this.userShape31.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape31.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape31.Location = new System.Drawing.Point(711, 128);
            this.userShape31.Margin = new System.Windows.Forms.Padding(0);
            this.userShape31.MaximumRatio = 0.95F;
            this.userShape31.Name = "userShape31";
            this.userShape31.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape31.Size = new System.Drawing.Size(106, 22);
            this.userShape31.TabIndex = 145;
            this.userShape31.Text = "Power Factor";
            // 
            // usKVA_C
            // 
            this.usKVA_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_C.AllowNarrowSetWidth = true;
            this.usKVA_C.BackColor = System.Drawing.SystemColors.Window;
            this.usKVA_C.BorderCorner = 0;
            this.usKVA_C.CustomObject = null;
            this.usKVA_C.Location = new System.Drawing.Point(925, 102);
            this.usKVA_C.Margin = new System.Windows.Forms.Padding(0);
            this.usKVA_C.Name = "usKVA_C";
            this.usKVA_C.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_C.Size = new System.Drawing.Size(50, 22);
            this.usKVA_C.TabIndex = 143;
            // 
            // usKVAR_B
            // 
            this.usKVAR_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_B.AllowNarrowSetWidth = true;
            this.usKVAR_B.BackColor = System.Drawing.SystemColors.Window;
            this.usKVAR_B.BorderCorner = 0;
            this.usKVAR_B.CustomObject = null;
            this.usKVAR_B.Location = new System.Drawing.Point(871, 76);
            this.usKVAR_B.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAR_B.Name = "usKVAR_B";
            this.usKVAR_B.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_B.Size = new System.Drawing.Size(50, 22);
            this.usKVAR_B.TabIndex = 137;
            // 
            // usPower_Factor_C
            // 
            this.usPower_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_C.AllowNarrowSetWidth = true;
            this.usPower_Factor_C.BackColor = System.Drawing.SystemColors.Window;
            this.usPower_Factor_C.BorderCorner = 0;
            this.usPower_Factor_C.CustomObject = null;
            this.usPower_Factor_C.Location = new System.Drawing.Point(925, 128);
            this.usPower_Factor_C.Margin = new System.Windows.Forms.Padding(0);
            this.usPower_Factor_C.Name = "usPower_Factor_C";
            this.usPower_Factor_C.Offset = new System.Drawing.Point(0, 1);
            this.usPower_Factor_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPower_Factor_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPower_Factor_C.Size = new System.Drawing.Size(50, 22);
            this.usPower_Factor_C.TabIndex = 148;
            // 
            // usKW_B
            // 
            this.usKW_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_B.AllowNarrowSetWidth = true;
            this.usKW_B.BackColor = System.Drawing.SystemColors.Window;
            this.usKW_B.BorderCorner = 0;
            this.usKW_B.CustomObject = null;
            this.usKW_B.Location = new System.Drawing.Point(871, 50);
            this.usKW_B.Margin = new System.Windows.Forms.Padding(0);
            this.usKW_B.Name = "usKW_B";
            this.usKW_B.Offset = new System.Drawing.Point(0, 1);
            this.usKW_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_B.Size = new System.Drawing.Size(50, 22);
            this.usKW_B.TabIndex = 132;
            // 
            // userShape30
            // 
            this.userShape30.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape30.AllowNarrowSetWidth = true;
            this.userShape30.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape30.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape30.Location = new System.Drawing.Point(711, 102);
            this.userShape30.Margin = new System.Windows.Forms.Padding(0);
            this.userShape30.MaximumRatio = 0.95F;
            this.userShape30.Name = "userShape30";
            this.userShape30.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape30.Size = new System.Drawing.Size(106, 22);
            this.userShape30.TabIndex = 140;
            this.userShape30.Text = "Apparent [VA]";
            // 
            // userShape188
            // 
            this.userShape188.AllowNarrowSetWidth = true;
            this.userShape188.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape188.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape188.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape188.Location = new System.Drawing.Point(979, 38);
            this.userShape188.Margin = new System.Windows.Forms.Padding(0);
            this.userShape188.Name = "userShape188";
            this.userShape188.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape188.Size = new System.Drawing.Size(50, 11);
            this.userShape188.TabIndex = 129;
            this.userShape188.Text = "Total";
            // 
            // userShape29
            // 
            this.userShape29.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape29.AllowNarrowSetWidth = true;
            this.userShape29.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape29.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape29.Location = new System.Drawing.Point(711, 76);
            this.userShape29.Margin = new System.Windows.Forms.Padding(0);
            this.userShape29.MaximumRatio = 0.95F;
            this.userShape29.Name = "userShape29";
            this.userShape29.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape29.Size = new System.Drawing.Size(106, 22);
            this.userShape29.TabIndex = 135;
            this.userShape29.Text = "Reactive [VAR]";
            // 
            // usPower_Factor_A
            // 
            this.usPower_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_A.AllowNarrowSetWidth = true;
            this.usPower_Factor_A.BackColor = System.Drawing.SystemColors.Window;
            this.usPower_Factor_A.BorderCorner = 0;
            this.usPower_Factor_A.CustomObject = null;
            this.usPower_Factor_A.Location = new System.Drawing.Point(817, 128);
            this.usPower_Factor_A.Margin = new System.Windows.Forms.Padding(0);
            this.usPower_Factor_A.Name = "usPower_Factor_A";
            this.usPower_Factor_A.Offset = new System.Drawing.Point(0, 1);
            this.usPower_Factor_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPower_Factor_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPower_Factor_A.Size = new System.Drawing.Size(50, 22);
            this.usPower_Factor_A.TabIndex = 146;
            // 
            // usKW_Total
            // 
            this.usKW_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_Total.AllowNarrowSetWidth = true;
            this.usKW_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usKW_Total.BorderCorner = 0;
            this.usKW_Total.CustomObject = null;
            this.usKW_Total.Location = new System.Drawing.Point(979, 50);
            this.usKW_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usKW_Total.Name = "usKW_Total";
            this.usKW_Total.Offset = new System.Drawing.Point(0, 1);
            this.usKW_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_Total.Size = new System.Drawing.Size(50, 22);
            this.usKW_Total.TabIndex = 134;
            // 
            // userShape185
            // 
            this.userShape185.AllowNarrowSetWidth = true;
            this.userShape185.BackColor = System.Drawing.Color.Black;
            this.userShape185.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape185.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape185.ForeColor = System.Drawing.Color.White;
            this.userShape185.Location = new System.Drawing.Point(817, 38);
            this.userShape185.Margin = new System.Windows.Forms.Padding(0);
            this.userShape185.Name = "userShape185";
            this.userShape185.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape185.Size = new System.Drawing.Size(50, 11);
            this.userShape185.TabIndex = 126;
            this.userShape185.Text = "A";
            // 
            // usKVAR_Total
            // 
            this.usKVAR_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total.AllowNarrowSetWidth = true;
            this.usKVAR_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usKVAR_Total.BorderCorner = 0;
            this.usKVAR_Total.CustomObject = null;
            this.usKVAR_Total.Location = new System.Drawing.Point(979, 76);
            this.usKVAR_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAR_Total.Name = "usKVAR_Total";
            this.usKVAR_Total.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_Total.Size = new System.Drawing.Size(50, 22);
            this.usKVAR_Total.TabIndex = 139;
            // 
            // usKW_A
            // 
            this.usKW_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_A.AllowNarrowSetWidth = true;
            this.usKW_A.BackColor = System.Drawing.SystemColors.Window;
            this.usKW_A.BorderCorner = 0;
            this.usKW_A.CustomObject = null;
            this.usKW_A.Location = new System.Drawing.Point(817, 50);
            this.usKW_A.Margin = new System.Windows.Forms.Padding(0);
            this.usKW_A.Name = "usKW_A";
            this.usKW_A.Offset = new System.Drawing.Point(0, 1);
            this.usKW_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKW_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKW_A.Size = new System.Drawing.Size(50, 22);
            this.usKW_A.TabIndex = 131;
            // 
            // userShape187
            // 
            this.userShape187.AllowNarrowSetWidth = true;
            this.userShape187.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape187.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape187.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape187.ForeColor = System.Drawing.Color.White;
            this.userShape187.Location = new System.Drawing.Point(925, 38);
            this.userShape187.Margin = new System.Windows.Forms.Padding(0);
            this.userShape187.Name = "userShape187";
            this.userShape187.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape187.Size = new System.Drawing.Size(50, 11);
            this.userShape187.TabIndex = 128;
            this.userShape187.Text = "C";
            // 
            // usKVA_A
            // 
            this.usKVA_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_A.AllowNarrowSetWidth = true;
            this.usKVA_A.BackColor = System.Drawing.SystemColors.Window;
            this.usKVA_A.BorderCorner = 0;
            this.usKVA_A.CustomObject = null;
            this.usKVA_A.Location = new System.Drawing.Point(817, 102);
            this.usKVA_A.Margin = new System.Windows.Forms.Padding(0);
            this.usKVA_A.Name = "usKVA_A";
            this.usKVA_A.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_A.Size = new System.Drawing.Size(50, 22);
            this.usKVA_A.TabIndex = 141;
            // 
            // userShape28
            // 
            this.userShape28.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape28.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape28.Location = new System.Drawing.Point(711, 50);
            this.userShape28.Margin = new System.Windows.Forms.Padding(0);
            this.userShape28.MaximumRatio = 0.95F;
            this.userShape28.Name = "userShape28";
            this.userShape28.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape28.Size = new System.Drawing.Size(106, 22);
            this.userShape28.TabIndex = 130;
            this.userShape28.Text = "Active [W]";
            // 
            // usKVAR_A
            // 
            this.usKVAR_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_A.AllowNarrowSetWidth = true;
            this.usKVAR_A.BackColor = System.Drawing.SystemColors.Window;
            this.usKVAR_A.BorderCorner = 0;
            this.usKVAR_A.CustomObject = null;
            this.usKVAR_A.Location = new System.Drawing.Point(817, 76);
            this.usKVAR_A.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAR_A.Name = "usKVAR_A";
            this.usKVAR_A.Offset = new System.Drawing.Point(0, 1);
            this.usKVAR_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAR_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAR_A.Size = new System.Drawing.Size(50, 22);
            this.usKVAR_A.TabIndex = 136;
            // 
            // usKVA_Total
            // 
            this.usKVA_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_Total.AllowNarrowSetWidth = true;
            this.usKVA_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usKVA_Total.BorderCorner = 0;
            this.usKVA_Total.CustomObject = null;
            this.usKVA_Total.Location = new System.Drawing.Point(979, 102);
            this.usKVA_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usKVA_Total.Name = "usKVA_Total";
            this.usKVA_Total.Offset = new System.Drawing.Point(0, 1);
            this.usKVA_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVA_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVA_Total.Size = new System.Drawing.Size(50, 22);
            this.usKVA_Total.TabIndex = 144;
            // 
            // usPower_Factor_Total
            // 
            this.usPower_Factor_Total.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_Total.AllowNarrowSetWidth = true;
            this.usPower_Factor_Total.BackColor = System.Drawing.SystemColors.Window;
            this.usPower_Factor_Total.BorderCorner = 0;
            this.usPower_Factor_Total.CustomObject = null;
            this.usPower_Factor_Total.Location = new System.Drawing.Point(979, 128);
            this.usPower_Factor_Total.Margin = new System.Windows.Forms.Padding(0);
            this.usPower_Factor_Total.Name = "usPower_Factor_Total";
            this.usPower_Factor_Total.Offset = new System.Drawing.Point(0, 1);
            this.usPower_Factor_Total.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usPower_Factor_Total.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPower_Factor_Total.Size = new System.Drawing.Size(50, 22);
            this.usPower_Factor_Total.TabIndex = 149;
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape12.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape12.Location = new System.Drawing.Point(940, 296);
            this.userShape12.Margin = new System.Windows.Forms.Padding(0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape12.Size = new System.Drawing.Size(89, 11);
            this.userShape12.TabIndex = 168;
            this.userShape12.Text = "Delivered";
            // 
            // userShape32
            // 
            this.userShape32.AllowNarrowSetWidth = true;
            this.userShape32.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape32.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape32.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape32.Location = new System.Drawing.Point(847, 296);
            this.userShape32.Margin = new System.Windows.Forms.Padding(0);
            this.userShape32.Name = "userShape32";
            this.userShape32.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape32.Size = new System.Drawing.Size(89, 11);
            this.userShape32.TabIndex = 167;
            this.userShape32.Text = "Received";
            // 
            // userShape33
            // 
            this.userShape33.AllowNarrowSetWidth = true;
            this.userShape33.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape33.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape33.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape33.Location = new System.Drawing.Point(940, 362);
            this.userShape33.Margin = new System.Windows.Forms.Padding(0);
            this.userShape33.Name = "userShape33";
            this.userShape33.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape33.Size = new System.Drawing.Size(89, 11);
            this.userShape33.TabIndex = 176;
            this.userShape33.Text = "Sum";
            // 
            // userShape40
            // 
            this.userShape40.AllowNarrowSetWidth = true;
            this.userShape40.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape40.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape40.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape40.Location = new System.Drawing.Point(847, 362);
            this.userShape40.Margin = new System.Windows.Forms.Padding(0);
            this.userShape40.Name = "userShape40";
            this.userShape40.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape40.Size = new System.Drawing.Size(89, 11);
            this.userShape40.TabIndex = 175;
            this.userShape40.Text = "Net";
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel1.Location = new System.Drawing.Point(711, 374);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel1.Size = new System.Drawing.Size(136, 22);
            this.userLabel1.TabIndex = 177;
            this.userLabel1.Text = "Active Energy [kWh]";
            // 
            // userShapeSplit7
            // 
            this.userShapeSplit7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit7.AllowNarrowSetWidth = true;
            this.userShapeSplit7.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit7.Location = new System.Drawing.Point(711, 308);
            this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit7.MaximumRatio = 0.95F;
            this.userShapeSplit7.Name = "userShapeSplit7";
            this.userShapeSplit7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit7.Size = new System.Drawing.Size(136, 22);
            this.userShapeSplit7.TabIndex = 169;
            this.userShapeSplit7.Text = "Active Energy [kWh]";
            // 
            // userShapeSplit9
            // 
            this.userShapeSplit9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit9.AllowNarrowSetWidth = true;
            this.userShapeSplit9.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit9.Location = new System.Drawing.Point(711, 268);
            this.userShapeSplit9.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit9.MaximumRatio = 0.95F;
            this.userShapeSplit9.Name = "userShapeSplit9";
            this.userShapeSplit9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit9.Size = new System.Drawing.Size(136, 22);
            this.userShapeSplit9.TabIndex = 165;
            this.userShapeSplit9.Text = "Apparent Energy [kVAh]";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel2.Location = new System.Drawing.Point(711, 400);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel2.MaximumRatio = 0.95F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel2.Size = new System.Drawing.Size(136, 22);
            this.userLabel2.TabIndex = 180;
            this.userLabel2.Text = "Reactive Energy [kVARh]";
            // 
            // userShapeSplit8
            // 
            this.userShapeSplit8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit8.AllowNarrowSetWidth = true;
            this.userShapeSplit8.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit8.Location = new System.Drawing.Point(711, 334);
            this.userShapeSplit8.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit8.MaximumRatio = 0.95F;
            this.userShapeSplit8.Name = "userShapeSplit8";
            this.userShapeSplit8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit8.Size = new System.Drawing.Size(136, 22);
            this.userShapeSplit8.TabIndex = 172;
            this.userShapeSplit8.Text = "Reactive Energy [kVARh]";
            // 
            // usKVAh
            // 
            this.usKVAh.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAh.AllowNarrowSetWidth = true;
            this.usKVAh.BackColor = System.Drawing.SystemColors.Window;
            this.usKVAh.BorderCorner = 0;
            this.usKVAh.CustomObject = null;
            this.usKVAh.Location = new System.Drawing.Point(847, 268);
            this.usKVAh.Margin = new System.Windows.Forms.Padding(0);
            this.usKVAh.Name = "usKVAh";
            this.usKVAh.Offset = new System.Drawing.Point(0, 1);
            this.usKVAh.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVAh.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVAh.Size = new System.Drawing.Size(89, 22);
            this.usKVAh.TabIndex = 166;
            // 
            // usKWh_Received
            // 
            this.usKWh_Received.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Received.AllowNarrowSetWidth = true;
            this.usKWh_Received.BackColor = System.Drawing.SystemColors.Window;
            this.usKWh_Received.BorderCorner = 0;
            this.usKWh_Received.CustomObject = null;
            this.usKWh_Received.Location = new System.Drawing.Point(847, 308);
            this.usKWh_Received.Margin = new System.Windows.Forms.Padding(0);
            this.usKWh_Received.Name = "usKWh_Received";
            this.usKWh_Received.Offset = new System.Drawing.Point(0, 1);
            this.usKWh_Received.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKWh_Received.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKWh_Received.Size = new System.Drawing.Size(89, 22);
            this.usKWh_Received.TabIndex = 170;
            // 
            // usKWh_Sum
            // 
            this.usKWh_Sum.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Sum.AllowNarrowSetWidth = true;
            this.usKWh_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.usKWh_Sum.BorderCorner = 0;
            this.usKWh_Sum.CustomObject = null;
            this.usKWh_Sum.Location = new System.Drawing.Point(940, 374);
            this.usKWh_Sum.Margin = new System.Windows.Forms.Padding(0);
            this.usKWh_Sum.Name = "usKWh_Sum";
            this.usKWh_Sum.Offset = new System.Drawing.Point(0, 1);
            this.usKWh_Sum.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKWh_Sum.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKWh_Sum.Size = new System.Drawing.Size(89, 22);
            this.usKWh_Sum.TabIndex = 179;
            // 
            // usKWh_Net
            // 
            this.usKWh_Net.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Net.AllowNarrowSetWidth = true;
            this.usKWh_Net.BackColor = System.Drawing.SystemColors.Window;
            this.usKWh_Net.BorderCorner = 0;
            this.usKWh_Net.CustomObject = null;
            this.usKWh_Net.Location = new System.Drawing.Point(847, 374);
            this.usKWh_Net.Margin = new System.Windows.Forms.Padding(0);
            this.usKWh_Net.Name = "usKWh_Net";
            this.usKWh_Net.Offset = new System.Drawing.Point(0, 1);
            this.usKWh_Net.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKWh_Net.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKWh_Net.Size = new System.Drawing.Size(89, 22);
            this.usKWh_Net.TabIndex = 178;
            // 
            // usKVARh_Received
            // 
            this.usKVARh_Received.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Received.AllowNarrowSetWidth = true;
            this.usKVARh_Received.BackColor = System.Drawing.SystemColors.Window;
            this.usKVARh_Received.BorderCorner = 0;
            this.usKVARh_Received.CustomObject = null;
            this.usKVARh_Received.Location = new System.Drawing.Point(847, 334);
            this.usKVARh_Received.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARh_Received.Name = "usKVARh_Received";
            this.usKVARh_Received.Offset = new System.Drawing.Point(0, 1);
            this.usKVARh_Received.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVARh_Received.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVARh_Received.Size = new System.Drawing.Size(89, 22);
            this.usKVARh_Received.TabIndex = 173;
            // 
            // usKVARh_Sum
            // 
            this.usKVARh_Sum.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Sum.AllowNarrowSetWidth = true;
            this.usKVARh_Sum.BackColor = System.Drawing.SystemColors.Window;
            this.usKVARh_Sum.BorderCorner = 0;
            this.usKVARh_Sum.CustomObject = null;
            this.usKVARh_Sum.Location = new System.Drawing.Point(940, 400);
            this.usKVARh_Sum.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARh_Sum.Name = "usKVARh_Sum";
            this.usKVARh_Sum.Offset = new System.Drawing.Point(0, 1);
            this.usKVARh_Sum.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVARh_Sum.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVARh_Sum.Size = new System.Drawing.Size(89, 22);
            this.usKVARh_Sum.TabIndex = 182;
            // 
            // usKVARh_Net
            // 
            this.usKVARh_Net.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Net.AllowNarrowSetWidth = true;
            this.usKVARh_Net.BackColor = System.Drawing.SystemColors.Window;
            this.usKVARh_Net.BorderCorner = 0;
            this.usKVARh_Net.CustomObject = null;
            this.usKVARh_Net.Location = new System.Drawing.Point(847, 400);
            this.usKVARh_Net.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARh_Net.Name = "usKVARh_Net";
            this.usKVARh_Net.Offset = new System.Drawing.Point(0, 1);
            this.usKVARh_Net.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVARh_Net.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVARh_Net.Size = new System.Drawing.Size(89, 22);
            this.usKVARh_Net.TabIndex = 181;
            // 
            // usKVARh_Delivered
            // 
            this.usKVARh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Delivered.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered.BackColor = System.Drawing.SystemColors.Window;
            this.usKVARh_Delivered.BorderCorner = 0;
            this.usKVARh_Delivered.CustomObject = null;
            this.usKVARh_Delivered.Location = new System.Drawing.Point(940, 334);
            this.usKVARh_Delivered.Margin = new System.Windows.Forms.Padding(0);
            this.usKVARh_Delivered.Name = "usKVARh_Delivered";
            this.usKVARh_Delivered.Offset = new System.Drawing.Point(0, 1);
            this.usKVARh_Delivered.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKVARh_Delivered.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKVARh_Delivered.Size = new System.Drawing.Size(89, 22);
            this.usKVARh_Delivered.TabIndex = 174;
            // 
            // usKWh_Delivered
            // 
            this.usKWh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Delivered.AllowNarrowSetWidth = true;
            this.usKWh_Delivered.BackColor = System.Drawing.SystemColors.Window;
            this.usKWh_Delivered.BorderCorner = 0;
            this.usKWh_Delivered.CustomObject = null;
            this.usKWh_Delivered.Location = new System.Drawing.Point(940, 308);
            this.usKWh_Delivered.Margin = new System.Windows.Forms.Padding(0);
            this.usKWh_Delivered.Name = "usKWh_Delivered";
            this.usKWh_Delivered.Offset = new System.Drawing.Point(0, 1);
            this.usKWh_Delivered.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usKWh_Delivered.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usKWh_Delivered.Size = new System.Drawing.Size(89, 22);
            this.usKWh_Delivered.TabIndex = 171;
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit6.AllowNarrowSetWidth = true;
            this.userShapeSplit6.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit6.Location = new System.Drawing.Point(365, 222);
            this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit6.MaximumRatio = 0.95F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit6.Size = new System.Drawing.Size(106, 22);
            this.userShapeSplit6.TabIndex = 102;
            this.userShapeSplit6.Text = "Unbalance [%]";
            // 
            // usCurrent_Crest_Factor_C
            // 
            this.usCurrent_Crest_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Crest_Factor_C.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Crest_Factor_C.BorderCorner = 0;
            this.usCurrent_Crest_Factor_C.CustomObject = null;
            this.usCurrent_Crest_Factor_C.Location = new System.Drawing.Point(579, 314);
            this.usCurrent_Crest_Factor_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Crest_Factor_C.Name = "usCurrent_Crest_Factor_C";
            this.usCurrent_Crest_Factor_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Crest_Factor_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Crest_Factor_C.TabIndex = 120;
            // 
            // usCurrent_K_Factor_C
            // 
            this.usCurrent_K_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_K_Factor_C.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_K_Factor_C.BorderCorner = 0;
            this.usCurrent_K_Factor_C.CustomObject = null;
            this.usCurrent_K_Factor_C.Location = new System.Drawing.Point(579, 340);
            this.usCurrent_K_Factor_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_K_Factor_C.Name = "usCurrent_K_Factor_C";
            this.usCurrent_K_Factor_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_K_Factor_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_K_Factor_C.TabIndex = 124;
            // 
            // usCurrent_K_Factor_B
            // 
            this.usCurrent_K_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_K_Factor_B.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_K_Factor_B.BorderCorner = 0;
            this.usCurrent_K_Factor_B.CustomObject = null;
            this.usCurrent_K_Factor_B.Location = new System.Drawing.Point(525, 340);
            this.usCurrent_K_Factor_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_K_Factor_B.Name = "usCurrent_K_Factor_B";
            this.usCurrent_K_Factor_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_K_Factor_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_K_Factor_B.TabIndex = 123;
            // 
            // userShape217
            // 
            this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape217.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape217.Location = new System.Drawing.Point(365, 314);
            this.userShape217.Margin = new System.Windows.Forms.Padding(0);
            this.userShape217.MaximumRatio = 0.95F;
            this.userShape217.Name = "userShape217";
            this.userShape217.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape217.Size = new System.Drawing.Size(106, 22);
            this.userShape217.TabIndex = 117;
            this.userShape217.Text = "Crest Factor";
            // 
            // usCurrent_Crest_Factor_B
            // 
            this.usCurrent_Crest_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Crest_Factor_B.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Crest_Factor_B.BorderCorner = 0;
            this.usCurrent_Crest_Factor_B.CustomObject = null;
            this.usCurrent_Crest_Factor_B.Location = new System.Drawing.Point(525, 314);
            this.usCurrent_Crest_Factor_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Crest_Factor_B.Name = "usCurrent_Crest_Factor_B";
            this.usCurrent_Crest_Factor_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Crest_Factor_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Crest_Factor_B.TabIndex = 119;
            // 
            // userShape218
            // 
            this.userShape218.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape218.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape218.Location = new System.Drawing.Point(365, 340);
            this.userShape218.Margin = new System.Windows.Forms.Padding(0);
            this.userShape218.MaximumRatio = 0.95F;
            this.userShape218.Name = "userShape218";
            this.userShape218.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape218.Size = new System.Drawing.Size(106, 22);
            this.userShape218.TabIndex = 121;
            this.userShape218.Text = "K-Factor";
            // 
            // usCurrent_K_Factor_A
            // 
            this.usCurrent_K_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_K_Factor_A.AllowNarrowSetWidth = true;
            this.usCurrent_K_Factor_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_K_Factor_A.BorderCorner = 0;
            this.usCurrent_K_Factor_A.CustomObject = null;
            this.usCurrent_K_Factor_A.Location = new System.Drawing.Point(471, 340);
            this.usCurrent_K_Factor_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_K_Factor_A.Name = "usCurrent_K_Factor_A";
            this.usCurrent_K_Factor_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_K_Factor_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_K_Factor_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_K_Factor_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_K_Factor_A.TabIndex = 122;
            // 
            // usCurrent_Crest_Factor_A
            // 
            this.usCurrent_Crest_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Crest_Factor_A.AllowNarrowSetWidth = true;
            this.usCurrent_Crest_Factor_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Crest_Factor_A.BorderCorner = 0;
            this.usCurrent_Crest_Factor_A.CustomObject = null;
            this.usCurrent_Crest_Factor_A.Location = new System.Drawing.Point(471, 314);
            this.usCurrent_Crest_Factor_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Crest_Factor_A.Name = "usCurrent_Crest_Factor_A";
            this.usCurrent_Crest_Factor_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Crest_Factor_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Crest_Factor_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Crest_Factor_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Crest_Factor_A.TabIndex = 118;
            // 
            // usDemand_Current_C
            // 
            this.usDemand_Current_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_C.AllowNarrowSetWidth = true;
            this.usDemand_Current_C.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_Current_C.BorderCorner = 0;
            this.usDemand_Current_C.CustomObject = null;
            this.usDemand_Current_C.Location = new System.Drawing.Point(579, 142);
            this.usDemand_Current_C.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_Current_C.Name = "usDemand_Current_C";
            this.usDemand_Current_C.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_C.Size = new System.Drawing.Size(50, 22);
            this.usDemand_Current_C.TabIndex = 90;
            // 
            // userShape71
            // 
            this.userShape71.AllowNarrowSetWidth = true;
            this.userShape71.BackColor = System.Drawing.Color.Red;
            this.userShape71.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape71.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape71.ForeColor = System.Drawing.Color.White;
            this.userShape71.Location = new System.Drawing.Point(525, 130);
            this.userShape71.Margin = new System.Windows.Forms.Padding(0);
            this.userShape71.Name = "userShape71";
            this.userShape71.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape71.Size = new System.Drawing.Size(50, 11);
            this.userShape71.TabIndex = 84;
            this.userShape71.Text = "B";
            // 
            // usDemand_Current_B
            // 
            this.usDemand_Current_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_B.AllowNarrowSetWidth = true;
            this.usDemand_Current_B.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_Current_B.BorderCorner = 0;
            this.usDemand_Current_B.CustomObject = null;
            this.usDemand_Current_B.Location = new System.Drawing.Point(525, 142);
            this.usDemand_Current_B.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_Current_B.Name = "usDemand_Current_B";
            this.usDemand_Current_B.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_B.Size = new System.Drawing.Size(50, 22);
            this.usDemand_Current_B.TabIndex = 89;
            // 
            // userShape68
            // 
            this.userShape68.AllowNarrowSetWidth = true;
            this.userShape68.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape68.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape68.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape68.Location = new System.Drawing.Point(633, 130);
            this.userShape68.Margin = new System.Windows.Forms.Padding(0);
            this.userShape68.Name = "userShape68";
            this.userShape68.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape68.Size = new System.Drawing.Size(50, 11);
            this.userShape68.TabIndex = 86;
            this.userShape68.Text = "Average";
            // 
            // usDemand_Current_Average
            // 
            this.usDemand_Current_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Average.AllowNarrowSetWidth = true;
            this.usDemand_Current_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_Current_Average.BorderCorner = 0;
            this.usDemand_Current_Average.CustomObject = null;
            this.usDemand_Current_Average.Location = new System.Drawing.Point(633, 142);
            this.usDemand_Current_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_Current_Average.Name = "usDemand_Current_Average";
            this.usDemand_Current_Average.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_Average.Size = new System.Drawing.Size(50, 22);
            this.usDemand_Current_Average.TabIndex = 91;
            // 
            // userShape65
            // 
            this.userShape65.AllowNarrowSetWidth = true;
            this.userShape65.BackColor = System.Drawing.Color.Black;
            this.userShape65.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape65.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape65.ForeColor = System.Drawing.Color.White;
            this.userShape65.Location = new System.Drawing.Point(471, 130);
            this.userShape65.Margin = new System.Windows.Forms.Padding(0);
            this.userShape65.Name = "userShape65";
            this.userShape65.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape65.Size = new System.Drawing.Size(50, 11);
            this.userShape65.TabIndex = 83;
            this.userShape65.Text = "A";
            // 
            // usDemand_Current_A
            // 
            this.usDemand_Current_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_A.AllowNarrowSetWidth = true;
            this.usDemand_Current_A.BackColor = System.Drawing.SystemColors.Window;
            this.usDemand_Current_A.BorderCorner = 0;
            this.usDemand_Current_A.CustomObject = null;
            this.usDemand_Current_A.Location = new System.Drawing.Point(471, 142);
            this.usDemand_Current_A.Margin = new System.Windows.Forms.Padding(0);
            this.usDemand_Current_A.Name = "usDemand_Current_A";
            this.usDemand_Current_A.Offset = new System.Drawing.Point(0, 1);
            this.usDemand_Current_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usDemand_Current_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDemand_Current_A.Size = new System.Drawing.Size(50, 22);
            this.usDemand_Current_A.TabIndex = 88;
            // 
            // userShape62
            // 
            this.userShape62.AllowNarrowSetWidth = true;
            this.userShape62.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape62.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape62.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape62.ForeColor = System.Drawing.Color.White;
            this.userShape62.Location = new System.Drawing.Point(579, 130);
            this.userShape62.Margin = new System.Windows.Forms.Padding(0);
            this.userShape62.Name = "userShape62";
            this.userShape62.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape62.Size = new System.Drawing.Size(50, 11);
            this.userShape62.TabIndex = 85;
            this.userShape62.Text = "C";
            // 
            // userShape61
            // 
            this.userShape61.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape61.AllowNarrowSetWidth = true;
            this.userShape61.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape61.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape61.Location = new System.Drawing.Point(365, 142);
            this.userShape61.Margin = new System.Windows.Forms.Padding(0);
            this.userShape61.MaximumRatio = 0.95F;
            this.userShape61.Name = "userShape61";
            this.userShape61.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape61.Size = new System.Drawing.Size(106, 22);
            this.userShape61.TabIndex = 87;
            this.userShape61.Text = "Demand Current [A]";
            // 
            // userShapeSplit10
            // 
            this.userShapeSplit10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit10.AllowNarrowSetWidth = true;
            this.userShapeSplit10.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit10.IsSplit = true;
            this.userShapeSplit10.Location = new System.Drawing.Point(365, 180);
            this.userShapeSplit10.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit10.MaximumRatio = 0.95F;
            this.userShapeSplit10.Name = "userShapeSplit10";
            this.userShapeSplit10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit10.Size = new System.Drawing.Size(106, 24);
            this.userShapeSplit10.TabIndex = 95;
            this.userShapeSplit10.Text = "Symmetrical Components [A]";
            // 
            // userShape25
            // 
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape25.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape25.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape25.Location = new System.Drawing.Point(471, 170);
            this.userShape25.Margin = new System.Windows.Forms.Padding(0);
            this.userShape25.Name = "userShape25";
            this.userShape25.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape25.Size = new System.Drawing.Size(50, 11);
            this.userShape25.TabIndex = 92;
            this.userShape25.Text = "Positive";
            // 
            // userShape54
            // 
            this.userShape54.AllowNarrowSetWidth = true;
            this.userShape54.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape54.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape54.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape54.Location = new System.Drawing.Point(525, 170);
            this.userShape54.Margin = new System.Windows.Forms.Padding(0);
            this.userShape54.Name = "userShape54";
            this.userShape54.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape54.Size = new System.Drawing.Size(50, 11);
            this.userShape54.TabIndex = 93;
            this.userShape54.Text = "Negative";
            // 
            // userShape55
            // 
            this.userShape55.AllowNarrowSetWidth = true;
            this.userShape55.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape55.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape55.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape55.Location = new System.Drawing.Point(579, 170);
            this.userShape55.Margin = new System.Windows.Forms.Padding(0);
            this.userShape55.Name = "userShape55";
            this.userShape55.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape55.Size = new System.Drawing.Size(50, 11);
            this.userShape55.TabIndex = 94;
            this.userShape55.Text = "Zero";
            // 
            // userShape52
            // 
            this.userShape52.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape52.AllowNarrowSetWidth = true;
            this.userShape52.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape52.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape52.Location = new System.Drawing.Point(365, 262);
            this.userShape52.Margin = new System.Windows.Forms.Padding(0);
            this.userShape52.MaximumRatio = 0.95F;
            this.userShape52.Name = "userShape52";
            this.userShape52.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape52.Size = new System.Drawing.Size(106, 22);
            this.userShape52.TabIndex = 109;
            this.userShape52.Text = "THD [%]";
            // 
            // userShape53
            // 
            this.userShape53.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape53.AllowNarrowSetWidth = true;
            this.userShape53.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape53.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape53.Location = new System.Drawing.Point(365, 288);
            this.userShape53.Margin = new System.Windows.Forms.Padding(0);
            this.userShape53.MaximumRatio = 0.95F;
            this.userShape53.Name = "userShape53";
            this.userShape53.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape53.Size = new System.Drawing.Size(106, 22);
            this.userShape53.TabIndex = 113;
            this.userShape53.Text = "TDD [%]";
            // 
            // userShape24
            // 
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape24.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape24.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape24.ForeColor = System.Drawing.Color.White;
            this.userShape24.Location = new System.Drawing.Point(579, 250);
            this.userShape24.Margin = new System.Windows.Forms.Padding(0);
            this.userShape24.Name = "userShape24";
            this.userShape24.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape24.Size = new System.Drawing.Size(50, 11);
            this.userShape24.TabIndex = 108;
            this.userShape24.Text = "C";
            // 
            // userShape27
            // 
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.BackColor = System.Drawing.Color.Red;
            this.userShape27.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape27.ForeColor = System.Drawing.Color.White;
            this.userShape27.Location = new System.Drawing.Point(525, 250);
            this.userShape27.Margin = new System.Windows.Forms.Padding(0);
            this.userShape27.Name = "userShape27";
            this.userShape27.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape27.Size = new System.Drawing.Size(50, 11);
            this.userShape27.TabIndex = 107;
            this.userShape27.Text = "B";
            // 
            // userShape51
            // 
            this.userShape51.AllowNarrowSetWidth = true;
            this.userShape51.BackColor = System.Drawing.Color.Black;
            this.userShape51.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape51.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape51.ForeColor = System.Drawing.Color.White;
            this.userShape51.Location = new System.Drawing.Point(471, 250);
            this.userShape51.Margin = new System.Windows.Forms.Padding(0);
            this.userShape51.Name = "userShape51";
            this.userShape51.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape51.Size = new System.Drawing.Size(50, 11);
            this.userShape51.TabIndex = 106;
            this.userShape51.Text = "A";
            // 
            // usCurrent_Unbalance_U0
            // 
            this.usCurrent_Unbalance_U0.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance_U0.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance_U0.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Unbalance_U0.BorderCorner = 0;
            this.usCurrent_Unbalance_U0.CustomObject = null;
            this.usCurrent_Unbalance_U0.Location = new System.Drawing.Point(525, 222);
            this.usCurrent_Unbalance_U0.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Unbalance_U0.Name = "usCurrent_Unbalance_U0";
            this.usCurrent_Unbalance_U0.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Unbalance_U0.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance_U0.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Unbalance_U0.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Unbalance_U0.TabIndex = 104;
            // 
            // usCurrent_Unbalance_U2
            // 
            this.usCurrent_Unbalance_U2.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance_U2.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance_U2.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Unbalance_U2.BorderCorner = 0;
            this.usCurrent_Unbalance_U2.CustomObject = null;
            this.usCurrent_Unbalance_U2.Location = new System.Drawing.Point(579, 222);
            this.usCurrent_Unbalance_U2.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Unbalance_U2.Name = "usCurrent_Unbalance_U2";
            this.usCurrent_Unbalance_U2.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Unbalance_U2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance_U2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Unbalance_U2.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Unbalance_U2.TabIndex = 105;
            // 
            // usCurrent_Unbalance
            // 
            this.usCurrent_Unbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance.AllowNarrowSetWidth = true;
            this.usCurrent_Unbalance.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Unbalance.BorderCorner = 0;
            this.usCurrent_Unbalance.CustomObject = null;
            this.usCurrent_Unbalance.Location = new System.Drawing.Point(471, 222);
            this.usCurrent_Unbalance.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Unbalance.Name = "usCurrent_Unbalance";
            this.usCurrent_Unbalance.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Unbalance.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Unbalance.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Unbalance.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Unbalance.TabIndex = 103;
            // 
            // userShape36
            // 
            this.userShape36.AllowNarrowSetWidth = true;
            this.userShape36.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape36.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape36.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape36.Location = new System.Drawing.Point(471, 210);
            this.userShape36.Margin = new System.Windows.Forms.Padding(0);
            this.userShape36.Name = "userShape36";
            this.userShape36.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape36.Size = new System.Drawing.Size(50, 11);
            this.userShape36.TabIndex = 99;
            this.userShape36.Text = "Phase";
            // 
            // userShape21
            // 
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape21.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape21.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape21.Location = new System.Drawing.Point(525, 210);
            this.userShape21.Margin = new System.Windows.Forms.Padding(0);
            this.userShape21.Name = "userShape21";
            this.userShape21.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape21.Size = new System.Drawing.Size(50, 11);
            this.userShape21.TabIndex = 100;
            this.userShape21.Text = "U0";
            // 
            // userShape23
            // 
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape23.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape23.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape23.Location = new System.Drawing.Point(579, 210);
            this.userShape23.Margin = new System.Windows.Forms.Padding(0);
            this.userShape23.Name = "userShape23";
            this.userShape23.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape23.Size = new System.Drawing.Size(50, 11);
            this.userShape23.TabIndex = 101;
            this.userShape23.Text = "U2";
            // 
            // userShape22
            // 
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape22.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape22.ForeColor = System.Drawing.Color.White;
            this.userShape22.Location = new System.Drawing.Point(579, 38);
            this.userShape22.Margin = new System.Windows.Forms.Padding(0);
            this.userShape22.Name = "userShape22";
            this.userShape22.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape22.Size = new System.Drawing.Size(50, 11);
            this.userShape22.TabIndex = 67;
            this.userShape22.Text = "C";
            // 
            // userShape47
            // 
            this.userShape47.AllowNarrowSetWidth = true;
            this.userShape47.BackColor = System.Drawing.Color.Red;
            this.userShape47.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape47.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape47.ForeColor = System.Drawing.Color.White;
            this.userShape47.Location = new System.Drawing.Point(525, 38);
            this.userShape47.Margin = new System.Windows.Forms.Padding(0);
            this.userShape47.Name = "userShape47";
            this.userShape47.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape47.Size = new System.Drawing.Size(50, 11);
            this.userShape47.TabIndex = 66;
            this.userShape47.Text = "B";
            // 
            // userShape48
            // 
            this.userShape48.AllowNarrowSetWidth = true;
            this.userShape48.BackColor = System.Drawing.Color.Black;
            this.userShape48.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape48.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape48.ForeColor = System.Drawing.Color.White;
            this.userShape48.Location = new System.Drawing.Point(471, 38);
            this.userShape48.Margin = new System.Windows.Forms.Padding(0);
            this.userShape48.Name = "userShape48";
            this.userShape48.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape48.Size = new System.Drawing.Size(50, 11);
            this.userShape48.TabIndex = 65;
            this.userShape48.Text = "A";
            // 
            // userShape49
            // 
            this.userShape49.AllowNarrowSetWidth = true;
            this.userShape49.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape49.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape49.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape49.Location = new System.Drawing.Point(633, 38);
            this.userShape49.Margin = new System.Windows.Forms.Padding(0);
            this.userShape49.Name = "userShape49";
            this.userShape49.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape49.Size = new System.Drawing.Size(50, 11);
            this.userShape49.TabIndex = 68;
            this.userShape49.Text = "Average";
            // 
            // userShape35
            // 
            this.userShape35.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape35.AllowNarrowSetWidth = true;
            this.userShape35.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape35.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape35.Location = new System.Drawing.Point(365, 50);
            this.userShape35.Margin = new System.Windows.Forms.Padding(0);
            this.userShape35.MaximumRatio = 0.95F;
            this.userShape35.Name = "userShape35";
            this.userShape35.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape35.Size = new System.Drawing.Size(106, 22);
            this.userShape35.TabIndex = 69;
            this.userShape35.Text = "Phase [A]";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit5.AllowNarrowSetWidth = true;
            this.userShapeSplit5.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit5.IsSplit = true;
            this.userShapeSplit5.Location = new System.Drawing.Point(365, 100);
            this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit5.MaximumRatio = 0.95F;
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit5.Size = new System.Drawing.Size(106, 24);
            this.userShapeSplit5.TabIndex = 79;
            this.userShapeSplit5.Text = "Fundamental Angle [deg]";
            // 
            // usCurrent_C
            // 
            this.usCurrent_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_C.AllowNarrowSetWidth = true;
            this.usCurrent_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_C.BorderCorner = 0;
            this.usCurrent_C.CustomObject = null;
            this.usCurrent_C.Location = new System.Drawing.Point(579, 50);
            this.usCurrent_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_C.Name = "usCurrent_C";
            this.usCurrent_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_C.TabIndex = 72;
            // 
            // usCurrent_Average
            // 
            this.usCurrent_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average.AllowNarrowSetWidth = true;
            this.usCurrent_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Average.BorderCorner = 0;
            this.usCurrent_Average.CustomObject = null;
            this.usCurrent_Average.Location = new System.Drawing.Point(633, 50);
            this.usCurrent_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Average.Name = "usCurrent_Average";
            this.usCurrent_Average.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Average.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Average.TabIndex = 73;
            // 
            // usCurrent_B
            // 
            this.usCurrent_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_B.AllowNarrowSetWidth = true;
            this.usCurrent_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_B.BorderCorner = 0;
            this.usCurrent_B.CustomObject = null;
            this.usCurrent_B.Location = new System.Drawing.Point(525, 50);
            this.usCurrent_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_B.Name = "usCurrent_B";
            this.usCurrent_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_B.TabIndex = 71;
            // 
            // usCurrent_Zero_Sequence
            // 
            this.usCurrent_Zero_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Zero_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Zero_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Zero_Sequence.BorderCorner = 0;
            this.usCurrent_Zero_Sequence.CustomObject = null;
            this.usCurrent_Zero_Sequence.Location = new System.Drawing.Point(579, 182);
            this.usCurrent_Zero_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Zero_Sequence.Name = "usCurrent_Zero_Sequence";
            this.usCurrent_Zero_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Zero_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Zero_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Zero_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Zero_Sequence.TabIndex = 98;
            // 
            // usCurrent_Negative_Sequence
            // 
            this.usCurrent_Negative_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Negative_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Negative_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Negative_Sequence.BorderCorner = 0;
            this.usCurrent_Negative_Sequence.CustomObject = null;
            this.usCurrent_Negative_Sequence.Location = new System.Drawing.Point(525, 182);
            this.usCurrent_Negative_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Negative_Sequence.Name = "usCurrent_Negative_Sequence";
            this.usCurrent_Negative_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Negative_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Negative_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Negative_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Negative_Sequence.TabIndex = 97;
            // 
            // usCurrent_Positive_Sequence
            // 
            this.usCurrent_Positive_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Positive_Sequence.AllowNarrowSetWidth = true;
            this.usCurrent_Positive_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Positive_Sequence.BorderCorner = 0;
            this.usCurrent_Positive_Sequence.CustomObject = null;
            this.usCurrent_Positive_Sequence.Location = new System.Drawing.Point(471, 182);
            this.usCurrent_Positive_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Positive_Sequence.Name = "usCurrent_Positive_Sequence";
            this.usCurrent_Positive_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Positive_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Positive_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Positive_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Positive_Sequence.TabIndex = 96;
            // 
            // usCurrent_Fundamental_Angle_A
            // 
            this.usCurrent_Fundamental_Angle_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_A.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_Angle_A.BorderCorner = 0;
            this.usCurrent_Fundamental_Angle_A.CustomObject = null;
            this.usCurrent_Fundamental_Angle_A.Location = new System.Drawing.Point(471, 102);
            this.usCurrent_Fundamental_Angle_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_Angle_A.Name = "usCurrent_Fundamental_Angle_A";
            this.usCurrent_Fundamental_Angle_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_Angle_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_Angle_A.TabIndex = 80;
            // 
            // usCurrent_Fundamental_Angle_B
            // 
            this.usCurrent_Fundamental_Angle_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_B.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_Angle_B.BorderCorner = 0;
            this.usCurrent_Fundamental_Angle_B.CustomObject = null;
            this.usCurrent_Fundamental_Angle_B.Location = new System.Drawing.Point(525, 102);
            this.usCurrent_Fundamental_Angle_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_Angle_B.Name = "usCurrent_Fundamental_Angle_B";
            this.usCurrent_Fundamental_Angle_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_Angle_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_Angle_B.TabIndex = 81;
            // 
            // usCurrent_Fundamental_Angle_C
            // 
            this.usCurrent_Fundamental_Angle_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_Angle_C.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Angle_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_Angle_C.BorderCorner = 0;
            this.usCurrent_Fundamental_Angle_C.CustomObject = null;
            this.usCurrent_Fundamental_Angle_C.Location = new System.Drawing.Point(579, 102);
            this.usCurrent_Fundamental_Angle_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_Angle_C.Name = "usCurrent_Fundamental_Angle_C";
            this.usCurrent_Fundamental_Angle_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_Angle_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Angle_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Angle_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_Angle_C.TabIndex = 82;
            // 
            // usCurrent_THD_A
            // 
            this.usCurrent_THD_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_A.AllowNarrowSetWidth = true;
            this.usCurrent_THD_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_THD_A.BorderCorner = 0;
            this.usCurrent_THD_A.CustomObject = null;
            this.usCurrent_THD_A.Location = new System.Drawing.Point(471, 262);
            this.usCurrent_THD_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_THD_A.Name = "usCurrent_THD_A";
            this.usCurrent_THD_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_THD_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_THD_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_THD_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_THD_A.TabIndex = 110;
            // 
            // usCurrent_TDD_A
            // 
            this.usCurrent_TDD_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_A.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_TDD_A.BorderCorner = 0;
            this.usCurrent_TDD_A.CustomObject = null;
            this.usCurrent_TDD_A.Location = new System.Drawing.Point(471, 288);
            this.usCurrent_TDD_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_TDD_A.Name = "usCurrent_TDD_A";
            this.usCurrent_TDD_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_TDD_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_TDD_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_TDD_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_TDD_A.TabIndex = 114;
            // 
            // usCurrent_THD_B
            // 
            this.usCurrent_THD_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_B.AllowNarrowSetWidth = true;
            this.usCurrent_THD_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_THD_B.BorderCorner = 0;
            this.usCurrent_THD_B.CustomObject = null;
            this.usCurrent_THD_B.Location = new System.Drawing.Point(525, 262);
            this.usCurrent_THD_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_THD_B.Name = "usCurrent_THD_B";
            this.usCurrent_THD_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_THD_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_THD_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_THD_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_THD_B.TabIndex = 111;
            // 
            // usCurrent_TDD_B
            // 
            this.usCurrent_TDD_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_B.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_TDD_B.BorderCorner = 0;
            this.usCurrent_TDD_B.CustomObject = null;
            this.usCurrent_TDD_B.Location = new System.Drawing.Point(525, 288);
            this.usCurrent_TDD_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_TDD_B.Name = "usCurrent_TDD_B";
            this.usCurrent_TDD_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_TDD_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_TDD_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_TDD_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_TDD_B.TabIndex = 115;
            // 
            // usCurrent_THD_C
            // 
            this.usCurrent_THD_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_C.AllowNarrowSetWidth = true;
            this.usCurrent_THD_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_THD_C.BorderCorner = 0;
            this.usCurrent_THD_C.CustomObject = null;
            this.usCurrent_THD_C.Location = new System.Drawing.Point(579, 262);
            this.usCurrent_THD_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_THD_C.Name = "usCurrent_THD_C";
            this.usCurrent_THD_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_THD_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_THD_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_THD_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_THD_C.TabIndex = 112;
            // 
            // usCurrent_TDD_C
            // 
            this.usCurrent_TDD_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_C.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_TDD_C.BorderCorner = 0;
            this.usCurrent_TDD_C.CustomObject = null;
            this.usCurrent_TDD_C.Location = new System.Drawing.Point(579, 288);
            this.usCurrent_TDD_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_TDD_C.Name = "usCurrent_TDD_C";
            this.usCurrent_TDD_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_TDD_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_TDD_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_TDD_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_TDD_C.TabIndex = 116;
            // 
            // usCurrent_Fundamental_A
            // 
            this.usCurrent_Fundamental_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_A.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_A.BorderCorner = 0;
            this.usCurrent_Fundamental_A.CustomObject = null;
            this.usCurrent_Fundamental_A.Location = new System.Drawing.Point(471, 76);
            this.usCurrent_Fundamental_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_A.Name = "usCurrent_Fundamental_A";
            this.usCurrent_Fundamental_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_A.TabIndex = 75;
            // 
            // usCurrent_Fundamental_B
            // 
            this.usCurrent_Fundamental_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_B.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_B.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_B.BorderCorner = 0;
            this.usCurrent_Fundamental_B.CustomObject = null;
            this.usCurrent_Fundamental_B.Location = new System.Drawing.Point(525, 76);
            this.usCurrent_Fundamental_B.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_B.Name = "usCurrent_Fundamental_B";
            this.usCurrent_Fundamental_B.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_B.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_B.TabIndex = 76;
            // 
            // usCurrent_Fundamental_C
            // 
            this.usCurrent_Fundamental_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_C.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_C.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_C.BorderCorner = 0;
            this.usCurrent_Fundamental_C.CustomObject = null;
            this.usCurrent_Fundamental_C.Location = new System.Drawing.Point(579, 76);
            this.usCurrent_Fundamental_C.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_C.Name = "usCurrent_Fundamental_C";
            this.usCurrent_Fundamental_C.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_C.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_C.TabIndex = 77;
            // 
            // usCurrent_Fundamental_Average
            // 
            this.usCurrent_Fundamental_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Fundamental_Average.AllowNarrowSetWidth = true;
            this.usCurrent_Fundamental_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_Fundamental_Average.BorderCorner = 0;
            this.usCurrent_Fundamental_Average.CustomObject = null;
            this.usCurrent_Fundamental_Average.Location = new System.Drawing.Point(633, 76);
            this.usCurrent_Fundamental_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Fundamental_Average.Name = "usCurrent_Fundamental_Average";
            this.usCurrent_Fundamental_Average.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Fundamental_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Fundamental_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Fundamental_Average.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Fundamental_Average.TabIndex = 78;
            // 
            // usCurrent_A
            // 
            this.usCurrent_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_A.AllowNarrowSetWidth = true;
            this.usCurrent_A.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrent_A.BorderCorner = 0;
            this.usCurrent_A.CustomObject = null;
            this.usCurrent_A.Location = new System.Drawing.Point(471, 50);
            this.usCurrent_A.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_A.Name = "usCurrent_A";
            this.usCurrent_A.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_A.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_A.TabIndex = 70;
            // 
            // userShape50
            // 
            this.userShape50.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape50.AllowNarrowSetWidth = true;
            this.userShape50.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape50.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape50.Location = new System.Drawing.Point(365, 76);
            this.userShape50.Margin = new System.Windows.Forms.Padding(0);
            this.userShape50.MaximumRatio = 0.95F;
            this.userShape50.Name = "userShape50";
            this.userShape50.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape50.Size = new System.Drawing.Size(106, 22);
            this.userShape50.TabIndex = 74;
            this.userShape50.Text = "Fundamental [A]";
            // 
            // userShapeSplit11
            // 
            this.userShapeSplit11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit11.AllowNarrowSetWidth = true;
            this.userShapeSplit11.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit11.Location = new System.Drawing.Point(19, 276);
            this.userShapeSplit11.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit11.MaximumRatio = 0.95F;
            this.userShapeSplit11.Name = "userShapeSplit11";
            this.userShapeSplit11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit11.Size = new System.Drawing.Size(106, 22);
            this.userShapeSplit11.TabIndex = 50;
            this.userShapeSplit11.Text = "Unbalance [%]";
            // 
            // userShape34
            // 
            this.userShape34.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape34.AllowNarrowSetWidth = true;
            this.userShape34.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape34.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape34.Location = new System.Drawing.Point(19, 316);
            this.userShape34.Margin = new System.Windows.Forms.Padding(0);
            this.userShape34.MaximumRatio = 0.95F;
            this.userShape34.Name = "userShape34";
            this.userShape34.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape34.Size = new System.Drawing.Size(106, 22);
            this.userShape34.TabIndex = 58;
            this.userShape34.Text = "THD [%]";
            // 
            // uslVSymmCom
            // 
            this.uslVSymmCom.Alignment = System.Drawing.StringAlignment.Near;
            this.uslVSymmCom.AllowNarrowSetWidth = true;
            this.uslVSymmCom.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslVSymmCom.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslVSymmCom.IsSplit = true;
            this.uslVSymmCom.Location = new System.Drawing.Point(19, 234);
            this.uslVSymmCom.Margin = new System.Windows.Forms.Padding(0);
            this.uslVSymmCom.MaximumRatio = 0.95F;
            this.uslVSymmCom.Name = "uslVSymmCom";
            this.uslVSymmCom.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslVSymmCom.Size = new System.Drawing.Size(106, 24);
            this.uslVSymmCom.TabIndex = 42;
            this.uslVSymmCom.Text = "Symmetrical Components [V]";
            // 
            // userShape44
            // 
            this.userShape44.AllowNarrowSetWidth = true;
            this.userShape44.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape44.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape44.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape44.ForeColor = System.Drawing.Color.White;
            this.userShape44.Location = new System.Drawing.Point(233, 184);
            this.userShape44.Margin = new System.Windows.Forms.Padding(0);
            this.userShape44.Name = "userShape44";
            this.userShape44.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape44.Size = new System.Drawing.Size(50, 11);
            this.userShape44.TabIndex = 34;
            this.userShape44.Text = "CA";
            // 
            // userShape45
            // 
            this.userShape45.AllowNarrowSetWidth = true;
            this.userShape45.BackColor = System.Drawing.Color.Red;
            this.userShape45.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape45.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape45.ForeColor = System.Drawing.Color.White;
            this.userShape45.Location = new System.Drawing.Point(179, 184);
            this.userShape45.Margin = new System.Windows.Forms.Padding(0);
            this.userShape45.Name = "userShape45";
            this.userShape45.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape45.Size = new System.Drawing.Size(50, 11);
            this.userShape45.TabIndex = 33;
            this.userShape45.Text = "BC";
            // 
            // userShape46
            // 
            this.userShape46.AllowNarrowSetWidth = true;
            this.userShape46.BackColor = System.Drawing.Color.Black;
            this.userShape46.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape46.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape46.ForeColor = System.Drawing.Color.White;
            this.userShape46.Location = new System.Drawing.Point(125, 184);
            this.userShape46.Margin = new System.Windows.Forms.Padding(0);
            this.userShape46.Name = "userShape46";
            this.userShape46.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape46.Size = new System.Drawing.Size(50, 11);
            this.userShape46.TabIndex = 32;
            this.userShape46.Text = "AB";
            // 
            // userShape37
            // 
            this.userShape37.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape37.AllowNarrowSetWidth = true;
            this.userShape37.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape37.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape37.Location = new System.Drawing.Point(19, 130);
            this.userShape37.Margin = new System.Windows.Forms.Padding(0);
            this.userShape37.MaximumRatio = 0.95F;
            this.userShape37.Name = "userShape37";
            this.userShape37.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape37.Size = new System.Drawing.Size(106, 22);
            this.userShape37.TabIndex = 23;
            this.userShape37.Text = "Fundamental [V]";
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape1.ForeColor = System.Drawing.Color.White;
            this.userShape1.Location = new System.Drawing.Point(233, 78);
            this.userShape1.Margin = new System.Windows.Forms.Padding(0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(50, 11);
            this.userShape1.TabIndex = 12;
            this.userShape1.Text = "C";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColor = System.Drawing.Color.Red;
            this.userShape11.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape11.ForeColor = System.Drawing.Color.White;
            this.userShape11.Location = new System.Drawing.Point(179, 78);
            this.userShape11.Margin = new System.Windows.Forms.Padding(0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape11.Size = new System.Drawing.Size(50, 11);
            this.userShape11.TabIndex = 11;
            this.userShape11.Text = "B";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColor = System.Drawing.Color.Black;
            this.userShape13.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape13.ForeColor = System.Drawing.Color.White;
            this.userShape13.Location = new System.Drawing.Point(125, 78);
            this.userShape13.Margin = new System.Windows.Forms.Padding(0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape13.Size = new System.Drawing.Size(50, 11);
            this.userShape13.TabIndex = 10;
            this.userShape13.Text = "A";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit3.AllowNarrowSetWidth = true;
            this.userShapeSplit3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit3.IsSplit = true;
            this.userShapeSplit3.Location = new System.Drawing.Point(19, 194);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit3.MaximumRatio = 0.95F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit3.Size = new System.Drawing.Size(106, 24);
            this.userShapeSplit3.TabIndex = 35;
            this.userShapeSplit3.Text = "Fundamental LL Angle [deg]";
            // 
            // userShapeSplit4
            // 
            this.userShapeSplit4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit4.AllowNarrowSetWidth = true;
            this.userShapeSplit4.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit4.IsSplit = true;
            this.userShapeSplit4.Location = new System.Drawing.Point(19, 154);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit4.MaximumRatio = 0.95F;
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userShapeSplit4.Size = new System.Drawing.Size(106, 24);
            this.userShapeSplit4.TabIndex = 28;
            this.userShapeSplit4.Text = "Fundamental LN Angle [deg]";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit2.Location = new System.Drawing.Point(19, 50);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit2.MaximumRatio = 0.95F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit2.Size = new System.Drawing.Size(106, 22);
            this.userShapeSplit2.TabIndex = 5;
            this.userShapeSplit2.Text = "Line-to-Line [V]";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.AllowNarrowSetWidth = true;
            this.userShapeSplit1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit1.Location = new System.Drawing.Point(19, 90);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(0);
            this.userShapeSplit1.MaximumRatio = 0.95F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShapeSplit1.Size = new System.Drawing.Size(106, 22);
            this.userShapeSplit1.TabIndex = 14;
            this.userShapeSplit1.Text = "Phase [V]";
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape15.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape15.Location = new System.Drawing.Point(287, 118);
            this.userShape15.Margin = new System.Windows.Forms.Padding(0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape15.Size = new System.Drawing.Size(50, 11);
            this.userShape15.TabIndex = 22;
            this.userShape15.Text = "Average";
            // 
            // userShape10
            // 
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape10.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape10.Location = new System.Drawing.Point(287, 38);
            this.userShape10.Margin = new System.Windows.Forms.Padding(0);
            this.userShape10.Name = "userShape10";
            this.userShape10.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape10.Size = new System.Drawing.Size(50, 11);
            this.userShape10.TabIndex = 4;
            this.userShape10.Text = "Average";
            // 
            // usVoltage_LN_C
            // 
            this.usVoltage_LN_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_C.AllowNarrowSetWidth = true;
            this.usVoltage_LN_C.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LN_C.BorderCorner = 0;
            this.usVoltage_LN_C.CustomObject = null;
            this.usVoltage_LN_C.Location = new System.Drawing.Point(233, 90);
            this.usVoltage_LN_C.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LN_C.Name = "usVoltage_LN_C";
            this.usVoltage_LN_C.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_C.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LN_C.TabIndex = 17;
            // 
            // usVoltage_LN_Average
            // 
            this.usVoltage_LN_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_Average.AllowNarrowSetWidth = true;
            this.usVoltage_LN_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LN_Average.BorderCorner = 0;
            this.usVoltage_LN_Average.CustomObject = null;
            this.usVoltage_LN_Average.Location = new System.Drawing.Point(287, 90);
            this.usVoltage_LN_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LN_Average.Name = "usVoltage_LN_Average";
            this.usVoltage_LN_Average.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_Average.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LN_Average.TabIndex = 18;
            // 
            // usVoltage_LL_CA
            // 
            this.usVoltage_LL_CA.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_CA.AllowNarrowSetWidth = true;
            this.usVoltage_LL_CA.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LL_CA.BorderCorner = 0;
            this.usVoltage_LL_CA.CustomObject = null;
            this.usVoltage_LL_CA.Location = new System.Drawing.Point(233, 50);
            this.usVoltage_LL_CA.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LL_CA.Name = "usVoltage_LL_CA";
            this.usVoltage_LL_CA.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_CA.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_CA.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_CA.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LL_CA.TabIndex = 8;
            // 
            // usVoltage_LL_Average
            // 
            this.usVoltage_LL_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_Average.AllowNarrowSetWidth = true;
            this.usVoltage_LL_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LL_Average.BorderCorner = 0;
            this.usVoltage_LL_Average.CustomObject = null;
            this.usVoltage_LL_Average.Location = new System.Drawing.Point(287, 50);
            this.usVoltage_LL_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LL_Average.Name = "usVoltage_LL_Average";
            this.usVoltage_LL_Average.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_Average.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LL_Average.TabIndex = 9;
            // 
            // userShape9
            // 
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape9.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape9.ForeColor = System.Drawing.Color.White;
            this.userShape9.Location = new System.Drawing.Point(233, 38);
            this.userShape9.Margin = new System.Windows.Forms.Padding(0);
            this.userShape9.Name = "userShape9";
            this.userShape9.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape9.Size = new System.Drawing.Size(50, 11);
            this.userShape9.TabIndex = 3;
            this.userShape9.Text = "CA";
            // 
            // userShape19
            // 
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape19.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape19.ForeColor = System.Drawing.Color.White;
            this.userShape19.Location = new System.Drawing.Point(233, 118);
            this.userShape19.Margin = new System.Windows.Forms.Padding(0);
            this.userShape19.Name = "userShape19";
            this.userShape19.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape19.Size = new System.Drawing.Size(50, 11);
            this.userShape19.TabIndex = 21;
            this.userShape19.Text = "C";
            // 
            // userShape20
            // 
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape20.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape20.Location = new System.Drawing.Point(287, 78);
            this.userShape20.Margin = new System.Windows.Forms.Padding(0);
            this.userShape20.Name = "userShape20";
            this.userShape20.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape20.Size = new System.Drawing.Size(50, 11);
            this.userShape20.TabIndex = 13;
            this.userShape20.Text = "Average";
            // 
            // usVoltage_LN_B
            // 
            this.usVoltage_LN_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_B.AllowNarrowSetWidth = true;
            this.usVoltage_LN_B.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LN_B.BorderCorner = 0;
            this.usVoltage_LN_B.CustomObject = null;
            this.usVoltage_LN_B.Location = new System.Drawing.Point(179, 90);
            this.usVoltage_LN_B.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LN_B.Name = "usVoltage_LN_B";
            this.usVoltage_LN_B.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_B.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LN_B.TabIndex = 16;
            // 
            // usVoltage_LL_BC
            // 
            this.usVoltage_LL_BC.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_BC.AllowNarrowSetWidth = true;
            this.usVoltage_LL_BC.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LL_BC.BorderCorner = 0;
            this.usVoltage_LL_BC.CustomObject = null;
            this.usVoltage_LL_BC.Location = new System.Drawing.Point(179, 50);
            this.usVoltage_LL_BC.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LL_BC.Name = "usVoltage_LL_BC";
            this.usVoltage_LL_BC.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_BC.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_BC.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_BC.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LL_BC.TabIndex = 7;
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = System.Drawing.Color.Red;
            this.userShape8.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape8.ForeColor = System.Drawing.Color.White;
            this.userShape8.Location = new System.Drawing.Point(179, 38);
            this.userShape8.Margin = new System.Windows.Forms.Padding(0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape8.Size = new System.Drawing.Size(50, 11);
            this.userShape8.TabIndex = 2;
            this.userShape8.Text = "BC";
            // 
            // userShape17
            // 
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.BackColor = System.Drawing.Color.Red;
            this.userShape17.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape17.ForeColor = System.Drawing.Color.White;
            this.userShape17.Location = new System.Drawing.Point(179, 118);
            this.userShape17.Margin = new System.Windows.Forms.Padding(0);
            this.userShape17.Name = "userShape17";
            this.userShape17.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape17.Size = new System.Drawing.Size(50, 11);
            this.userShape17.TabIndex = 20;
            this.userShape17.Text = "B";
            // 
            // usVoltage_Zero_Sequence
            // 
            this.usVoltage_Zero_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Zero_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Zero_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Zero_Sequence.BorderCorner = 0;
            this.usVoltage_Zero_Sequence.CustomObject = null;
            this.usVoltage_Zero_Sequence.Location = new System.Drawing.Point(125, 236);
            this.usVoltage_Zero_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Zero_Sequence.Name = "usVoltage_Zero_Sequence";
            this.usVoltage_Zero_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Zero_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Zero_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Zero_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Zero_Sequence.TabIndex = 43;
            // 
            // usVoltage_Negative_Sequence
            // 
            this.usVoltage_Negative_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Negative_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Negative_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Negative_Sequence.BorderCorner = 0;
            this.usVoltage_Negative_Sequence.CustomObject = null;
            this.usVoltage_Negative_Sequence.Location = new System.Drawing.Point(233, 236);
            this.usVoltage_Negative_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Negative_Sequence.Name = "usVoltage_Negative_Sequence";
            this.usVoltage_Negative_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Negative_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Negative_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Negative_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Negative_Sequence.TabIndex = 45;
            // 
            // usVoltage_Positive_Sequence
            // 
            this.usVoltage_Positive_Sequence.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Positive_Sequence.AllowNarrowSetWidth = true;
            this.usVoltage_Positive_Sequence.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Positive_Sequence.BorderCorner = 0;
            this.usVoltage_Positive_Sequence.CustomObject = null;
            this.usVoltage_Positive_Sequence.Location = new System.Drawing.Point(179, 236);
            this.usVoltage_Positive_Sequence.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Positive_Sequence.Name = "usVoltage_Positive_Sequence";
            this.usVoltage_Positive_Sequence.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Positive_Sequence.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Positive_Sequence.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Positive_Sequence.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Positive_Sequence.TabIndex = 44;
            // 
            // usVoltage_Fundamental_Angle_LL_CA
            // 
            this.usVoltage_Fundamental_Angle_LL_CA.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LL_CA.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LL_CA.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LL_CA.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LL_CA.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LL_CA.Location = new System.Drawing.Point(233, 196);
            this.usVoltage_Fundamental_Angle_LL_CA.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LL_CA.Name = "usVoltage_Fundamental_Angle_LL_CA";
            this.usVoltage_Fundamental_Angle_LL_CA.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LL_CA.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LL_CA.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LL_CA.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LL_CA.TabIndex = 38;
            // 
            // usVoltage_Fundamental_Angle_LN_C
            // 
            this.usVoltage_Fundamental_Angle_LN_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LN_C.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LN_C.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LN_C.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LN_C.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LN_C.Location = new System.Drawing.Point(233, 156);
            this.usVoltage_Fundamental_Angle_LN_C.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LN_C.Name = "usVoltage_Fundamental_Angle_LN_C";
            this.usVoltage_Fundamental_Angle_LN_C.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LN_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LN_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LN_C.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LN_C.TabIndex = 31;
            // 
            // usVoltage_Fundamental_Angle_LL_BC
            // 
            this.usVoltage_Fundamental_Angle_LL_BC.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LL_BC.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LL_BC.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LL_BC.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LL_BC.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LL_BC.Location = new System.Drawing.Point(179, 196);
            this.usVoltage_Fundamental_Angle_LL_BC.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LL_BC.Name = "usVoltage_Fundamental_Angle_LL_BC";
            this.usVoltage_Fundamental_Angle_LL_BC.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LL_BC.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LL_BC.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LL_BC.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LL_BC.TabIndex = 37;
            // 
            // usVoltage_Fundamental_Angle_LN_B
            // 
            this.usVoltage_Fundamental_Angle_LN_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LN_B.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LN_B.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LN_B.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LN_B.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LN_B.Location = new System.Drawing.Point(179, 156);
            this.usVoltage_Fundamental_Angle_LN_B.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LN_B.Name = "usVoltage_Fundamental_Angle_LN_B";
            this.usVoltage_Fundamental_Angle_LN_B.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LN_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LN_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LN_B.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LN_B.TabIndex = 30;
            // 
            // usVoltage_Fundamental_Angle_LL_AB
            // 
            this.usVoltage_Fundamental_Angle_LL_AB.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LL_AB.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LL_AB.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LL_AB.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LL_AB.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LL_AB.Location = new System.Drawing.Point(125, 196);
            this.usVoltage_Fundamental_Angle_LL_AB.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LL_AB.Name = "usVoltage_Fundamental_Angle_LL_AB";
            this.usVoltage_Fundamental_Angle_LL_AB.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LL_AB.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LL_AB.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LL_AB.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LL_AB.TabIndex = 36;
            // 
            // usVoltage_Fundamental_Angle_LN_A
            // 
            this.usVoltage_Fundamental_Angle_LN_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Angle_LN_A.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Angle_LN_A.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Angle_LN_A.BorderCorner = 0;
            this.usVoltage_Fundamental_Angle_LN_A.CustomObject = null;
            this.usVoltage_Fundamental_Angle_LN_A.Location = new System.Drawing.Point(125, 156);
            this.usVoltage_Fundamental_Angle_LN_A.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Angle_LN_A.Name = "usVoltage_Fundamental_Angle_LN_A";
            this.usVoltage_Fundamental_Angle_LN_A.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Angle_LN_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Angle_LN_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Angle_LN_A.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Angle_LN_A.TabIndex = 29;
            // 
            // userShape205
            // 
            this.userShape205.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape205.AllowNarrowSetWidth = true;
            this.userShape205.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape205.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape205.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape205.Location = new System.Drawing.Point(19, 400);
            this.userShape205.Margin = new System.Windows.Forms.Padding(0);
            this.userShape205.MaximumRatio = 0.95F;
            this.userShape205.Name = "userShape205";
            this.userShape205.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape205.Size = new System.Drawing.Size(106, 22);
            this.userShape205.TabIndex = 62;
            this.userShape205.Text = "Frequency [Hz]";
            // 
            // usVoltage_LL_AB
            // 
            this.usVoltage_LL_AB.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LL_AB.AllowNarrowSetWidth = true;
            this.usVoltage_LL_AB.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LL_AB.BorderCorner = 0;
            this.usVoltage_LL_AB.CustomObject = null;
            this.usVoltage_LL_AB.Location = new System.Drawing.Point(125, 50);
            this.usVoltage_LL_AB.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LL_AB.Name = "usVoltage_LL_AB";
            this.usVoltage_LL_AB.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LL_AB.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LL_AB.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LL_AB.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LL_AB.TabIndex = 6;
            // 
            // usVoltage_Fundamental_A
            // 
            this.usVoltage_Fundamental_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_A.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_A.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_A.BorderCorner = 0;
            this.usVoltage_Fundamental_A.CustomObject = null;
            this.usVoltage_Fundamental_A.Location = new System.Drawing.Point(125, 130);
            this.usVoltage_Fundamental_A.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_A.Name = "usVoltage_Fundamental_A";
            this.usVoltage_Fundamental_A.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_A.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_A.TabIndex = 24;
            // 
            // usFrequency
            // 
            this.usFrequency.Alignment = System.Drawing.StringAlignment.Far;
            this.usFrequency.AllowNarrowSetWidth = true;
            this.usFrequency.BackColor = System.Drawing.SystemColors.Window;
            this.usFrequency.BorderCorner = 0;
            this.usFrequency.CustomObject = null;
            this.usFrequency.Location = new System.Drawing.Point(125, 400);
            this.usFrequency.Margin = new System.Windows.Forms.Padding(0);
            this.usFrequency.Name = "usFrequency";
            this.usFrequency.Offset = new System.Drawing.Point(0, 1);
            this.usFrequency.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFrequency.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFrequency.Size = new System.Drawing.Size(50, 22);
            this.usFrequency.TabIndex = 63;
            // 
            // usVoltage_LN_A
            // 
            this.usVoltage_LN_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_LN_A.AllowNarrowSetWidth = true;
            this.usVoltage_LN_A.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_LN_A.BorderCorner = 0;
            this.usVoltage_LN_A.CustomObject = null;
            this.usVoltage_LN_A.Location = new System.Drawing.Point(125, 90);
            this.usVoltage_LN_A.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_LN_A.Name = "usVoltage_LN_A";
            this.usVoltage_LN_A.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_LN_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_LN_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_LN_A.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_LN_A.TabIndex = 15;
            // 
            // usVoltage_THD_A
            // 
            this.usVoltage_THD_A.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_THD_A.AllowNarrowSetWidth = true;
            this.usVoltage_THD_A.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_THD_A.BorderCorner = 0;
            this.usVoltage_THD_A.CustomObject = null;
            this.usVoltage_THD_A.Location = new System.Drawing.Point(125, 316);
            this.usVoltage_THD_A.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_THD_A.Name = "usVoltage_THD_A";
            this.usVoltage_THD_A.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_THD_A.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_THD_A.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_THD_A.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_THD_A.TabIndex = 59;
            // 
            // usVoltage_Unbalance_LN
            // 
            this.usVoltage_Unbalance_LN.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Unbalance_LN.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_LN.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Unbalance_LN.BorderCorner = 0;
            this.usVoltage_Unbalance_LN.CustomObject = null;
            this.usVoltage_Unbalance_LN.Location = new System.Drawing.Point(125, 276);
            this.usVoltage_Unbalance_LN.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Unbalance_LN.Name = "usVoltage_Unbalance_LN";
            this.usVoltage_Unbalance_LN.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Unbalance_LN.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_LN.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_LN.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Unbalance_LN.TabIndex = 51;
            // 
            // usVoltage_THD_B
            // 
            this.usVoltage_THD_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_THD_B.AllowNarrowSetWidth = true;
            this.usVoltage_THD_B.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_THD_B.BorderCorner = 0;
            this.usVoltage_THD_B.CustomObject = null;
            this.usVoltage_THD_B.Location = new System.Drawing.Point(179, 316);
            this.usVoltage_THD_B.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_THD_B.Name = "usVoltage_THD_B";
            this.usVoltage_THD_B.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_THD_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_THD_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_THD_B.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_THD_B.TabIndex = 60;
            // 
            // usVoltage_Unbalance_LL
            // 
            this.usVoltage_Unbalance_LL.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Unbalance_LL.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_LL.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Unbalance_LL.BorderCorner = 0;
            this.usVoltage_Unbalance_LL.CustomObject = null;
            this.usVoltage_Unbalance_LL.Location = new System.Drawing.Point(179, 276);
            this.usVoltage_Unbalance_LL.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Unbalance_LL.Name = "usVoltage_Unbalance_LL";
            this.usVoltage_Unbalance_LL.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Unbalance_LL.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_LL.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_LL.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Unbalance_LL.TabIndex = 52;
            // 
            // usVoltage_THD_C
            // 
            this.usVoltage_THD_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_THD_C.AllowNarrowSetWidth = true;
            this.usVoltage_THD_C.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_THD_C.BorderCorner = 0;
            this.usVoltage_THD_C.CustomObject = null;
            this.usVoltage_THD_C.Location = new System.Drawing.Point(233, 316);
            this.usVoltage_THD_C.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_THD_C.Name = "usVoltage_THD_C";
            this.usVoltage_THD_C.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_THD_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_THD_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_THD_C.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_THD_C.TabIndex = 61;
            // 
            // usVoltage_Unbalance_U0
            // 
            this.usVoltage_Unbalance_U0.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Unbalance_U0.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_U0.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Unbalance_U0.BorderCorner = 0;
            this.usVoltage_Unbalance_U0.CustomObject = null;
            this.usVoltage_Unbalance_U0.Location = new System.Drawing.Point(233, 276);
            this.usVoltage_Unbalance_U0.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Unbalance_U0.Name = "usVoltage_Unbalance_U0";
            this.usVoltage_Unbalance_U0.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Unbalance_U0.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_U0.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_U0.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Unbalance_U0.TabIndex = 53;
            // 
            // usVoltage_Unbalance_U2
            // 
            this.usVoltage_Unbalance_U2.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Unbalance_U2.AllowNarrowSetWidth = true;
            this.usVoltage_Unbalance_U2.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Unbalance_U2.BorderCorner = 0;
            this.usVoltage_Unbalance_U2.CustomObject = null;
            this.usVoltage_Unbalance_U2.Location = new System.Drawing.Point(287, 276);
            this.usVoltage_Unbalance_U2.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Unbalance_U2.Name = "usVoltage_Unbalance_U2";
            this.usVoltage_Unbalance_U2.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Unbalance_U2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Unbalance_U2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Unbalance_U2.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Unbalance_U2.TabIndex = 54;
            // 
            // usVoltage_Fundamental_B
            // 
            this.usVoltage_Fundamental_B.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_B.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_B.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_B.BorderCorner = 0;
            this.usVoltage_Fundamental_B.CustomObject = null;
            this.usVoltage_Fundamental_B.Location = new System.Drawing.Point(179, 130);
            this.usVoltage_Fundamental_B.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_B.Name = "usVoltage_Fundamental_B";
            this.usVoltage_Fundamental_B.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_B.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_B.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_B.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_B.TabIndex = 25;
            // 
            // userShape7
            // 
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.Black;
            this.userShape7.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape7.ForeColor = System.Drawing.Color.White;
            this.userShape7.Location = new System.Drawing.Point(125, 38);
            this.userShape7.Margin = new System.Windows.Forms.Padding(0);
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape7.Size = new System.Drawing.Size(50, 11);
            this.userShape7.TabIndex = 1;
            this.userShape7.Text = "AB";
            // 
            // userShape14
            // 
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColor = System.Drawing.Color.Black;
            this.userShape14.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape14.ForeColor = System.Drawing.Color.White;
            this.userShape14.Location = new System.Drawing.Point(125, 118);
            this.userShape14.Margin = new System.Windows.Forms.Padding(0);
            this.userShape14.Name = "userShape14";
            this.userShape14.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape14.Size = new System.Drawing.Size(50, 11);
            this.userShape14.TabIndex = 19;
            this.userShape14.Text = "A";
            // 
            // usVoltage_Fundamental_C
            // 
            this.usVoltage_Fundamental_C.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_C.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_C.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_C.BorderCorner = 0;
            this.usVoltage_Fundamental_C.CustomObject = null;
            this.usVoltage_Fundamental_C.Location = new System.Drawing.Point(233, 130);
            this.usVoltage_Fundamental_C.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_C.Name = "usVoltage_Fundamental_C";
            this.usVoltage_Fundamental_C.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_C.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_C.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_C.TabIndex = 26;
            // 
            // usVoltage_Fundamental_Average
            // 
            this.usVoltage_Fundamental_Average.Alignment = System.Drawing.StringAlignment.Far;
            this.usVoltage_Fundamental_Average.AllowNarrowSetWidth = true;
            this.usVoltage_Fundamental_Average.BackColor = System.Drawing.SystemColors.Window;
            this.usVoltage_Fundamental_Average.BorderCorner = 0;
            this.usVoltage_Fundamental_Average.CustomObject = null;
            this.usVoltage_Fundamental_Average.Location = new System.Drawing.Point(287, 130);
            this.usVoltage_Fundamental_Average.Margin = new System.Windows.Forms.Padding(0);
            this.usVoltage_Fundamental_Average.Name = "usVoltage_Fundamental_Average";
            this.usVoltage_Fundamental_Average.Offset = new System.Drawing.Point(0, 1);
            this.usVoltage_Fundamental_Average.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usVoltage_Fundamental_Average.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usVoltage_Fundamental_Average.Size = new System.Drawing.Size(50, 22);
            this.usVoltage_Fundamental_Average.TabIndex = 27;
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = System.Drawing.Color.Black;
            this.userShape5.BackColorAlternative = System.Drawing.Color.Black;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape5.ForeColor = System.Drawing.Color.White;
            this.userShape5.Location = new System.Drawing.Point(125, 304);
            this.userShape5.Margin = new System.Windows.Forms.Padding(0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape5.Size = new System.Drawing.Size(50, 11);
            this.userShape5.TabIndex = 55;
            this.userShape5.Text = "A";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.Red;
            this.userShape4.BackColorAlternative = System.Drawing.Color.Red;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape4.ForeColor = System.Drawing.Color.White;
            this.userShape4.Location = new System.Drawing.Point(179, 304);
            this.userShape4.Margin = new System.Windows.Forms.Padding(0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape4.Size = new System.Drawing.Size(50, 11);
            this.userShape4.TabIndex = 56;
            this.userShape4.Text = "B";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape18.Location = new System.Drawing.Point(179, 224);
            this.userShape18.Margin = new System.Windows.Forms.Padding(0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape18.Size = new System.Drawing.Size(50, 11);
            this.userShape18.TabIndex = 40;
            this.userShape18.Text = "Positive";
            // 
            // userShape197
            // 
            this.userShape197.AllowNarrowSetWidth = true;
            this.userShape197.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape197.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape197.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape197.Location = new System.Drawing.Point(125, 264);
            this.userShape197.Margin = new System.Windows.Forms.Padding(0);
            this.userShape197.Name = "userShape197";
            this.userShape197.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape197.Size = new System.Drawing.Size(50, 11);
            this.userShape197.TabIndex = 46;
            this.userShape197.Text = "L-N";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(0, 104, 183);
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape3.ForeColor = System.Drawing.Color.White;
            this.userShape3.Location = new System.Drawing.Point(233, 304);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape3.Size = new System.Drawing.Size(50, 11);
            this.userShape3.TabIndex = 57;
            this.userShape3.Text = "C";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape16.Location = new System.Drawing.Point(233, 224);
            this.userShape16.Margin = new System.Windows.Forms.Padding(0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape16.Size = new System.Drawing.Size(50, 11);
            this.userShape16.TabIndex = 41;
            this.userShape16.Text = "Negative";
            // 
            // userShape198
            // 
            this.userShape198.AllowNarrowSetWidth = true;
            this.userShape198.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape198.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape198.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape198.Location = new System.Drawing.Point(179, 264);
            this.userShape198.Margin = new System.Windows.Forms.Padding(0);
            this.userShape198.Name = "userShape198";
            this.userShape198.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape198.Size = new System.Drawing.Size(50, 11);
            this.userShape198.TabIndex = 47;
            this.userShape198.Text = "L-L";
            // 
            // userShape6
            // 
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape6.Location = new System.Drawing.Point(125, 224);
            this.userShape6.Margin = new System.Windows.Forms.Padding(0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape6.Size = new System.Drawing.Size(50, 11);
            this.userShape6.TabIndex = 39;
            this.userShape6.Text = "Zero";
            // 
            // userShape199
            // 
            this.userShape199.AllowNarrowSetWidth = true;
            this.userShape199.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape199.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape199.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape199.Location = new System.Drawing.Point(233, 264);
            this.userShape199.Margin = new System.Windows.Forms.Padding(0);
            this.userShape199.Name = "userShape199";
            this.userShape199.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape199.Size = new System.Drawing.Size(50, 11);
            this.userShape199.TabIndex = 48;
            this.userShape199.Text = "U0";
            // 
            // userShape201
            // 
            this.userShape201.AllowNarrowSetWidth = true;
            this.userShape201.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape201.BackColorAlternative = System.Drawing.Color.FromArgb(210, 210, 210);
            this.userShape201.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape201.Location = new System.Drawing.Point(287, 264);
            this.userShape201.Margin = new System.Windows.Forms.Padding(0);
            this.userShape201.Name = "userShape201";
            this.userShape201.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape201.Size = new System.Drawing.Size(50, 11);
            this.userShape201.TabIndex = 49;
            this.userShape201.Text = "U2";
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(702, 235);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(336, 196);
            this.usTitleEnergy.TabIndex = 164;
            this.usTitleEnergy.Text = "Energy";
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(702, 5);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(336, 220);
            this.usTitlePower.TabIndex = 125;
            this.usTitlePower.Text = "Power";
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(356, 5);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(336, 426);
            this.usTitleCurrent.TabIndex = 64;
            this.usTitleCurrent.Text = "Current";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 5);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(336, 426);
            this.usTitleVoltage.TabIndex = 0;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1029, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(1048, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2700";
            // 
            // MeasureBaseSubviewMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasureBaseSubviewMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1050, 468);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
