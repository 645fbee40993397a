using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2300
{
    /// <summary>
    /// A module offered in a screen's module picker: its ID and type, the text shown for it, and
    /// for a grouped CT the group it belongs to and the group's modules.
    /// </summary>
    public class DataA2300Subunit
    {
        public ushort UnitID { get; set; }
        public ushort UnitType { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public string DescriptionAlter { get; set; }

        public static DataA2300Subunit GetDataSubunit(ushort unitID, ushort unitType, List<ISubunitOptional> optional, List<ItemA2300SubunitStateInfo> states)
        {
            var data = new DataA2300Subunit()
            {
                UnitID = unitID,
                UnitType = unitType,
                FullName = string.Format("[{0}]\t{1}", unitID, SubunitTypeTranslater.GetModelName(unitType)),
            };
            var group = optional == null ? null : optional.OfType<ConfigGroup>().FirstOrDefault();
            if (group != null)
            {
                var members = (states ?? new List<ItemA2300SubunitStateInfo>())
                    .SelectMany(f => f.Optional.OfType<ConfigGroup>())
                    .Where(f => f.GroupID == group.GroupID)
                    .OrderBy(f => f.Phase)
                    .Select(f => string.Format("{0}: {1}", f.Phase, f.SubunitID));
                data.Description = string.Format("Group {0}, phase {1}", group.GroupID, group.Phase);
                data.DescriptionAlter = string.Join(", ", members);
            }
            return data;
        }
    }
}
