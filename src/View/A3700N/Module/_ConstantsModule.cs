/*
 * Shared module view constants and a title builder: a null setup gives null, and module ID 3
 * renders as "[03] Accura 3700-" plus the module type.
 */
using System.Drawing;

using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Module
{
	public static class _ConstantsModule
	{
		public const string TagShowHideAll = "appview.ShowHideAll";

		public static string GetTitle(StuffModuleSetup setup)
		{
			if (setup == null) return null;

			return $"[{setup.ModuleID:D2}] Accura 3700-{setup.ModuleType}";
		}

		public static readonly Color Boarder = Color.FromArgb(0xD5, 0xDE, 0xEB);
	}
}
