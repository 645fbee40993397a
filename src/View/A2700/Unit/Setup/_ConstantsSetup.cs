using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public static class _ConstantsSetup
    {
        public static readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);
        public static readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);

        /// <summary>
        /// Panel titles; {0} is the unit ID, or TEXT_ALL when several units are merged.
        /// </summary>
        public static readonly string FORMAT_A2750 = "A2750 [ ID:{0} ]";
        public static readonly string FORMAT_A2750_NEW = "A2750 LC [ ID:{0} ]";
        public static readonly string FORMAT_A2750P = "A2750P [ ID:{0} ]";
        public static readonly string FORMAT_A2750PC = "A2750PC [ ID:{0} ]";
        public static readonly string FORMAT_A2750PC_VOL = "A2750PC/VOL [ ID:{0} ]";
        public static readonly string FORMAT_A2750PH = "A2750PH [ ID:{0} ]";
        public static readonly string FORMAT_A2750_DCH = "A2750DCH [ ID:{0} ]";

        public static readonly string TEXT_ALL = "All";
        public static readonly string TEXT_UNIT_ID = "Unit ID";
        /// <summary>
        /// Display text for a slot with no assignment.
        /// </summary>
        public static readonly string TEXT_UNUSED = "Unused";

        /// <summary>
        /// Captions follow their field's BackColor.
        /// </summary>
        public static List<ExpressionPair<UserLabel>> ExprLabel
        {
            get { return new List<ExpressionPair<UserLabel>> { new ExpressionPair<UserLabel>(c => c.BackColor, i => i.BackColor) }; }
        }

        public static List<ExpressionPair<ComboBox>> ExprComboBox
        {
            get
            {
                return new List<ExpressionPair<ComboBox>>
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true),
                    new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor),
                };
            }
        }

        public static List<ExpressionPair<UserTextBox>> ExprTextBox
        {
            get
            {
                return new List<ExpressionPair<UserTextBox>>
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
                };
            }
        }

        /// <summary>
        /// A control shown or hidden by its value (with ConvVisible).
        /// </summary>
        public static List<ExpressionPair<Control>> ExprControl
        {
            get { return new List<ExpressionPair<Control>> { new ExpressionPair<Control>(c => c.Visible, i => i.Parameter, true) }; }
        }

        /// <summary>
        /// true shows the control; anything else hides it.
        /// </summary>
        public static IParseProvider ConvVisible
        {
            get { return new ProviderViaMethod(null, e => (e as bool?) == true); }
        }
    }
}
