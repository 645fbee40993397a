using System.Windows.Forms;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Modbus.A2500.ModuleStatus;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public static class IStatusSubviewEx
    {
        /// <summary>
        /// The tile for one module's status. Only the conflict tile is in the code; other modules
        /// get null and no tile.
        /// </summary>
        internal static Control CreateControl(this StuffModuleStatus data)
        {
            if (data == null)
                return null;

            switch (data.Connection)
            {
                case ShapeConnect.Conflict:
                    var conflict = new StatusConflictView();
                    conflict.Apply(data);
                    return conflict;
            }

            return null;
        }

        /// <summary>
        /// True when the tile can show this module's status: same module, and a conflict tile for a
        /// conflicting module only.
        /// </summary>
        internal static bool IsEquivalent(this IStatusSubview view, StuffModuleStatus stuff)
        {
            if (view == null || stuff == null)
                return false;
            if (view.ModuleID != stuff.ModuleID)
                return false;

            return (view is StatusConflictView) == (stuff.Connection == ShapeConnect.Conflict);
        }
    }
}
