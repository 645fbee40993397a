/*
 * Holds two fixed colors for enabled and disabled states and two fixed texts, all as static
 * read-only values.
 */
using System.Drawing;

namespace LanvoNix.View.A2700.Main.Setup
{
	public static class _ConstantsSetup
	{
		public static readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);
		public static readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);

		public static readonly string TEXT_UNUSED = "Unused";
		public static readonly string TEXT_MANY = "(Multi-valued Name)";
	}
}
