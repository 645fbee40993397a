using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.View.Handler;

namespace LanvoNix.View
{
    /// <summary>
    /// The list popup (with its Unit ID column) for the differences between a backup and the
    /// devices.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelChangesForBackup : PanelChangesForList
    {
        private List<XChangesForBackup> _changes;

        public new List<XChangesForBackup> Changes
        {
            get { return _changes; }
            set
            {
                _changes = value;
                base.Changes = value?.Cast<XChangesCore>().ToList();
            }
        }
    }
}
