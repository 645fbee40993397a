/*
 * Declares one part of a partial Windows Forms user control whose fields hold UserShape and
 * UserLabel controls named after voltage, current, power, demand and energy quantities, along with
 * group titles, split labels, a panel and a close button. A MeasureBaseWatchMain instance, two
 * energy number converters and a SubunitID value are kept next to those controls as per-instance
 * state. The constructor runs only the InitializeComponent call, so anything here that must exist
 * at creation comes from field initializers, which the language runs before the constructor body.
 */
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// Base class that connects the Measure data with the controls on the view.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasureBaseSubviewMain : UserControl
    {
        /// <summary>
        /// ubClose, usTop and panel1 are the only fields typed UserButtonExit, UserMenuTitle and
        /// Panel; every other control field is a UserLabel, UserShape or UserGroupLabel. None of
        /// these fields has an initializer, so each is null until something assigns it, and code
        /// that reads one while it is still unassigned would throw a null reference exception.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private Panel panel1;
        /// <summary>
        /// Fields named userShape or userShapeSplit plus a number are typed UserLabel despite the
        /// word Shape in their names. Their numbers do not follow declaration order, so a field's
        /// number says nothing about where it sits.
        /// </summary>
        private UserLabel userShapeSplit11;
        private UserLabel userShape34;
        private UserLabel uslVSymmCom;
        private UserLabel userShape44;
        private UserLabel userShape45;
        private UserLabel userShape46;
        private UserLabel userShape37;
        private UserLabel userShape1;
        private UserLabel userShape11;
        private UserLabel userShape13;
        private UserLabel userShapeSplit3;
        private UserLabel userShapeSplit4;
        private UserLabel userShapeSplit2;
        private UserLabel userShapeSplit1;
        private UserLabel userShape15;
        private UserLabel userShape10;
        /// <summary>
        /// UserShape fields with the usVoltage prefix are named after line-to-neutral and
        /// line-to-line values per phase with averages, fundamentals and angles, THD per phase,
        /// unbalance and sequence components, and usFrequency sits among them. Declaration order is
        /// mixed, for example usVoltage_LN_C comes before usVoltage_LN_A, so order here carries no
        /// meaning.
        /// </summary>
        private UserShape usVoltage_LN_C;
        private UserShape usVoltage_LN_Average;
        private UserShape usVoltage_LL_CA;
        private UserShape usVoltage_LL_Average;
        private UserLabel userShape9;
        private UserLabel userShape19;
        private UserLabel userShape20;
        private UserShape usVoltage_LN_B;
        private UserShape usVoltage_LL_BC;
        private UserLabel userShape8;
        private UserLabel userShape17;
        private UserShape usVoltage_Zero_Sequence;
        private UserShape usVoltage_Negative_Sequence;
        private UserShape usVoltage_Positive_Sequence;
        private UserShape usVoltage_Fundamental_Angle_LL_CA;
        private UserShape usVoltage_Fundamental_Angle_LN_C;
        private UserShape usVoltage_Fundamental_Angle_LL_BC;
        private UserShape usVoltage_Fundamental_Angle_LN_B;
        private UserShape usVoltage_Fundamental_Angle_LL_AB;
        private UserShape usVoltage_Fundamental_Angle_LN_A;
        private UserLabel userShape205;
        private UserShape usVoltage_LL_AB;
        private UserShape usVoltage_Fundamental_A;
        private UserShape usFrequency;
        private UserShape usVoltage_LN_A;
        private UserShape usVoltage_THD_A;
        private UserShape usVoltage_Unbalance_LN;
        private UserShape usVoltage_THD_B;
        private UserShape usVoltage_Unbalance_LL;
        private UserShape usVoltage_THD_C;
        private UserShape usVoltage_Unbalance_U0;
        private UserShape usVoltage_Unbalance_U2;
        private UserShape usVoltage_Fundamental_B;
        private UserLabel userShape7;
        private UserLabel userShape14;
        private UserShape usVoltage_Fundamental_C;
        private UserShape usVoltage_Fundamental_Average;
        private UserLabel userShape5;
        private UserLabel userShape4;
        private UserLabel userShape18;
        private UserLabel userShape197;
        private UserLabel userShape3;
        private UserLabel userShape16;
        private UserLabel userShape198;
        private UserLabel userShape6;
        private UserLabel userShape199;
        private UserLabel userShape201;
        /// <summary>
        /// UserGroupLabel is used for exactly four fields: usTitleVoltage, usTitleCurrent,
        /// usTitlePower and usTitleEnergy. Each follows the block of fields that share its topic,
        /// except usTitleEnergy, which has usTitlePower and two labels between it and the energy
        /// shapes.
        /// </summary>
        private UserGroupLabel usTitleVoltage;
        private UserLabel userShapeSplit6;
        /// <summary>
        /// The current block holds per-phase crest and K factors, demand current, unbalance and
        /// sequence components, fundamental angles and magnitudes, and THD and TDD for phases A, B
        /// and C, with average fields for current, fundamental and demand current.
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
        private UserLabel userShape51;
        private UserShape usCurrent_Unbalance_U0;
        private UserShape usCurrent_Unbalance_U2;
        private UserShape usCurrent_Unbalance;
        private UserLabel userShape36;
        private UserLabel userShape21;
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
        private UserGroupLabel usTitleCurrent;
        private UserLabel userShapeSplit13;
        /// <summary>
        /// Each power quantity here, kW, kVA, kVAR, power factor, phase angle state and kW demand,
        /// has one field for each of phases A, B and C plus a Total field, so a change made for one
        /// phase has three matching fields to keep in step.
        /// </summary>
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
        private UserLabel userShape12;
        private UserLabel userShape32;
        private UserLabel userShape33;
        private UserLabel userShape40;
        private UserLabel userShapeSplit7;
        private UserLabel userShapeSplit9;
        private UserLabel userShapeSplit8;
        /// <summary>
        /// kWh and kVARh each come in Received, Delivered, Sum and Net fields, while kVAh has a
        /// single field.
        /// </summary>
        private UserShape usKVAh;
        private UserShape usKWh_Received;
        private UserShape usKWh_Sum;
        private UserShape usKWh_Net;
        private UserShape usKVARh_Received;
        private UserShape usKVARh_Sum;
        private UserShape usKVARh_Net;
        private UserShape usKVARh_Delivered;
        private UserShape usKWh_Delivered;
        private UserGroupLabel usTitlePower;
        private UserLabel userLabel1;
        private UserLabel userLabel2;
        private UserGroupLabel usTitleEnergy;

        /// <summary>
        /// A field initializer creates this object before the constructor body runs. Unlike the
        /// converters it is not readonly, so it can be replaced later, and any code still holding
        /// the old reference would then work on a different object.
        /// </summary>
        private MeasureBaseWatchMain _viewSource = new MeasureBaseWatchMain();

        /// <summary>
        /// Both converters are readonly and built once per control from the numbers 0, 999999999
        /// and 0. 999999999 is below the int maximum of 2147483647, so the signed and unsigned
        /// variants take the same numbers and differ only in their int and uint types.
        /// </summary>
        private readonly View.Parsers.ProviderIntExponent _converterEnergySigned = new View.Parsers.ProviderIntExponent(0, 999999999, 0);
        /// <summary>
        /// The u suffixes make each argument a uint literal to match the ProviderUintExponent
        /// constructor. readonly only fixes the reference; it does not stop the converter object
        /// itself from changing state.
        /// </summary>
        private readonly View.Parsers.ProviderUintExponent _converterEnergyUnsigned = new View.Parsers.ProviderUintExponent(0u, 999999999u, 0u);

        /// <summary>
        /// Gets or sets the Subunit ID of the control instance.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Starts as null and no code here assigns it, so it stays null unless InitializeComponent
        /// sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureBaseSubviewMain"/> class.
        /// </summary>
        public MeasureBaseSubviewMain()
        {
            // This is the only call in the constructor, so _viewSource and the two converters are
            // already built when it starts, while SubunitID still holds its default of 0.
            this.InitializeComponent();
        }
    }
}
