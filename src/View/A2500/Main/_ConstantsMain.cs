/*
 * Defines shared, static lists that each pair a control property with an item property, flagging
 * whether the pair uses a converter and a tooltip; one list is kept per control kind.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Presentation;
namespace LanvoNix.View.A2500.Main {
	public static class _ConstantsMain {
		/// <summary>
		/// For user text boxes, Text pairs with Parameter through the converter and with a tooltip,
		/// while BackColor maps to BackColor with neither.
		/// </summary>
		public static readonly List<ExpressionPair<UserTextBox>> ExprUtb = new List<ExpressionPair<UserTextBox>> {
			new ExpressionPair<UserTextBox>(
				c => c.Text,
				i => i.Parameter,
				isConvertible: true,
				useTooltip: true
			),
			new ExpressionPair<UserTextBox>(
				c => c.BackColor,
				i => i.BackColor,
				isConvertible: false,
				useTooltip: false
			)
		};
		/// <summary>
		/// Same shape as ExprUtb, except that the combo box's SelectedValue takes the place of
		/// Text.
		/// </summary>
		public static readonly List<ExpressionPair<ComboBox>> ExprCbo = new List<ExpressionPair<ComboBox>> {
			new ExpressionPair<ComboBox>(
				c => c.SelectedValue,
				i => i.Parameter,
				isConvertible: true,
				useTooltip: true
			),
			new ExpressionPair<ComboBox>(
				c => c.BackColor,
				i => i.BackColor,
				isConvertible: false,
				useTooltip: false
			)
		};
		/// <summary>
		/// General controls show the parameter only through ForeColor, through the converter and
		/// without a tooltip.
		/// </summary>
		public static readonly List<ExpressionPair<Control>> ExprCtrl = new List<ExpressionPair<Control>> {
			new ExpressionPair<Control>(
				c => c.ForeColor,
				i => i.Parameter,
				isConvertible: true,
				useTooltip: false
			)
		};
	}
}
