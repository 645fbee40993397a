/*
 * Gives display labels for two summary types and quotes the name or number of any other value, for
 * example '7' for an undeclared value 7.
 */
using System.Dynamic;

namespace LanvoNix.Modbus.A2500.Module
{
	public static class ModuleTempSummaryEx
	{
		public static string ToDisplayString(this ModuleTempSummary it)
		{
			switch (it)
			{
			case ModuleTempSummary.Highest: return "Highest";
			case ModuleTempSummary.AllTsen: return "All TSEN";
			}

			return string.Format("'{0}'", it);
		} 
	}
}
