/*
 * Declares a Windows Forms user control that carries a large set of display controls whose field
 * names refer to current, voltage, power, energy, motor and RTD readings, together with a close
 * button and a title menu. The class is partial, and its constructor passes all setup to
 * InitializeComponent. Beside the controls it keeps four integer layout values, a last IP address
 * string, a MeasureBaseWatchUnit instance and a ushort SubunitID. Field initializers run before
 * the constructor body, so the MeasureBaseWatchUnit already exists when InitializeComponent is
 * called.
 */
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class MeasureBaseSubviewUnit : UserControl
    {
        /// <summary>
        /// These four layout integers have no initializers, so each starts at 0 until something
        /// assigns it.
        /// </summary>
        private int _titleHeight1;
        private int _titleHeight2;
        private int _labelTop1;
        private int _labelTop2;
        /// <summary>
        /// The close button and title menu fields, like every control field below, have no
        /// initializer and hold null until assigned. Any use of them before InitializeComponent has
        /// run would throw a NullReferenceException.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        /// <summary>
        /// This run of UserShape fields is declared as plain fields with no initial values. The
        /// order of declaration has no effect on layout or on tab order.
        /// </summary>
        private UserShape usGround_Current;
        private UserShape usResidual_Ground_Current;
        private UserShape usMotor_State;
        private UserShape usAccura_2750_Temperature;
        private UserShape usStart_Current_Max;
        private UserShape usMotor_Last_Starting_Current_Ratio;
        private UserShape usStarting_Duration;
        private UserShape usRunning_Current_Max;
        private UserShape usCurrent_Ratio;
        private UserShape usRun_Time;
        private UserShape usLdo_In_Voltage;
        private UserShape usMotor_Last_Starting_Time;
        private UserShape usTCU;
        private UserShape usTime_To_Trip;
        private UserShape usTime_To_Restart;
        private UserShape usStarts_Number_Within_Time_Window;
        private UserShape usStarts_Left_Number;
        /// <summary>
        /// The energy group title is a UserGroupLabel, not a UserShape. It sits among the energy
        /// shapes in declaration order only.
        /// </summary>
        private UserGroupLabel usTitleEnergy;
        private UserShape usKWh_Delivered;
        private UserShape usKVARh_Delivered;
        private UserShape usKVARh_Net;
        private UserShape usKVARh_Sum;
        private UserShape usKVARh_Received;
        private UserShape usKWh_Net;
        private UserShape usKWh_Sum;
        private UserShape usKWh_Received;
        private UserShape usKVAh;
        /// <summary>
        /// The numbers in these label names don't follow declaration order. For example, userLabel6
        /// comes before userLabel5, so a number says nothing about where a label sits in this list.
        /// </summary>
        private UserLabel userShapeSplit8;
        private UserLabel userLabel6;
        private UserLabel userShapeSplit9;
        private UserLabel userShapeSplit7;
        private UserLabel userLabel5;
        private UserLabel userLabel4;
        private UserLabel userLabel3;
        private UserLabel userLabel2;
        private UserLabel userLabel1;
        /// <summary>
        /// The voltage group title is declared ahead of its shapes, while the current and power
        /// titles come after theirs. This mixed order has no runtime meaning.
        /// </summary>
        private UserGroupLabel usTitleVoltage;
        private UserLabel userLabel13;
        private UserShape usVoltage_LN_A;
        private UserShape usVoltage_LL_AB;
        private UserLabel userLabel12;
        private UserShape usVoltage_LL_BC;
        private UserShape usVoltage_LN_B;
        private UserLabel userLabel11;
        private UserLabel userLabel10;
        private UserShape usVoltage_LL_Average;
        private UserShape usVoltage_LL_CA;
        private UserShape usVoltage_LN_Average;
        private UserShape usVoltage_LN_C;
        private UserLabel userShape10;
        private UserLabel userLabel9;
        private UserLabel userLabel8;
        private UserLabel userShape13;
        private UserLabel userShape11;
        private UserLabel userLabel7;
        /// <summary>
        /// panel1 is the only field typed as a plain Windows Forms Panel. All other visual fields
        /// use the UserShape, UserLabel, UserGroupLabel, UserButtonExit or UserMenuTitle types.
        /// </summary>
        private Panel panel1;
        private UserLabel userLabel14;
        private UserLabel uslVSymmCom;
        private UserLabel userLabel15;
        private UserLabel userShape15;
        private UserLabel userLabel16;
        private UserLabel userLabel17;
        private UserShape usVoltage_Zero_Sequence;
        private UserShape usVoltage_Negative_Sequence;
        private UserShape usVoltage_Positive_Sequence;
        private UserLabel uslFrequency;
        private UserShape usVoltage_Fundamental_A;
        private UserShape usFrequency;
        private UserShape usVoltage_Unbalance_LN;
        private UserShape usVoltage_Unbalance_LL;
        private UserShape usVoltage_Unbalance_U0;
        private UserShape usVoltage_Unbalance_U2;
        private UserShape usVoltage_Fundamental_B;
        private UserLabel userLabel18;
        private UserShape usVoltage_Fundamental_C;
        private UserShape usVoltage_Fundamental_Average;
        private UserLabel userLabel19;
        private UserLabel userShape197;
        private UserLabel userShape16;
        private UserLabel userShape198;
        private UserLabel userLabel20;
        private UserLabel userShape199;
        private UserLabel userShape201;
        private UserLabel userShapeSplit6;
        /// <summary>
        /// The crest factor and K factor shapes for phases A, B and C are declared out of phase
        /// order. Match them by the letter suffix, not by their position in this list.
        /// </summary>
        private UserShape usCurrent_Crest_Factor_C;
        private UserShape usCurrent_K_Factor_C;
        private UserShape usCurrent_K_Factor_B;
        private UserLabel userShape217;
        private UserShape usCurrent_Crest_Factor_B;
        private UserLabel userShape218;
        private UserShape usCurrent_K_Factor_A;
        private UserShape usCurrent_Crest_Factor_A;
        private UserShape usDemand_Current_C;
        private UserLabel userShape71;
        private UserShape usDemand_Current_B;
        private UserLabel userShape68;
        private UserShape usDemand_Current_Average;
        private UserLabel userShape65;
        private UserShape usDemand_Current_A;
        private UserLabel userShape62;
        private UserLabel userShape61;
        private UserLabel userShapeSplit10;
        private UserLabel userShape25;
        private UserLabel userShape54;
        private UserLabel userShape55;
        private UserLabel userShape52;
        private UserLabel userShape53;
        private UserLabel userShape24;
        private UserLabel userShape27;
        private UserLabel userLabel21;
        private UserShape usCurrent_Unbalance_U0;
        private UserShape usCurrent_Unbalance_U2;
        private UserShape usCurrent_Unbalance;
        private UserLabel userShape36;
        private UserLabel userLabel22;
        private UserLabel userShape23;
        private UserLabel userShape22;
        private UserLabel userShape47;
        private UserLabel userShape48;
        private UserLabel userShape49;
        private UserLabel userShape35;
        private UserLabel userShapeSplit5;
        private UserShape usCurrent_C;
        private UserShape usCurrent_Average;
        private UserShape usCurrent_B;
        private UserShape usCurrent_Zero_Sequence;
        private UserShape usCurrent_Negative_Sequence;
        private UserShape usCurrent_Positive_Sequence;
        private UserShape usCurrent_Fundamental_Angle_A;
        private UserShape usCurrent_Fundamental_Angle_B;
        private UserShape usCurrent_Fundamental_Angle_C;
        private UserShape usCurrent_THD_A;
        private UserShape usCurrent_TDD_A;
        private UserShape usCurrent_THD_B;
        private UserShape usCurrent_TDD_B;
        private UserShape usCurrent_THD_C;
        private UserShape usCurrent_TDD_C;
        private UserShape usCurrent_Fundamental_A;
        private UserShape usCurrent_Fundamental_B;
        private UserShape usCurrent_Fundamental_C;
        private UserShape usCurrent_Fundamental_Average;
        private UserShape usCurrent_A;
        private UserLabel userShape50;
        /// <summary>
        /// The current group title follows the current shapes it is named for. Declaration order
        /// does not tie a title to the shapes below or above it.
        /// </summary>
        private UserGroupLabel usTitleCurrent;
        private UserLabel userLabel23;
        private UserLabel userLabel24;
        private UserLabel userShapeSplit13;
        private UserShape usDemand_KW_C;
        private UserLabel userShape59;
        private UserShape usDemand_KW_B;
        private UserLabel userShape26;
        private UserShape usDemand_KW_Total;
        private UserLabel userShape56;
        private UserShape usDemand_KW_A;
        private UserLabel userShape57;
        private UserShape usPhase_Angle_State_B;
        private UserShape usPhase_Angle_State_C;
        private UserShape usPhase_Angle_State_A;
        private UserShape usPhase_Angle_State_Total;
        private UserLabel userShape2;
        private UserShape usPower_Factor_B;
        private UserShape usKW_C;
        private UserShape usKVA_B;
        private UserLabel userShape186;
        private UserShape usKVAR_C;
        private UserLabel userShape31;
        private UserShape usKVA_C;
        private UserShape usKVAR_B;
        private UserShape usPower_Factor_C;
        private UserShape usKW_B;
        private UserLabel userShape30;
        private UserLabel userShape188;
        private UserLabel userShape29;
        private UserShape usPower_Factor_A;
        private UserShape usKW_Total;
        private UserLabel userShape185;
        private UserShape usKVAR_Total;
        private UserShape usKW_A;
        private UserLabel userShape187;
        private UserShape usKVA_A;
        private UserLabel userShape28;
        private UserShape usKVAR_A;
        private UserShape usKVA_Total;
        private UserShape usPower_Factor_Total;
        private UserGroupLabel usTitlePower;
        private UserLabel userLabel26;
        /// <summary>
        /// userShapeGroup1, userShapeGroup2 and userShapeGroup3 are typed UserGroupLabel despite
        /// "Shape" in their names. Treat them as group labels when changing them.
        /// </summary>
        private UserGroupLabel userShapeGroup1;
        private UserLabel userLabel39;
        private UserLabel userLabel38;
        private UserLabel userLabel37;
        private UserLabel userLabel28;
        private UserLabel userLabel35;
        private UserLabel userLabel36;
        private UserLabel userLabel34;
        private UserLabel userLabel33;
        private UserLabel userLabel32;
        private UserLabel userLabel31;
        private UserLabel userLabel30;
        private UserLabel userLabel29;
        private UserLabel userLabel27;
        private UserLabel userLabel44;
        private UserGroupLabel userShapeGroup2;
        private UserGroupLabel userShapeGroup3;
        private UserLabel userLabel40;
        private UserLabel userLabel25;
        /// <summary>
        /// These two UserShape fields are separate controls from usMotor_State. Updating one does
        /// not update the others.
        /// </summary>
        private UserShape usMotor_State_0x04;
        private UserShape usMotor_State_0x02;
        /// <summary>
        /// The RTD title is followed by three channel shapes, usRtdChnl1 to usRtdChnl3. They pair
        /// with the labels ushRtdChnl1 to ushRtdChnl3 by their trailing number.
        /// </summary>
        private UserGroupLabel usTitleRtd;
        private UserLabel uslRtdChnl;
        private UserShape usRtdChnl1;
        private UserShape usRtdChnl2;
        private UserShape usRtdChnl3;
        private UserLabel ushRtdChnl1;
        private UserLabel ushRtdChnl2;
        private UserLabel ushRtdChnl3;

        /// <summary>
        /// The explicit null matches the default for a string field. Any code reading
        /// _lastIPAddress must handle null until a value has been stored.
        /// </summary>
        private string _lastIPAddress = null;
        /// <summary>
        /// Each control instance gets its own MeasureBaseWatchUnit here. The instance is created
        /// during field initialization, so it exists before the constructor body runs.
        /// </summary>
        private MeasureBaseWatchUnit _viewSource = new MeasureBaseWatchUnit();
        /// <summary>
        /// This is the designer container field, null until something assigns it. Code that
        /// disposes it must check for null first.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The constructor only runs InitializeComponent. It takes no arguments and does not set
        /// SubunitID, so callers must assign that property after construction.
        /// </summary>
        public MeasureBaseSubviewUnit()
        {
            // InitializeComponent must run before any control field is read. A field that it does
            // not assign stays null for the life of the instance.
            this.InitializeComponent();

        }

        /// <summary>
        /// SubunitID is a public ushort auto-property, so it holds values from 0 to 65535. It
        /// starts at 0 and any caller may change it at any time.
        /// </summary>
        public ushort SubunitID { get; set; }
    }
}
