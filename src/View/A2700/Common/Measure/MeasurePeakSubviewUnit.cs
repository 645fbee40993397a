/*
 * Declares a Windows Forms user control, kept out of the designer toolbox, whose fields are the
 * child controls of one screen. Most fields are UserShapeMulti controls, one per quantity, whose
 * names pair a measurement with Max or Min. UserLabel, UserGroupLabel and Panel fields sit around
 * them, with a UserMenuTitle and a UserButtonExit. Besides the controls, the class holds a
 * SubunitID, an address string and a MeasurePeakWatchUnit created with each instance. The
 * constructor calls InitializeComponent, so the control fields are only usable after construction
 * completes.
 */
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class MeasurePeakSubviewUnit : UserControl
    {
        /// <summary>
        /// Starts as null, like every field here without an initializer, so code that reads it must
        /// allow for null until something assigns it.
        /// </summary>
        private string _lastIPAddress;
        /// <summary>
        /// Each UserShapeMulti field is one value slot. The names group them by quantity, and
        /// several come as Starting and Running pairs for phases A, B, C and Total.
        /// </summary>
        private UserShapeMulti usAccura_2750P_Temperature_Max;
        private UserShapeMulti usAccura_2750P_Temperature_Min;
        private UserShapeMulti usCurrent_A_Running_Max;
        private UserShapeMulti usCurrent_A_Starting_Max;
        private UserShapeMulti usCurrent_B_Running_Max;
        private UserShapeMulti usCurrent_B_Starting_Max;
        private UserShapeMulti usCurrent_C_Running_Max;
        private UserShapeMulti usCurrent_C_Starting_Max;
        private UserShapeMulti usCurrent_Negative_Sequence;
        private UserShapeMulti usCurrent_Phase_A_Crest_Factor_Max;
        private UserShapeMulti usCurrent_Phase_A_K_Factor_Max;
        private UserShapeMulti usCurrent_Phase_A_Tdd_Max;
        private UserShapeMulti usCurrent_Phase_A_Thd_Max;
        private UserShapeMulti usCurrent_Phase_B_Crest_Factor_Max;
        private UserShapeMulti usCurrent_Phase_B_K_Factor_Max;
        private UserShapeMulti usCurrent_Phase_B_Tdd_Max;
        private UserShapeMulti usCurrent_Phase_B_Thd_Max;
        private UserShapeMulti usCurrent_Phase_C_Crest_Factor_Max;
        private UserShapeMulti usCurrent_Phase_C_K_Factor_Max;
        private UserShapeMulti usCurrent_Phase_C_Tdd_Max;
        private UserShapeMulti usCurrent_Phase_C_Thd_Max;
        private UserShapeMulti usCurrent_Positive_Sequence;
        private UserShapeMulti usCurrent_Running_Average_Max;
        private UserShapeMulti usCurrent_Starting_Average_Max;
        private UserShapeMulti usCurrent_U0_Unbalance_Max;
        private UserShapeMulti usCurrent_U2_Unbalance_Max;
        private UserShapeMulti usCurrent_Unbalance_Max;
        private UserShapeMulti usCurrent_Zero_Sequence;
        private UserShapeMulti usDemand_Current_A_Max;
        private UserShapeMulti usDemand_Current_Average_Max;
        private UserShapeMulti usDemand_Current_B_Max;
        private UserShapeMulti usDemand_Current_C_Max;
        private UserShapeMulti usDemand_KW_A_Max;
        private UserShapeMulti usDemand_KW_B_Max;
        private UserShapeMulti usDemand_KW_C_Max;
        private UserShapeMulti usDemand_KW_Total_Max;
        /// <summary>
        /// These UserLabel fields are named only by number, so their role on screen is known only
        /// from how they are set up, not from the names.
        /// </summary>
        private UserLabel userShape14;
        private UserLabel userShape17;
        private UserLabel userShape185;
        private UserLabel userShape186;
        private UserLabel userShape187;
        private UserLabel userShape188;
        private UserLabel userShape19;
        private UserLabel userShape20;
        private UserLabel userShape211;
        private UserLabel userShape212;
        private UserLabel userShape217;
        private UserLabel userShape218;
        private UserLabel userShape30;
        private UserLabel userShape36;
        private UserLabel userShape37;
        private UserLabel userShape38;
        private UserLabel userShape5;
        private UserLabel userShape62;
        private UserLabel userShape63;
        private UserLabel userShape64;
        private UserLabel userShape65;
        private UserLabel userShape7;
        private UserLabel userShape8;
        private UserShapeMulti usGround_Current_Max;
        private UserShapeMulti usKVA_A_Running_Max;
        private UserShapeMulti usKVA_A_Starting_Max;
        private UserShapeMulti usKVA_B_Running_Max;
        private UserShapeMulti usKVA_B_Starting_Max;
        private UserShapeMulti usKVA_C_Running_Max;
        private UserShapeMulti usKVA_C_Starting_Max;
        private UserShapeMulti usKVA_Total_Running_Max;
        private UserShapeMulti usKVA_Total_Starting_Max;
        private UserShapeMulti usKVAR_A_Running_Max;
        private UserShapeMulti usKVAR_A_Starting_Max;
        private UserShapeMulti usKVAR_B_Running_Max;
        private UserShapeMulti usKVAR_B_Starting_Max;
        private UserShapeMulti usKVAR_C_Running_Max;
        private UserShapeMulti usKVAR_C_Starting_Max;
        private UserShapeMulti usKVAR_Total_Running_Max;
        private UserShapeMulti usKVAR_Total_Starting_Max;
        private UserShapeMulti usKW_A_Running_Max;
        private UserShapeMulti usKW_A_Starting_Max;
        private UserShapeMulti usKW_B_Running_Max;
        private UserShapeMulti usKW_B_Starting_Max;
        private UserShapeMulti usKW_C_Running_Max;
        private UserShapeMulti usKW_C_Starting_Max;
        private UserShapeMulti usKW_Total_Running_Max;
        private UserShapeMulti usKW_Total_Starting_Max;
        private UserShapeMulti usResidual_Ground_Current_Max;
        /// <summary>
        /// The number suffixes of these UserLabel fields are not declared in order, so the order of
        /// declaration here carries no meaning for layout or tab order.
        /// </summary>
        private UserLabel userShapeSplit100;
        private UserLabel userShapeSplit1;
        private UserLabel userShapeSplit2;
        private UserLabel userShapeSplit3;
        private UserLabel userShapeSplit4;
        private UserLabel userShapeSplit5;
        private UserLabel userShapeSplit6;
        private UserLabel userShapeSplit7;
        private UserLabel userShapeSplit8;
        private UserLabel userShapeSplit9;
        private UserLabel userShapeSplit10;
        private UserLabel userShapeSplit11;
        private UserLabel userShapeSplit13;
        /// <summary>
        /// Panel is the only plain container field declared. Child controls placed in it move and
        /// clip with it rather than with the user control itself.
        /// </summary>
        private Panel panel1;
        private UserLabel userShapeSplit16;
        private UserLabel userShapeSplit15;
        private UserLabel userShapeSplit14;
        private UserLabel userShapeSplit12;
        private UserLabel userShapeSplit17;
        private UserLabel userShapeSplit18;
        private UserLabel userShapeSplit19;
        private UserLabel userShape15;
        private UserLabel userShape205;
        private UserShapeMulti usVoltage_LL_CA_Max;
        private UserShapeMulti usVoltage_LL_Average_Max;
        private UserShapeMulti usVoltage_LL_BC_Max;
        private UserShapeMulti usVoltage_LL_AB_Max;
        private UserLabel userShape10;
        private UserLabel userShape9;
        private UserLabel userShape1;
        private UserLabel userShape3;
        private UserShapeMulti usVoltage_Zero_Sequence_Max;
        private UserShapeMulti usVoltage_Negative_Sequence_Max;
        private UserShapeMulti usVoltage_Positive_Sequence_Max;
        private UserLabel userShape18;
        private UserLabel userShape16;
        private UserLabel userShape6;
        private UserShapeMulti usVoltage_U0_Unbalance_Max;
        private UserShapeMulti usVoltage_U2_Unbalance_Max;
        private UserShapeMulti usVoltage_LL_Unbalance_Max;
        private UserShapeMulti usVoltage_LN_Unbalance_Max;
        private UserLabel userShape197;
        private UserLabel userShape198;
        private UserLabel userShape199;
        private UserLabel userShape201;
        /// <summary>
        /// The frequency quantity has a Min and a Max slot, unlike most quantities here, which have
        /// only a Max.
        /// </summary>
        private UserShapeMulti usFrequency_Min;
        private UserShapeMulti usFrequency_Max;
        /// <summary>
        /// Exit button and title bar, declared alongside the value slots; like them, each is null
        /// until InitializeComponent runs.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitleVoltage;
        private UserGroupLabel userGroupLabel1;
        private UserGroupLabel userGroupLabel2;
        private UserLabel userLabel3;
        private UserLabel userLabel2;
        private UserLabel userLabel1;
        private UserLabel userLabel4;
        private UserGroupLabel userGroupLabel3;
        private UserShapeMulti usVoltage_LN_C_Max;
        private UserShapeMulti usVoltage_LN_Average_Max;
        private UserShapeMulti usVoltage_LN_B_Max;
        private UserShapeMulti usVoltage_LN_A_Max;
        private UserLabel userLabel5;
        private UserLabel userLabel6;
        private UserLabel userLabel7;
        private UserLabel userLabel8;
        private UserLabel userLabel9;
        /// <summary>
        /// An auto-property of type ushort, so it holds 0 through 65535 and reads 0 until set. It
        /// has no checks, so any value in that range is accepted as given.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Field initializers run before the constructor body. This instance therefore already
        /// exists when InitializeComponent is called, and each MeasurePeakSubviewUnit gets its own
        /// separate one.
        /// </summary>
        private MeasurePeakWatchUnit _viewSource = new MeasurePeakWatchUnit();
        /// <summary>
        /// Container for components that need disposal. It starts as null, so any code that
        /// disposes it has to test for null first.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Construction has a single step. Every control field declared without an initializer
        /// stays null until the call below returns.
        /// </summary>
        public MeasurePeakSubviewUnit()
        {
            // Creates and lays out the child controls, following the WinForms designer convention.
            // Any code touching the control fields must run after this call; before it, those
            // fields are null and would throw NullReferenceException.
            InitializeComponent();
        }

    }
}
