/*
 * Holds two settable flags, Enable and Chanaged, which are false unless the constructor is given
 * other values.
 */
namespace LanvoNix.View.A3700
{
	public class CellValueTag
	{
		//	properties
		public bool Enable { get; set; }
		public bool Chanaged { get; set; }

		/////////////////////////////////////////////////////////////////////////
		//	constructors

		public CellValueTag(bool enable = false, bool changed = false)
		{
			this.Enable = enable;
			this.Chanaged = changed;
		}
	}
}
